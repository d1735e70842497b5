/*
 * Wraps an existing property descriptor so a property grid shows a display name and description
 * taken from resources, while value access, type and read-only state go straight to the wrapped
 * descriptor. The display name is looked up again only when the current thread's UI culture name
 * differs from the one cached at the last lookup, while the description is looked up on every
 * read. Both lookups take the key and base name from a GlobalizedPropertyAttribute on the property
 * when present, and otherwise derive them from the property and its component type.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Resources;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace ScreenInformation
{
    public class GlobalizedPropertyDescriptor : PropertyDescriptor
    {

        private PropertyDescriptor basePropertyDescriptor;        
        /// <summary>
        /// UI culture name of the last display name lookup; a value different from the current
        /// culture forces the next DisplayName read to look up again.
        /// </summary>
        private string lastCulture = "";
        /// <summary>
        /// Cached display name returned while the culture stays the same.
        /// </summary>
        private string strLocalizedName = "";
        private string strLocalizedDescription = "";

        public GlobalizedPropertyDescriptor(PropertyDescriptor basePropertyDescriptor, string lastCulture)
            : base(basePropertyDescriptor)
        {
            this.basePropertyDescriptor = basePropertyDescriptor;
            this.lastCulture = lastCulture;
        }

        public GlobalizedPropertyDescriptor(PropertyDescriptor basePropertyDescriptor)
            : base(basePropertyDescriptor)
        {
            this.basePropertyDescriptor = basePropertyDescriptor;
        }


        public override bool CanResetValue(object component)
        {
            return basePropertyDescriptor.CanResetValue(component);
        }

        public override Type ComponentType
        {
            get
            {
                return basePropertyDescriptor.ComponentType;
            }
        }

        public override string DisplayName
        {
            get
            {
                // A culture switch between reads triggers a fresh resource lookup, while repeated
                // reads in one culture reuse the cached string.
                if (lastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                {
                    lastCulture = Thread.CurrentThread.CurrentUICulture.Name;
                    string resourceFileName = "";
                    string resourceName = "";
                    foreach (Attribute attr in basePropertyDescriptor.Attributes)
                    {
                        // Only the exact GlobalizedPropertyAttribute type matches, not a derived
                        // one; if several match, the last one in the collection wins.
                        if (attr.GetType().Equals(typeof(GlobalizedPropertyAttribute)))
                        {
                            resourceName = ((GlobalizedPropertyAttribute)attr).Name;
                            resourceFileName = ((GlobalizedPropertyAttribute)attr).ResourceFileName;
                        }
                    }

                    // Without a resource file name the base name is the component type's full
                    // name, e.g. type B in namespace A gives "A.B"; the three color animation
                    // types share one "ColorAnimation" resource set.
                    if (resourceFileName.Length == 0)
                    {
                        if ((basePropertyDescriptor.ComponentType.Name == "LineColorAnimation") ||
                            (basePropertyDescriptor.ComponentType.Name == "IECColorAnimation") ||
                            (basePropertyDescriptor.ComponentType.Name =="LineIECColorAnimation"))
                            resourceFileName = basePropertyDescriptor.ComponentType.Namespace +".ColorAnimation";
                        else
                        {
                            resourceFileName = basePropertyDescriptor.ComponentType.Namespace + "." +
                                basePropertyDescriptor.ComponentType.Name;
                        }
                    }

                    // The unlocalized display name doubles as the resource key.
                    if (resourceName.Length == 0)
                        resourceName = basePropertyDescriptor.DisplayName;

                    // A new ResourceManager is made per lookup, reading resources embedded in the
                    // component type's assembly.
                    ResourceManager rm = new ResourceManager(resourceFileName, basePropertyDescriptor.ComponentType.Assembly);
                    string temp = rm.GetString(resourceName);
                    // A missing key falls back to the unlocalized display name, so the grid shows
                    // the plain name instead of nothing.
                    this.strLocalizedName = temp != null ? temp : basePropertyDescriptor.DisplayName;
                }
                return this.strLocalizedName;
            }
        }

        public override string Description
        {
            get
            {

                string resourceFileName = "";
                string resourceName = "";
                foreach (Attribute attr in basePropertyDescriptor.Attributes)
                {
                    if (attr.GetType().Equals(typeof(GlobalizedPropertyAttribute)))
                    {
                        resourceName = ((GlobalizedPropertyAttribute)attr).Description;
                        resourceFileName = ((GlobalizedPropertyAttribute)attr).ResourceFileName;
                    }
                }

                // Both branches pick the same base name, the namespace plus
                // ".GlobalizedCategoryDescriptor", so all descriptions in a namespace share one
                // resource set.
                if (resourceFileName.Length == 0)
                {
                    if (basePropertyDescriptor.ComponentType.Name == "LineColorAnimation")
                        resourceFileName = basePropertyDescriptor.ComponentType.Namespace + ".GlobalizedCategoryDescriptor";
                    else
                        resourceFileName = basePropertyDescriptor.ComponentType.Namespace + ".GlobalizedCategoryDescriptor";
                }

                if (resourceName.Length == 0)
                {
                    // The default key is "dsc" plus the unlocalized display name, e.g. a property
                    // shown as Size uses the key "dscSize".
                    resourceName = "dsc" + basePropertyDescriptor.DisplayName;
                }

                ResourceManager rm = new ResourceManager(resourceFileName, basePropertyDescriptor.ComponentType.Assembly);
                string temp = rm.GetString(resourceName);
                // A missing key gives an empty description rather than null.
                this.strLocalizedDescription = temp != null ? temp : "";                
                return this.strLocalizedDescription;
            }
        }

        /// <summary>
        /// Value access and the members below forward to the wrapped descriptor unchanged.
        /// </summary>
        public override object GetValue(object component)
        {
            return basePropertyDescriptor.GetValue(component);
        }

        public override bool IsReadOnly
        {
            get
            {
                return basePropertyDescriptor.IsReadOnly;
            }
        }

        public override string Name
        {
            get
            {
                return basePropertyDescriptor.Name;
            }
        }

        public override Type PropertyType
        {
            get
            {
                return basePropertyDescriptor.PropertyType;
            }
        }

        public override void ResetValue(object component)
        {
            basePropertyDescriptor.ResetValue(component);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return basePropertyDescriptor.ShouldSerializeValue(component);
        }

        public override void SetValue(object component, object value)
        {
            basePropertyDescriptor.SetValue(component, value);
        }
    }
}
