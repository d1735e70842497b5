using System.ComponentModel;

namespace ScreenInformation
{
    /// <summary>
    /// Offers the interlock tag addresses as a drop-down list while still allowing free text.
    /// </summary>
    public class RectangularShapeInterlockTagListAddressConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Indicates that we want StandardValues
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Indicates that we can type something else too
            return false;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Get access to a string array of the tags
            return new TypeConverter.StandardValuesCollection(RectangularShapeList.InterlockTagAddress);
        }
    }
}
