/*
 * Marker attribute that names the resource keys for a property's localized text;
 * GlobalizedPropertyDescriptor reads Name with ResourceFileName for the display name, and
 * Description with ResourceFileName for the description.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ScreenInformation
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class GlobalizedPropertyAttribute : Attribute
    {    
        /// <summary>
        /// Resource key for the display name; left empty, GlobalizedPropertyDescriptor uses the
        /// property's own display name as the key.
        /// </summary>
        private string _gpaResourceName = "";              // Name    
        private string _gpaResourceDescription = "";       // Description    
        /// <summary>
        /// Base name of the resource file; left empty, the descriptor derives a base name from the
        /// component type's namespace.
        /// </summary>
        private string _gpaResourceFileName = "";          // TypeName    
        private string _gpaResourceCategory = "";          // Category

        public GlobalizedPropertyAttribute(string pName)
        {
            _gpaResourceName = pName;        
        }

        public string Name
        {
            get
            {
                return _gpaResourceName;
            }
            set
            {
                _gpaResourceName = value;
            }
        }
        public string Description
        {
            get
            {
                return _gpaResourceDescription;
            }
            set
            {
                _gpaResourceDescription = value;
            }
        }
        public string ResourceFileName
        {
            get
            {
                return _gpaResourceFileName;
            }
            set
            {
                _gpaResourceFileName = value;
            }
        }
        public string Category
        {
            get
            {
                return _gpaResourceCategory;
            }
            set
            {
                _gpaResourceCategory = value;
            }
        }
    }
}
