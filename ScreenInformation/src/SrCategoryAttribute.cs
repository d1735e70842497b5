/*
 * Turns a category key given to the attribute into its display text by looking the key up in this
 * assembly's resources.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace ScreenInformation
{
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class SrCategoryAttribute : CategoryAttribute
    {
        public SrCategoryAttribute(string category) : base(category)
        {
        }
        protected override string GetLocalizedString(string value)
        {
            // Reads resources named after this type's full name; a missing key returns null, and
            // CategoryAttribute then keeps the raw key as the category.
            System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(typeof(SrCategoryAttribute));
            return resourceManager.GetString(value);
        }
    }
}
