/*
 * Supplies the property-grid view of an arc or pie shape. It stores the shape's name, id, colors,
 * layout, animation and access settings, and implements ICustomTypeDescriptor to rewrite the
 * descriptors the grid receives. Both GetProperties members pass the default descriptors to
 * ShowProperties. ShowProperties caches a possibly culture-wrapped copy, copies it into a
 * descriptor array on first use, and on every call swaps in descriptors whose Browsable, ReadOnly
 * and serialization attributes depend on IsPie, the three Select strings, FlashSpeed and the
 * product color array. GetShowHideIndex maps a name to its position in the cached collection,
 * whose order both arrays share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms.Design;
using ComponentList;
namespace ScreenInformation
{
    /// <summary>
    /// This is properties class for all shapes, its implementes ICustomTypeDescriptor to get global properties. 
    /// </summary>
    [DefaultProperty("Name")]
    public class ArcProperties : ICustomTypeDescriptor
    {
        #region Private Properties

        // Add new property here
        PropertyDescriptor[] _arcPropProps = null;
        /// <summary>
        /// Culture name the descriptors were last built for. ShowProperties compares it with the
        /// thread's UI culture to decide whether to wrap each descriptor, and stores the current
        /// name at the end of every call.
        /// </summary>
        private string _arcPropCulture = "";
        /// <summary>
        /// The animation objects start as fresh instances, so the grid has an object to expand
        /// before any setter assigns one.
        /// </summary>
        private ShowHideAnimation _arcPropShowHide = new ShowHideAnimation();
        private FlashAnimation _arcPropFlash = new FlashAnimation();
        private ColorAnimation _arcPropColorAnimation = new ColorAnimation();
        /// <summary>
        /// Each Select string starts at the first entry of List._listOfBoolValues.
        /// ShowHideAnimationProperties treats that entry as the state that hides the matching
        /// animation property.
        /// </summary>
        private string _arcPropShowHideSelect = List._listOfBoolValues[0];
        private string _arcPropFlashSelect = List._listOfBoolValues[0];
        private string _arcPropColorSelect = List._listOfBoolValues[0];
        /// <summary>
        /// Both access levels start at 0 and have only private setters, so they can change only
        /// from inside this class.
        /// </summary>
        private byte _arcAccessLevelToShow = 0;
        private byte _arcAccessLevelToEdit = 0;
        /// <summary>
        /// Move, rotate and stretch selections start at the first bool entry and, like the access
        /// levels, have private setters.
        /// </summary>
        private string _arcMoveAnimation = List._listOfBoolValues[0];
        private string _arcPropRotateAnimation = List._listOfBoolValues[0];
        private string _arcPropStretchAnimation = List._listOfBoolValues[0];
        #endregion

        #region Private Methods

        private string _arcPropName;
        private string _arcPropId;
        private string _arcflash;
        /// <summary>
        /// String form of the line color. The LineColor getter recomputes it from
        /// _arcPropColorValue on every read.
        /// </summary>
        private string _arcPropColor;
        /// <summary>
        /// Color behind LineColor and LineColorValue. It is the source the LineColor string is
        /// derived from.
        /// </summary>
        private System.Drawing.Color _arcPropColorValue;
        private string _arcPropFillColor;
        private System.Drawing.Color _arcPropFillColorValue;
        /// <summary>
        /// Descriptor collection cached on the first ShowProperties call. Its order fixes the
        /// indices used in _arcPropProps and returned by GetShowHideIndex.
        /// </summary>
        private PropertyDescriptorCollection _arcPropGlobalizedProps;// Localization
        
        /// <summary>
        /// Returns the descriptors the grid shows. It builds the cached collection on first use,
        /// then walks it and replaces the array entries for Name, Id, FillColor, the three Select
        /// properties and the properties they control. The replacement descriptors come from
        /// TypeDescriptor.CreateProperty, where each new attribute replaces any existing attribute
        /// of the same type. The returned collection is built over _arcPropProps whenever that
        /// array exists.
        /// </summary>
        PropertyDescriptorCollection ShowProperties(
         PropertyDescriptorCollection pBaseProps)
        {
            // This has to be here for localization support
            if(_arcPropGlobalizedProps == null)
            {
                // Built only while the cache is null, so pBaseProps and any attribute filter
                // applied to it are read only on the first call; later calls reuse this
                // collection.
                _arcPropGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach(PropertyDescriptor oTmp in pBaseProps)
                {
                    // if the selected culture is not the current thread culture we
                    // should use the globalized property descriptor to wrap the actual
                    // property descriptor for the property:
                    if(_arcPropCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _arcPropGlobalizedProps.Add(
                            new GlobalizedPropertyDescriptor(oTmp, _arcPropCulture));
                    else
                        _arcPropGlobalizedProps.Add(oTmp);
                }
            }

            // Scans every cached descriptor in order. A name can be handled more than once per
            // call, because the Select branches also rewrite the ShowHide, Flash and
            // ColorAnimation entries.
            int nIndex = 0;
            int nIndex1, nIndex2;
            //Assign globalized collection to original array and add new string properties
            for(nIndex = 0; nIndex < this._arcPropGlobalizedProps.Count; nIndex++)
            {
                // Only these six names trigger changes; every other descriptor keeps the entry
                // copied into _arcPropProps.
                if(this._arcPropGlobalizedProps[nIndex].Name == "ShowHideSelect" || 
                   this._arcPropGlobalizedProps[nIndex].Name == "FlashSelect" ||   
                   this._arcPropGlobalizedProps[nIndex].Name == "ColorSelect" || 
                   this._arcPropGlobalizedProps[nIndex].Name =="Name" || 
                   this._arcPropGlobalizedProps[nIndex].Name =="FillColor" || 
                   this._arcPropGlobalizedProps[nIndex].Name =="Id")
                {

                    // The array is created once with the same length and order as the cached
                    // collection, so an index from GetShowHideIndex is valid for both. Later calls
                    // edit its entries in place, so overrides persist between calls until
                    // rewritten.
                    if (_arcPropProps == null)
                    {
                        _arcPropProps = new PropertyDescriptor[_arcPropGlobalizedProps.Count];
                        _arcPropGlobalizedProps.CopyTo(_arcPropProps, 0);
                    }

                    if (this._arcPropGlobalizedProps[nIndex].Name == "ShowHideSelect" || this._arcPropGlobalizedProps[nIndex].Name == "FlashSelect" || this._arcPropGlobalizedProps[nIndex].Name == "ColorSelect")
                    {
                        // When the first dimension of ColorArray has length 2, ColorSelect itself
                        // is hidden and not serialized, and ShowHideAnimationProperties is not run
                        // for it here. The ShowHideSelect and FlashSelect passes still set
                        // ColorAnimation's visibility.
                        if (ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2 && this._arcPropGlobalizedProps[nIndex].Name == "ColorSelect")
                        {
                            // Names in the collection are looked up by exact match, so this
                            // returns the index of the first descriptor named ColorSelect.
                            nIndex1 = this.GetShowHideIndex(this._arcPropGlobalizedProps[nIndex].Name);

                            this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty
                                                 (this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                                  new System.Attribute[] {
                                                                new BrowsableAttribute(false),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else
                        {
                            // Re-evaluates all three animation properties from the current Select
                            // strings whenever a Select descriptor is reached.
                            ShowHideAnimationProperties(nIndex);
                        }
                    }

                    if (this._arcPropGlobalizedProps[nIndex].Name == "Name")
                    {
                        // Name is shown read-only even though its setter is public, and it is
                        // excluded from designer serialization.
                        nIndex1 = this.GetShowHideIndex("Name");
                        this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty
                                                   (this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                                    new System.Attribute[] {
                                                                new ReadOnlyAttribute(true),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }

                    if (this._arcPropGlobalizedProps[nIndex].Name == "FillColor")
                    {
                        nIndex1 = this.GetShowHideIndex("FillColor");
                        // FillColor is browsable only for a pie. This branch starts from the
                        // current array entry rather than the cached descriptor, so each call
                        // layers its attributes over the previous call's result; the Browsable
                        // value set here always wins.
                        if (IsPie == true)
                        {
                            this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty
                                                       (this.GetType(), this._arcPropProps[nIndex1],
                                                        new System.Attribute[] {
                                                                new BrowsableAttribute(true),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }); 
                        }
                        else
                        {
                            this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty
                                                     (this.GetType(), this._arcPropProps[nIndex1],
                                                      new System.Attribute[] {
                                                                new BrowsableAttribute(false),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) }); 
                        }
                    }
                    if (this._arcPropGlobalizedProps[nIndex].Name == "Id")
                    {
                        // Id is read-only in the grid, the same way as Name.
                        nIndex1 = this.GetShowHideIndex("Id");
                                this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty
                                                           (this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                                            new System.Attribute[] {
                                                                new ReadOnlyAttribute(true),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }

                    if (this._arcPropGlobalizedProps[nIndex].Name == "FlashSelect")
                    {
                        // A FlashSpeed other than LineList._flash[0] forces the flash animation
                        // off. For example, with FlashSelect on and a different speed, FlashSelect
                        // is reset, ShowHideAnimationProperties then hides Flash, and FlashSelect
                        // is shown read-only. The check below then leaves FlashSpeed editable.
                        if (this.FlashSpeed != LineList._flash[0])
                        {
                            // The write goes through the FlashSelect setter, so the stored choice
                            // changes, not only how it is displayed.
                            this.FlashSelect = List._listOfBoolValues[0];
                            nIndex2 = this.GetShowHideIndex("FlashSelect");
                            // Called after the reset so that the Flash property is hidden
                            // according to the new FlashSelect value.
                            this.ShowHideAnimationProperties(nIndex2);
                            nIndex1 = this.GetShowHideIndex("FlashSelect");
                            this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty(this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                                       new System.Attribute[] {
                                                                new BrowsableAttribute(true),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
                                                                new ReadOnlyAttribute(true)
                                                             });
                        }
                        else
                        {
                           nIndex1 = this.GetShowHideIndex("FlashSelect");
                            this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty(
                                                       this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                                       new System.Attribute[] {
                                                                new BrowsableAttribute(true),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                                                           }); 
                        }

                        // While a flash animation is selected, FlashSpeed is locked read-only.
                        // Together with the branch above, this lets the user change only one of
                        // the two settings at a time.
                        if (this.FlashSelect != List._listOfBoolValues[0])
                        {
                            nIndex1 = this.GetShowHideIndex("FlashSpeed");
                            this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty(
                                                       this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                                       new System.Attribute[] {
                                                                new BrowsableAttribute(true),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
                                                                new ReadOnlyAttribute(true)
                                                           }); 
                        }
                        else
                        {
                            // With no flash animation selected, FlashSpeed is editable, and its
                            // serialization visibility is set to Content instead of Hidden.
                            nIndex1 = this.GetShowHideIndex("FlashSpeed");
                            this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty(
                                                       this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                                       new System.Attribute[] {
                                                                new BrowsableAttribute(true),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
                                                                new ReadOnlyAttribute(false)
                                                           }); 
                        }
                    } 
                }
            }//End For
            // Records the culture the cached descriptors were built for, so the comparison on the
            // next build uses the latest UI culture.
            _arcPropCulture = Thread.CurrentThread.CurrentUICulture.Name;
            
            // The array stays null only when none of the six handled names is in the collection;
            // the cached collection is then returned as is.
            if (_arcPropProps == null)
                return this._arcPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_arcPropProps);
        }//End ShowProperties

        /// <summary>
        /// For each of ShowHideSelect, FlashSelect and ColorSelect, hides the matching animation
        /// property when the value equals the first bool entry and shows it otherwise. Each
        /// replacement starts from the cached descriptor, so the result depends only on the current
        /// Select values and not on earlier calls. It writes into _arcPropProps, so ShowProperties
        /// must create that array first.
        /// </summary>
        private void ShowHideAnimationProperties(int pIndex)
        {
            int nIndex1;
            //ShowHide Animation
            if (this.ShowHideSelect == List._listOfBoolValues[0])
            {
                nIndex1 = this.GetShowHideIndex("ShowHide");
                this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty
                                           (this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                            new System.Attribute[] {
                                                                new BrowsableAttribute(false),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                nIndex1 = this.GetShowHideIndex("ShowHide");
                this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty
                                           (this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                            new System.Attribute[] {
                                                                new BrowsableAttribute(true),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }

            //Flash Animation
            if (this.FlashSelect == List._listOfBoolValues[0])
            {
                nIndex1 = this.GetShowHideIndex("Flash");
                this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty
                                           (this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                            new System.Attribute[] {
                                                                new BrowsableAttribute(false),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                nIndex1 = this.GetShowHideIndex("Flash");
                this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty
                                           (this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                            new System.Attribute[] {
                                                                new BrowsableAttribute(true),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }

            //Color Animation
            if (this.ColorSelect == List._listOfBoolValues[0])
            {
                nIndex1 = this.GetShowHideIndex("ColorAnimation");
                this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty
                                           (this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                            new System.Attribute[] {
                                                                new BrowsableAttribute(false),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                nIndex1 = this.GetShowHideIndex("ColorAnimation");
                this._arcPropProps[nIndex1] = TypeDescriptor.CreateProperty
                                           (this.GetType(), this._arcPropGlobalizedProps[nIndex1],
                                            new System.Attribute[] {
                                                                new BrowsableAttribute(true),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }

           

        }//End ShowHideAnimationProperties
        
        /// <summary>
        /// Finding Index value
        /// </summary>
        /// <param name="pPropertyName">Property Name</param>
        /// <returns>Index number</returns>
        int GetShowHideIndex(string pPropertyName)
        {
            // Linear search over the cached collection; it requires ShowProperties to have built
            // that collection.
            int nIndex = 0;
            for (nIndex = 0; nIndex < this._arcPropGlobalizedProps.Count; nIndex++)
            {
                if (this._arcPropGlobalizedProps[nIndex].Name == pPropertyName)
                {
                    break;
                }
            }
            // Returns Count when no name matches. Callers use the result as an array index, which
            // would then throw IndexOutOfRangeException, so every name passed in must be one of
            // this class's browsable descriptors.
            return nIndex;
        }
        /// <summary>
        /// Rebuilds the static AnimationList._animListTagList, which is shared by every user of
        /// AnimationList, from the given tags. Each entry becomes the tag address, then "( ", the
        /// tag name and " )"; for example, address A and name N give "A( N )". An empty list gives
        /// a zero-length array.
        /// </summary>
        public void UpdateTagBrowserList(System.Collections.ArrayList pTagBrowserList)
        {
            AnimationList._animListTagList = new string[pTagBrowserList.Count];
            // Every element must be a Prizm3TagStructure; any other element makes the cast throw
            // InvalidCastException and leaves the array partly filled.
            for (int cnt = 0; cnt < pTagBrowserList.Count; cnt++)
                AnimationList._animListTagList[cnt] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[cnt])._TagAddress.ToString()
                            + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[cnt])._TagName.ToString() + " )";
        }
        #endregion

        #region ICustomTypeDescriptor explicit interface definitions

        // Most of the members of this interface just delegate to
        // the default TypeDescriptor for this type:
        //
        public TypeConverter GetConverter()
        {
            // Passing true makes TypeDescriptor skip this class's own ICustomTypeDescriptor
            // members, so these delegating calls do not recurse back here.
            return TypeDescriptor.GetConverter(this, true);
        }
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Returns this instance as the owner of every descriptor, because the replacements
            // created in ShowProperties are bound to this type.
            return this;
        }
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Both property queries go through ShowProperties. The attribute filter affects the
            // result only when the cache is first built.
            return this.ShowProperties(
             TypeDescriptor.GetProperties(this, attributes, true));
        }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return this.ShowProperties(
             TypeDescriptor.GetProperties(this, true));
        }
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion

        #region Public properties

        /// <summary>
        /// MergableProperty(false) keeps Name out of the grid when several objects are selected.
        /// ShowProperties also makes it read-only.
        /// </summary>
        [Category("Design")]
        [MergableProperty(false)]
        public string  Name
        {
            get
            {
                return _arcPropName;
            }
            set
            {
                _arcPropName = value;
            }
        }

        [Category("Design")]
        [MergableProperty(false)]
        public string  Id
        {
            get
            {
                return _arcPropId;
            }
            set
            {
                _arcPropId = value;
            }
        }


        [Category("Appearance")]
        [System.ComponentModel.Editor(typeof(LineColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string LineColor
        {
            get
            {
                // The getter also writes the shared static editor color, so the color editor opens
                // on the value last read.
                LineColorEditor.ColorEditorColor = _arcPropColorValue;
                // The string is recomputed from the stored color on every read, so a string given
                // to the setter is returned in GetColorIndex form. For example, setting "X" stores
                // List.GetLineColor("X"), and reading returns the index of that color as text.
                _arcPropColor = ClassList.CommonConstants.GetColorIndex(_arcPropColorValue).ToString();
                return (_arcPropColor);
            }
            set
            {
                // The setter converts the string to a color first; the color, not the string, is
                // what later reads use.
                _arcPropColorValue = List.GetLineColor(value);
                LineColorEditor.ColorEditorColor = _arcPropColorValue;
                _arcPropColor = value;
            }
        }


        [Category("Appearance")]
        [System.ComponentModel.Editor(typeof(LineColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string FillColor
        {
            get
            {
                // Same scheme as LineColor, applied to the fill color; the grid shows this
                // property only for a pie.
                LineColorEditor.ColorEditorColor = _arcPropFillColorValue;
                _arcPropFillColor = ClassList.CommonConstants.GetColorIndex(_arcPropFillColorValue).ToString();
                return (_arcPropFillColor);
            }
            set
            {
                _arcPropFillColorValue = List.GetLineColor(value);
                LineColorEditor.ColorEditorColor = _arcPropFillColorValue;
                _arcPropFillColor = value;
            }
        }
        /// <summary>
        /// Hidden from the grid. It sets the color directly without touching the string form, which
        /// catches up on the next LineColor read.
        /// </summary>
        [Browsable(false)]
        public Color LineColorValue
        {
            get
            {
                LineColorEditor.ColorEditorColor = _arcPropColorValue;
                return _arcPropColorValue;
            }
            set
            {
                LineColorEditor.ColorEditorColor = value;
                _arcPropColorValue = value; ;
            }
        }
        /// <summary>
        /// Direct, hidden access to the fill color. Like LineColorValue, it also updates the shared
        /// editor color.
        /// </summary>
        [Browsable(false)]
        public Color FillColorValue
        {
            get
            {
                LineColorEditor.ColorEditorColor = _arcPropFillColorValue;
                return _arcPropFillColorValue;
            }
            set
            {
                LineColorEditor.ColorEditorColor = value;
                _arcPropFillColorValue = value; ;
            }
        }

        /// <summary>
        /// Backs IsPie, which ShowProperties reads to decide whether FillColor is browsable.
        /// </summary>
        private bool _arcIsPie;
        [Browsable(false)]
        public bool IsPie
        {
            get
            {
                return(_arcIsPie);
            }
            set
            {
                _arcIsPie = value;
            }
        }
        /// <summary>
        /// Shown only while ShowHideSelect differs from the first bool entry.
        /// </summary>
        [Category("Animation")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return (this._arcPropShowHide);
            }
            set
            {
                this._arcPropShowHide = value;
            }
        }//ShowHideAnimation end

        /// <summary>
        /// Shown only while FlashSelect differs from the first bool entry; it is also hidden when a
        /// non-default FlashSpeed forces FlashSelect off.
        /// </summary>
        [Category("Animation")]
        public FlashAnimation Flash
        {
            get
            {
                return (this._arcPropFlash);
            }
            set
            {
                this._arcPropFlash = value;
            }
        }//Flash Animation end

        /// <summary>
        /// Shown only while ColorSelect differs from the first bool entry.
        /// </summary>
        [Category("Animation")]
        public ColorAnimation ColorAnimation
        {
            get
            {
                return (this._arcPropColorAnimation);
            }
            set
            {
                this._arcPropColorAnimation = value;
            }
        }//Color Animation end

        /// <summary>
        /// RefreshProperties.All makes the grid query the descriptors again after a change, which
        /// reruns ShowProperties and updates the animation visibility.
        /// </summary>
        [Category("Animation")]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolConverter))]
        public string ShowHideSelect
        {
            get
            {
                return (this._arcPropShowHideSelect);
            }
            set
            {
                this._arcPropShowHideSelect = value;
            }
        }

        /// <summary>
        /// Converted through LineFlashConverter. It is read-only while FlashSelect is on, and a
        /// value other than LineList._flash[0] forces FlashSelect off in ShowProperties.
        /// </summary>
        [Category("Appearance")]
        [TypeConverter(typeof(LineFlashConverter))]
        public string FlashSpeed
        {
            get
            {
                return (this._arcflash);
            }
            set
            {
                this._arcflash = value;
            }
        }


        /// <summary>
        /// It is locked read-only and reset to the first bool entry whenever FlashSpeed is not
        /// LineList._flash[0].
        /// </summary>
        [Category("Animation")]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolConverter))]
        public string FlashSelect
        {
            get
            {
                return (this._arcPropFlashSelect);
            }
            set
            {
                this._arcPropFlashSelect = value;
            }
        }

        /// <summary>
        /// Hidden entirely when the product color array's first dimension has length 2.
        /// </summary>
        [Category("Animation")]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolConverter))]
        public string ColorSelect
        {
            get
            {
                return (this._arcPropColorSelect);
            }
            set
            {
                this._arcPropColorSelect = value;
            }
        }


        /// <summary>
        /// Because the setter is private, reflection gives the grid no public setter, so the
        /// property is shown read-only.
        /// </summary>
        [Category("Animation")]
        [TypeConverter(typeof(BoolConverter))]
        public string MoveAnimation
        {
            get
            {
                return (this._arcMoveAnimation);
            }
            private set
            {
                this._arcMoveAnimation = value;
            }
        }//MoveAnimation End

        /// <summary>
        /// Read-only in the grid for the same reason as MoveAnimation.
        /// </summary>
        [Category("Animation")]
        [TypeConverter(typeof(BoolConverter))]
        public string RotateAnimation
        {
            get
            {
                return (this._arcPropRotateAnimation);
            }
            private set
            {
                this._arcPropRotateAnimation = value;
            }
        }//RotateAnimation End

       /// <summary>
       /// Read-only in the grid for the same reason as MoveAnimation.
       /// </summary>
       [Category("Animation")]
       [TypeConverter(typeof(BoolConverter))]
        public string StretchAnimation
        {
            get
            {
                return (this._arcPropStretchAnimation);
            }
            private set
            {
                this._arcPropStretchAnimation = value;
            }
        }//End Stretch Animation

        /// <summary>
        /// Private setter, so the grid shows it read-only; it keeps its initial 0 unless set from
        /// inside the class.
        /// </summary>
        [Category("Security Properties")]
        public byte AccessLevelToShow
        {
            get
            {
                return (this._arcAccessLevelToShow);
            }
            private set
            {
                this._arcAccessLevelToShow = value;
            }
        }

        /// <summary>
        /// Reads _arcAccessLevelToEdit; like AccessLevelToShow, it has only a private setter.
        /// </summary>
        [Category("Security Properties")]
        public byte AccessLevelToOperate
        {
            get
            {
                return (this._arcAccessLevelToEdit);
            }
            private set
            {
                this._arcAccessLevelToEdit = value;
            }
        }

        //Layout Category
        [GlobalizedCategory("CatLayout")]
        [MergableProperty(false)]
        public Size Size
        {
            get
            {
                return (this._arcShapePropSize);
            }
            set
            {
                this._arcShapePropSize = value;
            }
        }
        private Size _arcShapePropSize;

        [GlobalizedCategory("CatLayout")]
        [MergableProperty(false)]
        public Point TopLeft
        {
            get
            {
                return (this._arcShapePropTL);
            }
            set
            {
                this._arcShapePropTL = value;
            }
        }
        private Point _arcShapePropTL;

        /// <summary>
        /// Kept out of the grid by Browsable(false) but still public for code that positions the
        /// shape.
        /// </summary>
        [GlobalizedCategory("CatLayout")]
        [MergableProperty(false)]
        [Browsable(false)]
        public Point BottomRight
        {
            get
            {
                return (this._arcShapePropBR);
            }
            set
            {
                this._arcShapePropBR = value;
            }
        }
        private Point _arcShapePropBR;

        /// <summary>
        /// The angles are plain integers stored without normalization or range checks.
        /// </summary>
        [GlobalizedCategory("CatLayout")]
        [MergableProperty(false)]
        public int FirstAngle
        {
            get
            {
                return (this._arcFirstAngle);
            }
            set
            {
                this._arcFirstAngle = value;
            }
        }
        private int _arcFirstAngle;

        [GlobalizedCategory("CatLayout")]
        [MergableProperty(false)]
        public int SecondAngle
        {
            get
            {
                return (this._arcSecondAngle);
            }
            set
            {
                this._arcSecondAngle = value;
            }
        }
        private int _arcSecondAngle;
        #endregion
    }//End Class
}
