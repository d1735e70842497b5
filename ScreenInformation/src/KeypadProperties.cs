/*
 * Holds the editable settings of a keypad object and, through ICustomTypeDescriptor, decides which
 * of them a property grid shows and which are read-only. Each colour is kept twice, as a Color and
 * as a colour-index string. The string accessors convert through List.GetLineColor and
 * CommonConstants.GetColorIndex and copy the Color into a static field of the matching editor.
 * Every descriptor request goes through HideShowProperties. Its first call caches a localized
 * descriptor list and a parallel working array; each call then rewrites slots of that array from
 * the product model and from LabelCheck, DisplayAreaCheck, KeySelect and KeyTextCheck. The gap
 * setters range-check against the current product and show a warning on rejection.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using ClassList;
using System.Resources;
using System.Threading;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// RefreshProperties.All makes the grid ask for the descriptors again after each edit. That is
    /// how LabelCheck, DisplayAreaCheck and KeySelect changes reach HideShowProperties.
    /// </summary>
    [DefaultProperty("Name")]
    [RefreshProperties(RefreshProperties.All)]
    public class KeypadProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// The starting gap of 7 is the lowest value the stricter range check accepts.
        /// </summary>
        private byte _keypadGapWidth = 7;
        private byte _keypadGapHeight = 7;
        /// <summary>
        /// The check settings are strings taken from the bool list, not bool, and they start null.
        /// HideShowProperties compares LabelCheck and DisplayAreaCheck only with "No", so a null
        /// value is treated like any other value that is not "No" and leaves the dependent entries
        /// shown.
        /// </summary>
        private string _keypadDispAreaCheck;
        private string _keypadLabelCheck;
        private string _keypadBorder;
        /// <summary>
        /// Each colour has a string field and a Color field. The Color field is the stored value.
        /// The string field is overwritten on every read of its string property, so it always
        /// mirrors the Color rather than the last string written.
        /// </summary>
        private string _keypadLabelTextColor;
        private string _keypadLabelBGColor;
        private Color _keypadLabelTextColorValue;
        private Color _keypadLabelBGColorValue;
        private string _keypadTitleBarColor;
        private Color _keypadTitleBarColorValue;
        private string _keypadBGColor;
        private Color _keypadBGColorValue;
        private string _keypadDispAreaBGColor;
        private Color _keypadDispAreaBGColorValue;
        private string _keypadDispAreaTextColor;
        private Color _keypadDispAreaTextColorValue;
        /// <summary>
        /// The style is kept as a byte, so the enum value is converted once here. KeypadStyle later
        /// stores any byte without checking it against the enum.
        /// </summary>
        private byte _keypadKeypadStyle = Convert.ToByte(KeypadStyles.Keypad_Style_1);
        private string _keypadTitleText;
        /// <summary>
        /// Starts null. The TitleFont setter ignores null, so once a font is set it can be replaced
        /// but never cleared.
        /// </summary>
        private Font _keyPadTitleFont;
        private Point _keypadShapeTL;
        private Point _keypadShapeBR;
        private Size _kaypadPropSize;
        private string _keypadKeyTextColor;
        private string _keypadKeyColor;
        private Color _keypadKeyTextColorValue;
        private Color _keypadKeyColorValue;
        private string _keypadName = "";
        /// <summary>
        /// Built on the first HideShowProperties call and never rebuilt. Its order fixes the slot
        /// that each property name has in _toPropProps.
        /// </summary>
        private PropertyDescriptorCollection _toPropGlobalizedProps;
        private string _keypadKeyText = "";
        /// <summary>
        /// Starts empty, which is not the bool list's second value. So when a key is first
        /// selected, KeyText and KeyTextColor are shown read-only until KeyTextCheck is set to that
        /// value.
        /// </summary>
        private string _keypadKeyTextCheck = "";
        /// <summary>
        /// False by default, so a new object hides all per-key settings until code sets KeySelect.
        /// </summary>
        private bool _toPropKeySelect;
        /// <summary>
        /// Starts at 0. KeyStyleIndex stores any byte written to it without a check.
        /// </summary>
        private byte _keypadKeyStyle;
        /// <summary>
        /// The defaults come from static lists, so those lists must already hold at least one entry
        /// (two for the bool list) before any instance is created.
        /// </summary>
        private string _keypadKeyTextLanguage = List._listofLanguages[0];
        private string _keypadKeyTask = KeypadList.KeyTask[0];
        /// <summary>
        /// Both access levels start at 0, and nothing in this class writes them afterwards, because
        /// their setters are private.
        /// </summary>
        private byte _keypadAccessLevelToShow = 0;
        private byte _keypadAccessLevelToEdit = 0;
        /// <summary>
        /// Index 1 of the bool list is the value used elsewhere in this class as the "on" state,
        /// for example by KeyTextCheck.
        /// </summary>
        private string _keypadInterlock = List._listOfBoolValues[1];
        /// <summary>
        /// The interlock tag defaults come from the first entry of each KeypadList list. Nothing in
        /// this class changes them after construction.
        /// </summary>
        private string _keypadInterlockTagName = KeypadList.InterlockTagName[0];
        private string _keypadInterlockTagAddress = KeypadList.InterlockTagAddress[0];
        /// <summary>
        /// Looks up the warning texts in the resources named after this type. One manager is
        /// created for each instance.
        /// </summary>
        ResourceManager _keypadResMngr = new ResourceManager(typeof(KeypadProperties));

        /// <summary>
        /// The descriptor array actually handed to the grid. It is created on the first pass of
        /// HideShowProperties, edited in place on every call, and stays slot-aligned with
        /// _toPropGlobalizedProps.
        /// </summary>
        private PropertyDescriptor[] _toPropProps = null;
        /// <summary>
        /// Stays empty until the first HideShowProperties call finishes. The first-build wrapping
        /// decision compares against this value.
        /// </summary>
        private string _toPropLastCulture = "";

        /// <summary>
        /// The three animation selectors start at the bool list's first value, while Interlock
        /// starts at its second.
        /// </summary>
        private string _toPropShowHideSelect = List._listOfBoolValues[0];
        private string _toPropFlashSelect = List._listOfBoolValues[0];
        private string _toPropColorSelect = List._listOfBoolValues[0];
        /// <summary>
        /// Starts null. Flash is hidden by ShowHideKeySpecificProp on every descriptor request, so
        /// it is changed only from code.
        /// </summary>
        private string _toflash;
        private string _keypadLabelLanguage;
        /// <summary>
        /// Starts null, and it stays null until the Font setter receives one of its two accepted
        /// sizes.
        /// </summary>
        private string _keypadDispAreaTextfontSize;
        /// <summary>
        /// Each instance gets its own animation objects. The setters replace the reference without
        /// any check, so code can store null in them.
        /// </summary>
        private ShowHideAnimation _toPropShowHide = new ShowHideAnimation();
        private FlashAnimation _toPropFlash = new FlashAnimation();
        private ColorAnimation _toPropColorAnimation = new ColorAnimation();

        /// <summary>
        /// Shown read-only by HideShowProperties, so only code can change the Id.
        /// </summary>
        private string _keypadId = "";

        #region Keypad property

        [GlobalizedCategoryDescriptor("dscFont")]
        [RefreshProperties(RefreshProperties.All)]
        [SrCategoryAttribute("strKeypad")]
        [TypeConverter(typeof(AsciiKeypadFontConverter))]
        public string Font
        {
            // Returns null until a valid size has been written.
            get
            {
                return _keypadDispAreaTextfontSize;
            }
            set
            {
                // Only these two font sizes are accepted. Any other value is ignored without a
                // message, and the previous size is kept.
                string[] strFont = new string[] { "5 x 7", "10 x 14" };
                // The comparison is ordinal and case-sensitive. So "10 x 14" is accepted, while
                // "10x14" or "5 X 7" is ignored, and null is ignored too.
                for (int i = 0; i < strFont.Length; i++)
                {
                    if (value == strFont[i])
                    {
                        _keypadDispAreaTextfontSize = value;
                        return;
                    }
                }

            }

        }

        [GlobalizedCategoryDescriptor("dscLanguage")]
        [RefreshProperties(RefreshProperties.All)]
        [SrCategoryAttribute("strKeypad")]
        [TypeConverter(typeof(LanguageConverter))]
        public string Language
        {
            set
            {
                // Any string, including null, is stored without checking it against the
                // LanguageConverter list.
                _keypadLabelLanguage = value;
            }
            get
            {
                return (_keypadLabelLanguage);
            }
        }

        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscName")]
        [Category("Design")]
        public string Name
        {

            get { return (_keypadName); }
            // Any string is stored from code. The grid entry for Name is turned read-only by
            // HideShowProperties.
            set { _keypadName = value; }
        }


        [Category("Layout")]
        [Browsable(false)]
        [GlobalizedCategoryDescriptor("dscBottomRight")]
        [MergableProperty(false)]
        public Point BottomRight
        {

            get { return (_keypadShapeBR); }
            // Hidden from the grid and set only from code. Nothing here keeps it in step with
            // TopLeft or Size.
            set { _keypadShapeBR = value; }
        }

        [Category("Layout")]
        [MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscTopLeft")]
        public Point TopLeft
        {
            get { return (_keypadShapeTL); }
            // Shown in the grid. The value is stored as given, without bounds.
            set { _keypadShapeTL = value; }
        }

        [Category("Layout")]
        [GlobalizedCategoryDescriptor("dscSize")]
        public Size Size
        {
            // Shown in the grid unless the product is an FP3035 model, where NewSize is shown
            // instead.
            get { return (_kaypadPropSize); }
            set { _kaypadPropSize = value; }
        }

        [GlobalizedCategoryDescriptor("dscSize")]
        [Category("Layout")]
        public Size NewSize
        {
            // NewSize is always Size plus one on each side. For example, a stored Size of 99x49
            // shows as 100x50, and entering 100x50 stores 99x49.
            get { return new Size(_kaypadPropSize.Width + 1, _kaypadPropSize.Height + 1); }
            // No lower bound is applied. For example, entering 0x0 stores -1x-1.
            set { Size = new Size(value.Width - 1, value.Height - 1); }
        }

        [GlobalizedCategoryDescriptor("dscLabelTextColor")]
        [Editor(typeof(KeypadLabelTextColorEditor), typeof(UITypeEditor))]
        [SrCategoryAttribute("strKeypad")]
        public string LabelTextColor
        {
            get
            {
                // The getter also pushes the stored colour into the editor's static field, so the
                // next editor opened starts from this colour. The string returned is the colour
                // index, worked out again from the Color on each read.
                KeypadLabelTextColorEditor.ColorEditorColor = _keypadLabelTextColorValue;
                // Because of this, the value read back is whatever GetColorIndex gives for the
                // stored Color, not the string that was last written.
                _keypadLabelTextColor =
                CommonConstants.GetColorIndex
                (_keypadLabelTextColorValue).ToString();
                return (_keypadLabelTextColor);

            }
            set
            {
                // The string is a colour index. List.GetLineColor turns it into the Color that is
                // stored, and the editor's static field is kept in step with it.
                Color otmp = List.GetLineColor(value);
                KeypadLabelTextColorEditor.ColorEditorColor = otmp;
                this._keypadLabelTextColorValue = otmp;
                _keypadLabelTextColor = value;
            }
        }

        /// <summary>
        /// The Color form of LabelTextColor for use from code. Writing it changes what
        /// LabelTextColor returns on its next read.
        /// </summary>
        [Browsable(false)]
        public Color LabelTextColorValue
        {
            get
            {
                KeypadLabelTextColorEditor.ColorEditorColor = _keypadLabelTextColorValue;
                return (_keypadLabelTextColorValue);
            }
            set
            {
                // The editor field is updated together with the Color so that the editor opens on
                // the new colour.
                _keypadLabelTextColorValue = value;
                KeypadLabelTextColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Unlike the other colour strings, this one is Browsable(false), and HideShowProperties
        /// has no rule that shows it. So it never appears in the grid and is set only from code.
        /// </summary>
        [Browsable(false)]
        [SrCategoryAttribute("strKeypad")]
        [Editor(typeof(KeypadLabelBGColorEditor), typeof(UITypeEditor))]
        public string LabelBackColor
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = _keypadLabelBGColorValue;
                // Reading the property in the grid also overwrites the label background editor's
                // starting colour. The Value accessors of the display-area colours write that same
                // editor field.
                _keypadLabelBGColor = CommonConstants.GetColorIndex
                (_keypadLabelBGColorValue).ToString();
                return (_keypadLabelBGColor);
            }
            set
            {
                Color oColor = List.GetLineColor(value);
                KeypadLabelBGColorEditor.ColorEditorColor = oColor;
                this._keypadLabelBGColorValue = oColor;
                _keypadLabelBGColor = value;
            }
        }

        /// <summary>
        /// The Color form of LabelBackColor. Reading or writing it updates the same editor field as
        /// the string property.
        /// </summary>
        [Browsable(false)]
        public Color LabelBackColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = _keypadLabelBGColorValue;
                return (_keypadLabelBGColorValue);
            }
            set
            {
                _keypadLabelBGColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Hidden on models of the 4030MT family. On other models it is hidden only while
        /// LabelCheck is "No".
        /// </summary>
        [SrCategoryAttribute("strKeypad")]
        [GlobalizedCategoryDescriptor("dscTitleBarColor")]
        [Editor(typeof(KeypadTitleBarColorEditor), typeof(UITypeEditor))]
        public string TitleBarColor
        {
            get
            {
                KeypadTitleBarColorEditor.ColorEditorColor = _keypadTitleBarColorValue;
                _keypadTitleBarColor = CommonConstants.GetColorIndex
                (_keypadTitleBarColorValue).ToString();
                return (_keypadTitleBarColor);
            }
            set
            {
                Color otemp = List.GetLineColor(value);
                KeypadTitleBarColorEditor.ColorEditorColor = otemp;
                this._keypadTitleBarColorValue = otemp;
                _keypadTitleBarColor = value;
            }
        }

        [Browsable(false)]
        public Color TitleBarColorValue
        {
            get
            {
                KeypadTitleBarColorEditor.ColorEditorColor = _keypadTitleBarColorValue;
                return (_keypadTitleBarColorValue);
            }
            set
            {
                _keypadTitleBarColorValue = value;
                KeypadTitleBarColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// No rule in HideShowProperties touches this entry, so it is always shown.
        /// </summary>
        [SrCategoryAttribute("strKeypad")]
        [GlobalizedCategoryDescriptor("dscKeypadBackColor")]
        [Editor(typeof(KeypadBgColorEditor), typeof(UITypeEditor))]
        public string KeypadBackColor
        {
            get
            {
                KeypadBgColorEditor.ColorEditorColor = _keypadBGColorValue;
                _keypadBGColor = CommonConstants.GetColorIndex
                (_keypadBGColorValue).ToString();
                return (_keypadBGColor);
            }
            set
            {
                Color otemp = List.GetLineColor(value);
                KeypadBgColorEditor.ColorEditorColor = otemp;
                this._keypadBGColorValue = otemp;
                _keypadBGColor = value;
            }
        }

        [Browsable(false)]
        public Color KeypadBackColorValue
        {
            get
            {
                KeypadBgColorEditor.ColorEditorColor = _keypadBGColorValue;
                return (_keypadBGColorValue);
            }
            set
            {
                _keypadBGColorValue = value;
                KeypadBgColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// HideShowProperties always makes this entry read-only, so only code can change it. Its
        /// value decides whether the two display-area colours are shown.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolConverter))]
        [SrCategoryAttribute("strKeypad")]
        [GlobalizedCategoryDescriptor("dscDisplayAreaCheck")]
        public string DisplayAreaCheck
        {

            get { return (_keypadDispAreaCheck); }
            set { _keypadDispAreaCheck = value; }
        }

        /// <summary>
        /// Shown while DisplayAreaCheck is anything other than "No", including null, and hidden
        /// when it is "No".
        /// </summary>
        [Editor(typeof(KeypadDispAreaBackColorEditor), typeof(UITypeEditor))]
        [SrCategoryAttribute("strKeypad")]
        public string KeypadDispAreaBackColor
        {
            get
            {
                KeypadDispAreaBackColorEditor.ColorEditorColor = _keypadDispAreaBGColorValue;
                _keypadDispAreaBGColor = CommonConstants.GetColorIndex(_keypadDispAreaBGColorValue).ToString();
                return (_keypadDispAreaBGColor);
            }
            set
            {
                Color otemp = List.GetLineColor(value);
                KeypadDispAreaBackColorEditor.ColorEditorColor = otemp;
                this._keypadDispAreaBGColorValue = otemp;
                _keypadDispAreaBGColor = value;
            }
        }

        /// <summary>
        /// The Color form of KeypadDispAreaBackColor. Writing it changes what the string property
        /// reads back.
        /// </summary>
        [Browsable(false)]
        public Color KeypadDispAreaBackColorValue
        {
            get
            {
                // These accessors set the label background editor rather than the display-area
                // editor. The display-area string properties above set their own editors.
                KeypadLabelBGColorEditor.ColorEditorColor = _keypadDispAreaBGColorValue;
                return (_keypadDispAreaBGColorValue);
            }
            set
            {
                _keypadDispAreaBGColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
            }
        }
        /// <summary>
        /// Follows DisplayAreaCheck in the same way as the display-area back colour.
        /// </summary>
        [SrCategoryAttribute("strKeypad")]
        [Editor(typeof(KeypadDispAreaTextColorEditor), typeof(UITypeEditor))]
        public string KeypadDispAreaTextColor
        {
            get
            {
                KeypadDispAreaTextColorEditor.ColorEditorColor = _keypadDispAreaTextColorValue;
                _keypadDispAreaTextColor = CommonConstants.GetColorIndex
                (_keypadDispAreaTextColorValue).ToString();
                return (_keypadDispAreaTextColor);
            }
            set
            {
                Color otemp = List.GetLineColor(value);
                KeypadDispAreaTextColorEditor.ColorEditorColor = otemp;
                this._keypadDispAreaTextColorValue = otemp;
                _keypadDispAreaTextColor = value;
            }
        }

        [Browsable(false)]
        public Color KeypadDispAreaTextColorValue
        {
            get
            {
                // Like the back-colour Value accessors, a read here replaces the colour that the
                // label background editor opens with.
                KeypadLabelBGColorEditor.ColorEditorColor = _keypadDispAreaTextColorValue;
                return (_keypadDispAreaTextColorValue);
            }
            set
            {
                _keypadDispAreaTextColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Checked against "No" only on models outside the 4030MT family. On 4030MT models the
        /// entry itself is hidden, so only code can change it there.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabelCheck")]
        [TypeConverter(typeof(BoolConverter))]
        [SrCategoryAttribute("strKeypad")]
        [RefreshProperties(RefreshProperties.All)]
        public string LabelCheck
        {
            get { return (_keypadLabelCheck); }
            set { _keypadLabelCheck = value; }
        }

        /// <summary>
        /// No rule in HideShowProperties touches this entry, and the value is stored without a
        /// check.
        /// </summary>
        [SrCategoryAttribute("strKeypad")]
        [TypeConverter(typeof(BoolConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscBorderCheck")]
        public string BorderCheck
        {
            get { return (_keypadBorder); }
            set { _keypadBorder = value; }
        }

        /// <summary>
        /// Example on a product that is neither 2-colour-capable nor has a two-row colour array:
        /// writing 5 keeps the current gap, 7 by default, and shows a warning, while 48 is stored.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscKeysGapWidth")]
        [SrCategoryAttribute("strKeypad")]
        public byte KeysGapWidth
        {
            get { return _keypadGapWidth; }
            set
            {
                // Gap limits depend on the product. A 2-colour-capable product allows 2 to 48. A
                // product whose colour array has two rows gets no check at all. Every other
                // product allows 7 to 48. An out-of-range value keeps the old gap and shows a
                // warning.
                if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                {
                    // On a 2-colour-capable product, 1 and 49 are rejected while 2 to 48 are
                    // stored. This check runs first, so such a product never reaches the
                    // colour-array test below.
                    if ((value > 48 || value < 2))
                    {
                        value = _keypadGapWidth;
                        // The width warning uses a different resource key in this branch than in
                        // the strict branch below.
                        MessageBox.Show(_keypadResMngr.GetString("strKeypadGapWidthVertical"),
                                                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // This branch is empty on purpose as far as the code goes. For these products
                    // any byte value is stored unchecked.
                    if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
                    {
                    }
                    else
                    {
                        // Reached only when the colour array's first dimension has a length other
                        // than 2.
                        if ((value > 48 || value < 7))
                        {
                            value = _keypadGapWidth;
                            MessageBox.Show(_keypadResMngr.GetString("strKeypadGapWidth"),
                                                        "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                // Every path ends here. A rejected value writes the old gap back, after the
                // warning box has already been closed.
                _keypadGapWidth = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscKeysGapHeight")]
        [SrCategoryAttribute("strKeypad")]

        public byte KeysGapHeight
        {
            get { return _keypadGapHeight; }
            set
            {
                // The same rules apply as for KeysGapWidth: 2 to 48, no check, or 7 to 48
                // depending on the product. A value that is rejected keeps the previous height.
                if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                {
                    // Example on a 2-colour-capable product: 1 keeps the old height and warns,
                    // while 2 is stored.
                    if ((value > 48 || value < 2))
                    {
                        value = _keypadGapHeight;
                        // Unlike the width, both height branches show the same resource string.
                        MessageBox.Show(_keypadResMngr.GetString("strKeypadGapHeight"),
                                                "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // The length of the first dimension decides. A two-row array means the value
                    // is stored without any check.
                    if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
                    {
                    }
                    else
                    {
                        if ((value > 48 || value < 7))
                        {
                            value = _keypadGapHeight;
                            MessageBox.Show(_keypadResMngr.GetString("strKeypadGapHeight"),
                                                        "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // As for the width, a rejected value writes the previous height back.
                _keypadGapHeight = value;
            }
        }

        [SrCategoryAttribute("strKeypad")]
        [Editor(typeof(KeypadStyleEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscKeypadStyle")]
        public byte KeypadStyle
        {
            // Any byte is stored. KeypadStyleEditor is what offers the choices in the grid.
            get { return _keypadKeypadStyle; }
            set
            {
                _keypadKeypadStyle = value;

            }
        }

        [GlobalizedCategoryDescriptor("dscTitleText")]
        [SrCategoryAttribute("strKeypad")]
        [RefreshProperties(RefreshProperties.All)]
        public string TitleText
        {
            // Any string, including null or empty, is stored without a check.
            get { return (_keypadTitleText); }
            set { _keypadTitleText = value; }
        }

        /// <summary>
        /// Hidden on models of the 4030MT family. On other models it is hidden while LabelCheck is
        /// "No".
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTitleFont")]
        [SrCategoryAttribute("strKeypad")]
        public Font TitleFont
        {
            get
            {
                return (_keyPadTitleFont);
            }
            set
            {
                // A null font is ignored. A font larger than 350 points is rejected without a
                // message, and the old font is kept.
                if (value != null)
                {
                    // Font.Size is measured in the font's own Unit, so the limit of 350 applies in
                    // that unit.
                    if (value.Size > 350)
                        return;
                    // A font that passes the check is kept by reference.
                    _keyPadTitleFont = value;
                }
            }
        }
        #endregion

        #region Key Properties

        [GlobalizedCategoryDescriptor("dscKeyText")]
        [Category("Key Properties")]
        public string KeyText
        {
            // Reads return the last non-empty text, or empty before any text is set. A null write
            // passes the empty-string test and is stored.
            get { return (_keypadKeyText); }
            // An empty string is ignored, so the key text can never be cleared back to empty
            // through this setter.
            set { if (value != "") _keypadKeyText = value; }
        }

        /// <summary>
        /// The bool list's second value makes KeyText and KeyTextColor editable while a key is
        /// selected. Any other value leaves them read-only.
        /// </summary>
        [TypeConverter(typeof(BoolConverter))]
        [Category("Key Properties")]
        [GlobalizedCategoryDescriptor("dscKeyTextCheck")]
        public string KeyTextCheck
        {
            get { return (_keypadKeyTextCheck); }
            set { _keypadKeyTextCheck = value; }
        }

        /// <summary>
        /// Shown only while KeySelect is true, and editable only when KeyTextCheck equals the bool
        /// list's second value.
        /// </summary>
        [Editor(typeof(KeypadKeyTextColorColorEditor), typeof(UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscKeyTextColor")]
        [Category("Key Properties")]
        public string KeyTextColor
        {
            get
            {
                KeypadKeyTextColorColorEditor.ColorEditorColor = _keypadKeyTextColorValue;
                _keypadKeyTextColor =
                CommonConstants.GetColorIndex
                (_keypadKeyTextColorValue).ToString();
                return (_keypadKeyTextColor);

            }
            set
            {
                Color otmp = List.GetLineColor(value);
                KeypadKeyTextColorColorEditor.ColorEditorColor = otmp;
                this._keypadKeyTextColorValue = otmp;
                _keypadKeyTextColor = value;
            }
        }

        [Browsable(false)]
        public Color KeyTextColorValue
        {
            get
            {
                KeypadKeyTextColorColorEditor.ColorEditorColor = _keypadKeyTextColorValue;
                return (_keypadKeyTextColorValue);
            }
            set
            {
                _keypadKeyTextColorValue = value;
                KeypadKeyTextColorColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Shown whenever KeySelect is true, and always editable then.
        /// </summary>
        [Category("Key Properties")]
        [GlobalizedCategoryDescriptor("dscKeyBackColor")]
        [Editor(typeof(KeypadKeyBGColorEditor), typeof(UITypeEditor))]
        public string KeyBackColor
        {
            get
            {
                KeypadKeyBGColorEditor.ColorEditorColor = _keypadKeyColorValue;
                _keypadKeyColor = CommonConstants.GetColorIndex
                (_keypadKeyColorValue).ToString();
                return (_keypadKeyColor);
            }
            set
            {
                Color oColor = List.GetLineColor(value);
                KeypadKeyBGColorEditor.ColorEditorColor = oColor;
                this._keypadKeyColorValue = oColor;
                _keypadKeyColor = value;
            }
        }

        [Browsable(false)]
        public Color KeyBackColorValue
        {
            get
            {
                KeypadKeyBGColorEditor.ColorEditorColor = _keypadKeyColorValue;
                return (_keypadKeyColorValue);
            }
            set
            {
                _keypadKeyColorValue = value;
                KeypadKeyBGColorEditor.ColorEditorColor = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscKeyStyleIndex")]
        [Category("Key Properties")]
        [Editor(typeof(KeypadKeyStyleEditor), typeof(UITypeEditor))]
        public byte KeyStyleIndex
        {
            // Any byte is stored. KeypadKeyStyleEditor supplies the choices in the grid.
            get { return _keypadKeyStyle; }
            set { _keypadKeyStyle = value; }
        }

        /// <summary>
        /// Hidden from the grid and never shown by HideShowProperties. It starts at the first entry
        /// of the language list.
        /// </summary>
        [Category("Key Properties")]
        [Browsable(false)]
        [TypeConverter(typeof(LanguageConverter))]
        public string KeyTextLanguage
        {
            get
            {
                return (_keypadKeyTextLanguage);
            }
            set
            {
                _keypadKeyTextLanguage = value;
            }
        }

        [TypeConverter(typeof(KeypadKeyTaskConverter))]
        [Category("Key Properties")]
        [GlobalizedCategoryDescriptor("dscKeypadKeyTask")]
        public string KeypadKeyTask
        {
            get
            {
                return (_keypadKeyTask);
            }
            set
            {
                // The value is not checked against the KeypadKeyTask list that the converter
                // offers.
                _keypadKeyTask = value;
            }
        }

        #endregion

        #region WOV Security

        /// <summary>
        /// The security group is hidden and has no rule in HideShowProperties. It keeps its
        /// construction defaults.
        /// </summary>
        [Category("Security Properties")]
        [Browsable(false)]
        public byte AccessLevelToShow
        {
            get
            {
                return (_keypadAccessLevelToShow);
            }
            // The security settings have private setters and are hidden in the grid, so from
            // outside this class they can only be read.
            private set
            {
                _keypadAccessLevelToShow = value;
            }
        }

        /// <summary>
        /// Backed by _keypadAccessLevelToEdit.
        /// </summary>
        [Browsable(false)]
        [Category("Security Properties")]
        public byte AccessLevelToOperate
        {
            get
            {
                return (_keypadAccessLevelToEdit);
            }
            private set
            {
                _keypadAccessLevelToEdit = value;
            }
        }

        /// <summary>
        /// Starts at the bool list's second value. Nothing in this class changes it after
        /// construction.
        /// </summary>
        [Category("Security Properties")]
        [Browsable(false)]
        [TypeConverter(typeof(BoolConverter))]
        public string Interlock
        {
            get
            {
                return (_keypadInterlock);
            }
            private set
            {
                _keypadInterlock = value;
            }
        }

        /// <summary>
        /// The converter names the tag list this value would be chosen from. The setter is private,
        /// so the value stays at its default.
        /// </summary>
        [TypeConverter(typeof(KeypadInterlockTagListNameConverter))]
        [Category("Security Properties")]
        [Browsable(false)]
        public string InterlockTagName
        {
            get
            {
                return (_keypadInterlockTagName);
            }
            private set
            {
                _keypadInterlockTagName = value;
            }
        }

        /// <summary>
        /// The same setup as InterlockTagName, using the address list and its own converter.
        /// </summary>
        [Category("Security Properties")]
        [TypeConverter(typeof(KeypadInterlockTagListAddressConverter))]
        [Browsable(false)]
        public string InterlockTagAddress
        {
            get
            {
                return (_keypadInterlockTagAddress);
            }
            private set
            {
                _keypadInterlockTagAddress = value;
            }
        }

        #endregion

        /// <summary>
        /// The three animation selectors are hidden. The empty ShowHideAnimationProperties called
        /// for them does not change that.
        /// </summary>
        [GlobalizedCategoryAttribute("CatAnimation")]
        [Browsable(false)]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolConverter))]
        public string ShowHideSelect
        {
            get
            {
                return (_toPropShowHideSelect);
            }
            set
            {
                _toPropShowHideSelect = value;
            }
        }

        [Browsable(false)]
        [GlobalizedCategoryAttribute("CatAnimation")]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolConverter))]
        public string FlashSelect
        {
            get
            {
                return (_toPropFlashSelect);
            }
            set
            {
                _toPropFlashSelect = value;
            }
        }

        /// <summary>
        /// Hidden and set from code. Because the class is marked RefreshProperties.All, the next
        /// descriptor request shows or hides the per-key entries from this value.
        /// </summary>
        [Browsable(false)]
        public bool KeySelect
        {
            get
            {
                return (_toPropKeySelect);
            }
            set
            {
                _toPropKeySelect = value;
            }
        }

        /// <summary>
        /// Hidden like the other selectors. No rule in HideShowProperties reads its value.
        /// </summary>
        [TypeConverter(typeof(BoolConverter))]
        [Browsable(false)]
        [RefreshProperties(RefreshProperties.All)]
        [GlobalizedCategoryAttribute("CatAnimation")]
        public string ColorSelect
        {
            get
            {
                return (_toPropColorSelect);
            }
            set
            {
                _toPropColorSelect = value;
            }
        }

        /// <summary>
        /// ShowHideKeySpecificProp hides this entry on every request. The value is stored without
        /// checking it against FlashConverter.
        /// </summary>
        [TypeConverter(typeof(FlashConverter))]
        [Browsable(false)]
        [GlobalizedCategoryAttribute("CatGeneralAttributes")]
        public string Flash
        {
            get { return _toflash; }
            set
            {
                _toflash = value;
            }
        }

        /// <summary>
        /// The three animation objects are hidden and are handled only from code.
        /// </summary>
        [Browsable(false)]
        [GlobalizedCategoryAttribute("CatAnimation")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return (_toPropShowHide);
            }
            set
            {
                _toPropShowHide = value;
            }
        }

        [GlobalizedCategoryAttribute("CatAnimation")]
        [Browsable(false)]
        public ColorAnimation ColorAnimation
        {
            get
            {
                return (_toPropColorAnimation);
            }
            set
            {
                _toPropColorAnimation = value;
            }
        }

        [Browsable(false)]
        [GlobalizedCategoryAttribute("CatAnimation")]
        public FlashAnimation FlashAnimation
        {
            get
            {
                return (_toPropFlash);
            }
            set
            {
                _toPropFlash = value;
            }
        }

        /// <summary>
        /// Shown read-only by HideShowProperties.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscId")]
        [MergableProperty(false)]
        [Category("Design")]
        public string Id
        {

            get { return (_keypadId); }
            set { _keypadId = value; }
        }


        /// <summary>
        ///  Fills the animation tag list from the given tag browser list.
        /// </summary>
        /// <param name="pTagBrowserList"></param>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            // With IEC ladder support on, the list is first passed through the IEC flash-animation
            // validation. The count below is taken after that, so it can be shorter than the
            // input.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                pTagBrowserList = CommonConstants.IECFlashAnimationTagValidation(pTagBrowserList);
            }
            // The tag list is static and shared, so each call replaces the list for every object
            // that reads AnimationList, not only for this keypad. An empty input leaves an empty
            // array.
            AnimationList._animListTagList = new string[pTagBrowserList.Count];
            // Each entry is the address, "( ", the name and " )". For example, address A1 with
            // name Pump becomes "A1( Pump )". Every element must be a Prizm3TagStructure, or the
            // cast fails.
            for (int i = 0; i < pTagBrowserList.Count; i++)
                AnimationList._animListTagList[i] = ((CommonConstants.Prizm3TagStructure)
                                                    pTagBrowserList[i])._TagAddress.ToString() + "( " +
                                                    ((CommonConstants.Prizm3TagStructure)
                                                     pTagBrowserList[i])._TagName.ToString() + " )";
        }

        /// <summary>
        /// Builds the descriptor list the property grid shows, hiding or locking entries by panel
        /// model and current choices. The localized list is built once and kept. On later calls it
        /// is reused, so a culture change after the first call is not applied to it.
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // pBaseProps is read only on this first call. Later calls ignore it, so the attribute
            // filter passed to GetProperties shapes only the first build.
            if (_toPropGlobalizedProps == null)
            {
                _toPropGlobalizedProps = new PropertyDescriptorCollection(null);

                // When the UI culture is the invariant culture, whose name is empty, the names
                // already match on the first call, and the plain descriptors are added without
                // wrapping.
                foreach (PropertyDescriptor prop in pBaseProps)
                {
                    // On the first call _toPropLastCulture is still empty, so every property gets
                    // wrapped in a GlobalizedPropertyDescriptor. The current culture name is
                    // stored only after the loop.
                    if (_toPropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _toPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(prop,
                                                                          _toPropLastCulture));
                    else
                        _toPropGlobalizedProps.Add(prop);

                }
            }
            // A slot in _toPropProps lines up with the same position in _toPropGlobalizedProps.
            // GetShowHideIndex relies on that to turn a name into an array slot.
            int i, index;
            // One pass per cached descriptor. Each rule matches on the current name and then
            // writes the slot that GetShowHideIndex finds for that name, which is slot i itself.
            for (i = 0; i < _toPropGlobalizedProps.Count; i++)
            {
                // The working array is created once from the localized list and then edited in
                // place. An entry hidden on an earlier call stays as it was until some branch
                // below writes that same slot again.
                if (_toPropProps == null)
                {
                    // The working array starts as a straight copy. Slots that no rule writes keep
                    // their cached descriptors for as long as the object lives.
                    _toPropProps = new PropertyDescriptor[_toPropGlobalizedProps.Count];
                    _toPropGlobalizedProps.CopyTo(_toPropProps, 0);
                }

                // ShowHideAnimationProperties has an empty body, so these three names cause no
                // change here.
                if (_toPropGlobalizedProps[i].Name == "ShowHideSelect" ||
                   _toPropGlobalizedProps[i].Name == "FlashSelect" ||
                   _toPropGlobalizedProps[i].Name == "ColorSelect")
                {
                    ShowHideAnimationProperties(i);
                }
                // For this model family the label, title and display-area font entries are hidden
                // outright. This does not depend on LabelCheck.
                if (CommonConstants.IsProductCompatibleWith4030MT(
                                     CommonConstants.ProductIdentifier))
                {
                    // Font has no rule on other models, so it keeps its declared attributes and is
                    // shown there.
                    if (_toPropGlobalizedProps[i].Name == "Font")
                    {
                        index = GetShowHideIndex(_toPropGlobalizedProps[i].Name);
                        // CreateProperty starts from the untouched localized descriptor rather
                        // than from the current slot. So each rewrite carries the declared
                        // attributes with only the listed ones overridden, and nothing from an
                        // earlier rewrite is carried over.
                        _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                          _toPropGlobalizedProps[index],                          
                          new Attribute[] { new BrowsableAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden) });
                    }

                    // Hiding LabelCheck on these models means the grid cannot change it, so the
                    // title settings stay hidden here whatever its value.
                    if (_toPropGlobalizedProps[i].Name == "LabelCheck")
                    {
                        index = GetShowHideIndex(_toPropGlobalizedProps[i].Name);
                        _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                          _toPropGlobalizedProps[index],
                          new Attribute[] { new BrowsableAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden) });
                    }

                    if (_toPropGlobalizedProps[i].Name == "LabelTextColor")
                    {
                        index = GetShowHideIndex(_toPropGlobalizedProps[i].Name);
                        _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                          _toPropGlobalizedProps[index],
                          new Attribute[] { new BrowsableAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                    }

                    // These entries are hidden on every request for this model family. No branch
                    // ever brings them back.
                    if (_toPropGlobalizedProps[i].Name == "TitleBarColor")
                    {
                        index = GetShowHideIndex("TitleBarColor");
                        _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                          _toPropGlobalizedProps[index],
                          new Attribute[] { new BrowsableAttribute(false),
                                            new ReadOnlyAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                    }

                    if (_toPropGlobalizedProps[i].Name == "TitleText")
                    {
                        index = GetShowHideIndex("TitleText");
                        _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                          _toPropGlobalizedProps[index],
                          new Attribute[] { new BrowsableAttribute(false),
                                            new ReadOnlyAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                    }

                    if (_toPropGlobalizedProps[i].Name == "TitleFont")
                    {
                        index = GetShowHideIndex("TitleFont");
                        _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                          _toPropGlobalizedProps[index],
                          new Attribute[] { new BrowsableAttribute(false),
                                            new ReadOnlyAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                    }
                }
                else
                {
                    // On other models, switching the label off hides the label colour and all
                    // title settings. Switching it back to "Yes" restores their original
                    // descriptors, so they are shown again.
                    if (this.LabelCheck == "No")
                    {
                        // Example: setting LabelCheck to "No" hides LabelTextColor, TitleBarColor,
                        // TitleText and TitleFont on the next request.
                        if (_toPropGlobalizedProps[i].Name == "LabelTextColor")
                        {
                            index = GetShowHideIndex(_toPropGlobalizedProps[i].Name);
                            _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                              _toPropGlobalizedProps[index],
                              new Attribute[] { new BrowsableAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                        }

                        if (_toPropGlobalizedProps[i].Name == "TitleBarColor")
                        {
                            index = GetShowHideIndex("TitleBarColor");
                            _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                              _toPropGlobalizedProps[index],
                              new Attribute[] { new BrowsableAttribute(false),
                                            new ReadOnlyAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                        }

                        if (_toPropGlobalizedProps[i].Name == "TitleText")
                        {
                            index = GetShowHideIndex("TitleText");
                            _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                              _toPropGlobalizedProps[index],
                              new Attribute[] { new BrowsableAttribute(false),
                                            new ReadOnlyAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                        }

                        if (_toPropGlobalizedProps[i].Name == "TitleFont")
                        {
                            index = GetShowHideIndex("TitleFont");
                            _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                              _toPropGlobalizedProps[index],
                              new Attribute[] { new BrowsableAttribute(false),
                                            new ReadOnlyAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                        }
                    }
                    else if (_toPropGlobalizedProps[i].Name == "LabelTextColor" ||
                             _toPropGlobalizedProps[i].Name == "TitleBarColor" ||
                             _toPropGlobalizedProps[i].Name == "TitleText" ||
                             _toPropGlobalizedProps[i].Name == "TitleFont")
                    {
                        // Restoring copies the cached descriptor into slot i, which brings back
                        // its declared state. For example, with LabelCheck set to "Yes", TitleText
                        // appears again.
                        _toPropProps[i] = _toPropGlobalizedProps[i];
                    }
                }

                // Name and Id are always read-only in the grid. Name is still writable from code.
                if (_toPropGlobalizedProps[i].Name == "Name")
                {
                    // The same rewrite runs on every request, so Name stays read-only in the grid
                    // whatever else changes.
                    index = GetShowHideIndex("Name");
                    _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                      _toPropGlobalizedProps[index],
                      new Attribute[] { new ReadOnlyAttribute(true),
                                        new DesignerSerializationVisibilityAttribute(
                                        DesignerSerializationVisibility.Hidden)});
                }

                // The per-key rules and the Flash rule run only when a descriptor named KeySelect
                // is in the cached list.
                if (_toPropGlobalizedProps[i].Name == "KeySelect")
                {
                    ShowHideKeySpecificProp(i);
                }

                // DisplayAreaCheck is always read-only here. The two display-area colours below
                // follow its value, and only a "No" hides them.
                if (_toPropGlobalizedProps[i].Name == "DisplayAreaCheck")
                {
                    // Made read-only on every request, so the grid cannot change the value that
                    // decides the two colour entries below.
                    index = GetShowHideIndex("DisplayAreaCheck");
                    _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                      _toPropGlobalizedProps[index],
                      new Attribute[]{ new ReadOnlyAttribute(true),
                                     new DesignerSerializationVisibilityAttribute(
                                     DesignerSerializationVisibility.Hidden)});
                }

                // Both branches rewrite the slot, so turning the display area back on shows this
                // colour again.
                if (_toPropGlobalizedProps[i].Name == "KeypadDispAreaTextColor")
                {
                    index = GetShowHideIndex("KeypadDispAreaTextColor");
                    // Example: "No" hides this colour, while "Yes", null or any other string shows
                    // it.
                    if (this.DisplayAreaCheck == "No")
                    {
                        _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                          _toPropGlobalizedProps[index],
                          new Attribute[] { new BrowsableAttribute(false),
                                            new ReadOnlyAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                    }
                    else
                    {
                        _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                          _toPropGlobalizedProps[index],
                          new Attribute[] { new BrowsableAttribute(true),
                                            new ReadOnlyAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                    }
                }

                // Follows DisplayAreaCheck in the same way as the text colour above.
                if (_toPropGlobalizedProps[i].Name == "KeypadDispAreaBackColor")
                {
                    index = GetShowHideIndex("KeypadDispAreaBackColor");
                    if (this.DisplayAreaCheck == "No")
                    {
                        _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                          _toPropGlobalizedProps[index],
                          new Attribute[] { new BrowsableAttribute(false),
                                            new ReadOnlyAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                    }
                    else
                    {
                        _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                          _toPropGlobalizedProps[index],
                          new Attribute[] { new BrowsableAttribute(true),
                                            new ReadOnlyAttribute(false),
                                            new DesignerSerializationVisibilityAttribute(
                                            DesignerSerializationVisibility.Hidden)});
                    }
                }

                // Id is made read-only on every request, like Name.
                if (_toPropGlobalizedProps[i].Name == "Id")
                {
                    index = GetShowHideIndex("Id");
                    _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                      _toPropGlobalizedProps[index],
                      new Attribute[] { new ReadOnlyAttribute(true),
                                        new DesignerSerializationVisibilityAttribute(
                                        DesignerSerializationVisibility.Hidden)});
                }

                // This is always true inside the loop, because the array is created at the top of
                // the first pass.
                if (_toPropProps != null)
                {
                    // Exactly one of Size and NewSize is shown. FP3035 models hide Size, and all
                    // other models hide NewSize.
                    if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                    {
                        // On FP3035 models Size is hidden and NewSize keeps its cached descriptor,
                        // so the grid edits the size through NewSize.
                        if (_toPropGlobalizedProps[i].Name == "Size")
                        {
                            index = GetShowHideIndex(("Size"));
                            _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                              _toPropGlobalizedProps[index],
                              new Attribute[]{new BrowsableAttribute(false),
                                      new ReadOnlyAttribute(false),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                        }
                    }
                    else
                    {
                        // On all other models NewSize is hidden and Size is edited directly.
                        if (_toPropGlobalizedProps[i].Name == "NewSize")
                        {
                            index = GetShowHideIndex(("NewSize"));
                            _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                              _toPropGlobalizedProps[index],
                              new Attribute[]{new BrowsableAttribute(false),
                                      new ReadOnlyAttribute(false),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                        }
                    }
                }
            }
            // The culture name is stored only after the first build. Until then it stays empty,
            // and that is what makes the first build wrap every entry.
            _toPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // _toPropProps is null here only when the base list had no properties, since the array
            // is created inside the loop.
            if (_toPropProps == null)
                return _toPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_toPropProps);
        }

        /// <summary>
        /// Shows or hides the key specific properties depending on whether a key is selected.
        /// </summary>
        /// <param name="pIndex"></param>
        private void ShowHideKeySpecificProp(int pIndex)
        {
            // With no key selected, all per-key settings are hidden. With a key selected, they are
            // shown. pIndex is not used.
            int index;
            // With no key selected, all six per-key entries are hidden. KeyText and KeyTextColor
            // lose any read-only state, since each rewrite starts from the cached descriptor.
            if (this.KeySelect == false)
            {
                index = GetShowHideIndex("KeyStyleIndex");
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});

                // If a name is missing from the cached list, the index equals Count and the array
                // access throws.
                index = GetShowHideIndex("KeyText");
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("KeyTextCheck");
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("KeyTextColor");
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("KeyBackColor");
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("KeypadKeyTask");
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});
            }
            else
            {
                //Show Keypad Key Specific Properties
                index = GetShowHideIndex("KeyStyleIndex");
                // The selected-key path first shows all six entries. KeyText and KeyTextColor are
                // then rewritten once more below with their read-only state.
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("KeyText");
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("KeyTextCheck");
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("KeyTextColor");
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("KeyBackColor");
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});

                index = GetShowHideIndex("KeypadKeyTask");
                _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                  _toPropGlobalizedProps[index],
                  new Attribute[] { new BrowsableAttribute(true),
                                    new DesignerSerializationVisibilityAttribute(
                                    DesignerSerializationVisibility.Hidden)});

                // Key text and its colour can be edited only when KeyTextCheck equals the second
                // value in the bool list. Otherwise they stay visible but read-only.
                if (this.KeyTextCheck == List._listOfBoolValues[1])
                {
                    // Editable only when KeyTextCheck is exactly the bool list's second value.
                    index = GetShowHideIndex("KeyText");
                    _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                      _toPropGlobalizedProps[index],
                      new Attribute[] { new BrowsableAttribute(true),
                                        new ReadOnlyAttribute(false),
                                        new DesignerSerializationVisibilityAttribute(
                                        DesignerSerializationVisibility.Hidden)});

                    index = GetShowHideIndex("KeyTextColor");
                    _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                      _toPropGlobalizedProps[index],
                      new Attribute[] { new BrowsableAttribute(true),
                                        new ReadOnlyAttribute(false),
                                        new DesignerSerializationVisibilityAttribute(
                                        DesignerSerializationVisibility.Hidden)});
                }
                else
                {
                    // With KeyTextCheck empty, null or any other value, the two entries stay
                    // visible but cannot be edited.
                    index = GetShowHideIndex("KeyText");
                    _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                      _toPropGlobalizedProps[index],
                      new Attribute[] { new BrowsableAttribute(true),
                                        new ReadOnlyAttribute(true),
                                        new DesignerSerializationVisibilityAttribute(
                                        DesignerSerializationVisibility.Hidden)});

                    index = GetShowHideIndex("KeyTextColor");
                    _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                      _toPropGlobalizedProps[index],
                      new Attribute[] { new BrowsableAttribute(true),
                                        new ReadOnlyAttribute(true),
                                        new DesignerSerializationVisibilityAttribute(
                                        DesignerSerializationVisibility.Hidden)});
                }
            }

            // Flash is always hidden, whatever the key selection. Because this runs only while
            // KeySelect is being handled, it relies on the KeySelect entry being present.
            index = GetShowHideIndex("Flash");
            // This write runs in both branches, so Flash is hidden whether or not a key is
            // selected.
            _toPropProps[index] = TypeDescriptor.CreateProperty(GetType(),
                              _toPropGlobalizedProps[index],
                              new Attribute[] { new BrowsableAttribute(false),
                                                new DesignerSerializationVisibilityAttribute(
                                                DesignerSerializationVisibility.Hidden)});
        }

        /// <summary>
        /// This is called for the animation selector properties and does nothing. The animation
        /// entries keep their Browsable(false) attributes.
        /// </summary>
        private void ShowHideAnimationProperties(int pIndex)
        {
        }

        /// <summary>
        /// Does a linear search by property name. If the name is not found it returns Count, and
        /// indexing _toPropProps with that value throws IndexOutOfRangeException. Every name passed
        /// in must be a public property of this class.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            // i is declared outside the loop so that, after a full pass with no match, it holds
            // Count when it is returned.
            int i = 0;
            for (i = 0; i < _toPropGlobalizedProps.Count; i++)
            {
                // Names are compared ordinally and the first match wins. With names A, B and C,
                // "B" gives 1 and "Z" gives 3.
                if (_toPropGlobalizedProps[i].Name == pPropertyName)
                {
                    break;
                }
            }
            return i;
        }

        #region ICustomTypeDescriptor Members

        /// <summary>
        /// The true argument tells TypeDescriptor not to call back into this ICustomTypeDescriptor,
        /// which would otherwise recurse into these same methods.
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
        /// All descriptors describe this object directly, so the owner is always this instance.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Returning this makes the grid read and write every entry, including the rewritten
            // descriptors, on this object.
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Every request for descriptors goes through HideShowProperties, so the grid sees only the
        /// edited list and never the raw reflected one.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            //Need to pass through localized property descriptors.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        /// <summary>
        /// After the first build, this overload and the filtered one return the same list, because
        /// HideShowProperties ignores its input once the cache exists.
        /// </summary>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            //Need to pass through localized property descriptors.
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }

        /// <summary>
        /// The editor lookups used here are the type-level ones. Per-property editors come from the
        /// Editor attributes on each property.
        /// </summary>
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

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        #endregion
    }
}
