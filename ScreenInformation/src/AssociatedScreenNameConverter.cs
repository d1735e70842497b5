using System.Windows;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;

namespace ScreenInformation
{
    /// <summary>
    ///  <c> AssociatedScreenNameConverter </c> 
    /// <para>
    /// This class provides the list of associated screen names for the properties grid. 
    /// </para>
    /// </summary>
    public class AssociatedScreenNameConverter : StringConverter
    {
        #region GetStandardValuesSupported
        /// <summary>
        /// <c>GetStandardValuesSupported</c>
        /// <para>
        /// This Method is Used to provide support for getting standard values in properties window instead of textbox in grid
        /// </para>
        /// <param name="context"><see cref="System.ComponentModel.ITypeDescriptorContext"/></param>
        /// <param name="context">The Current context of the Component</param>
        /// <returns>Returns the standard values supported</returns>
        /// </summary>
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Turns on the drop-down of associated screen names in the grid.
            return true;
        }
        #endregion
        #region GetStandardValuesExclusive
        /// <summary>
        /// <c>GetStandardValuesExclusive</c>
        /// <para>
        /// This Method is Used to provide support for making the standard values read only from edit manually always
        /// </para>
        /// <param name="context"><see cref="System.ComponentModel.ITypeDescriptorContext"/></param>
        /// <param name="context">The Current context of the Component</param>
        /// <returns>Returns the standard values supported</returns>
        /// </summary>
        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Only listed names can be chosen, so the property always names a screen that is in
            // the shared list.
            return true;
        }
        #endregion
        #region GetStandardValues Collection
        /// <summary>
        /// <c>GetStandardValues</c> 
        /// <para>
        /// This Method is Used to provide a dropdown arrow button at right bottom of grid item with some values for editing
        /// </para>
        /// <param name="context"><see cref="System.ComponentModel.ITypeDescriptorContext"/></param>
        /// <param name="context">The Current context of the Component</param>
        /// <returns>Returns the standardvalue Collection</returns>
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            // The shared list is read on each call, so it must be filled before the drop-down
            // opens; an empty list gives an empty drop-down.
            return new TypeConverter.StandardValuesCollection(EditScreenPropertiesList._editScrAssScreenNameList);
        } 
        #endregion
    }
}
