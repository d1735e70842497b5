/*
 * Exposes an ASCII keypad's settings to a property grid through ICustomTypeDescriptor, so the
 * grid's list of properties is rebuilt on each query instead of being fixed by attributes alone.
 * GetProperties passes the reflected descriptors to HideShowProperties, which caches them once,
 * copies them into an editable array and swaps in rebuilt descriptors. The rebuilt descriptors
 * make some fields read-only and hide or show colour, font and title properties according to the
 * current DisplayAreaCheck, KeySelect and LabelCheck values. Colour settings are kept twice, as a
 * palette-index string for the grid and as a Color for drawing, and each accessor keeps the two
 * and the matching editor's shared colour in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// RefreshProperties.All on the class and on the check properties makes the grid query the
    /// descriptors again after an edit, which is what re-runs HideShowProperties and applies the
    /// new visibility.
    /// </summary>
    [DefaultProperty("Name"), RefreshProperties(RefreshProperties.All)]
    public class AsciiKeypadProperties : ICustomTypeDescriptor
    {
        #region : Private Variables :
        /// <summary>
        /// Default gap between keys in each direction; the KeysGapWidth and KeysGapHeight setters
        /// only accept 1 to 48, so the default sits inside that range.
        /// </summary>
        private byte _asciikeypadGapWidth = 7;
        private byte _asciikeypadGapHeight = 7;
        private string _asciikeypadName = "";
        private string _asciikeypadId = "";
        /// <summary>
        /// Culture name recorded at the end of each HideShowProperties call; it starts empty, so on
        /// the first call it differs from any named UI culture and every base descriptor is wrapped
        /// in a GlobalizedPropertyDescriptor.
        /// </summary>
        private string _asciikeypadPropLastCulture = "";
        /// <summary>
        /// Defaults are taken from the shared lists at construction, so the lists must already be
        /// filled when an instance is created.
        /// </summary>
        private string _asciikeypadInterlock = List._listOfBoolValues[1];
        private string _asciikeypadKeyTextLanguage = List._listofLanguages[0];
        private string _asciikeypadInterlockTagName = KeypadList.InterlockTagName[0];
        private string _asciikeypadInterlockTagAddress = KeypadList.InterlockTagAddress[0];
        /// <summary>
        /// Byte index into List.ListofKeyPadStyle; the KeypadStyle getter reads the list at this
        /// index, so the value must stay within the list's bounds.
        /// </summary>
        private byte _asciiKeypadStylevalue = Convert.ToByte(KeypadStyles.I16);
        private string _asciiKeypadStyle = List.ListofKeyPadStyle[0];
        #endregion

        /// <summary>
        /// Yes/No text held as strings and compared against the "Yes" entry of
        /// List._listOfBoolValues to decide whether dependent properties are browsable.
        /// </summary>
        private string _asciikeypadDispAreaCheck;
        private string _asciikeypadLabelCheck;
        /// <summary>
        /// Palette-index strings shown in the grid; each is recomputed from its Color twin whenever
        /// the string property is read.
        /// </summary>
        private string _asciikeypadBGColor;
        private string _asciikeypadKeyColor;
        private string _asciikeypadLabelBGColor;

        private string _asciikeypadKeyTextColor;
        private string _asciikeypadLabelTextColor;

        private string _asciikeypadDispAreaBGColor;
        private string _asciikeypadDispAreaTextColor;

        /// <summary>
        /// Color twins of the index strings above; these are the values the string getters convert
        /// back to an index, so they are the lasting state.
        /// </summary>
        private Color _asciikeypadBGColorValue;
        private Color _asciikeypadKeyColorValue;
        private Color _asciikeypadLabelBGColorValue;

        private Color _asciikeypadKeyTextColorValue;
        private Color _asciikeypadLabelTextColorValue;

        private Color _asciikeypadDispAreaBGColorValue;
        private Color _asciikeypadDispAreaTextColorValue;


        private string _asciikeypadTitleText;
        /// <summary>
        /// Keypad size; NewSize presents this value plus one in each dimension.
        /// </summary>
        private Size _asciikaypadPropSize;
        /// <summary>
        /// Corners of the keypad shape; only TopLeft is browsable, BottomRight is kept for code.
        /// </summary>
        private Point _asciikeypadShapeTL;
        private Point _asciikeypadShapeBR;

        /// <summary>
        /// Controls, through ShowHideKeySelectProperties, whether the key colour properties appear
        /// in the grid.
        /// </summary>
        private bool _asciikeypadPropKeySelect;

        /// <summary>
        /// Font choice for the display area text, stored as the string the font converter produces.
        /// </summary>
        private string _asciikeypadDispAreaTextfontSize;

        
        /// <summary>
        /// Supplies the localized warning text shown when a key gap is outside its allowed range;
        /// the resources are looked up through the KeypadProperties type.
        /// </summary>
        private ResourceManager _asciikeypadResMngr = new ResourceManager(typeof(KeypadProperties));
        /// <summary>
        /// Editable copy of the cached descriptors, created the first time a controlled property is
        /// met; its entries are replaced with rebuilt descriptors and it survives between calls, so
        /// each call overwrites the previous visibility choices.
        /// </summary>
        private PropertyDescriptor[] _asciikeypadPropProps = null;
        /// <summary>
        /// Descriptors built once on the first GetProperties call and reused afterwards; later
        /// calls with other attribute filters still work from this first set.
        /// </summary>
        private PropertyDescriptorCollection _asciikeypadPropGlobalizedProps = null;


        #region "CUSTOM TYPE DESCRIPTOR OVERRIDES"
        /// <summary>
        /// Returns the descriptor set the grid shows. Every entry whose name is in the controlled
        /// list is rebuilt at its own index in the array: Name, Id, DisplayAreaCheck, KeysGapHeight
        /// and KeysGapWidth become read-only and excluded from designer serialization, while
        /// DisplayAreaCheck, KeySelect and LabelCheck also set the browsable state of their
        /// dependent properties from their current values. Size or NewSize is hidden depending on
        /// the product. When no controlled name is found the cached collection is returned
        /// unchanged.
        /// </summary>
        private PropertyDescriptorCollection
            HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // Only the first call fills the cache, so the pBaseProps of later calls are ignored.
            if (_asciikeypadPropGlobalizedProps == null)
            {
                _asciikeypadPropGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor currentProp in pBaseProps)
                {
                    // Wrapping with GlobalizedPropertyDescriptor happens only when the culture
                    // recorded by the previous call differs from the current UI culture; otherwise
                    // the reflected descriptor is kept as it is.
                    if (_asciikeypadPropLastCulture !=
                        Thread.CurrentThread.CurrentUICulture.Name)
                        _asciikeypadPropGlobalizedProps.Add(
                            new GlobalizedPropertyDescriptor(currentProp, _asciikeypadPropLastCulture));
                    else
                        _asciikeypadPropGlobalizedProps.Add(currentProp);
                }
            }

            // Declared outside the loop because the branches below reassign it to the index
            // GetShowHideIndex finds; for a name that appears once, that is the index already
            // being visited, so the walk continues in order.
            int propCounter;
            for (propCounter = 0; propCounter < _asciikeypadPropGlobalizedProps.Count; propCounter++)
            {
                // Only these names start the rebuild; dependent properties such as Font or
                // TitleText are handled through the three ShowHide helpers rather than on their
                // own visit.
                if ((_asciikeypadPropGlobalizedProps[propCounter].Name == "Name")
                    || (_asciikeypadPropGlobalizedProps[propCounter].Name == "Id")

                    || (_asciikeypadPropGlobalizedProps[propCounter].Name == "DisplayAreaCheck")

                    //Key Select option Hide/Show
                    || (_asciikeypadPropGlobalizedProps[propCounter].Name == "KeySelect")
                    || (_asciikeypadPropGlobalizedProps[propCounter].Name == "KeysGapHeight")

                    //Label Visibility Option Hide/Show
                    || (_asciikeypadPropGlobalizedProps[propCounter].Name == "LabelCheck")

                    || (_asciikeypadPropGlobalizedProps[propCounter].Name == "KeysGapWidth"))
                {
                    // The array is copied from the cache only once; every later replacement works
                    // on this same array, including those made by the helper methods.
                    if (_asciikeypadPropProps == null)
                    {
                        _asciikeypadPropProps = new PropertyDescriptor[_asciikeypadPropGlobalizedProps.Count];
                        _asciikeypadPropGlobalizedProps.CopyTo(_asciikeypadPropProps, 0);
                    }

                    // Read-only makes the name and id visible but not editable in the grid, and
                    // Hidden keeps the rebuilt descriptor out of designer serialization.
                    if (_asciikeypadPropGlobalizedProps[propCounter].Name == "Name")
                    {
                        propCounter = GetShowHideIndex("Name");
                        _asciikeypadPropProps[propCounter] =
                            TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                          new ReadOnlyAttribute(true),
                                                          new DesignerSerializationVisibilityAttribute(
                                                              DesignerSerializationVisibility.Hidden));
                    }

                    if (_asciikeypadPropGlobalizedProps[propCounter].Name == "Id")
                    {
                        propCounter = GetShowHideIndex("Id");
                        _asciikeypadPropProps[propCounter] =
                            TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                          new ReadOnlyAttribute(true),
                                                          new DesignerSerializationVisibilityAttribute(
                                                              DesignerSerializationVisibility.Hidden));
                    }


                    // The helper runs before DisplayAreaCheck itself is rebuilt, reading its value
                    // through the cached descriptor at pIndex.
                    if (_asciikeypadPropGlobalizedProps[propCounter].Name == "DisplayAreaCheck")
                    {
                        // Yes shows Font and the two display area colours; any other value,
                        // including null, hides them.
                        ShowHideDisplayAreaProperties(propCounter);

                        propCounter = GetShowHideIndex("DisplayAreaCheck");
                        _asciikeypadPropProps[propCounter] =
                            TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                          new ReadOnlyAttribute(true),
                                                          new DesignerSerializationVisibilityAttribute(
                                                              DesignerSerializationVisibility.Hidden));
                    }

                    // The gap properties are marked read-only here, so the range check in their
                    // setters only applies to assignments from code.
                    if (_asciikeypadPropGlobalizedProps[propCounter].Name == "KeysGapHeight")
                    {

                        propCounter = GetShowHideIndex("KeysGapHeight");
                        _asciikeypadPropProps[propCounter] =
                            TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                          new ReadOnlyAttribute(true),
                                                          new DesignerSerializationVisibilityAttribute(
                                                              DesignerSerializationVisibility.Hidden));
                    }

                    if (_asciikeypadPropGlobalizedProps[propCounter].Name == "KeysGapWidth")
                    {
                        propCounter = GetShowHideIndex("KeysGapWidth");
                        _asciikeypadPropProps[propCounter] =
                            TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                          new ReadOnlyAttribute(true),
                                                          new DesignerSerializationVisibilityAttribute(
                                                              DesignerSerializationVisibility.Hidden));
                    }

                    // KeySelect is not replaced itself; only the key colour properties have their
                    // browsable state set.
                    if (_asciikeypadPropGlobalizedProps[propCounter].Name == "KeySelect")
                    {
                        ShowHideKeySelectProperties(propCounter);
                    }

                    // LabelCheck is left editable so the user can turn the label properties on and
                    // off, and the RefreshProperties attribute on it makes the grid call back in
                    // here.
                    if (_asciikeypadPropGlobalizedProps[propCounter].Name == "LabelCheck")
                    {
                        ShowHideLabelProperties(propCounter);
                    }
                }

                // The size rule only runs once the array exists, so a Size or NewSize entry
                // visited before the first controlled name is left as reflected.
                if (_asciikeypadPropProps != null)
                {
                    // On products the check accepts, the plain Size is hidden and NewSize stays
                    // visible; on others NewSize is hidden and Size stays.
                    if ((CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID)))
                    {
                        if (_asciikeypadPropGlobalizedProps[propCounter].Name == "Size")
                        {
                            propCounter = GetShowHideIndex("Size");
                            _asciikeypadPropProps[propCounter] =
                                TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                              new BrowsableAttribute(false),
                                                              new DesignerSerializationVisibilityAttribute(
                                                                  DesignerSerializationVisibility.Hidden));
                        }
                    }
                    else
                    {
                        // Only one of the two size views is meant to show at a time, because both
                        // edit the same stored size.
                        if (_asciikeypadPropGlobalizedProps[propCounter].Name == "NewSize")
                        {
                            propCounter = GetShowHideIndex("NewSize");
                            _asciikeypadPropProps[propCounter] =
                                TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                              new BrowsableAttribute(false),
                                                              new DesignerSerializationVisibilityAttribute(
                                                                  DesignerSerializationVisibility.Hidden));
                        }
                    }

                }
            }
            // Stored so the next call can tell whether the UI culture has changed since this one.
            _asciikeypadPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;

            //After creating the Property, if needed, rebuild the collection
            if (_asciikeypadPropProps == null)
                return _asciikeypadPropGlobalizedProps;

            // A new collection is built around the array on each call, so the grid receives the
            // current visibility choices.
            return new PropertyDescriptorCollection(_asciikeypadPropProps);
        }

        /// <summary>
        /// Sets the browsable state of Font, KeypadDispAreaBackColor and KeypadDispAreaTextColor
        /// from the value of the DisplayAreaCheck descriptor at pIndex. Example: if
        /// DisplayAreaCheck holds the "Yes" text, all three are rebuilt with Browsable(true); if it
        /// holds the "No" text, all three get Browsable(false). Requires _asciikeypadPropProps to
        /// be filled already.
        /// </summary>
        private void ShowHideDisplayAreaProperties(int pIndex)
        {
            int propCounter;

            // Both sides are turned into strings, so the match is an exact text comparison with
            // the list entry at the BoolValues.Yes position.
            if (Convert.ToString(_asciikeypadPropGlobalizedProps[pIndex].GetValue(this)) ==
                Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.Yes))))
            {
                // Each dependent descriptor is rebuilt from the cached one rather than from the
                // array, so an earlier Browsable(false) in the array is replaced rather than added
                // on top of.
                propCounter = GetShowHideIndex("Font");
                  _asciikeypadPropProps[propCounter] =
                      TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                    new BrowsableAttribute(true),
                                                    new DesignerSerializationVisibilityAttribute(
                                                        DesignerSerializationVisibility.Hidden));

                propCounter = GetShowHideIndex("KeypadDispAreaBackColor");
                _asciikeypadPropProps[propCounter] =
                    TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                  new BrowsableAttribute(true),
                                                  new DesignerSerializationVisibilityAttribute(
                                                      DesignerSerializationVisibility.Hidden));

                propCounter = GetShowHideIndex("KeypadDispAreaTextColor");
                _asciikeypadPropProps[propCounter] =
                    TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                  new BrowsableAttribute(true),
                                                  new DesignerSerializationVisibilityAttribute(
                                                      DesignerSerializationVisibility.Hidden));
            }
            else
            {

                // Hidden branch: mirrors the visible branch with Browsable(false), so the three
                // properties always change together.
                propCounter = GetShowHideIndex("Font");
                _asciikeypadPropProps[propCounter] =
                    TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                  new BrowsableAttribute(false),
                                                  new DesignerSerializationVisibilityAttribute(
                                                      DesignerSerializationVisibility.Hidden));


                propCounter = GetShowHideIndex("KeypadDispAreaBackColor");
                _asciikeypadPropProps[propCounter] =
                    TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                  new BrowsableAttribute(false),
                                                  new DesignerSerializationVisibilityAttribute(
                                                      DesignerSerializationVisibility.Hidden));

                propCounter = GetShowHideIndex("KeypadDispAreaTextColor");
                _asciikeypadPropProps[propCounter] =
                    TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                  new BrowsableAttribute(false),
                                                  new DesignerSerializationVisibilityAttribute(
                                                      DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// Shows or hides KeyBackColor and KeyTextColor together, following the current KeySelect
        /// value read through the descriptor at pIndex; true shows both and false hides both.
        /// </summary>
        private void ShowHideKeySelectProperties(int pIndex)
        {
            int propCounter;

            // KeySelect is a bool, so it is converted directly rather than compared with the list
            // text the other two check properties use.
            if (Convert.ToBoolean(_asciikeypadPropGlobalizedProps[pIndex].GetValue(this)))
            {
                propCounter = GetShowHideIndex("KeyBackColor");
                    _asciikeypadPropProps[propCounter] =
                        TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                      new BrowsableAttribute(true),
                                                      new DesignerSerializationVisibilityAttribute(
                                                          DesignerSerializationVisibility.Hidden));

                    propCounter = GetShowHideIndex("KeyTextColor");
                    _asciikeypadPropProps[propCounter] =
                        TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                      new BrowsableAttribute(true),
                                                      new DesignerSerializationVisibilityAttribute(
                                                          DesignerSerializationVisibility.Hidden));
            }
            else
            {

                propCounter = GetShowHideIndex("KeyBackColor");
                    _asciikeypadPropProps[propCounter] =
                        TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                      new BrowsableAttribute(false),
                                                      new DesignerSerializationVisibilityAttribute(
                                                          DesignerSerializationVisibility.Hidden));

                    propCounter = GetShowHideIndex("KeyTextColor");
                    _asciikeypadPropProps[propCounter] =
                        TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                      new BrowsableAttribute(false),
                                                      new DesignerSerializationVisibilityAttribute(
                                                          DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// Shows or hides LabelTextColor, LabelBackColor and TitleText together, following whether
        /// LabelCheck matches the "Yes" entry of List._listOfBoolValues. Example: setting
        /// LabelCheck to the "No" text hides all three on the next refresh while their stored
        /// values stay as they were.
        /// </summary>
        private void ShowHideLabelProperties(int pIndex)
        {
            int propCounter = 0;

            // Same exact text comparison as the display area check.
            if (Convert.ToString(_asciikeypadPropGlobalizedProps[pIndex].GetValue(this)) ==
                Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.Yes))))
            {
                propCounter = GetShowHideIndex("LabelTextColor");
                _asciikeypadPropProps[propCounter] =
                        TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                      new BrowsableAttribute(true),
                                                      new DesignerSerializationVisibilityAttribute(
                                                          DesignerSerializationVisibility.Hidden));

                    propCounter = GetShowHideIndex("LabelBackColor");
                    _asciikeypadPropProps[propCounter] =
                        TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                      new BrowsableAttribute(true),
                                                      new DesignerSerializationVisibilityAttribute(
                                                          DesignerSerializationVisibility.Hidden));

                    propCounter = GetShowHideIndex("TitleText");
                    _asciikeypadPropProps[propCounter] =
                        TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                      new BrowsableAttribute(true),
                                                      new DesignerSerializationVisibilityAttribute(
                                                          DesignerSerializationVisibility.Hidden));
            }
            else
            {

                propCounter = GetShowHideIndex("LabelTextColor");
                _asciikeypadPropProps[propCounter] =
                    TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                  new BrowsableAttribute(false),
                                                  new DesignerSerializationVisibilityAttribute(
                                                      DesignerSerializationVisibility.Hidden));

                propCounter = GetShowHideIndex("LabelBackColor");
                _asciikeypadPropProps[propCounter] =
                    TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                  new BrowsableAttribute(false),
                                                  new DesignerSerializationVisibilityAttribute(
                                                      DesignerSerializationVisibility.Hidden));

                propCounter = GetShowHideIndex("TitleText");
                _asciikeypadPropProps[propCounter] =
                    TypeDescriptor.CreateProperty(GetType(), _asciikeypadPropGlobalizedProps[propCounter],
                                                  new BrowsableAttribute(false),
                                                  new DesignerSerializationVisibilityAttribute(
                                                      DesignerSerializationVisibility.Hidden));
            }
        }
        /// <summary>
        /// Linear search of the cached descriptors by property name, returning the first match. If
        /// no descriptor has that name the loop runs out and Count is returned, which lies past the
        /// end of both the collection and the array, so callers need the name to be present.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int PropCounter = 0;
            for (; PropCounter < _asciikeypadPropGlobalizedProps.Count;
                 PropCounter++)
            {
                if (_asciikeypadPropGlobalizedProps[PropCounter].Name == pPropertyName)
                {
                    break;
                }
            }
            // Index of the match, or Count when nothing matched.
            return PropCounter;
        }

        /// <summary>
        /// The remaining descriptor members pass straight to TypeDescriptor with the
        /// custom-descriptor flag set, so only the property list differs from the default
        /// behaviour.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
            //Returns the collection of events specified by the passed attributes for this component.
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
            //Returns the collection of events for this component.
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
            //Gets the name of the class associated with this component.
        }


        /// <summary>
        /// Every descriptor, including rebuilt ones, reads and writes through this instance.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
            //Returns the object that owns the specified property.
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Both GetProperties overloads go through HideShowProperties, so the visibility rules
        /// apply whichever one the grid calls.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
            //Returns the collection of properties specified by the passed attributes for this component.
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
            //Returns the collection of properties for this component.
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
            //Returns the property specified as the default property in a PropertyDescriptorCollection.
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
            //Returns the event descriptor for the default event of this object.
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
            //Returns a name for the class of the instance..
        }

        #endregion

        /// <summary>
        /// Read-only in the grid once HideShowProperties has rebuilt it, but still assignable from
        /// code.
        /// </summary>
        [Category("Design"), MergableProperty(false),
         GlobalizedCategoryDescriptor("dscName")]
        public string Name
        {
            get { return _asciikeypadName; }
            set { _asciikeypadName = value; }
        }

        [MergableProperty(false), Category("Design"),
         GlobalizedCategoryDescriptor("dscId")]
        public string Id
        {
            get { return _asciikeypadId; }
            set { _asciikeypadId = value; }
        }

        /// <summary>
        /// Kept for code only; Browsable(false) keeps it out of the grid.
        /// </summary>
        [Category("Layout"), Browsable(false), MergableProperty(false),
         GlobalizedCategoryDescriptor("dscBottomRight")]
        public Point BottomRight
        {
            get { return _asciikeypadShapeBR; }
            set { _asciikeypadShapeBR = value; }
        }

        [MergableProperty(false), Category("Layout"),
         GlobalizedCategoryDescriptor("dscTopLeft")]
        public Point TopLeft
        {
            get { return _asciikeypadShapeTL; }
            set { _asciikeypadShapeTL = value; }
        }

        /// <summary>
        /// Shown in the grid only on products where the FP3035 check fails; otherwise NewSize takes
        /// its place.
        /// </summary>
        [Category("Layout"),
         GlobalizedCategoryDescriptor("dscSize")]
        public Size Size
        {
            get { return _asciikaypadPropSize; }
            set { _asciikaypadPropSize = value; }
        }

        /// <summary>
        /// A view of the stored size offset by one in each dimension. Example: with Size 100x50 the
        /// grid shows 101x51, and entering 120x60 stores 119x59.
        /// </summary>
        [Category("Layout"), GlobalizedCategoryDescriptor("dscSize")]
        public Size NewSize
        {
            get { return new Size(_asciikaypadPropSize.Width + 1, _asciikaypadPropSize.Height + 1); }
            // Goes through the Size setter, so both views always read the same stored value.
            set { Size = new Size(value.Width - 1, value.Height - 1); }
        }

        /// <summary>
        /// The grid edits a palette-index string; the Color twin holds the value used elsewhere and
        /// is the source each time the string is read.
        /// </summary>
        [Editor(typeof(KeypadLabelTextColorEditor), typeof(UITypeEditor)), Category("Ascii Keypad Properties"),
         GlobalizedCategoryDescriptor("dscLabelTextColor")]
        public string LabelTextColor
        {
            get
            {
                // The getter also pushes the current colour into the editor's shared
                // ColorEditorColor, so the editor sees the value being displayed.
                KeypadLabelTextColorEditor.ColorEditorColor = _asciikeypadLabelTextColorValue;
                _asciikeypadLabelTextColor = CommonConstants.GetColorIndex(_asciikeypadLabelTextColorValue).ToString();
                return _asciikeypadLabelTextColor;
            }
            set
            {
                // The incoming text is converted through List.GetLineColor, and both the string
                // and the Color are stored so the next read produces a matching index.
                Color LineColor = List.GetLineColor(value);
                KeypadLabelTextColorEditor.ColorEditorColor = LineColor;
                _asciikeypadLabelTextColorValue = LineColor;
                _asciikeypadLabelTextColor = value;
            }
        }

        /// <summary>
        /// Hidden Color counterpart for code that needs the actual colour; assigning it changes
        /// what LabelTextColor shows next.
        /// </summary>
        [Browsable(false)]
        public Color LabelTextColorValue
        {
            get
            {
                KeypadLabelTextColorEditor.ColorEditorColor = _asciikeypadLabelTextColorValue;
                return _asciikeypadLabelTextColorValue;
            }
            set
            {
                _asciikeypadLabelTextColorValue = value;
                KeypadLabelTextColorEditor.ColorEditorColor = value;
            }
        }

        [Editor(typeof(KeypadLabelBGColorEditor), typeof(UITypeEditor)), Category("Ascii Keypad Properties"),
         GlobalizedCategoryDescriptor("dscLabelBackColor"), Browsable(true)]
        public string LabelBackColor
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = _asciikeypadLabelBGColorValue;
                _asciikeypadLabelBGColor = CommonConstants.GetColorIndex(_asciikeypadLabelBGColorValue).ToString();
                return _asciikeypadLabelBGColor;
            }
            set
            {
                Color LineColor = List.GetLineColor(value);
                KeypadLabelBGColorEditor.ColorEditorColor = LineColor;
                _asciikeypadLabelBGColorValue = LineColor;
                _asciikeypadLabelBGColor = value;
            }
        }

        [Browsable(false)]
        public Color LabelBackColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = _asciikeypadLabelBGColorValue;
                return _asciikeypadLabelBGColorValue;
            }
            set
            {
                _asciikeypadLabelBGColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Same string and Color pairing as the label colours, applied to the keypad background.
        /// </summary>
        [Editor(typeof(KeypadBackColorEditor), typeof(UITypeEditor)), Category("Ascii Keypad Properties"),
         GlobalizedCategoryDescriptor("dscKeypadBackColor")]
        public string KeypadBackColor
        {
            get
            {
                KeypadBackColorEditor.ColorEditorColor = _asciikeypadBGColorValue;
                _asciikeypadBGColor = CommonConstants.GetColorIndex(_asciikeypadBGColorValue).ToString();
                return _asciikeypadBGColor;
            }
            set
            {
                Color LineColor = List.GetLineColor(value);
                KeypadBackColorEditor.ColorEditorColor = LineColor;
                _asciikeypadBGColorValue = LineColor;
                _asciikeypadBGColor = value;
            }
        }

        /// <summary>
        /// Hidden Color counterpart of KeypadBackColor; its accessors also assign a shared editor
        /// colour on each read and write.
        /// </summary>
        [Browsable(false)]
        public Color KeypadBackColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = _asciikeypadBGColorValue;
                return _asciikeypadBGColorValue;
            }
            set
            {
                _asciikeypadBGColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Holds Yes/No text through BoolConverter; RefreshProperties makes the grid rebuild so the
        /// display area properties appear or vanish right after a change.
        /// </summary>
        [Category("Ascii Keypad Properties"), RefreshProperties(RefreshProperties.All),
                 TypeConverter(typeof(BoolConverter)), GlobalizedCategoryDescriptor("dscDisplayAreaCheck")]
        public string DisplayAreaCheck
        {
            get { return _asciikeypadDispAreaCheck; }
            set { _asciikeypadDispAreaCheck = value; }
        }

        /// <summary>
        /// Controls whether LabelTextColor, LabelBackColor and TitleText are shown, through
        /// ShowHideLabelProperties.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), Category("Ascii Keypad Properties"),
         GlobalizedCategoryDescriptor("dscLabelCheck"), TypeConverter(typeof(BoolConverter))]
        public string LabelCheck
        {
            get { return _asciikeypadLabelCheck; }
            set { _asciikeypadLabelCheck = value; }
        }

        /// <summary>
        /// Hidden index kept in step with KeypadStyle; code can set the style by index here.
        /// </summary>
        [Browsable(false), Category("Ascii Keypad Properties")]
        public byte KeypadStyleValue
        {
            get { return _asciiKeypadStylevalue; }
            set { _asciiKeypadStylevalue = value; }
        }

        /// <summary>
        /// The text shown is always read back from List.ListofKeyPadStyle at the stored index, so
        /// any text assigned is replaced by the list entry on the next read.
        /// </summary>
        [TypeConverter(typeof(KeyPadStyleConverter)), GlobalizedCategoryDescriptor("dscKeypadStyle"),
         Category("Ascii Keypad Properties")]
        public string KeypadStyle
        {
            get
            {
                _asciiKeypadStyle = List.ListofKeyPadStyle[_asciiKeypadStylevalue];
                return _asciiKeypadStyle;
            }
            set
            {
                _asciiKeypadStyle = value;
                // Only two indexes result: 0 when the text equals the first list entry, 1 for any
                // other text. Example: assigning the second entry or an unknown string both store
                // 1.
                _asciiKeypadStylevalue = (List.ListofKeyPadStyle[0] == _asciiKeypadStyle ? (Byte)0 : (Byte)1);
            }
        }

        /// <summary>
        /// Accepted range is 1 to 48; as a byte the value cannot be negative, so 0 is the only
        /// value rejected from below.
        /// </summary>
        [Category("Ascii Keypad Properties"), GlobalizedCategoryDescriptor("dscKeysGapWidth")]
        public byte KeysGapWidth
        {
            get { return _asciikeypadGapWidth; }
            set
            {
                // Out-of-range input keeps the previous gap and shows a warning. Example: setting
                // 60 when the gap is 7 leaves it at 7.
                if (value > 48 || value < 1)
                {
                    // Replacing value with the current field makes the assignment below a no-op
                    // for rejected input.
                    value = _asciikeypadGapWidth;
                    MessageBox.Show(_asciikeypadResMngr.GetString("strKeypadGapWidth"), "Warning", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                _asciikeypadGapWidth = value;
            }
        }

        /// <summary>
        /// Same 1 to 48 rule and keep-previous behaviour as KeysGapWidth, showing the same warning
        /// text.
        /// </summary>
        [Category("Ascii Keypad Properties"), GlobalizedCategoryDescriptor("dscKeysGapHeight")]
        public byte KeysGapHeight
        {
            get { return _asciikeypadGapHeight; }
            set
            {
                // Example: setting 0 keeps the previous height and shows the warning; setting 48
                // is stored.
                if (value > 48 || value < 1)
                {
                    value = _asciikeypadGapHeight;
                    MessageBox.Show(_asciikeypadResMngr.GetString("strKeypadGapWidth"), "Warning", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                _asciikeypadGapHeight = value;
            }
        }

        /// <summary>
        /// Browsable only while LabelCheck is Yes; hiding it does not clear the stored text.
        /// </summary>
        [Category("Ascii Keypad Properties"), GlobalizedCategoryDescriptor("dscTitleText")]
        public string TitleText
        {
            get { return _asciikeypadTitleText; }
            set { _asciikeypadTitleText = value; }
        }

       
        /// <summary>
        /// Key text colour, shown in the grid only while KeySelect is true; uses the same index and
        /// Color pairing as the other colour properties.
        /// </summary>
        [Editor(typeof(KeypadKeyTextColorColorEditor), typeof(UITypeEditor)), Category("Keys Properties"),
        GlobalizedCategoryDescriptor("dscKeyTextColor")]
        public string KeyTextColor
        {
            get
            {
                KeypadKeyTextColorColorEditor.ColorEditorColor = _asciikeypadKeyTextColorValue;
                _asciikeypadKeyTextColor = CommonConstants.GetColorIndex(_asciikeypadKeyTextColorValue).ToString();
                return _asciikeypadKeyTextColor;
            }
            set
            {
                Color LineColor = List.GetLineColor(value);
                KeypadKeyTextColorColorEditor.ColorEditorColor = LineColor;
                _asciikeypadKeyTextColorValue = LineColor;
                _asciikeypadKeyTextColor = value;
            }
        }

        [Browsable(false)]
        public Color KeyTextColorValue
        {
            get
            {
                KeypadKeyTextColorColorEditor.ColorEditorColor = _asciikeypadKeyTextColorValue;
                return _asciikeypadKeyTextColorValue;
            }
            set
            {
                _asciikeypadKeyTextColorValue = value;
                KeypadKeyTextColorColorEditor.ColorEditorColor = value;
            }
        }

        [Editor(typeof(KeypadKeyBGColorEditor), typeof(UITypeEditor)), Category("Keys Properties"),
         GlobalizedCategoryDescriptor("dscKeyBackColor")]
        public string KeyBackColor
        {
            get
            {
                KeypadKeyBGColorEditor.ColorEditorColor = _asciikeypadKeyColorValue;
                _asciikeypadKeyColor = CommonConstants.GetColorIndex(_asciikeypadKeyColorValue).ToString();
                return _asciikeypadKeyColor;
            }
            set
            {
                Color LineColor = List.GetLineColor(value);
                KeypadKeyBGColorEditor.ColorEditorColor = LineColor;
                _asciikeypadKeyColorValue = LineColor;
                _asciikeypadKeyColor = value;
            }
        }

        [Browsable(false)]
        public Color KeyBackColorValue
        {
            get
            {
                KeypadKeyBGColorEditor.ColorEditorColor = _asciikeypadKeyColorValue;
                return _asciikeypadKeyColorValue;
            }
            set
            {
                _asciikeypadKeyColorValue = value;
                KeypadKeyBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Display area background colour, shown only while DisplayAreaCheck is Yes; stored as both
        /// an index string and a Color.
        /// </summary>
        [Category("Ascii Keypad Properties"), Editor(typeof(KeypadDispAreaBackColorEditor), typeof (UITypeEditor))]
        public string KeypadDispAreaBackColor
        {
            get
            {
                KeypadDispAreaBackColorEditor.ColorEditorColor = _asciikeypadDispAreaBGColorValue;
                _asciikeypadDispAreaBGColor =
                    CommonConstants.GetColorIndex(_asciikeypadDispAreaBGColorValue).ToString();
                return _asciikeypadDispAreaBGColor;
            }
            set
            {
                Color LineColor = List.GetLineColor(value);
                KeypadDispAreaBackColorEditor.ColorEditorColor = LineColor;
                _asciikeypadDispAreaBGColorValue = LineColor;
                _asciikeypadDispAreaBGColor = value;
            }
        }

        [Browsable(false)]
        public Color KeypadDispAreaBackColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = _asciikeypadDispAreaBGColorValue;
                return _asciikeypadDispAreaBGColorValue;
            }
            set
            {
                _asciikeypadDispAreaBGColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
            }
        }

        [Category("Ascii Keypad Properties"), Editor(typeof(KeypadDispAreaTextColorEditor), typeof (UITypeEditor))]
        public string KeypadDispAreaTextColor
        {
            get
            {
                KeypadDispAreaTextColorEditor.ColorEditorColor = _asciikeypadDispAreaTextColorValue;
                _asciikeypadDispAreaTextColor =
                    CommonConstants.GetColorIndex(_asciikeypadDispAreaTextColorValue).ToString();
                return _asciikeypadDispAreaTextColor;
            }
            set
            {
                Color LineColor = List.GetLineColor(value);
                KeypadDispAreaTextColorEditor.ColorEditorColor = LineColor;
                _asciikeypadDispAreaTextColorValue = LineColor;
                _asciikeypadDispAreaTextColor = value;
            }
        }

        [Browsable(false)]
        public Color KeypadDispAreaTextColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = _asciikeypadDispAreaTextColorValue;
                return _asciikeypadDispAreaTextColorValue;
            }
            set
            {
                _asciikeypadDispAreaTextColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Hidden from the grid by its attribute, but its value still decides the visibility of the
        /// key colour properties.
        /// </summary>
        [Browsable(false)]
        public bool KeySelect
        {
            get { return _asciikeypadPropKeySelect; }
            set { _asciikeypadPropKeySelect = value; }
        }

        /// <summary>
        /// Text chosen through LanguageConverter; it starts as the first entry of
        /// List._listofLanguages.
        /// </summary>
        [Category("Ascii Keypad Properties"), TypeConverter(typeof(LanguageConverter)),
         GlobalizedCategoryDescriptor("dscLanguage")]
        public string Language
        {
            get { return _asciikeypadKeyTextLanguage; }
            set { _asciikeypadKeyTextLanguage = value; }
        }


        /// <summary>
        /// Display area font text, browsable only while DisplayAreaCheck is Yes; the choices come
        /// from AsciiKeypadFontConverter.
        /// </summary>
        [Category("Ascii Keypad Properties"), TypeConverter(typeof(AsciiKeypadFontConverter)), MergableProperty(true),
         GlobalizedCategoryDescriptor("dscFont")]
        public string Font
        {
            get { return _asciikeypadDispAreaTextfontSize; }
            set { _asciikeypadDispAreaTextfontSize = value; }
        }
    }
}
