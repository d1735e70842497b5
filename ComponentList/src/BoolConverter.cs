using System.ComponentModel;

namespace ComponentList
{
    /// <summary>
    /// Property-grid converter for the Yes/No string properties of the screen objects: the grid
    /// offers a drop-down with exactly "No" and "Yes" and accepts no other text.
    /// </summary>
    public class BoolConverter : StringConverter
    {
        private static readonly string[] _listOfBoolValues = new string[] { "No", "Yes" };

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(_listOfBoolValues);
        }
    }
}
