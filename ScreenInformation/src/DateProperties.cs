/*
 * Holds the editable settings of a date display item and decides which of them a property grid
 * shows, hides or locks. Through ICustomTypeDescriptor, both GetProperties calls pass the
 * reflected descriptors to HideShowProperties. That method caches them once, copies them into an
 * array, and swaps in descriptors with extra Browsable, ReadOnly and serialization attributes
 * chosen from CommonConstants product settings and the current Select and Flash values.
 * ShowHideAnimationProperties and GetShowHideIndex work on the same two cached collections during
 * that pass. UpdateTagBrowserList fills static tag lists on the animation classes from a tag
 * browser list, and the color properties push the chosen color into static fields of their editor
 * types.
 */
using ClassList;
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Drawing;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// Acts as its own type descriptor, so the property list a grid sees is recomputed on each
    /// query instead of being fixed by the declared attributes alone.
    /// </summary>
    public class DateProperties : ICustomTypeDescriptor
    {
        #region "Private Variables"

        #region "Date Variables"
        private string _dateFormat;
        private string _dateFontSize;
        private string _dateFontColor;
        private string _dateBackColor;
        /// <summary>
        /// Color behind FontColor; the FontColor string is recomputed from this value on every
        /// read.
        /// </summary>
        private Color _dateFontColorValue;
        /// <summary>
        /// Color behind BackColor; the BackColor string is recomputed from this value on every
        /// read.
        /// </summary>
        private Color _dateBackColorValue;
        private string _dateBorder;
        private string _dateflash;
        private Point _dateshapeTL;
        private Point _dateshapeBR;
        private string _dateName;
        private string _dateId;
        #endregion

        #region "Click Animation"
        /// <summary>
        /// Each instance gets its own animation settings objects, which the grid edits through
        /// ShowHide, FlashAnimation and ColorAnimation.
        /// </summary>
        private ShowHideAnimation _datePropShowHide = new ShowHideAnimation();
        private FlashAnimation _datePropFlash = new FlashAnimation();
        private ColorAnimation _datePropColorAnimation = new ColorAnimation();
        /// <summary>
        /// Every Select switch starts at the first entry of List._listOfBoolValues, and
        /// HideShowProperties treats exactly that entry as the off state when deciding what to
        /// hide.
        /// </summary>
        private string _datePropShowHideSelect = List._listOfBoolValues[0];
        private string _datePropFlashSelect = List._listOfBoolValues[0];
        private string _datePropColorSelect = List._listOfBoolValues[0];

        #endregion

        /// <summary>
        /// Descriptor cache filled on the first HideShowProperties call and never rebuilt, so the
        /// collection passed in on later calls is not read.
        /// </summary>
        private PropertyDescriptorCollection _dateGlobalizedProps;
        /// <summary>
        /// Array copy of the cache in which overriding descriptors are written; once created it is
        /// kept, so an override stays until a later pass writes that entry again.
        /// </summary>
        private PropertyDescriptor[] _dateProps = null;
        /// <summary>
        /// UI culture name recorded at the end of each HideShowProperties pass; it starts empty, so
        /// the first build sees a different culture unless the current UI culture is the invariant
        /// one.
        /// </summary>
        private string _dateLastCulture = "";
        private string _dateDay = List._listOfBoolValues[0];

        #region Security Properties Internal Variables

        /// <summary>
        /// Security settings start at level 0. Interlock starts at the second entry of
        /// List._listOfBoolValues rather than the first. All of these have private setters, so only
        /// this class changes them.
        /// </summary>
        private byte _dateAccessLevelToShow = 0;
        private byte _dateAccessLevelToEdit = 0;
        private string _dateInterlock = List._listOfBoolValues[1];
        /// <summary>
        /// Default interlock tag name and address are the first entries of the DateValue tables.
        /// </summary>
        private string _dateInterlockTagName = DateValue.InterlockTagName[0];
        private string _dateInterlockTagAddress = DateValue.InterlockTagAddress[0];
        private string _dateMoveAnimation = List._listOfBoolValues[0];
        private string _datePropRotateAnimation = List._listOfBoolValues[0];
        private string _datePropStretchAnimation = List._listOfBoolValues[0];
        private string _datePropIECColorSelect = List._listOfBoolValues[0]; 
        #endregion

        #region "IECColorAnimation"
        private IECColorAnimation _datePropIECColorAnimation = new IECColorAnimation();
        #endregion
        #endregion

        #region "Private Functions"
        /// <summary>
        /// Builds the list the grid displays. For each cached descriptor whose name is one of the
        /// eleven names tested below, it replaces the entry at the same index in _dateProps with
        /// TypeDescriptor.CreateProperty plus extra attributes, then wraps the array in a new
        /// collection. If none of those names is present, the cache is returned as is.
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // Only the first call fills the cache, so culture wrapping and the base attribute
            // filter are fixed by that call.
            if (_dateGlobalizedProps == null)
            {
                _dateGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor Prop in pBaseProps)
                {
                    // When the culture recorded by the previous pass differs from the current UI
                    // culture, each descriptor is wrapped in GlobalizedPropertyDescriptor with
                    // that recorded culture; otherwise it is added unchanged.
                    if (_dateLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _dateGlobalizedProps.Add(new GlobalizedPropertyDescriptor(Prop, _dateLastCulture));
                    else
                        _dateGlobalizedProps.Add(Prop);
                }
            }

            // Walks the cache by index so that an entry in _dateProps can be replaced at the same
            // position as its source descriptor.
            for (int count = 0; count < _dateGlobalizedProps.Count; count++)
            {
                if (_dateGlobalizedProps[count].Name == "ShowHideSelect" || _dateGlobalizedProps[count].Name == "FlashSelect" ||
                    _dateGlobalizedProps[count].Name == "ColorSelect" || _dateGlobalizedProps[count].Name == "Name" ||
                    _dateGlobalizedProps[count].Name == "TopLeft" || _dateGlobalizedProps[count].Name == "BottomRight" ||
                    _dateGlobalizedProps[count].Name == "Id" || _dateGlobalizedProps[count].Name == "Font" ||
                    _dateGlobalizedProps[count].Name == "Border" || _dateGlobalizedProps[count].Name == "Flash" || _dateGlobalizedProps[count].Name == "IECColorSelect")
                {
                    // The array is copied lazily from the cache, once, before the first override
                    // is written; every later override lands in this same array.
                    if (_dateProps == null)
                    {
                        _dateProps = new PropertyDescriptor[_dateGlobalizedProps.Count];
                        _dateGlobalizedProps.CopyTo(_dateProps, 0);
                    }

                    // The four animation switches; each one hidden here leaves its dependent
                    // animation object handled by ShowHideAnimationProperties.
                    if (_dateGlobalizedProps[count].Name == "ShowHideSelect" || _dateGlobalizedProps[count].Name == "FlashSelect" ||
                        _dateGlobalizedProps[count].Name == "ColorSelect" || _dateGlobalizedProps[count].Name == "IECColorSelect" )
                    {
                        // When the product color array has exactly two rows, the ColorSelect
                        // switch is hidden and not serialized. ShowHideAnimationProperties is
                        // skipped for this entry, but the other switches in the same pass still
                        // call it.
                        if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2 && _dateGlobalizedProps[count].Name == "ColorSelect")
                        {
                            int intProp = GetShowHideIndex(_dateGlobalizedProps[count].Name);
                            _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else
                        {
                            // With IEC ladder support the plain ColorSelect switch is hidden, and
                            // without it IECColorSelect is hidden instead, so only one color
                            // switch is ever offered.
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                if (_dateGlobalizedProps[count].Name == "ColorSelect")
                                {
                                    int intProp = GetShowHideIndex(_dateGlobalizedProps[count].Name);
                                    _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                                }
                            }
                            else
                            {
                                if (_dateGlobalizedProps[count].Name == "IECColorSelect")
                                {
                                    int intProp = GetShowHideIndex(_dateGlobalizedProps[count].Name);
                                    _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                                }
                            }
                            // Runs once for each switch reaching this branch, re-evaluating all
                            // four animation objects from the switches' current values each time.
                            ShowHideAnimationProperties(count);
                        }
                    }

                    // Name, Id, TopLeft and BottomRight are made read-only and hidden from
                    // serialization on every pass, whatever the product.
                    if (_dateGlobalizedProps[count].Name == "Name")
                    {
                        int intProp = GetShowHideIndex("Name");
                        _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }

                    if (_dateGlobalizedProps[count].Name == "Id")
                    {
                        int intProp = GetShowHideIndex("Id");
                        _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }

                    if (_dateGlobalizedProps[count].Name == "TopLeft")
                    {
                        int intProp = GetShowHideIndex("TopLeft");
                        _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }

                    if (_dateGlobalizedProps[count].Name == "BottomRight")
                    {
                        int intProp = GetShowHideIndex("BottomRight");
                        _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }

                    if (_dateGlobalizedProps[count].Name == "Font")
                    {
                        // On a fixed grid size product the font is locked and not serialized;
                        // otherwise it is editable and serialized visibly.
                        if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID))
                        {
                            int intProp = GetShowHideIndex("Font");
                            _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else
                        {
                            int intProp = GetShowHideIndex("Font");
                            _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new ReadOnlyAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });
                        }
                    }

                    if (_dateGlobalizedProps[count].Name == "Border")
                    {
                        // Border follows the same product rule as Font but is always kept
                        // browsable.
                        if (CommonConstants.IsFixedGridSizeProduct(CommonConstants.ProductDataInfo.iProductID))
                        {
                            int intProp = GetShowHideIndex("Border");
                            _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(true), new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                        else
                        {
                            int intProp = GetShowHideIndex("Border");
                            _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(true), new ReadOnlyAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });
                        }
                    }

                    // Flash and FlashSelect lock each other, and the first test can change
                    // FlashSelect before the second reads it.
                    if (_dateGlobalizedProps[count].Name == "Flash")
                    {
                        // A Flash value other than the first DateValue._flash entry forces
                        // FlashSelect back to off and hides FlashAnimation through
                        // ShowHideAnimationProperties. The switch is then made read-only, so the
                        // two flash styles cannot both be on.
                        if (this.Flash != DateValue._flash[0])
                        {
                            FlashSelect = List._listOfBoolValues[0];
                            int intShowHide = GetShowHideIndex("FlashSelect");
                            ShowHideAnimationProperties(intShowHide);
                            int intProp = GetShowHideIndex("FlashSelect");
                            _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true) });
                        }
                        else
                        {
                            int intProp = GetShowHideIndex("FlashSelect");
                            _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }

                        // Traced: Flash set to a non-default value resets FlashSelect to off, so
                        // this test leaves Flash editable with Content serialization. With Flash
                        // at its default and FlashSelect on, the switch stays editable and Flash
                        // becomes read-only.
                        if (FlashSelect != List._listOfBoolValues[0])
                        {
                            int intProp = GetShowHideIndex("Flash");
                            _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true) });
                        }
                        else
                        {
                            int intProp = GetShowHideIndex("Flash");
                            _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), new ReadOnlyAttribute(false) });
                        }
                    }
                }
            }
            // Recorded after the pass so the next call compares the culture against this one.
            _dateLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // Null here means no tested name was found in any pass so far, so nothing was
            // overridden.
            if (_dateProps == null)
                return _dateGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_dateProps);
        }

        /// <summary>
        /// Sets browsability of the four animation objects from their switches. ShowHide follows
        /// ShowHideSelect and FlashAnimation follows FlashSelect. Of ColorAnimation and
        /// IECColorAnimation, only the one matching IEC ladder support can become visible, and the
        /// other is always hidden. It writes into _dateProps, so it must run only after
        /// HideShowProperties has created that array.
        /// </summary>
        private void ShowHideAnimationProperties(int pIndex)
        {
            // Any value other than the initial off entry makes ShowHide browsable; in both cases
            // the object stays hidden from serialization.
            if (ShowHideSelect == List._listOfBoolValues[0])
            {
                int intProp = GetShowHideIndex("ShowHide");
                _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                int intProp = GetShowHideIndex("ShowHide");
                _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }

            // FlashAnimation is browsable only while FlashSelect is not at its off entry.
            if (FlashSelect == List._listOfBoolValues[0])
            {
                int intProp = GetShowHideIndex("FlashAnimation");
                _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                int intProp = GetShowHideIndex("FlashAnimation");
                _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }

            // Under IEC ladder support the IEC switch controls IECColorAnimation, and
            // ColorAnimation is hidden regardless of ColorSelect.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (IECColorSelect == List._listOfBoolValues[0])
                { 
                    int intProp = GetShowHideIndex("IECColorAnimation");
                    _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else
                {
                    int intProp = GetShowHideIndex("IECColorAnimation");
                    _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                // Hidden in IEC mode even if ColorSelect was left on from earlier edits.
                int listIndex = GetShowHideIndex("ColorAnimation");
                _dateProps[listIndex] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[listIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                // Without IEC ladder support, ColorSelect controls ColorAnimation, and
                // IECColorAnimation is hidden regardless of IECColorSelect.
                if (ColorSelect == List._listOfBoolValues[0])
                {
                    int intProp = GetShowHideIndex("ColorAnimation");
                    _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else
                {
                    int intProp = GetShowHideIndex("ColorAnimation");
                    _dateProps[intProp] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[intProp], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                int listIndex = GetShowHideIndex("IECColorAnimation");
                _dateProps[listIndex] = TypeDescriptor.CreateProperty(this.GetType(), _dateGlobalizedProps[listIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
        }

        /// <summary>
        /// Linear search for an exact, case-sensitive name in the cache, returning the first match.
        /// If the name is absent the loop ends at Count, which is past the end of both the cache
        /// and _dateProps, so each name passed must exist there. Example: with Font at position 3,
        /// "Font" returns 3.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int intIndexValue = 0;
            for (intIndexValue = 0; intIndexValue < _dateGlobalizedProps.Count; intIndexValue++)
            {
                if (_dateGlobalizedProps[intIndexValue].Name == (pPropertyName))
                {
                    break;
                }
            }
            return intIndexValue;
        }
        #endregion

        #region "IECAnimation"

        #region "IECColor Animation"
        /// <summary>
        /// Replaces the two static IEC color animation lists with new ones. The tag structures and
        /// their names are kept parallel, so index i in one list matches index i in the other.
        /// </summary>
        private void UpdateIECColorAnimTagBrowserList(ArrayList pTagBrowserList)
        {
            ScreenInformation.IECColorAnimation.IECColorAnimTagList = new System.Collections.ArrayList();
            ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList = new System.Collections.ArrayList();
            for (int count = 0; count < pTagBrowserList.Count; count++)
            {
                // Tags with PLC code 0 are kept only when their Straton data type is BYTE, INT,
                // UINT or WORD; any other type is skipped.
                if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[count])._PLCCode == (ushort)0)
                {
                    switch (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[count])._StratonDataType)
                    {
                        case "BYTE":
                        case "INT":
                        case "UINT":
                        case "WORD":
                            ScreenInformation.IECColorAnimation.IECColorAnimTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[count]);
                            ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[count])._TagName);
                            break;
                    }
                }
                // Tags with a nonzero PLC code are kept whatever their data type.
                if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[count])._PLCCode != (ushort)0)
                {
                    ScreenInformation.IECColorAnimation.IECColorAnimTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[count]);
                    ScreenInformation.IECColorAnimation.IECColoranimListTagNamesList.Add(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[count])._TagName);
                }
            }
        }

        #endregion

        #endregion

        #region "Public Properties"
        /// <summary>
        /// Shows the color to the grid as a string. The getter rebuilds the string from the stored
        /// Color through CommonConstants.GetColorIndex, so it follows FontColorValue even when that
        /// was set directly. It also sets the editor's static color, so the drop-down opens on the
        /// current color. The setter converts the string with List.GetLineColor and stores both
        /// forms.
        /// </summary>
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscFontColor"), Description("Font Color")]
        [Editor(typeof(DateFontColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string FontColor
        {
            get
            {
                DateFontColorEditor.ColorEditorColor = _dateFontColorValue;
                _dateFontColor = CommonConstants.GetColorIndex(_dateFontColorValue).ToString();
                return _dateFontColor;
            }
            set
            {
                Color convertedColor = List.GetLineColor(value);
                DateFontColorEditor.ColorEditorColor = convertedColor;
                _dateFontColorValue = convertedColor;
                _dateFontColor = value;
            }
        }

        /// <summary>
        /// Raw color, kept out of the grid; both accessors keep the editor's static color in step
        /// with it.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color FontColorValue
        {
            get
            {
                DateFontColorEditor.ColorEditorColor = _dateFontColorValue;
                return _dateFontColorValue;
            }
            set
            {
                _dateFontColorValue = value;
                DateFontColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Same string-to-color handling as FontColor, but for the background and its own editor.
        /// </summary>
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscBackColor"), Description("Font Color")]
        [Editor(typeof(DateBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string BackColor
        {
            get
            {
                DateBGColorEditor.ColorEditorColor = _dateBackColorValue;
                _dateBackColor = CommonConstants.GetColorIndex(_dateBackColorValue).ToString();
                return _dateBackColor;
            }
            set
            {
                Color convertedColor = List.GetLineColor(value);
                DateBGColorEditor.ColorEditorColor = convertedColor;
                _dateBackColorValue = convertedColor;
                _dateBackColor = value;
            }
        }

        /// <summary>
        /// Raw background color, kept out of the grid; both accessors update DateBGColorEditor's
        /// static color.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color BackColorValue
        {
            get
            {
                DateBGColorEditor.ColorEditorColor = _dateBackColorValue;
                return _dateBackColorValue;
            }
            set
            {
                _dateBackColorValue = value;
                DateBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Stored as given; DateConverter supplies the values the grid offers.
        /// </summary>
        [TypeConverter(typeof(DateConverter))]
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscDateFormat")]
        public string DateFormat
        {
            get { return _dateFormat; }
            set { _dateFormat = value; }
        }

        /// <summary>
        /// Whether this is editable or locked depends on the product and is decided in
        /// HideShowProperties, not by these attributes.
        /// </summary>
        [TypeConverter(typeof(FontConverter))]
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscFont")]
        [MergableProperty(true)]
        public string Font
        {
            get { return _dateFontSize; }
            set { _dateFontSize = value; }
        }

        [TypeConverter(typeof(BorderConverter))]
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscBorder")]
        public string Border
        {
            get { return _dateBorder; }
            set { _dateBorder = value; }
        }

        /// <summary>
        /// Starts at the off entry of List._listOfBoolValues.
        /// </summary>
        [TypeConverter(typeof(BoolConverter))]
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscDay")]
        public string Day
        {
            get { return _dateDay; }
            set { _dateDay = value; }
        }
        
        /// <summary>
        /// A non-default value here forces FlashSelect off and locks it on the next property pass.
        /// </summary>
        [TypeConverter(typeof(FlashConverter))]
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscFlash")]
        public string Flash
        {
            get { return _dateflash; }
            set { _dateflash = value; }
        }

        /// <summary>
        /// Opposite corner of the item's bounds from TopLeft; HideShowProperties also makes it
        /// read-only.
        /// </summary>
        [Category("Layout")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscBottomRight")]
        [Browsable(false)]
        public Point BottomRight
        {
            get { return _dateshapeBR; }
            set { _dateshapeBR = value; }
        }

        /// <summary>
        /// Always made read-only by HideShowProperties, so the grid displays the position without
        /// editing it.
        /// </summary>
        [Category("Layout")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscTopLeft")]
        public Point TopLeft
        {
            get { return _dateshapeTL; }
            set { _dateshapeTL = value; }
        }

        /// <summary>
        /// Made read-only by HideShowProperties and not serialized through the grid.
        /// </summary>
        [Category("Design")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscName")]
        public string Name
        {
            get { return _dateName; }
            set { _dateName = value; }
        }

        /// <summary>
        /// Made read-only by HideShowProperties and not serialized through the grid.
        /// </summary>
        [Category("Design")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscId")]
        public string Id
        {
            get { return _dateId; }
            set { _dateId = value; }
        }

        /// <summary>
        /// Browsable only while ShowHideSelect is on.
        /// </summary>
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return _datePropShowHide;
            }
            set
            {
               _datePropShowHide = value;
            }
        }

        /// <summary>
        /// Browsable only while FlashSelect is on.
        /// </summary>
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscFlashSelect")]
        public FlashAnimation FlashAnimation
        {
            get
            {
                return _datePropFlash;
            }
            set
            {
                _datePropFlash = value;
            }
        }
        
        /// <summary>
        /// Browsable only without IEC ladder support and while ColorSelect is on.
        /// </summary>
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        public ColorAnimation ColorAnimation
        {
            get
            {
                return _datePropColorAnimation;
            }
            set
            {
                _datePropColorAnimation = value;
            }
        }

       /// <summary>
       /// RefreshProperties.All makes the grid query properties again after a change, so
       /// HideShowProperties re-runs and ShowHide appears or disappears at once.
       /// </summary>
       [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        [TypeConverter(typeof(BoolConverter))]
        [RefreshProperties(RefreshProperties.All)]
        public string ShowHideSelect
        {
            get
            {
                return _datePropShowHideSelect;
            }
            set
            {
                _datePropShowHideSelect = value;
            }
        }

        /// <summary>
        /// Changing it re-runs the property pass, which shows or hides FlashAnimation and locks or
        /// frees Flash.
        /// </summary>
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscFlashAnimation")]
        [TypeConverter(typeof(BoolConverter))]
        [RefreshProperties(RefreshProperties.All)]
        public string FlashSelect
        {
            get
            {
                return _datePropFlashSelect;
            }
            set
            {
                _datePropFlashSelect = value;
            }
        }
        /// <summary>
        /// Hidden when the product color array has two rows or when IEC ladder support is on.
        /// </summary>
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [TypeConverter(typeof(BoolConverter))]
        [RefreshProperties(RefreshProperties.All)]
        public string ColorSelect
        {
            get
            {
                return _datePropColorSelect;
            }
            set
            {
                _datePropColorSelect = value;
            }
        }

        /// <summary>
        /// Move, rotate and stretch stay at their initial off entry because their setters are
        /// private and nothing in this class calls them.
        /// </summary>
        [Category("Animation")]
        [TypeConverter(typeof(BoolConverter))]
        [Browsable(false)]
        public string MoveAnimation
        {
            get { return _dateMoveAnimation; }
            private set { _dateMoveAnimation = value; }
        }

        [Category("Animation")]
        [TypeConverter(typeof(BoolConverter))]
        [Browsable(false)]
        public string RotateAnimation
        {
            get { return _datePropRotateAnimation; }
            private set { _datePropRotateAnimation = value; }
        }

        [Category("Animation")]
        [TypeConverter(typeof(BoolConverter))]
        [Browsable(false)]
        public string StretchAnimation
        {
            get { return _datePropStretchAnimation; }
            private set { _datePropStretchAnimation = value; }
        }

        /// <summary>
        /// Not shown in the grid and set only inside this class, so both levels keep their initial
        /// value of 0 here.
        /// </summary>
        [Browsable(false)]
        [Category("Security Properties")]
        public byte AccessLevelToShow
        {
            get { return _dateAccessLevelToShow; }
            private set { _dateAccessLevelToShow = value; }
        }

        [Browsable(false)]
        [Category("Security Properties")]
        public byte AccessLevelToOperate
        {
            get { return _dateAccessLevelToEdit; }
            private set { _dateAccessLevelToEdit = value; }
        }

        /// <summary>
        /// Interlock and its tag name and address are readable from outside but set only through
        /// private setters.
        /// </summary>
        [Browsable(false)]
        [Category("Security Properties")]
        [TypeConverter(typeof(BoolConverter))]
        public string Interlock
        {
            get { return _dateInterlock; }
            private set { _dateInterlock = value; }
        }

        [Browsable(false)]
        [TypeConverter(typeof(DateInterlockTagListNameConverter))]
        [Category("Security Properties")]
        public string InterlockTagName
        {
            get { return _dateInterlockTagName; }
            private set { _dateInterlockTagName = value; }
        }

        [Browsable(false)]
        [TypeConverter(typeof(DateInterlockTagListAddressConverter))]
        [Category("Security Properties")]
        public string InterlockTagAddress
        {
            get
            { 
                return _dateInterlockTagAddress; 
            }
            private set { _dateInterlockTagAddress = value; }
        }

        /// <summary>
        /// Offered only with IEC ladder support; a change re-runs the property pass, which shows or
        /// hides IECColorAnimation.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [GlobalizedCategoryAttribute("CatAnimation")]
        [TypeConverter(typeof(BoolConverter))]
        [RefreshProperties(RefreshProperties.All)]
        public string IECColorSelect
        {
            get
            {
                return _datePropIECColorSelect;
            }
            set
            {
                _datePropIECColorSelect = value;
            }
        }

        /// <summary>
        /// Browsable only with IEC ladder support and while IECColorSelect is on.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscColorAnimation")]
        [GlobalizedCategoryAttribute("CatAnimation")]
        public IECColorAnimation IECColorAnimation
        {
            get
            {
                return _datePropIECColorAnimation;
            }
            set
            {
                _datePropIECColorAnimation = value;
            }
        }

        #endregion

        #region "Public Functions"
        /// <summary>
        /// Fills the static tag lists used by the animation editors. In IEC mode, the IEC color
        /// list is built first from the unfiltered list, and the list is then replaced by the flash
        /// validation result. That result sizes and fills AnimationList._animListTagList and
        /// ShowHideAnimation's lists.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                UpdateIECColorAnimTagBrowserList(pTagBrowserList);
                // Reassigns only the parameter, so the caller's own list variable is unchanged and
                // everything below uses the validated list.
                pTagBrowserList = CommonConstants.IECFlashAnimationTagValidation(pTagBrowserList);
            }

            // Display array sized from the possibly filtered list, so it lines up index by index
            // with showhideAnimationTagList.
            AnimationList._animListTagList = new string[pTagBrowserList.Count];
            string[] tagName = new string[pTagBrowserList.Count];
            for (int i = 0; i < pTagBrowserList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    AnimationList._animListTagList[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString();
                }
                else
                {
                    // Without IEC support each entry reads address, then the name in brackets,
                    // e.g. address D10 and name Speed give "D10( Speed )"; the bare name is kept
                    // separately.
                    AnimationList._animListTagList[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString() + " )";
                    tagName[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString();
                }
            }

            // Builds a fresh ArrayList over the same elements, so the static list no longer tracks
            // later changes to the passed list.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(pTagBrowserList);
            // In both modes the names list ends up holding plain tag names: in IEC mode the
            // display array already contains only names, and otherwise tagName supplies them.
            if (CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(tagName);
        }

        
        #endregion

        #region "ICustomTypeDescriptor Members"
        /// <summary>
        /// Passing true bypasses this object's own type descriptor; without it, TypeDescriptor
        /// would route back into these methods and recurse.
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

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Descriptors from GetProperties read and write values on this instance.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Both GetProperties overloads route through HideShowProperties, so every grid query gets
        /// the filtered list.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        /// <summary>
        /// The parameterless form goes through the same filtering, though the cache keeps whichever
        /// base collection arrived first.
        /// </summary>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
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
    }
}
