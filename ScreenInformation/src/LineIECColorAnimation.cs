/*
 * Supplies the design-time property view for an object with a single line-color tag-name property,
 * edited through its own tag-list editor. Most descriptor queries go straight to TypeDescriptor
 * with custom description turned off. Both GetProperties overloads instead pass through
 * HideShowProperties. That method caches a collection once, then returns a copy of LineColorTag
 * marked browsable, writable and hidden from designer serialization. The setter accepts a name
 * only if it is in this class's own static IECColoranimListTagNamesList, separate from the
 * IECColorAnimation lists.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Threading;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Resources;

namespace ScreenInformation
{
    [TypeConverter(typeof(LineIECColorAnimationConverter))]
    public class LineIECColorAnimation : ICustomTypeDescriptor
    {
        /// <summary>
        /// Reset to the default tag name whenever LineColorTag is set to a name absent from the
        /// shared list.
        /// </summary>
        private string _colorAnimLineColor = ClassList.CommonConstants.DefaultRegTagName;
        /// <summary>
        /// Built on the first HideShowProperties call and reused afterwards, so later culture
        /// changes do not rebuild it.
        /// </summary>
        private PropertyDescriptorCollection _colorAnimGlobalizedProps;
        private PropertyDescriptor[] _colorAnimProps = null;
        private string _colorAnimPropLastCulture = "";

        private ResourceManager _colorResource = new System.Resources.ResourceManager(typeof(ColorAnimation));
        
        //Create simple property-descriptors that contains the correct Attributes
        //such as the hidden attribute, and then call TypeDescriptor.CreateProperty 
        //to create a new PropertyDescriptor and return that in place of the original.
        
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // Cleared so an empty cached collection is returned as is instead of an array from an
            // earlier call.
            _colorAnimProps = null;
            // One-time build: when the saved culture differs from the current UI culture, each
            // descriptor is wrapped in a GlobalizedPropertyDescriptor with the saved culture name,
            // otherwise it is added unchanged.
            if (_colorAnimGlobalizedProps == null)
            {
                _colorAnimGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor pd in pBaseProps)
                {
                    if (_colorAnimPropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _colorAnimGlobalizedProps.Add(new ScreenInformation.GlobalizedPropertyDescriptor(pd, _colorAnimPropLastCulture));
                    else
                        _colorAnimGlobalizedProps.Add(pd);
                }
            }
            int cntr;
            int i;

            // The array takes the cached collection's size on the first pass; the inner loop sets
            // a new descriptor at the LineColorTag index, and every outer pass repeats that same
            // assignment.
            for (cntr = 0; cntr < _colorAnimGlobalizedProps.Count; cntr++)
            {
                if (_colorAnimProps == null)
                {
                    _colorAnimProps = new PropertyDescriptor[_colorAnimGlobalizedProps.Count];
                }

                for (i = 0; i < _colorAnimGlobalizedProps.Count; i++)
                {
                    if (_colorAnimGlobalizedProps[i].Name == "LineColorTag")
		            {
		                // Keeps the property visible and editable in the grid, while Hidden stops
		                // the designer from writing it to generated code.
		                _colorAnimProps[i] = TypeDescriptor.CreateProperty(this.GetType(), 
                                                                        _colorAnimGlobalizedProps[i], 
                                                                        new BrowsableAttribute(true),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
                                                                        new ReadOnlyAttribute(false));
		            }
                }
            }
            _colorAnimPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            if (_colorAnimProps == null)
                return _colorAnimGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_colorAnimProps);
        }

        /// <summary>
        /// Each pass-through member passes true for noCustomTypeDesc so TypeDescriptor does not
        /// call back into this descriptor and recurse.
        /// </summary>
        public System.ComponentModel.TypeConverter GetConverter()
        {
            //call base GetConverter to return the TypeConverter.
            return TypeDescriptor.GetConverter(this, true); 
        }

        public EventDescriptorCollection GetEvents(System.Attribute[] attributes)
        {
            //call base GetEvents to return the EventDescriptorCollection.
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            //call base GetEvents to return the EventDescriptorCollection.
            return TypeDescriptor.GetEvents(this, true);
        }

        public string GetComponentName()
        {
            //call base GetComponentName to return the component name.
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// The grid gets and sets values on the returned owner, so the replaced LineColorTag
        /// descriptor acts on this instance.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            //Return this object as the owner of the property.
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            //call base GetAttributes to return the AttributeCollection.
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Only the first call's attribute filter has any effect, since the cached collection
        /// ignores pBaseProps afterwards.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            //call HideShowProperties to return the properties as needed
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            //call HideShowProperties to return the properties as needed
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }

        public object GetEditor(Type editorBaseType)
        {
            //call base GetEditor to return the editor.
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            //call base GetDefaultProperty to return the default property.
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            //call base GetDefaultEvent to return the default event.
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public string GetClassName()
        {
            //call base GetClassName to return the class name.
            return TypeDescriptor.GetClassName(this, true);
        }


        [Editor(typeof(ScreenInformation.LineIECColorAnimationTagListNameEditor),
        typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscIECLineColor"),
        Category("Animation")]
        public string LineColorTag
        {
            get { return _colorAnimLineColor; }
            // A value is accepted only if some list entry's ToString() equals it; null, an unknown
            // name or an empty list resets the field to the default tag name and leaves
            // SelColorAnimTagName unchanged.
            set
            {
                int location = -1;
                for (int n = 0; n < ScreenInformation.LineIECColorAnimation.IECColoranimListTagNamesList.Count; n++)
                {
                    if (ScreenInformation.LineIECColorAnimation.IECColoranimListTagNamesList[n].ToString() == value)
                    {
                        location = n;
                        break;
                    }
                }

                if (location == -1)
                {
                    this._colorAnimLineColor = ClassList.CommonConstants.DefaultRegTagName;
                }
                else
                {
                    this._colorAnimLineColor = value;
                    ScreenInformation.LineIECColorAnimation.SelColorAnimTagName = _colorAnimLineColor;
                }
            }
        }

        /// <summary>
        /// Static and shared by every LineIECColorAnimation instance.
        /// </summary>
        public static System.Collections.ArrayList IECColorAnimTagList = new System.Collections.ArrayList();
        public static System.Collections.ArrayList IECColoranimListTagNamesList = new System.Collections.ArrayList();
        public static string SelColorAnimTagName = "";

    }
}
