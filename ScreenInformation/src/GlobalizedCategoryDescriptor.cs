/*
 * A description attribute whose Description text is fetched on every read, by key, from the
 * resources named after this class rather than being fixed in code.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

namespace ScreenInformation
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    internal class GlobalizedCategoryDescriptor : DescriptionAttribute
    {
        private string strCategory= "";
        private ResourceManager rm = new ResourceManager(typeof(GlobalizedCategoryDescriptor));

        public GlobalizedCategoryDescriptor(string pstrCategory)
        {
            strCategory = pstrCategory;
        }
        public override string Description
        {
            get
            {
                // GetString returns null when the key is absent from the resources.
                return rm.GetString(strCategory);
            }
        }
    }
}
