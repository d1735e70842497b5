/*
 * Supplies the design-time property view for an object with two tag-name properties, one for fill
 * color and one for line color, each edited through a tag-list editor. Most descriptor queries go
 * straight to TypeDescriptor with custom description turned off. The two GetProperties overloads
 * instead send the default property set through HideShowProperties. That method caches a
 * collection once, then returns copies of the two tag properties marked browsable, writable and
 * hidden from designer serialization. The setters accept a name only if it appears in the static
 * IECColoranimListTagNamesList, so that list must be filled before assignment.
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
    [TypeConverter(typeof(IECColorAnimationConverter))]
    public class IECColorAnimation : ICustomTypeDescriptor
    {
        /// <summary>
        /// Starts at the default tag name and falls back to it whenever FillColorTag is given a
        /// name that the shared tag-name list does not contain.
        /// </summary>
        private string _colorAnimFillColor = ClassList.CommonConstants.DefaultRegTagName;
        private string _colorAnimLineColor = ClassList.CommonConstants.DefaultRegTagName;
        /// <summary>
        /// Built on the first HideShowProperties call and reused by every later call, so the base
        /// properties are captured only once per instance.
        /// </summary>
        private PropertyDescriptorCollection _colorAnimGlobalizedProps;
        private PropertyDescriptor[] _colorAnimProps = null;
        /// <summary>
        /// UI culture name saved at the end of each HideShowProperties call and compared with the
        /// current one when the cached collection is first built.
        /// </summary>
        private string _colorAnimPropLastCulture = "";

        private ResourceManager _colorResource = new System.Resources.ResourceManager(typeof(ColorAnimation));
        
        //Create simple property-descriptors that contains the correct Attributes
        //such as the hidden attribute, and then call TypeDescriptor.CreateProperty 
        //to create a new PropertyDescriptor and return that in place of the original.
        
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // Cleared first so that, when the cached collection is empty, this call returns that
            // collection rather than an array left from an earlier call.
            _colorAnimProps = null;
            // Runs once per instance: if the saved culture differs from the current UI culture,
            // each base descriptor is wrapped in a GlobalizedPropertyDescriptor given the saved
            // culture name, otherwise it is added unchanged; later culture changes do not rebuild
            // it.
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

            // The array takes the size of the cached collection on the first pass, and the inner
            // loop sets new descriptors at the indexes named FillColorTag and LineColorTag; each
            // outer pass repeats the same assignments, and an empty collection runs neither loop.
            for (cntr = 0; cntr < _colorAnimGlobalizedProps.Count; cntr++)
            {
                if (_colorAnimProps == null)
                {
                    _colorAnimProps = new PropertyDescriptor[_colorAnimGlobalizedProps.Count];
                }
                for (i = 0; i < _colorAnimGlobalizedProps.Count; i++)
                {

                    if (_colorAnimGlobalizedProps[i].Name == "FillColorTag")
		            {
		                // CreateProperty copies the existing descriptor with these attributes
		                // merged in, so the property stays visible and editable in the grid while
		                // Hidden keeps the designer from writing it to generated code.
		                _colorAnimProps[i] = TypeDescriptor.CreateProperty(this.GetType(), 
                                                                        _colorAnimGlobalizedProps[i], 
                                                                        new BrowsableAttribute(true),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
                                                                        new ReadOnlyAttribute(false)); 
		            }

                    if (_colorAnimGlobalizedProps[i].Name == "LineColorTag")
		            {
		                _colorAnimProps[i] = TypeDescriptor.CreateProperty(this.GetType(), 
                                                                        _colorAnimGlobalizedProps[i], 
                                                                        new BrowsableAttribute(true),
                                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
                                                                        new ReadOnlyAttribute(false));
		            }
                }
            }
            _colorAnimPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // Null here only when the cached collection is empty.
            if (_colorAnimProps == null)
                return _colorAnimGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_colorAnimProps);
        }

        /// <summary>
        /// Like every pass-through member below, this passes true for noCustomTypeDesc so
        /// TypeDescriptor reads the type's metadata directly instead of calling back into this
        /// ICustomTypeDescriptor, which would recurse without end.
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
        /// The attribute filter reaches only the first call's build, because later calls reuse the
        /// cached collection and ignore pBaseProps.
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


        [GlobalizedCategoryDescriptor("dscIECFillColor"),
        Category("Animation"),
        Editor(typeof(ScreenInformation.IECColorAnimationTagListNameEditor),
        typeof(UITypeEditor))]
        public string FillColorTag
        {
            get { return _colorAnimFillColor; }
            // Linear search comparing each list entry's ToString() with the value; with entries
            // "T1" and "T2", setting "T2" stores it and updates SelColorAnimTagName, while "T3",
            // null, or any value against an empty list resets the field to the default tag name
            // and leaves SelColorAnimTagName unchanged.
            set
            {
                int location = -1;
                for (int n = 0; n < ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList.Count; n++)
                {
                    if (ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList[n].ToString() == value)
                    {
                        location = n;
                        break;
                    }
                }
                if (location == -1)
                {
                    this._colorAnimFillColor = ClassList.CommonConstants.DefaultRegTagName;
                }
                else
                {
                    this._colorAnimFillColor = value;
                    ScreenInformation.IECColorAnimation.SelColorAnimTagName = _colorAnimFillColor;
                }
            }
        }

        [Editor(typeof(ScreenInformation.IECColorAnimationTagListNameEditor),
        typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscIECLineColor"),
        Category("Animation")]
        public string LineColorTag
        {
            get { return _colorAnimLineColor; }
            // Same check for the line tag; since both setters write SelColorAnimTagName, it ends
            // up holding whichever tag was accepted last.
            set
            {
                int location = -1;
                for (int n = 0; n < ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList.Count; n++)
                {
                    if (ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList[n].ToString() == value)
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
                    ScreenInformation.IECColorAnimation.SelColorAnimTagName = _colorAnimLineColor;
                }
            }
        }

        /// <summary>
        /// Static, so shared by all instances; IECColoranimListTagNamesList holds the names both
        /// setters accept.
        /// </summary>
        public static System.Collections.ArrayList IECColorAnimTagList = new System.Collections.ArrayList();
        public static System.Collections.ArrayList IECColoranimListTagNamesList = new System.Collections.ArrayList();
        public static string SelColorAnimTagName = "";

    }
}
