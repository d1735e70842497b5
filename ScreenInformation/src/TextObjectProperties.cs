/*
 * Describes a text object to a Windows Forms property grid. It holds the object's name, layout,
 * text, colours, font, border, flash and animation settings, and implements ICustomTypeDescriptor
 * so the grid asks this class for its property list. Both GetProperties overloads send the
 * reflected descriptors through HideShowProperties, which caches them once. It then replaces
 * entries with copies carrying Browsable, ReadOnly and serialization attributes, chosen from the
 * product ID, the colour table size, the IEC ladder flag and the current select and flash values.
 * Colour properties keep a colour value and an index string in step and push the colour into
 * static editor fields. UpdateTagBrowserList fills static tag lists on the animation classes from
 * a list of tag structures.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.Resources;
using System.Threading;
using System.Collections;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// A custom type descriptor describing the properties of a text object.
    /// Depending on the product and the selected animations, some
    /// properties are hidden or shown as read-only in the property grid.
    /// </summary>
    public class TextObjectProperties : ICustomTypeDescriptor
    {
        private string _toPropName;
        private string _toPropId;
        private Point _toPropTL;
        private Point _toPropBR;
        private string _toPropText;
        private string _toPropBgColor;
        private string _toPropTextColor;
        /// <summary>
        /// These colour values back BackgroundColor, FontColor, BackColorValue and FontColorValue.
        /// The string fields above only hold an index text, which is recomputed from these colours
        /// on every read of the string properties.
        /// </summary>
        private Color _toPropBgColorValue;
        private Color _toPropTextColorValue;
        private string _toPropBorder;
        private string _toFontSize;
        private string _toflash;
        /// <summary>
        /// Each instance gets its own animation settings objects. ShowHideAnimationProperties makes
        /// each one browsable only while its matching select value is not the first entry of
        /// List._listOfBoolValues.
        /// </summary>
        private ShowHideAnimation _toPropShowHide = new ShowHideAnimation();
        private FlashAnimation _toPropFlash = new FlashAnimation();
        private ColorAnimation _toPropColorAnimation = new ColorAnimation();
        /// <summary>
        /// The select flags start at the first bool list entry, which is the value
        /// ShowHideAnimationProperties treats as keeping the linked animation object hidden.
        /// </summary>
        private string _toPropShowHideSelect = List._listOfBoolValues[0];
        private string _toPropFlashSelect = List._listOfBoolValues[0];
        private string _toPropColorSelect = List._listOfBoolValues[0];
        /// <summary>
        /// This descriptor collection is built on the first HideShowProperties call and then reused
        /// for the life of the instance. Every override is created from its entries, never from an
        /// already overridden descriptor.
        /// </summary>
        private PropertyDescriptorCollection _toPropGlobalizedProps;
        /// <summary>
        /// This working copy of _toPropGlobalizedProps has entries replaced by attribute-carrying
        /// copies. It is created on the first pass and kept between calls, so an entry that a later
        /// call does not reassign keeps the override from an earlier call.
        /// </summary>
        private PropertyDescriptor[] _toPropProps = null;
        /// <summary>
        /// Holds the culture name recorded at the end of each HideShowProperties call. It is only
        /// compared while the cached collection is first being built.
        /// </summary>
        private string _toPropLastCulture = "";
        /// <summary>
        /// Access levels default to 0. Their property setters are private, so only this class can
        /// change them.
        /// </summary>
        private byte _toAccessLevelToShow = 0;
        private byte _toAccessLevelToEdit = 0;
        /// <summary>
        /// Interlock starts at the second bool list entry, unlike the select flags. Its tag name
        /// and address start at the first entries of the TextObjectvalue tables.
        /// </summary>
        private string _toInterlock = List._listOfBoolValues[1];
        private string _toInterlockTagName = TextObjectvalue.InterlockTagName[0];
        private string _toInterlockTagAddress = TextObjectvalue.InterlockTagAddress[0];
        private string _toMoveAnimation = List._listOfBoolValues[0];
        private string _toPropRotateAnimation = List._listOfBoolValues[0];
        private string _toPropStretchAnimation = List._listOfBoolValues[0];
        /// <summary>
        /// Looks up the warning and error texts that the Text setter shows in message boxes.
        /// </summary>
        private ResourceManager _toPropResource = new ResourceManager(typeof(TextObjectProperties));
        private string _toPropIECColorSelect = List._listOfBoolValues[0];
        private IECColorAnimation _toPropIECColorAnimation = new IECColorAnimation();

        /// <summary>
        /// This field and the two lists below are static, so every instance of this class shares
        /// them.
        /// </summary>
        public static string SelTagName = "";
        public static ArrayList RegTagList = new ArrayList();
        public static ArrayList RegTagNamesList = new ArrayList();

        #region constructor

        /// <summary>
        /// Only the two colour values are set here. The index strings behind FontColor and
        /// BackgroundColor are produced the first time those properties are read.
        /// </summary>
        public TextObjectProperties()
        {
            // The default colours come from the colour table rows chosen by
            // GetInitializationColorIndex: black text (entry 0) on a white background (entry 26).
            int ci = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 0);
            // The returned index selects a row of ColorArray, and columns 0, 1 and 2 of that row
            // become the red, green and blue components.
            _toPropTextColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[ci, 0], CommonConstants.ProductDataInfo.ColorArray[ci, 1],
               CommonConstants.ProductDataInfo.ColorArray[ci, 2]);

            ci = CommonConstants.GetInitializationColorIndex(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), 26);
            _toPropBgColorValue = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[ci, 0], CommonConstants.ProductDataInfo.ColorArray[ci, 1],
               CommonConstants.ProductDataInfo.ColorArray[ci, 2]);
        }
        #endregion
 
        #region public properties
        
        /// <summary>
        /// Name, Id, TopLeft and BottomRight are plain stores. HideShowProperties always turns them
        /// read-only, and MergableProperty(false) keeps them out of the grid when several objects
        /// are selected together.
        /// </summary>
        [GlobalizedCategoryAttribute("CatDesign"), GlobalizedCategoryDescriptor("dscName"),
        MergableProperty(false)]
        public string Name
        {
            get
            {
                return _toPropName;
            }
            set
            {
                _toPropName = value;
            }
        }

        [GlobalizedCategoryAttribute("CatDesign"), GlobalizedCategoryDescriptor("dscId"),
        MergableProperty(false)]
        public string Id
        {
            get
            {
                return _toPropId;
            }
            set
            {
                _toPropId = value;
            }
        }

        [GlobalizedCategoryAttribute("CatLayout"), GlobalizedCategoryDescriptor("dscTopLeft"),
        MergableProperty(false)]
        public Point TopLeft
        {
            get
            {
                return _toPropTL;
            }
            set
            {
                _toPropTL = value;
            }
        }

        [GlobalizedCategoryAttribute("CatLayout"), GlobalizedCategoryDescriptor("dscBottomRight"),
        MergableProperty(false)]
        public Point BottomRight
        {
            get
            {
                return _toPropBR;
            }
            set
            {
                _toPropBR = value;
            }
        }

        [GlobalizedCategoryAttribute("CatAppearance")]
        [Editor(typeof(TextObjectEditor), typeof(UITypeEditor))]
        public string Text
        {
            get
            {
                return _toPropText;
            }
            // Blank or whitespace-only text is refused with an error box and the previous text
            // stays. Longer text is cut to a product-dependent limit after a warning.
            set
            {
                // error checking
                if (value.Trim() != "")
                {
                    // Products 2002 and 2003 allow 168 characters and every other product allows
                    // 240. For example, 200 characters on product 2002 keep only the first 168,
                    // while the same 200 on another product are stored whole.
                    if ((CommonConstants.ProductDataInfo.iProductID == 2002) || (CommonConstants.ProductDataInfo.iProductID == 2003))
                    {
                        if (value.Length > 168)
                        {
                            System.Windows.Forms.MessageBox.Show(_toPropResource.GetString("strWarningMessageGWY"), _toPropResource.GetString("strWarning"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Remove(168, Length - 168) drops everything from index 168 onward,
                            // leaving exactly the first 168 characters. The 240 branch below works
                            // the same way.
                            _toPropText = value.Remove(168, value.Length - 168);
                        }
                        else
                        {
                            _toPropText = value;
                        }
                    }
                    else
                    {
                        if (value.Length > 240)
                        {
                            System.Windows.Forms.MessageBox.Show(_toPropResource.GetString("strWarningMessage"), _toPropResource.GetString("strWarning"),
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _toPropText = value.Remove(240, value.Length - 240);
                        }
                        else
                        {
                            _toPropText = value;
                        }
                    }
                }
                else
                {

                    // Nothing is assigned in this branch, so the grid keeps showing the old text
                    // after the message.
                    System.Windows.Forms.MessageBox.Show(_toPropResource.GetString("strErrorMessage"), _toPropResource.GetString("StrError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        [GlobalizedCategoryAttribute("CatAppearance")]
        [Editor(typeof(TextObjectBGColorEditor), typeof(UITypeEditor))]
        public string BackgroundColor
        {
            // Each read recomputes the index string from the stored colour, so a change made
            // through BackColorValue shows up here. The read also loads the colour into the
            // editor's static field, so the editor opens on this object's colour.
            get
            {
                TextObjectBGColorEditor.ColorEditorColor = _toPropBgColorValue;
                _toPropBgColor = CommonConstants.GetColorIndex(_toPropBgColorValue).ToString();
                return _toPropBgColor;
            }
            // The index text is turned into a colour by List.GetLineColor, and both are stored.
            // The string is kept as given, but the next read replaces it with the index computed
            // back from the colour.
            set
            {
                Color lineColor = List.GetLineColor(value);
                TextObjectBGColorEditor.ColorEditorColor = lineColor;
                this._toPropBgColorValue = lineColor;
                _toPropBgColor = value;

            }
        }

        /// <summary>
        /// Browsable(false) hides this from the grid, and it can only be set from inside the class.
        /// The same holds for the other security properties below.
        /// </summary>
        [Browsable(false), GlobalizedCategoryAttribute("CatSecurityProperties")]
        public byte AccessLevelToShow
        {
            get { return _toAccessLevelToShow; }
            private set { _toAccessLevelToShow = value; }
        }

        [Browsable(false), GlobalizedCategoryAttribute("CatSecurityProperties")]
        public byte AccessLevelToOperate
        {
            get { return _toAccessLevelToEdit; }
            private set { _toAccessLevelToEdit = value; }

        }

        [Browsable(false), GlobalizedCategoryAttribute("CatSecurityProperties"), TypeConverter(typeof(BoolConverter))]
        public string Interlock
        {
            get { return _toInterlock; }
            private set { _toInterlock = value; }
        }

        [Browsable(false), GlobalizedCategoryAttribute("CatSecurityProperties")]
        [TypeConverter(typeof(TextObjectInterlockTagListNameConverter))]
        public string InterlockTagName
        {
            get { return _toInterlockTagName; }
            private set { _toInterlockTagName = value; }
        }

        [Browsable(false), GlobalizedCategoryAttribute("CatSecurityProperties")]
        [TypeConverter(typeof(TextObjectInterlockTagListAddressConverter))]
        public string InterlockTagAddress
        {
            get { return _toInterlockTagAddress; }
            private set { _toInterlockTagAddress = value; }
        }

        /// <summary>
        /// Gives direct colour access with no index round trip. Like BackgroundColor, it updates
        /// the shared editor colour on both get and set, so the last object touched decides what
        /// the editor shows.
        /// </summary>
        [Browsable(false)]
        public Color BackColorValue
        {
            get
            {
                TextObjectBGColorEditor.ColorEditorColor = _toPropBgColorValue;
                return _toPropBgColorValue;
            }
            set
            {
                TextObjectBGColorEditor.ColorEditorColor = value;
                _toPropBgColorValue = value;

            }
        }

        /// <summary>
        /// Works like BackgroundColor, but against the text colour and TextObjectTextColorEditor.
        /// HideShowProperties hides this property on text-based products and locks it on products
        /// 2001 to 2003.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscFont")]
        [Editor(typeof(TextObjectTextColorEditor), typeof(UITypeEditor))]
        public string FontColor
        {
            get
            {
                TextObjectTextColorEditor.ColorEditorColor = _toPropTextColorValue;
                _toPropTextColor = CommonConstants.GetColorIndex(_toPropTextColorValue).ToString();
                return _toPropTextColor;
            }
            set
            {
                Color lineColor = List.GetLineColor(value);
                TextObjectTextColorEditor.ColorEditorColor = lineColor;
                this._toPropTextColorValue = lineColor;
                _toPropTextColor = value;
            }
        }
        /// <summary>
        /// Sets or reads the text colour directly and keeps the static text-colour editor field in
        /// step.
        /// </summary>
        [Browsable(false)]
        public Color FontColorValue
        {
            get
            {
                TextObjectTextColorEditor.ColorEditorColor = _toPropTextColorValue;
                return _toPropTextColorValue;
            }
            set
            {
                TextObjectTextColorEditor.ColorEditorColor = value;
                _toPropTextColorValue = value;
            }
        }


        /// <summary>
        /// Stored exactly as given. HideShowProperties hides it on text-based products and shows it
        /// read-only on products 2001 to 2003.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscTextBorder"), TypeConverter(typeof(BorderConverter))]
        public string TextBorder
        {
            get
            {
                return _toPropBorder;
            }
            set
            {
                _toPropBorder = value;
            }
        }
        /// <summary>
        /// Flash and FlashSelect lock each other in HideShowProperties. A Flash value other than
        /// TextObjectvalue.Flash[0] resets FlashSelect and shows it read-only.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscFlash"), TypeConverter(typeof(FlashConverter))]
        public string Flash
        {
            get
            {
                return _toflash;
            }
            set
            {
                _toflash = value;
            }
        }

        /// <summary>
        /// A set replaces the whole settings object. Whether the grid shows it follows
        /// ShowHideSelect.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"), GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return _toPropShowHide;
            }
            set
            {
                _toPropShowHide = value;
            }
        }

        [GlobalizedCategoryAttribute("CatAnimation"), GlobalizedCategoryDescriptor("dscFlashSelect")]
        public FlashAnimation FlashAnimation
        {
            get
            {
                return _toPropFlash;
            }
            set
            {
                _toPropFlash = value;
            }
        }
        /// <summary>
        /// Move, rotate and stretch are never shown in the grid and can only change inside the
        /// class. Each starts at the first bool list entry.
        /// </summary>
        [Browsable(false), GlobalizedCategoryAttribute("CatAnimation"), TypeConverter(typeof(BoolConverter))]
        public string MoveAnimation
        {
            get { return _toMoveAnimation; }
            private set { _toMoveAnimation = value; }
        }

        [Browsable(false), GlobalizedCategoryAttribute("CatAnimation"), TypeConverter(typeof(BoolConverter))]
        public string RotateAnimation
        {
            get { return _toPropRotateAnimation; }
            private set { _toPropRotateAnimation = value; }
        }

        [Browsable(false), GlobalizedCategoryAttribute("CatAnimation"), TypeConverter(typeof(BoolConverter))]
        public string StretchAnimation
        {
            get { return _toPropStretchAnimation; }
            private set { _toPropStretchAnimation = value; }
        }
        #region ColorAnimation

        /// <summary>
        /// This object is browsable only when IEC ladder support is off and ColorSelect is not the
        /// first bool list entry.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"), GlobalizedCategoryDescriptor("dscColorAnimation")]
        public ColorAnimation ColorAnimation
        {
            get
            {
                return _toPropColorAnimation;
            }
            set
            {
                _toPropColorAnimation = value;
            }
        }
        #endregion

        #region ShowHideAnimationFlashAnimationcolorAnimation
        /// <summary>
        /// RefreshProperties.All makes the grid fetch the property list again after this changes.
        /// That reruns HideShowProperties, which shows or hides ShowHide.
        /// </summary>
        [TypeConverter(typeof(BoolConverter)), GlobalizedCategoryAttribute("CatAnimation"),
        GlobalizedCategoryDescriptor("dscShowHide"), RefreshProperties(RefreshProperties.All)]
        public string ShowHideSelect
        {
            get
            {
                return _toPropShowHideSelect;
            }
            set
            {
                _toPropShowHideSelect = value;
            }

        }

        /// <summary>
        /// Besides the grid, HideShowProperties itself writes this back to the first bool entry
        /// whenever Flash is not TextObjectvalue.Flash[0].
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"), GlobalizedCategoryDescriptor("dscFlashAnimation"),
        RefreshProperties(RefreshProperties.All), TypeConverter(typeof(BoolConverter))]
        public string FlashSelect
        {
            get
            {
                return _toPropFlashSelect;
            }
            set
            {
                _toPropFlashSelect = value;
            }

        }
        /// <summary>
        /// This select only matters without IEC ladder support. With IEC support its grid entry is
        /// hidden and IECColorSelect is used instead.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), TypeConverter(typeof(BoolConverter)),
        GlobalizedCategoryAttribute("CatAnimation"), GlobalizedCategoryDescriptor("dscColorAnimation")]
        public string ColorSelect
        {
            get
            {
                return _toPropColorSelect;
            }
            set
            {
                _toPropColorSelect = value;
            }

        }
        #endregion

        /// <summary>
        /// A value not found in List.ListofPrizmFontsOld is ignored with no message, so the
        /// previous font stays. The comparison is exact and case-sensitive.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAppearance"), GlobalizedCategoryDescriptor("dscFont"), TypeConverter(typeof(FontConverter))]
        public string Font
        {
            get
            {
                return _toFontSize;
            }
            set
            {
                // Stops at the first matching entry, and assigns nothing when none matches.
                for (int i = 0; i < List.ListofPrizmFontsOld.Length; i++)
                {
                    if (value == List.ListofPrizmFontsOld[i])
                    {
                        _toFontSize = value;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// This is consulted only when g_Support_IEC_Ladder is set. Without that flag,
        /// HideShowProperties hides its grid entry.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscColorAnimation"), TypeConverter(typeof(BoolConverter)),
        RefreshProperties(RefreshProperties.All), GlobalizedCategoryAttribute("CatAnimation")]
        public string IECColorSelect
        {

            get
            {
                return _toPropIECColorSelect;
            }
            set
            {
                _toPropIECColorSelect = value;
            }
        }

        /// <summary>
        /// This object is browsable only with IEC support and an IECColorSelect other than the
        /// first bool entry.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation"), GlobalizedCategoryDescriptor("dscColorAnimation")]
        public IECColorAnimation IECColorAnimation
        {
            get
            {
                return _toPropIECColorAnimation;
            }
            set
            {
                _toPropIECColorAnimation = value;
            }
        }
        #endregion
   
        #region private methods
        /// <summary>
        /// Builds the set of properties shown in the property grid, hiding
        /// or locking properties depending on the product and the selected
        /// animation options.
        /// </summary>
        /// <param name="pBaseProps"></param>
        /// <returns></returns>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The collection is built only on the first call. Later calls go straight to the
            // attribute pass, even if the UI culture has changed since then.
            if (_toPropGlobalizedProps == null)
            {
                _toPropGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor oPropDesc in pBaseProps)
                {
                    // Because this block runs only once, _toPropLastCulture has not yet been set
                    // by any call here. Descriptors are wrapped in GlobalizedPropertyDescriptor
                    // whenever the UI culture name differs from that initial value.
                    if (_toPropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _toPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oPropDesc, _toPropLastCulture));
                    else
                        _toPropGlobalizedProps.Add(oPropDesc);
                }
            }

            bool _toIsTextBasedProduct = false;

            // This is computed once per call and reused by the colour, Font and TextBorder checks
            // below.
            _toIsTextBasedProduct = CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID);

            for (int i = 0; i < _toPropGlobalizedProps.Count; i++)
            {
                // The working array is created on the loop's first pass. With an empty collection
                // the loop never runs, the array stays null, and the cached collection is
                // returned.
                if (_toPropProps == null)
                {
                    _toPropProps = new PropertyDescriptor[_toPropGlobalizedProps.Count];
                    _toPropGlobalizedProps.CopyTo(_toPropProps, 0);
                }

                // The colour and select properties share one block, so the product and IEC
                // adjustments run whenever the loop reaches any of these six names. The same
                // overrides can therefore be written several times in one call.
                if (_toPropGlobalizedProps[i].Name == "ShowHideSelect" || _toPropGlobalizedProps[i].Name == "FlashSelect" ||
                    _toPropGlobalizedProps[i].Name == "ColorSelect" || _toPropGlobalizedProps[i].Name == "BackgroundColor" ||
                    _toPropGlobalizedProps[i].Name == "FontColor" || _toPropGlobalizedProps[i].Name == "IECColorSelect")
                {
                    // With a two-row colour table, the ColorSelect entry is hidden and the product
                    // and IEC adjustments below are skipped for it.
                    if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2 && _toPropGlobalizedProps[i].Name == "ColorSelect")
                    {
                        int ifn = GetShowHideIndex(_toPropGlobalizedProps[i].Name);

                        // CreateProperty copies the cached descriptor and adds the given
                        // attributes. Because the base is always the entry in
                        // _toPropGlobalizedProps, the last assignment to an index decides its
                        // attributes.
                        _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }
                    else
                    {
                        // Other products get their animation entries from the select values.
                        // Products 2001, 2002 and 2003 instead hide ShowHideSelect, ShowHide,
                        // FlashAnimation and ColorAnimation, and show FontColor read-only.
                        if (CommonConstants.ProductDataInfo.iProductID != 2001 && CommonConstants.ProductDataInfo.iProductID != 2002 && CommonConstants.ProductDataInfo.iProductID != 2003)
                            ShowHideAnimationProperties(i);
                        else
                        {
                            int ifn = GetShowHideIndex("ShowHideSelect");

                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            ifn = GetShowHideIndex("FlashAnimation");

                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            ifn = GetShowHideIndex("ColorAnimation");

                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                            ifn = GetShowHideIndex("ShowHide");

                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            ifn = GetShowHideIndex("FontColor");

                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new ReadOnlyAttribute(true),
                                  new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }

                        // Whatever the product, the IEC flag then decides which colour select
                        // stays. With IEC support ColorSelect is hidden; without it IECColorSelect
                        // is.
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            //Hiding Color Animation Property
                            if (_toPropGlobalizedProps[i].Name == "ColorSelect")
                            {
                                int ifn = GetShowHideIndex(_toPropGlobalizedProps[i].Name);

                                _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            }

                        }
                        else
                        {
                            if (_toPropGlobalizedProps[i].Name == "IECColorSelect")
                            {
                                int ifn = GetShowHideIndex(_toPropGlobalizedProps[i].Name);

                                _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            }
                        }
                    }

                    // Text-based products hide BackgroundColor, and products 2001 to 2003 make it
                    // visible but read-only. The product check runs second, so a text-based
                    // product among those three ends with a visible, read-only entry.
                    if (_toPropGlobalizedProps[i].Name == "BackgroundColor")
                    {
                        if (_toIsTextBasedProduct)
                        {
                            int ifn = GetShowHideIndex("BackgroundColor");

                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }

                        if (CommonConstants.ProductDataInfo.iProductID == 2001 || CommonConstants.ProductDataInfo.iProductID == 2002 || CommonConstants.ProductDataInfo.iProductID == 2003)
                        {
                            int ifn = GetShowHideIndex("BackgroundColor");

                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn],
                                new ReadOnlyAttribute(true), new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }

                    // On a text-based product FontColor is hidden at this point, replacing the
                    // read-only copy the product branch above may have set earlier in the same
                    // pass.
                    if (_toPropGlobalizedProps[i].Name == "FontColor")
                    {
                        if (_toIsTextBasedProduct)
                        {
                            int ifn = GetShowHideIndex("FontColor");

                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                }

                // Font follows the same rule as BackgroundColor: hidden on text-based products,
                // then visible but read-only on products 2001 to 2003, with the second assignment
                // winning when both apply.
                if (_toPropGlobalizedProps[i].Name == "Font")
                {
                    if (_toIsTextBasedProduct)
                    {
                        int ifn = GetShowHideIndex("Font");

                        _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (CommonConstants.ProductDataInfo.iProductID == 2001 || CommonConstants.ProductDataInfo.iProductID == 2002 || CommonConstants.ProductDataInfo.iProductID == 2003)
                    {
                        int ifn = GetShowHideIndex("Font");

                        _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn],
                            new ReadOnlyAttribute(true), new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }                

                // TextBorder gets the same two checks in the same order as Font.
                if (_toPropGlobalizedProps[i].Name == "TextBorder")
                {
                    if (_toIsTextBasedProduct)
                    {
                        int ifn = GetShowHideIndex("TextBorder");

                        _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (CommonConstants.ProductDataInfo.iProductID == 2001 || CommonConstants.ProductDataInfo.iProductID == 2002 || CommonConstants.ProductDataInfo.iProductID == 2003)
                    {
                        int ifn = GetShowHideIndex("TextBorder");

                        _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn],
                            new ReadOnlyAttribute(true), new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }

                // The Flash entry is where Flash and FlashSelect are reconciled. A set Flash
                // forces FlashSelect back to the first bool entry and reapplies the animation
                // rules, so FlashAnimation is hidden and FlashSelect is shown read-only.
                if (_toPropGlobalizedProps[i].Name == "Flash")
                {
                    if (Flash != TextObjectvalue.Flash[0])
                    {
                        // This assignment changes the object's state even though the grid is only
                        // reading its property list.
                        FlashSelect = List._listOfBoolValues[0];
                        int ifn = GetShowHideIndex("FlashSelect");
                        // The call reads the select values, including the FlashSelect just reset.
                        // It also resets ShowHide and the colour animation entries from their own
                        // selects, and does so for every product.
                        ShowHideAnimationProperties(ifn);

                        ifn = GetShowHideIndex("FlashSelect");

                        _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));
                    }
                    else
                    {
                        // With Flash at its first value, FlashSelect is editable, except on
                        // products 2001 to 2003, where it is hidden and read-only.
                        int ifn = GetShowHideIndex("FlashSelect");

                        if (CommonConstants.ProductDataInfo.iProductID != 2001 && CommonConstants.ProductDataInfo.iProductID != 2002 && CommonConstants.ProductDataInfo.iProductID != 2003)
                        {
                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn],
                                new ReadOnlyAttribute(true), new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }

                    // This half mirrors the one above: a FlashSelect other than the first bool
                    // entry shows Flash read-only. Since the first half may have just reset
                    // FlashSelect, a set Flash leaves Flash itself editable.
                    if (FlashSelect != List._listOfBoolValues[0])
                    {
                        int ifn = GetShowHideIndex("Flash");

                        _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), new ReadOnlyAttribute(true));
                    }
                    else
                    {
                        int ifn = GetShowHideIndex("Flash");
                        if (CommonConstants.ProductDataInfo.iProductID != 2001 && CommonConstants.ProductDataInfo.iProductID != 2002 && CommonConstants.ProductDataInfo.iProductID != 2003)
                        {
                            // This is the only override that uses
                            // DesignerSerializationVisibility.Content and an explicit
                            // ReadOnly(false).
                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), new ReadOnlyAttribute(false));
                        }
                        else
                        {
                            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn],
                                new ReadOnlyAttribute(true), new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                    }
                }
                // Name, Id and the two corner points are read-only in the grid for every product
                // and every setting.
                if (_toPropGlobalizedProps[i].Name == "Name")
                {
                    int ifn = GetShowHideIndex("Name");

                    _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new ReadOnlyAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                if (_toPropGlobalizedProps[i].Name == "Id")
                {
                    int ifn = GetShowHideIndex("Id");

                    _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new ReadOnlyAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                if (_toPropGlobalizedProps[i].Name == "TopLeft")
                {
                    int ifn = GetShowHideIndex("TopLeft");

                    _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new ReadOnlyAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                if (_toPropGlobalizedProps[i].Name == "BottomRight")
                {
                    int ifn = GetShowHideIndex("BottomRight");

                    _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new ReadOnlyAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }

            // The culture is recorded after the pass, but the cached collection is not rebuilt
            // when it changes later.
            _toPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // A fresh collection is built around the working array, so the grid receives the
            // replaced descriptors instead of the cached originals.
            if (_toPropProps == null)
                return _toPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_toPropProps);
        }

        /// <summary>
        /// This function is used to Hide/Show Animation options
        /// </summary>
        /// <param name="pIndex">It indicates current Index</param>
        private void ShowHideAnimationProperties(int pIndex)
        {
            int ifn;
            // Each animation object is shown only while its select value is not the first entry of
            // List._listOfBoolValues. For example, setting ShowHideSelect to any other entry makes
            // ShowHide browsable on the next refresh.
            if (ShowHideSelect == List._listOfBoolValues[0])
            {
                ifn = GetShowHideIndex("ShowHide");

                _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                ifn = GetShowHideIndex("ShowHide");

                _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(true),
                   new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            if (FlashSelect == List._listOfBoolValues[0])
            {
                ifn = GetShowHideIndex("FlashAnimation");

                // On products 2001 to 2003, a hidden FlashAnimation is also marked read-only. A
                // shown FlashAnimation gets no read-only mark for any product.
                if (CommonConstants.ProductDataInfo.iProductID != 2001 && CommonConstants.ProductDataInfo.iProductID != 2002 && CommonConstants.ProductDataInfo.iProductID != 2003)
                {
                    _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else
                {
                    _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn],
                        new ReadOnlyAttribute(true), new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }
            else
            {
                ifn = GetShowHideIndex("FlashAnimation");

                _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn],
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            // With IEC ladder support, IECColorSelect controls IECColorAnimation, and the ordinary
            // ColorAnimation entry is always hidden. Without it, ColorSelect controls
            // ColorAnimation and IECColorAnimation is always hidden.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                //ColorAnimation
                if (IECColorSelect == List._listOfBoolValues[0])
                {
                    ifn = GetShowHideIndex("IECColorAnimation");

                    _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else
                {
                    ifn = GetShowHideIndex("IECColorAnimation");

                    _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(true),
                       new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

                ifn = GetShowHideIndex("ColorAnimation");

                _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
            //ColorAnimation
            if (ColorSelect == List._listOfBoolValues[0])
            {
                ifn = GetShowHideIndex("ColorAnimation");

                _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                ifn = GetShowHideIndex("ColorAnimation");

                _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(true),
                   new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            ifn = GetShowHideIndex("IECColorAnimation");

            _toPropProps[ifn] = TypeDescriptor.CreateProperty(this.GetType(), _toPropGlobalizedProps[ifn], new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
        }
        /// <summary>
        /// Searches the cached collection linearly by name and returns the first match. When no
        /// entry has that name it returns Count, which is one past the last valid index of
        /// _toPropProps.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int ifn = 0;
            for (; ifn < _toPropGlobalizedProps.Count; ifn++)
            {
                //get the index of the required property
                if (_toPropGlobalizedProps[ifn].Name == pPropertyName)
                {
                    break;
                }
            }
            return ifn;
        }
        #endregion

        #region EventHandler

        /// <summary>
        /// Rebuilds static tag lists used by the animation classes from the given tag structures,
        /// so every instance sees the latest list. Each element must be a
        /// CommonConstants.Prizm3TagStructure, or the cast throws.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // In IEC mode the colour animation lists are filled from the list as received. The
                // parameter is then replaced by what IECFlashAnimationTagValidation returns, and
                // everything below uses that replaced list.
                UpdateIECColorAnimTagBrowserList(pTagBrowserList);
                pTagBrowserList = CommonConstants.IECFlashAnimationTagValidation(pTagBrowserList);
            }

            // Both arrays are sized from the list after any IEC validation, so their length
            // matches the loop below.
            AnimationList._animListTagList = new string[pTagBrowserList.Count];
            string[] _toShowHideTagNamesList = new string[pTagBrowserList.Count];
            for (int i = 0; i < pTagBrowserList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // IEC entries are the bare tag name. Other entries combine address and name,
                    // so address A and name B give "A( B )", and the bare names go into the second
                    // array.
                    AnimationList._animListTagList[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString();
                }
                else
                {
                AnimationList._animListTagList[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagAddress.ToString() + "( "
                + ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString() + " )";
                _toShowHideTagNamesList[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString();
                }
            }

            // The new ArrayList copies the elements, so later additions or removals on the
            // caller's list do not reach ShowHideAnimation.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(pTagBrowserList);
            // In IEC mode the name list is taken from _animListTagList, which already holds bare
            // names there; the second array is left unfilled in that mode.
            if (CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(_toShowHideTagNamesList);
        }
        
        /// <summary>
        /// Resets and refills the IEC colour animation lists. Tags with PLC code 0 are kept only
        /// when their data type is BYTE, INT, UINT or WORD, and tags with any other PLC code are
        /// kept whatever their type. The structure list and the name list stay index-aligned
        /// because each kept tag is added to both.
        /// </summary>
        private void UpdateIECColorAnimTagBrowserList(ArrayList pTagBrowserList)
        {

            IECColorAnimation.IECColorAnimTagList = new ArrayList();
            IECColorAnimation.IECColoranimListTagNamesList = new ArrayList();

            for (int i = 0; i < pTagBrowserList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0)
                {
                    // Types are matched as exact, case-sensitive strings, so any other spelling
                    // falls through and the tag is skipped.
                    switch (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType)
                    {
                        case "BYTE":
                        case "INT":
                        case "UINT":
                        case "WORD":
                            IECColorAnimation.IECColorAnimTagList.Add((CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
                            IECColorAnimation.IECColoranimListTagNamesList.Add(((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
                            break;
                    }

                }
                if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode != 0)
                {
                    IECColorAnimation.IECColorAnimTagList.Add((CommonConstants.Prizm3TagStructure)pTagBrowserList[i]);
                    IECColorAnimation.IECColoranimListTagNamesList.Add(((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName);
                }
            }    
        }
        #endregion
        #region ICustomTypeDescriptor explicit interface definitions
        // Most of the functions required by the ICustomTypeDescriptor are
        // merely pass-through functions.  The code for these is simple, but
        // if you are not interested in them - skip this section.

        public TypeConverter GetConverter()
        {
            // Passing true for noCustomTypeDesc makes TypeDescriptor use reflection instead of
            // calling back into this descriptor, which would recurse. The other pass-through
            // methods below do the same.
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
        /// The grid uses the returned object as the target of every descriptor, including the
        /// copies HideShowProperties creates from this type, so reads and writes land on this
        /// instance.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {

            // Attribute filtering happens in TypeDescriptor before the hide and lock rules. Since
            // the cached collection is built only on the first call, a later call with different
            // filter attributes still gets the first call's property set.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            // The parameterless overload goes through the same hide and lock rules and shares the
            // same cache.
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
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
    }
}
