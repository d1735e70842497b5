/*
 * Presents a polyline or polygon shape to a property grid. It implements ICustomTypeDescriptor so
 * that every property request goes through ShowProperties, which hides, shows or locks descriptors
 * based on the object's current values. Plain properties hold the shape's name, id, colors,
 * pattern, layout, security levels and animation settings. The color and pattern accessors also
 * write into static fields on their editors on every get and set, so an editor sees whichever
 * instance was read or written last. Changing a selector string makes the grid re-query
 * descriptors, and the animation objects are then shown or hidden again.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using ClassList;
using ComponentList;



namespace ScreenInformation
{
    /// <summary>
    /// Makes Name the property a grid selects by default, and hands all descriptor requests to the
    /// ICustomTypeDescriptor members below, which reshape them per call.
    /// </summary>
    [DefaultPropertyAttribute("Name")]
    public class PolylineProperties : System.ComponentModel.ICustomTypeDescriptor
    {
        /// <summary>
        /// Working copy of the cached descriptors whose entries get replaced with
        /// attribute-overridden versions; it stays null until ShowProperties meets one of its
        /// handled names, and once made it persists across calls.
        /// </summary>
        PropertyDescriptor[] _polylinePropProps = null;
        /// <summary>
        /// UI culture name recorded at the end of each ShowProperties call; it starts empty, so on
        /// the first build the descriptors are wrapped in GlobalizedPropertyDescriptor unless the
        /// current UI culture name is also empty.
        /// </summary>
        string _polylinePropCulture = "";

        private string _polylinePropName;
        private string _polylinePropId;
        private ShowHideAnimation _polylinePropShowHide = new ShowHideAnimation();
        private FlashAnimation _polylinePropFlash = new FlashAnimation();
        private LineColorAnimation _polylinePropColorAnimation = new LineColorAnimation();

        /// <summary>
        /// The three selectors start at the first entry of List._listOfBoolValues, which
        /// ShowHideAnimationProperties treats as the state where the matching animation object is
        /// not browsable.
        /// </summary>
        private string _polylinePropShowHideSelect = List._listOfBoolValues[0];
        private string _polylinePropFlashSelect = List._listOfBoolValues[0];
        private string _polylinePropColorSelect = List._listOfBoolValues[0];
        private string _polylineflash;
        private string _polylinePropColor;
        private Color _polylinePropColorValue;
        private string _polylinePropFillColor;
        private Color _polylinePropFillColorValue;
        private byte _polylineAccessLevelToShow = 0;
        private byte _polylineAccessLevelToEdit = 0;

        private string _polylinePropPatternColor;
        private Color _polylinePropPatternColorValue;
        private object _polylinePropPattern;

        private string _polylineMoveAnimation = List._listOfBoolValues[0];
        private string _polylinePropRotateAnimation = List._listOfBoolValues[0];
        private string _polylinePropStretchAnimation = List._listOfBoolValues[0];

        /// <summary>
        /// Descriptor cache built once on the first ShowProperties call; GetShowHideIndex looks
        /// names up in it, so its order defines the slots in _polylinePropProps.
        /// </summary>
        private PropertyDescriptorCollection _polylinePropGlobalizedProps = null;
        private Size _polylineShapePropSize;
        private Point _polylineShapePropTL;
        private Point _polylineShapePropBR;
        private bool _polylineIsPolygon = false;


        /// <summary>
        /// Builds the cache from pBaseProps only when it is still null, so later calls reuse the
        /// first collection whatever pBaseProps holds. For each handled name it overwrites slots in
        /// _polylinePropProps with new descriptors from TypeDescriptor.CreateProperty that add
        /// Browsable, ReadOnly or serialization attributes, then returns those slots as a new
        /// collection.
        /// </summary>
        private PropertyDescriptorCollection ShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            if (_polylinePropGlobalizedProps == null)
            {
                _polylinePropGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor descriptor in pBaseProps)
                {
                    if (_polylinePropCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _polylinePropGlobalizedProps.Add( new GlobalizedPropertyDescriptor(descriptor, _polylinePropCulture));
                    else
                        _polylinePropGlobalizedProps.Add(descriptor);
                }
            }

            // Walks the cached descriptors; only the eight names below change anything, and
            // several branches rewrite slots other than slot i, found by name.
            for (int i = 0; i < _polylinePropGlobalizedProps.Count; i++)
            {

                if (_polylinePropGlobalizedProps[i].Name == "ShowHideSelect" || _polylinePropGlobalizedProps[i].Name == "FlashSelect" || _polylinePropGlobalizedProps[i].Name == "ColorSelect" || _polylinePropGlobalizedProps[i].Name == "Name" || _polylinePropGlobalizedProps[i].Name == "Pattern" || _polylinePropGlobalizedProps[i].Name == "PatternColor" || _polylinePropGlobalizedProps[i].Name == "FillColor" || _polylinePropGlobalizedProps[i].Name == "Id")
                {
                    // Copies every descriptor the first time a handled name is found, so unhandled
                    // properties pass through unchanged in the same positions.
                    if (_polylinePropProps == null)
                    {
                        _polylinePropProps = new PropertyDescriptor[_polylinePropGlobalizedProps.Count];
                        _polylinePropGlobalizedProps.CopyTo(_polylinePropProps, 0);
                    }

                    if (_polylinePropGlobalizedProps[i].Name == "ShowHideSelect" || _polylinePropGlobalizedProps[i].Name == "FlashSelect" || _polylinePropGlobalizedProps[i].Name == "ColorSelect")
                    {
                        // When ColorArray has exactly two rows, ColorSelect is hidden from the
                        // grid and the animation descriptors are not refreshed for it; otherwise
                        // each selector triggers a refresh of ShowHide, Flash and ColorAnimation.
                        if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2 && _polylinePropGlobalizedProps[i].Name == "ColorSelect")
                        {
                            int index = GetShowHideIndex(_polylinePropGlobalizedProps[i].Name);
                            _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            ShowHideAnimationProperties(i);
                        }
                    }

                    if (_polylinePropGlobalizedProps[i].Name == "Name")
                    {
                        // Name and Id are rebuilt from the cached descriptor as read-only, so the
                        // grid shows them but cannot edit them.
                        int index = GetShowHideIndex("Name");
                        _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                            new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    if (_polylinePropGlobalizedProps[i].Name == "FillColor")
                    {
                        int index = GetShowHideIndex("FillColor");
                        // FillColor is rebuilt from the current slot rather than the cache, so
                        // attributes set on earlier calls carry over; Browsable is set each time
                        // from IsPolygon, so only polygons show a fill color.
                        if (IsPolygon == true)
                            _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropProps[index],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        else
                            _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropProps[index],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    if (_polylinePropGlobalizedProps[i].Name == "Id")
                    {
                        int index = GetShowHideIndex("Id");
                        _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                            new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    if (_polylinePropGlobalizedProps[i].Name == "FlashSelect")
                    {
                        // Flash speed and the flash animation exclude each other. With a speed
                        // other than LineList._flash[0], FlashSelect is reset to the first bool
                        // value, the Flash object is hidden again and FlashSelect becomes
                        // read-only.
                        if (this.FlashSpeed != LineList._flash[0])
                        {
                            this.FlashSelect = List._listOfBoolValues[0];
                            ShowHideAnimationProperties(GetShowHideIndex("FlashSelect"));
                            int index = GetShowHideIndex("FlashSelect");
                            _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                                new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
                                new ReadOnlyAttribute(true));
                        }
                        else
                        {
                            int index = GetShowHideIndex("FlashSelect");
                            _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                                new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        // Once FlashSelect is away from the first bool value, FlashSpeed is locked
                        // read-only; otherwise it is made editable with Content serialization
                        // visibility.
                        if (this.FlashSelect != List._listOfBoolValues[0])
                        {
                            int index = GetShowHideIndex("FlashSpeed");
                            _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                                new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
                                new ReadOnlyAttribute(true));
                        }
                        else
                        {
                            int index = GetShowHideIndex("FlashSpeed");
                            _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                                new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
                                new ReadOnlyAttribute(false));
                        }
                    }
                    if (_polylinePropGlobalizedProps[i].Name == "PatternColor" ||  _polylinePropGlobalizedProps[i].Name == "Pattern")
                    {
                        // Both branches hide Pattern and PatternColor, so the grid never shows
                        // them, whatever IsPolygon is.
                        if (IsPolygon == true)
                        {
                            int index;
                            index = GetShowHideIndex("PatternColor");
                            _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropProps[index],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            index = GetShowHideIndex("Pattern");
                            _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropProps[index],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            int index;
                            index = GetShowHideIndex("PatternColor");
                            _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropProps[index],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            index = GetShowHideIndex("Pattern");
                            _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropProps[index],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                    } 
                }
            }
            _polylinePropCulture = Thread.CurrentThread.CurrentUICulture.Name;

            // A null array means no handled name was present, so the cached descriptors are
            // returned as they are.
            if (_polylinePropProps == null)
                return _polylinePropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_polylinePropProps);
        }


        /// <summary>
        /// Shows or hides the ShowHide, Flash and ColorAnimation objects according to
        /// ShowHideSelect, FlashSelect and ColorSelect. An object is hidden when its selector
        /// equals List._listOfBoolValues[0] and shown otherwise. It needs _polylinePropProps
        /// already allocated, and pIndex does not affect the result.
        /// </summary>
        private void ShowHideAnimationProperties(int pIndex)
        {
            int index;
            if (this.ShowHideSelect == List._listOfBoolValues[0])
            {
                index = GetShowHideIndex("ShowHide");
                _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
            else
            {
                index = GetShowHideIndex("ShowHide");
                _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }

            if (this.FlashSelect == List._listOfBoolValues[0])
            {
                index = GetShowHideIndex("Flash");
                _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
            else
            {
                index = GetShowHideIndex("Flash");
                _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }

            if (this.ColorSelect == List._listOfBoolValues[0])
            {
                index = GetShowHideIndex("ColorAnimation");
                _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
            else
            {
                index = GetShowHideIndex("ColorAnimation");
                _polylinePropProps[index] = TypeDescriptor.CreateProperty(GetType(), _polylinePropGlobalizedProps[index],
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }

        }

        /// <summary>
        /// Linear search of the cache by descriptor name. It returns Count when the name is absent,
        /// which is one past the last slot of _polylinePropProps, so callers depend on every name
        /// they pass being a real property of this class.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int tIndex = 0;
            for (; tIndex < this._polylinePropGlobalizedProps.Count; tIndex++)
            {
                if (this._polylinePropGlobalizedProps[tIndex].Name == pPropertyName)
                {
                    break;
                }
            }

            return tIndex;

        }

        /// <summary>
        /// Replaces the static AnimationList._animListTagList with one entry per tag, formatted as
        /// address followed by the tag name in brackets, for example "X( Y )". An empty list gives
        /// an empty array. Any element that is not a Prizm3TagStructure throws InvalidCastException
        /// before the array is fully filled.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            //Fill tag list from tag browser objects
            AnimationList._animListTagList = new string[pTagBrowserList.Count];
            for (int i = 0; i < pTagBrowserList.Count; i++)
                AnimationList._animListTagList[i] = (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagAddress).ToString() + "( " + (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName).ToString() + " )";
        }

        #region ICustomTypeDescriptor Members

        /// <summary>
        /// The members in this region pass true for noCustomTypeDesc, so TypeDescriptor reads this
        /// type's own metadata instead of calling back into this object, which avoids endless
        /// recursion.
        /// </summary>
        public TypeConverter GetConverter()
        {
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

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Every descriptor, including the recreated ones, acts on this same instance.
        /// </summary>
        public Object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Both GetProperties overloads return the filtered view from ShowProperties, not the raw
        /// reflected descriptors.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return ShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return ShowProperties(TypeDescriptor.GetProperties(this, true));
        }

        public Object GetEditor(Type editorBaseType)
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

        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        #endregion

        [Category("Design"), MergableProperty(false)]
        public string Name
        {
            get { return _polylinePropName; }
            set { _polylinePropName = value; }
        }

        [Category("Design"), MergableProperty(false)]
        public string Id
        {
            get { return _polylinePropId; }
            set { _polylinePropId = value; }
        }

        /// <summary>
        /// The getter also sets the shared LineColorEditor.ColorEditorColor and rebuilds the string
        /// from the Color index. A value set here is turned into a Color by List.GetLineColor, and
        /// the next read returns GetColorIndex of that Color as text, not necessarily the string
        /// that was set.
        /// </summary>
        [Category("Appearance")]
        [Editor(typeof(LineColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string LineColor
        {
            get
            {
                LineColorEditor.ColorEditorColor = this._polylinePropColorValue;
                this._polylinePropColor = CommonConstants.GetColorIndex(_polylinePropColorValue).ToString();
                return this._polylinePropColor;
            }
            set
            {
                this._polylinePropColorValue = List.GetLineColor(value);
                LineColorEditor.ColorEditorColor = this._polylinePropColorValue;
                this._polylinePropColor = value;
            }
        }

        /// <summary>
        /// Same round trip as LineColor, through the fill color value; ShowProperties shows this
        /// property only when IsPolygon is true.
        /// </summary>
        [Category("Appearance"),
        Editor(typeof(LineColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string FillColor
        {
            get
            {
                LineColorEditor.ColorEditorColor = this._polylinePropFillColorValue;
                this._polylinePropFillColor = CommonConstants.GetColorIndex(_polylinePropFillColorValue).ToString();
                return this._polylinePropFillColor;
            }
            set
            {
                this._polylinePropFillColorValue = List.GetLineColor(value);
                LineColorEditor.ColorEditorColor = this._polylinePropFillColorValue;
                this._polylinePropFillColor = value;
            }
        }

        /// <summary>
        /// Hidden typed form of LineColor; it shares _polylinePropColorValue, so setting it changes
        /// what LineColor returns, and both accessors update the shared editor color.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color LineColorValue
        {
            get
            {
                LineColorEditor.ColorEditorColor = this._polylinePropColorValue;
                return this._polylinePropColorValue;

            }
            set
            {
                LineColorEditor.ColorEditorColor = value;
                this._polylinePropColorValue = value;
            }
        }

        /// <summary>
        /// Hidden typed form of FillColor, backed by the same field and also updating the shared
        /// editor color on get and set.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color FillColorValue
        {
            get
            {
                LineColorEditor.ColorEditorColor = this._polylinePropFillColorValue;
                return this._polylinePropFillColorValue;
            }
            set
            {
                LineColorEditor.ColorEditorColor = value;
                this._polylinePropFillColorValue = value;
            }
        }

        /// <summary>
        /// Read by ShowProperties to decide FillColor visibility; the grid sees a change only the
        /// next time it asks for properties.
        /// </summary>
        [Browsable(false)]
        public bool IsPolygon
        {
            get
            {
                return _polylineIsPolygon;
            }
            set
            {
                _polylineIsPolygon = value;
            }
        }

        /// <summary>
        /// The three animation objects are made when the instance is created, so they are never
        /// null unless a caller sets one to null.
        /// </summary>
        [Category("Animation")]
        public ShowHideAnimation ShowHide
        {
            get { return _polylinePropShowHide; }
            set { _polylinePropShowHide = value; }
        }

        [Category("Animation")]
        public FlashAnimation Flash
        {
            get { return _polylinePropFlash; }
            set { _polylinePropFlash = value; }
        }

        [Category("Animation")]
        public LineColorAnimation ColorAnimation
        {
            get { return _polylinePropColorAnimation; }
            set { _polylinePropColorAnimation = value; }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid reload every property after a change, so
        /// ShowProperties runs again and shows or hides the ShowHide object.
        /// </summary>
        [TypeConverter(typeof(BoolConverter)), Category("Animation"), RefreshProperties(RefreshProperties.All)]
        public string ShowHideSelect
        {
            get { return _polylinePropShowHideSelect; }
            set { _polylinePropShowHideSelect = value; }
        }

        /// <summary>
        /// Compared with LineList._flash[0] in ShowProperties; any other value forces FlashSelect
        /// back to the first bool value and locks it.
        /// </summary>
        [TypeConverter(typeof(LineFlashConverter)), Category("Appearance")]
        public string FlashSpeed
        {

            get { return _polylineflash; }
            set { _polylineflash = value; }

        }

        /// <summary>
        /// Changing this reloads the grid's properties, and ShowProperties then locks or unlocks
        /// FlashSpeed and shows or hides Flash to match.
        /// </summary>
        [TypeConverter(typeof(BoolConverter)), Category("Animation"), RefreshProperties(RefreshProperties.All)]
        public string FlashSelect
        {
            get { return _polylinePropFlashSelect; }
            set { _polylinePropFlashSelect = value; }
        }


        /// <summary>
        /// Reloads the grid like the other selectors; ShowProperties hides this property itself
        /// when ColorArray has two rows.
        /// </summary>
        [TypeConverter(typeof(BoolConverter)), Category("Animation"), RefreshProperties(RefreshProperties.All)]
        public string ColorSelect
        {
            get { return _polylinePropColorSelect; }
            set { _polylinePropColorSelect = value; }
        }

        /// <summary>
        /// Private setters mean these three stay at their first bool value unless changed from
        /// inside this class.
        /// </summary>
        [TypeConverter(typeof(BoolConverter)), Category("Animation")]
        public string MoveAnimation
        {
            get { return _polylineMoveAnimation; }
            private set { _polylineMoveAnimation = value; }
        }

        [TypeConverter(typeof(BoolConverter)), Category("Animation")]
        public string RotateAnimation
        {
            get { return _polylinePropRotateAnimation; }
            private set { _polylinePropRotateAnimation = value; }
        }

        [TypeConverter(typeof(BoolConverter)), Category("Animation")]
        public string StretchAnimation
        {
            get { return _polylinePropStretchAnimation; }
            private set { _polylinePropStretchAnimation = value; }
        }

        /// <summary>
        /// Both access levels start at zero and have private setters, so outside code can only read
        /// them.
        /// </summary>
        [Category("Security Properties")]
        public byte AccessLevelToShow
        {
            get { return _polylineAccessLevelToShow; }
            private set { _polylineAccessLevelToShow = value; }
        }

        [Category("Security Properties")]
        public byte AccessLevelToOperate
        {
            get { return _polylineAccessLevelToEdit; }
            private set { _polylineAccessLevelToEdit = value; }
        }

        [MergableProperty(false), GlobalizedCategory("CatLayout")]
        public System.Drawing.Size Size
        {
            get { return _polylineShapePropSize; }
            set { _polylineShapePropSize = value; }
        }

        [MergableProperty(false), GlobalizedCategory("CatLayout")]
        public System.Drawing.Point TopLeft
        {
            get { return _polylineShapePropTL; }
            set { _polylineShapePropTL = value; }
        }

        /// <summary>
        /// Hidden from the grid, but still kept next to TopLeft and Size.
        /// </summary>
        [GlobalizedCategory("CatLayout"), Browsable(false), MergableProperty(false)]
        public System.Drawing.Point BottomRight
        {
            get { return _polylineShapePropBR; }
            set { _polylineShapePropBR = value; }
        }
        //Pattern
        [Editor(typeof(RectangularPatternEditor), typeof(System.Drawing.Design.UITypeEditor)),
        GlobalizedCategoryAttribute("CatAppearance"), Browsable(false)
        ]
        public object Pattern
        {
            // Each read or write of Pattern sets the static RectangularPatternEditor.BrushValue,
            // so the editor opens with this instance's pattern.
            get
            {
                RectangularPatternEditor.BrushValue = this._polylinePropPattern;
                return _polylinePropPattern;

            }
            set
            {
                RectangularPatternEditor.BrushValue = value;
                _polylinePropPattern = value;
            }


        }

        //Pattern Color
        [Editor(typeof(RectangularPatternColorEditor), typeof(System.Drawing.Design.UITypeEditor)),
        GlobalizedCategoryAttribute("CatAppearance"), Browsable(false)
        ]
        public string PatternColor
        {
            // Works like LineColor but through RectangularPatternColorEditor: the string is
            // recalculated from the stored Color on every read.
            get
            {
                RectangularPatternColorEditor.ColorEditorColor = this._polylinePropPatternColorValue;
                this._polylinePropPatternColor = CommonConstants.GetColorIndex(_polylinePropPatternColorValue).ToString();
                return this._polylinePropPatternColor;
            }
            set
            {
                this._polylinePropPatternColorValue = List.GetLineColor(value);
                RectangularPatternColorEditor.ColorEditorColor = this._polylinePropPatternColorValue;
                this._polylinePropPatternColor = value;
            }
        }

        /// <summary>
        /// Typed form of PatternColor sharing its Color field; both accessors update the pattern
        /// color editor's static color.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color PatternColorValue
        {
            get
            {
                RectangularPatternColorEditor.ColorEditorColor = this._polylinePropPatternColorValue;
                return this._polylinePropPatternColorValue;
            }
            set
            {
                RectangularPatternColorEditor.ColorEditorColor = value;
                this._polylinePropPatternColorValue = value;
            }
        }
    }
}
