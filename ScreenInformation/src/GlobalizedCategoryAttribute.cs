/*
 * A category attribute whose category text is looked up by key in the resources named after this
 * class, so the property grid can show a localized category.
 */
using System;
using System.Text;
using System.Resources;
using System.ComponentModel;

namespace ScreenInformation
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    internal class GlobalizedCategoryAttribute : CategoryAttribute
    {
        private string strCategory;
        private ResourceManager rm = new ResourceManager(typeof(GlobalizedCategoryAttribute));

        public GlobalizedCategoryAttribute(string pstrCategory)
        {
            strCategory = pstrCategory;
        }

        /// <summary>
        /// The argument is ignored and the key stored by the constructor is used instead.
        /// </summary>
        protected override string GetLocalizedString(string pstrCategory)
        {
            return rm.GetString(strCategory);
        }
    }
}
