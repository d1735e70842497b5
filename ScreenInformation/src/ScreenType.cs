using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;

namespace ScreenInformation
{
    /// <summary>
    ///  <c> ScreenType </c> 
    /// <para>
    /// This class provides the list of screen types for the properties grid. 
    /// </para>
    /// </summary>
    public class ScreenType : StringConverter 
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
            // With this set to true the grid shows a drop-down list of screen types instead of a
            // plain text box.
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
            // Exclusive means the user can only pick from the list; typed values that are not in
            // it are not accepted.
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
            // The list is read from the shared array on every call, so a change to that array
            // shows up the next time the list is opened.
            return new TypeConverter.StandardValuesCollection(EditScreenPropertiesList._editScrPropListScrType);
        }
        #endregion
    }
}
