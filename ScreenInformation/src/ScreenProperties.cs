using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScreenInformation
{
    /// <summary>
    ///  <c> ScreenProperties </c> 
    /// <para>
    /// This class provides the list of screen properties for the properties grid. 
    /// </para>
    /// </summary>
    public class ScreenProperties : StringConverter
    {
        #region GetStandardValuesSupported
        /// <summary>
        /// <c>GetStandardValuesSupported</c>
        /// <para>
        /// This Method is Used to provider the support for Standard Values.
        /// </para>
        /// <param name="context"><see cref="System.ComponentModel.ITypeDescriptorContext"/></param>
        /// <param name="context">The Current context of the Component</param>
        /// <returns>The StandardValues Supported are returned</returns>
        /// </summary>
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Turns on the drop-down for the screen property in the grid.
            return true;
        }
        #endregion

        #region GetStandardValuesExclusive
        /// <summary>
        /// <c>GetStandardValuesExclusive</c>
        /// <para>
        /// This Method is Used to Specify the Read Only Values for the Editor. 
        /// </para>
        /// <param name="context"><see cref="System.ComponentModel.ITypeDescriptorContext"/></param>
        /// <param name="context">The Current context of the Component</param>
        /// <returns>The Values that are read only are returned</returns>
        /// </summary>
        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            // The property can only be set to one of the listed values and cannot be typed in
            // freely.
            return true;
        }
        #endregion

        #region GetStandardValues
        /// <summary>
        /// <c>GetStandardValues</c>
        /// <para>
        /// This Method is Used to specify the Standard Values for the Properties Window grid. 
        /// </para>
        /// <param name="context"><see cref="System.ComponentModel.ITypeDescriptorContext"/></param>
        /// <param name="context">The Current context of the Component</param>
        /// <returns>The StandardValuesCollection is returned</returns>
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            // The values come from the shared screen-property array, which holds the three
            // display/print options, in that order.
            return new TypeConverter.StandardValuesCollection(EditScreenPropertiesList._editScrPropListScrProp);
        }
        #endregion
    }
}
