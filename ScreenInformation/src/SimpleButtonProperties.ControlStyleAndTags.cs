/*
 * Backs a simple button's rows in a property grid. It covers appearance (bitmap paths, colors,
 * fill pattern, style), the tags the button is bound to (main, enable-bit, feedback, A and B), and
 * one stored number offered as float, double, signed and unsigned views. Most tag setters look the
 * typed value up in parallel static arrays on SimpleList or BitButtonList and take the partner
 * entry at the same index, which keeps each name/address pair in step. Getters and setters also
 * push current values into static slots on the editor classes, so each editor opens on the right
 * value. The TagName setter sets tagDt, which decides the range iNumber and uiNumber convert to,
 * so a tag should be chosen before those values are written.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ClassList;
using ComponentList;
namespace ScreenInformation
{
    public partial class SimpleButtonProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Change_Color is a write-through entry for a bitmap path. The setter accepts only an
        /// existing file and files the path under the On or Off slot depending on Simulation. It
        /// then resets the visible field to an empty string, so reading it right after a set
        /// returns "" while the path stays in Change_Color_1 or Change_Color_Off.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscChange_Color"), MergableProperty(false)]
        [Category("Appearance")]
        [Editor(typeof(SimpleButtonColorChangeEditor),
                     typeof(System.Drawing.Design.UITypeEditor))]
        public string Change_Color
        {
            get
            {
                return _ChangeColor;
            }
            set
            {
                // File.Exists returns false for null, empty or missing paths, so typing a name
                // into the grid row only shows the hint; the path has to come through the editor.
                if (File.Exists(value))
                {
                    // This is an exact, case-sensitive comparison: any Simulation value other than
                    // "On", including "on" or null, routes the path to the Off slot.
                    if (Simulation == "On")
                    {
                        Change_Color_1 = value;
                    }
                    else
                    {
                        Change_Color_Off = value;
                    }
                }
                else
                    MessageBox.Show("Please click the button to edit bitmap");
                // This runs on both branches, so the failure case and the success case alike leave
                // the field empty.
                _ChangeColor = "";
            }
        }
        /// <summary>
        /// This holds the path for the On state. Every write also copies it into the editor's
        /// static Color_C, which is a single slot for the type, so the last write of either this or
        /// Change_Color_Off is what the editor sees.
        /// </summary>
        [Browsable(false)]
        public string Change_Color_1
        {
            get
            {
                return _ChangeColor_1;
            }
            set
            {
                _ChangeColor_1 = value;
                SimpleButtonColorChangeEditor.Color_C = _ChangeColor_1;
            }
        }
        /// <summary>
        /// This is the Off-state counterpart of Change_Color_1 and writes the same static Color_C
        /// slot.
        /// </summary>
        [Browsable(false)]
        public string Change_Color_Off
        {
            get
            {
                return _ChangeColor_off;
            }
            set
            {
                _ChangeColor_off = value;
                SimpleButtonColorChangeEditor.Color_C = _ChangeColor_off;
            }
        }

        /// <summary>
        /// The grid works on the string form, while the Color is the state actually kept. The
        /// setter turns the string into a Color through List.GetLineColor and stores both. The
        /// getter rebuilds the string from the Color with CommonConstants.GetColorIndex, so a
        /// string that maps to another index comes back in that index's form.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscBackgroundColor"),
       Category("Appearance - Feedback Tag On")]
       
        [Editor(typeof(SimpleButtonPropTextBGColorEditor),
               typeof(System.Drawing.Design.UITypeEditor))]

        public String BackgroundColor
        {
            get
            {
                // Each read refreshes the editor's static color so the drop-down opens on this
                // button's color. Because the slot is static, it holds whichever instance was read
                // or written last.
                SimpleButtonPropTextBGColorEditor.ColorEditorColor = this._sButtonsBgColorValue;
                
                // This overwrites the cached string on every read, so the string never lags behind
                // a change made through BackgroundColorValue.
                _sButtonsBgColor = CommonConstants.GetColorIndex(_sButtonsBgColorValue).ToString();
                return _sButtonsBgColor;
            }
            set
            {
                Color color = List.GetLineColor(value);
                SimpleButtonPropTextBGColorEditor.ColorEditorColor = color;
                this._sButtonsBgColorValue = color;
                this._sButtonsBgColor = value;
               
            }
        }
        /// <summary>
        /// This is a hidden Color view of the same background field. It writes the Color directly
        /// and leaves the string field stale until the next BackgroundColor read rebuilds it.
        /// </summary>
        [Browsable(false)]
        public Color BackgroundColorValue
        {
            get
            {
                SimpleButtonPropTextBGColorEditor.ColorEditorColor = _sButtonsBgColorValue;
                return _sButtonsBgColorValue;
            }
            set
            {
                SimpleButtonPropTextBGColorEditor.ColorEditorColor = value;
                _sButtonsBgColorValue = value;
            }

        }
        /// <summary>
        /// This uses the same string-to-Color pairing as BackgroundColor, kept in the pattern
        /// fields and in the static slot of SimpleButtonPropPatternColorEditor.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscPatternColor"),
       Editor(typeof(SimpleButtonPropPatternColorEditor),
         typeof(System.Drawing.Design.UITypeEditor)),
       Category("Appearance - Feedback Tag On")]
        public String PatternColor
        {
            get
            {
                SimpleButtonPropPatternColorEditor.ColorEditorColor = this._sButtonsPatternColorValue;
                _sButtonsPatternColor = CommonConstants.GetColorIndex(_sButtonsPatternColorValue).ToString();
                return _sButtonsPatternColor;
            }
            set
            {
                Color color = List.GetLineColor(value);
                SimpleButtonPropPatternColorEditor.ColorEditorColor = color;

                this._sButtonsPatternColorValue = color;

                this._sButtonsPatternColor = value;
            }
        }
        /// <summary>
        /// This is a hidden Color view of the pattern color. Like BackgroundColorValue, it skips
        /// the string field, which the PatternColor getter rebuilds on read.
        /// </summary>
        [Browsable(false)]
        public Color PatternColorValue
        {
            get
            {
                SimpleButtonPropPatternColorEditor.ColorEditorColor = _sButtonsPatternColorValue;
                return _sButtonsPatternColorValue;
            }
            set
            {
                SimpleButtonPropPatternColorEditor.ColorEditorColor = value;
                _sButtonsPatternColorValue = value;
            }
        }
        /// <summary>
        /// The pattern is kept as a plain string with no lookup. Both get and set copy it into
        /// SimpleButtonPropPatternEditor.BrushValue so the editor starts on the current brush.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscPattern"), Category("Appearance - Feedback Tag On")]
        [Editor(typeof(SimpleButtonPropPatternEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public String Pattern
        {
            get
            {
                SimpleButtonPropPatternEditor.BrushValue = _sButtonsPattern;

                return _sButtonsPattern;
            }
            set
            {
                SimpleButtonPropPatternEditor.BrushValue = value;
            
                _sButtonsPattern = value;
            }
        }
        /// <summary>
        /// RefreshProperties.All makes the property grid re-read every row after this one changes,
        /// so rows that depend on the style update at once.
        /// </summary>
        [Category("Button Properties"), GlobalizedCategoryDescriptor("dscButtonStyle")]
        [TypeConverter(typeof(StyleConverterButtonStyles))]
        [RefreshProperties(RefreshProperties.All)]
        public string ButtonStyle
        {
            get
            {
                return _sButtonsStyle;
            }
            set
            {
                _sButtonsStyle = value;
            }
        }
        [GlobalizedCategoryDescriptor("dscOnTextBorderStyle"), Category("Appearance - Feedback Tag On")]
        public RectBorderStyle OnTextBorderStyle
        {
            get
            {
                return _sButtonsBorder3DStyle;
            }
            set
            {
                _sButtonsBorder3DStyle = value;
            }
        }
        /// <summary>
        /// MergableProperty(false) keeps this row out of the grid when several objects are selected
        /// together. The value itself is stored without any check.
        /// </summary>
        [Category("Button Properties"), GlobalizedCategoryDescriptor("dscTask"), MergableProperty(false)]
        public String Task
        {
            get
            {
                return _sButtonsTask;
            }
            set
            {
                _sButtonsTask = value;
            }
        }
        [Category("Appearance"),
        GlobalizedCategoryDescriptor("dscLanguage"),
        TypeConverter(typeof(LanguageConverter))]
        public string Language
        {
            get
            {
                return _sButtonsLanguage;
            }
            set
            {
                _sButtonsLanguage = value;
            }
        }
        [GlobalizedCategoryDescriptor("dscShowHide"), Category("Animation")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return _coilDataEntryPropShowHide;
            }

            set
            {
                _coilDataEntryPropShowHide = value;
            }
        }
        /// <summary>
        /// With RefreshProperties.All the grid re-queries all rows when this changes. The string is
        /// stored as given, with no check against the converter's values.
        /// </summary>
        [Category("Animation"), 
        GlobalizedCategoryDescriptor("dscShowHide"),
        TypeConverter(typeof(BoolConverter)),
        RefreshProperties(RefreshProperties.All)]
        public string ShowHideSelect
        {
            

            get
            {
                return _coilDataEntryPropShowHideSelect;

            }
            set
            {
                _coilDataEntryPropShowHideSelect = value;
            }
        }
        /// <summary>
        /// This is stored as given. RefreshProperties.All makes the grid redraw the other rows
        /// after each change.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscEnableTaskBit"), 
        TypeConverter(typeof(BoolConverter)), 
        RefreshProperties(RefreshProperties.All),
        Category("Button Properties")]
        public string EnableTaskBit
        {
            get
            {
                return _enableTaskBit;

            }
            set
            {
                _enableTaskBit = value;
            }
        }
        /// <summary>
        /// EBTagAddress keeps the enable-bit address paired with its name through the parallel
        /// arrays SimpleList.EBTCoilTagAddress and EBTCoilTagName, where position j in one matches
        /// position j in the other.
        /// </summary>
        [Category("Button Properties"),
        GlobalizedCategoryDescriptor("dscEBTagAddress"),
        TypeConverter(typeof(SimpleButtonEnableBitTagListAddressConverter)), MergableProperty(false)]
        public string EBTagAddress
        {
            get
            {
                return _cdeEbTagAddress;
            }
            set
            {
                // A value of -1 means not found. The first match wins, so with duplicated
                // addresses the name comes from the lowest index.
                int iTagAddressIndex = -1;
                int iSameAddressCount = 0;

                for (int j = 0; j < SimpleList.EBTCoilTagAddress.Length; j++)
                {
                    if (SimpleList.EBTCoilTagAddress.GetValue(j).ToString() == value)
                    {
                        iTagAddressIndex = j;


                        break;
                    }

                }

                // The address is kept even when it is not in the list; only the name update
                // depends on the lookup.
                _cdeEbTagAddress = value;

                // This is the same index field that TagName and TagAddress write, so whichever of
                // these setters ran last decides its value.
                _sButtonTagIndex = iTagAddressIndex;

                // This second full pass counts every occurrence. For example, an address at
                // positions 2 and 5 gives a count of 2 and triggers the notice, while the loop
                // above has already picked position 2.
                for (int j = 0; j < SimpleList.EBTCoilTagAddress.Length; j++)
                {
                    if (SimpleList.EBTCoilTagAddress.GetValue(j).ToString() == value)
                    {
                        iSameAddressCount++;
                    }

                }
                if (iSameAddressCount > 1)
                {
                    MessageBox.Show(_SimButtonResMngr.GetString("strSameTagaddressInfo"), _SimButtonResMngr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // On a miss the previous name stays, so address and name can stop matching until a
                // listed address is chosen.
                if (iTagAddressIndex == -1)
                {
                }
                else
                    _cdeEbTagName = SimpleList.EBTCoilTagName.GetValue(iTagAddressIndex).ToString();
            }
        }

        /// <summary>
        /// EBTagName is the reverse lookup of EBTagAddress: it finds the name in EBTCoilTagName and
        /// takes the address at the same index. Unlike the address setter, it neither counts
        /// duplicates nor writes _sButtonTagIndex.
        /// </summary>
        [Category("Button Properties"),
        GlobalizedCategoryDescriptor("dscEBTagName"),
        Editor(typeof(SimpleButtonEBTagListNameEditor),
                   typeof(System.Drawing.Design.UITypeEditor)),
        MergableProperty(false)]
        public string EBTagName
        {
            get
            {
                return _cdeEbTagName;
            }
            set
            {
                int iTagAddressIndex = -1;

                for (int j = 0; j < SimpleList.EBTCoilTagName.Length; j++)
                {
                    if (SimpleList.EBTCoilTagName.GetValue(j).ToString() == value)
                    {
                        iTagAddressIndex = j;


                        break;
                    }

                }

                if (iTagAddressIndex == -1)
                {
                }
                else
                    _cdeEbTagAddress = SimpleList.EBTCoilTagAddress.GetValue(iTagAddressIndex).ToString();

                // The name is stored even when it was not found, in which case the previous
                // address stays.
                _cdeEbTagName = value;
                // SelEBTagName receives the stored name after every set, unknown names included.
                SelEBTagName = _cdeEbTagName;
            }
        }

        /// <summary>
        /// This hidden property does more than store the data type. Setting it also publishes the
        /// type to the shared CommonConstants._stDatatype and rebuilds the shared format list
        /// SimpleList.DataTypeConverterSimpleButton from the type's byte size.
        /// </summary>
        [Browsable(false)]
        public string StratonDataType
        {
            get
            {
                return _rdePropstratonDataType;
            }
            set
            {
                _rdePropstratonDataType = value;
                CommonConstants._stDatatype = _rdePropstratonDataType;
                // GetstratonDataTypeByte fills this through ref. It starts at 0, so a call that
                // leaves it untouched falls into the empty else and keeps the existing list.
                int tagDataTypeByte = 0;
                CommonConstants.GetstratonDataTypeByte( _rdePropstratonDataType, ref tagDataTypeByte);
                // Sizes map to lists as follows: 1 gives the five single-byte formats, 2 the five
                // 16-bit formats, 4 the 32-bit formats plus float (six entries), and 8 those plus
                // long float (seven). Any other size leaves the previous list as it was.
                if (tagDataTypeByte == 1)
                {
                    SimpleList.DataTypeConverterSimpleButton.Clear();
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strUnsignedSingle"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strSignedSingle"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strHexadecimalSingle"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBCDSingle"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBinarySingle"));
                }
                else if (tagDataTypeByte == 2)
                {
                    SimpleList.DataTypeConverterSimpleButton.Clear();
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strUnsigned"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strSigned"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strHexadecimal"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBCD"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBinary"));
                }
                else if (tagDataTypeByte == 4)
                {
                    SimpleList.DataTypeConverterSimpleButton.Clear();
                    // This branch uses the "strUnsigned32ForDataEntry" resource key, while TagName
                    // uses "strUnsigned32" for the same first slot, so that entry's text can
                    // differ depending on which setter built the list.
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strUnsigned32ForDataEntry"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strSigned32"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strHexadecimal32"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBCD32"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBinary"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strFloat"));
                }
                else if (tagDataTypeByte == 8)
                {
                    SimpleList.DataTypeConverterSimpleButton.Clear();
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strUnsigned32ForDataEntry"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strSigned32"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strHexadecimal32"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBCD32"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBinary"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strFloat"));
                    SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strLongFloat"));
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// TagName binds the button's main tag. It looks the name up in
        /// SimpleList._simpleListTagName, copies the address and data-type byte from the same index
        /// of the parallel arrays, and rebuilds the shared format list for that data type.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagName"), Category("Tag Properties"), MergableProperty(false)]
        [Editor(typeof(SimpleButtonTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string TagName
        {
            get
            {
                return _sButtonTagName;
            }
            set
            {
                int checker = -1;

                for (int a = 0; a < SimpleList._simpleListTagName.Length; a++)
                {

                    // Null entries are skipped rather than compared, so gaps in the name array do
                    // not stop the search.
                    if (SimpleList._simpleListTagName.GetValue(a) != null)
                    {
                        if (SimpleList._simpleListTagName.GetValue(a).ToString() == value)
                        {
                            checker = a;

                            break;
                        }
                    }

                }

                // A miss stores -1 and clears the name, but leaves _sButtonTagAddress and tagDt
                // with their previous values.
                _sButtonTagIndex = checker;
                if (checker == -1)
                {
                    _sButtonTagName = "";

                }
                else
                {
                    _sButtonTagAddress = SimpleList._simpleListTagAddress.GetValue(checker).ToString();
                    _sButtonTagName = value;
                }

                if (!(checker == -1))
                {
                    // When the data-type array has only one entry, that entry is used for every
                    // tag. For example, a lone 2 makes every found tag a 16-bit tag whatever its
                    // index.
                    if (SimpleList._simpleListTagDataType.Length > 1)

                        tagDt = Convert.ToByte(SimpleList._simpleListTagDataType.GetValue(checker));
                    else
                        tagDt = Convert.ToByte(SimpleList._simpleListTagDataType.GetValue(0));


                    // tagDt is the field that iNumber and uiNumber read, so this choice also sets
                    // the range those properties convert to.
                    if (tagDt == 4)
                    {
                        SimpleList.DataTypeConverterSimpleButton.Clear();
                        SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strUnsigned32"));
                        SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strSigned32"));
                        SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strHexadecimal32"));
                        SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBCD32"));
                        SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBinary"));
                        // On products for which IsProductSupportedFP4030MT returns true, float is
                        // left out, so a 4-byte tag offers five formats instead of six.
                        if (CommonConstants.IsProductSupportedFP4030MT(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        {

                        }
                        else
                        {
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strFloat"));
                        }

                            
                    }
                    else if (tagDt == 8)
                    {
                        SimpleList.DataTypeConverterSimpleButton.Clear();
                        SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strUnsigned32"));
                        SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strSigned32"));
                        SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strHexadecimal32"));
                        SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBCD32"));
                        SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBinary"));
                        if (CommonConstants.IsProductSupportedFP4030MT(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        {

                        }
                        else
                        {
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strFloat"));
                        }
                        // Long float is added only where ProductsupportLREL returns true. If float
                        // is also excluded, an 8-byte tag gets just the five integer formats.
                        if (CommonConstants.ProductsupportLREL(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        {
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strLongFloat"));
                        }
                    }
                    else
                    {
                        // This is reached for any size other than 4 or 8. Size 1 gets the
                        // single-byte list, and every other size, including 2 or 0, gets the
                        // 16-bit list.
                        if (tagDt == 1)
                        {
                            SimpleList.DataTypeConverterSimpleButton.Clear();
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strUnsignedSingle"));
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strSignedSingle"));
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strHexadecimalSingle"));
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBCDSingle"));
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBinarySingle"));
                        }
                        else
                        {
                            SimpleList.DataTypeConverterSimpleButton.Clear();
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strUnsigned"));
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strSigned"));
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strHexadecimal"));
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBCD"));
                            SimpleList.DataTypeConverterSimpleButton.Add(_SimButtonResMngr.GetString("strBinary"));
                        }
                    }
                }

                // This runs on both hit and miss, so a miss passes an empty string to SelTagName.
                SelTagName = _sButtonTagName;
            }
        }

        /// <summary>
        /// TagAddress is the address-side entry for the main tag. A known address takes its name
        /// from the parallel name array. An unknown, non-blank address creates a default tag
        /// through the _addDefTag delegate and then shows a dialog.
        /// </summary>
        [Category("Tag Properties"), MergableProperty(false), GlobalizedCategoryDescriptor("dscTagAddress"), TypeConverter(typeof(TagListAddressConverter))]
        public string TagAddress
        {
            get
            {
                return _sButtonTagAddress;
            }
            set
            {
                int checker = -1;
                int iTagAddressCount = 0;
                AddDefaultTagError addTagResult = AddDefaultTagError.None;

                for (int j = 0; j < SimpleList._simpleListTagAddress.Length; j++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(j) != null)
                    {
                        if (SimpleList._simpleListTagAddress.GetValue(j).ToString() == value)
                        {
                            checker = j;
                            break;
                        }
                    }

                }
                // The address is stored before any checks, so even an unknown or duplicated
                // address becomes the current one.
                _sButtonTagAddress = value;
                _sButtonTagIndex = checker;
                // This counting pass skips null entries, as the first loop does.
                for (int j = 0; j < SimpleList._simpleListTagAddress.Length; j++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(j) != null && SimpleList._simpleListTagAddress.GetValue(j).ToString() == value)
                    {
                        iTagAddressCount++;
                    }

                }
                // Duplicate addresses are only reported; the first match found above is still the
                // one used.
                if (iTagAddressCount > 1)
                {
                    MessageBox.Show(_SimButtonResMngr.GetString("strSameTagaddressInfo"), _SimButtonResMngr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // This is the miss path. A blank or whitespace-only value stops here and leaves
                // the previous name in place.
                if (checker == -1)
                {
                    if (value.Trim() != "")
                    {
                        CommonConstants.PropertyGridAddTagData tempTagInfo;
                        tempTagInfo = new CommonConstants.PropertyGridAddTagData();
                        tempTagInfo._strTagAddress = _sButtonTagAddress;
                        // Default names are "Tag" followed by the address; for example, address
                        // "100" gives "Tag100". The same string becomes the button's name a few
                        // lines below.
                        tempTagInfo._strTagName = "Tag" + _sButtonTagAddress;
                        addTagResult = _addDefTag.Invoke(tempTagInfo);
                        MesgBox msgBoxVal = new MesgBox();
                        msgBoxVal.MessageNumber = 5;
                        msgBoxVal.MessCaption = "Tag Added";
                        msgBoxVal.MessageIcon = 2;
                        CustomeMsgDlg msgDlgBox = new CustomeMsgDlg();
                        _sButtonTagName = "Tag" + _sButtonTagAddress;
                        msgDlgBox.TagAddress = _sButtonTagAddress;
                        msgDlgBox.TagName = _sButtonTagName;
                        msgDlgBox.NodeName = "";

                        // The dialog is modal, so the setter waits here until the user closes it,
                        // and only then runs the undefined-tag check.
                        msgDlgBox.ShowDialog();


                        // The new name and address go to _addTagUndefined only when
                        // _isUndefinedTagPresentEvent returns false for them.
                        if (!_isUndefinedTagPresentEvent.Invoke(_sButtonTagName, _sButtonTagAddress))
                            _addTagUndefined.Invoke(_sButtonTagName, _sButtonTagAddress);

                    }

                }
                else
                {
                    // Unlike TagName, this path updates only the name; tagDt and the format list
                    // keep whatever the last TagName set left.
                    _sButtonTagName = SimpleList._simpleListTagName.GetValue(checker).ToString();
                }
            }
        }

        /// <summary>
        /// FBTagAddress binds the feedback tag through BitButtonList.TagAddress and
        /// BitButtonList.TagName, parallel arrays matched by index. Both arrays need at least one
        /// entry, because an unknown address falls back to entry 0.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagAddress"), Category("Button Properties"), MergableProperty(false),
        TypeConverter(typeof(BitButtonTagListAddressConverter))]
        public string FBTagAddress
        {
            get
            {
                return _sbFbTagAddr;
            }
            set
            {
                int iTagAddressIndex = -1;

                for (int j = 0; j < BitButtonList.TagAddress.Length; j++)
                {

                    if (BitButtonList.TagAddress.GetValue(j).ToString() == value)
                    {
                        iTagAddressIndex = j;
                        break;
                    }

                }

                // This assignment is provisional: on a miss it is overwritten just below with
                // entry 0's address, so an unknown value never stays.
                _sbFbTagAddr = value;

                // For example, with addresses at positions 0 and 1, setting a value found in
                // neither yields the pair from entry 0 rather than the typed text.
                if (iTagAddressIndex == -1)
                {
                    _sbFbTagAddr = BitButtonList.TagAddress.GetValue(0).ToString();
                    _sbFbTagName = BitButtonList.TagName.GetValue(0).ToString();
                }
                else
                    _sbFbTagName = BitButtonList.TagName.GetValue(iTagAddressIndex).ToString();
            }
        }
        [Category("Button Properties"), MergableProperty(false), GlobalizedCategoryDescriptor("dscTagName"),
        Editor(typeof(SimpleButtonFBTagListNameEditor),
                   typeof(System.Drawing.Design.UITypeEditor))]
        public string FBTagName
        {
            get
            {
                return _sbFbTagName;
            }
            // For an unknown name, address and name fall back to entry 0, so the two stay paired.
            set
            {
                int iTagAddressIndex = -1;

                for (int j = 0; j < BitButtonList.TagName.Length; j++)
                {

                    if (BitButtonList.TagName.GetValue(j).ToString() == value)
                    {
                        iTagAddressIndex = j;
                        break;
                    }

                }


                if (iTagAddressIndex == -1)
                {
                    _sbFbTagAddr = BitButtonList.TagAddress.GetValue(0).ToString();
                    _sbFbTagName = BitButtonList.TagName.GetValue(0).ToString();
                }
                else
                {
                    _sbFbTagAddr = BitButtonList.TagAddress.GetValue(iTagAddressIndex).ToString();
                    _sbFbTagName = value;
                }
                // SelFBTagName gets the name actually kept, which after a miss is entry 0's name
                // rather than the typed value.
                SelFBTagName = _sbFbTagName;
            }
        }

        /// <summary>
        /// TagAadderess selects the A address from SimpleList._TagAadderess. On a match it takes
        /// the A tag from SimpleList.TagASimpleButton at the same index.
        /// </summary>
        [Category("Button Properties"), GlobalizedCategoryDescriptor("dscTagAAddress"), TypeConverter(typeof(TagAadderessConverter)),
        MergableProperty(false)]
        public string TagAadderess
        {

            get
            {
                return _sButtonTagAaddress;
            }
            set
            {
                int checker = -1;
                for (int j = 0; j < SimpleList._TagAadderess.Length; j++)
                {
                    if (SimpleList._TagAadderess.GetValue(j).ToString() == value)
                    {
                        checker = j;
                        break;
                    }

                }
                _sButtonTagAaddress = value;
                // This also overwrites the main _sButtonTagAddress, so setting the A address
                // changes what TagAddress reads. It does so without the lookup, duplicate check or
                // tag creation that TagAddress's own setter runs.
                _sButtonTagAddress = value;
                // A miss keeps the previous _sButtonsTagA.
                if (checker == -1)
                {
                }
                else
                    _sButtonsTagA = SimpleList.TagASimpleButton.GetValue(checker).ToString();
            }
        }
        /// <summary>
        /// This is the B mirror of TagAadderess, using _TagBadderess and TagBSimpleButton. It too
        /// overwrites _sButtonTagAddress, so whichever of the A and B setters ran last decides the
        /// main address.
        /// </summary>
        [Category("Button Properties"), GlobalizedCategoryDescriptor("dscTagBAddress"), TypeConverter(typeof(TagBadderessConverter)), MergableProperty(false)]
        public string TagBadderess
        {
            get
            {
                return _sButtonTagBaddress;
            }
            set
            {
                int checker = -1;
                for (int j = 0; j < SimpleList._TagBadderess.Length; j++)
                {
                    if (SimpleList._TagBadderess.GetValue(j).ToString() == value)
                    {
                        checker = j;
                        break;
                    }

                }
                _sButtonTagBaddress = value;
                _sButtonTagAddress = value;
                if (checker == -1)
                {
                }
                else

                    _sButtonsTagB = SimpleList.TagBSimpleButton.GetValue(checker).ToString();
            }
        }


        /// <summary>
        /// The value is stored as given; nothing here checks it against the format list built by
        /// StratonDataType or TagName.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscDataType"), Category("Button Properties"), MergableProperty(false), TypeConverter(typeof(DataTypeConverterSimpleButton))]
        public string DataType
        {
            get
            {
                return _sButtonDataType;
            }
            set
            {
                _sButtonDataType = value;
            }
        }
        /// <summary>
        /// fNumber, DfNumber, iNumber and uiNumber are four views of one stored number,
        /// _sButtonNumber, so writing any of them changes what the others read.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscValue"), Category("Button Properties")]
        public float fNumber
        {
            get
            {
                try
                {
                    // Any failure reads as 0. An overflow shows the strValue message, and other
                    // exceptions go to ExceptionLogger instead of a dialog.
                    return Convert.ToSingle(_sButtonNumber);

                }
                 catch (OverflowException e)
                {
                   MessageBox.Show(_SimButtonResMngr.GetString("strValue"),"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    e.Message.ToString();
                    return 0;
                }
                catch (Exception e)
                {
                    ExceptionLogger.Operationslog(e, ScrnGUIConstStrings.ExFloatVal, ScrnGUIConstStrings.ExError);
                    return 0;
                }
            }
            // If the conversion throws, no assignment happens and the stored number keeps its
            // previous value.
            set
            {
                try
                {
                    _sButtonNumber = Convert.ToSingle(value);
                }
                catch (OverflowException e)
                {
					MessageBox.Show(_SimButtonResMngr.GetString("strValue"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					e.Message.ToString();
				}
                catch (Exception e)
                {
                    ExceptionLogger.Operationslog(e, ScrnGUIConstStrings.ExFloatVal, ScrnGUIConstStrings.ExError);
                }
            }
        }
        /// <summary>
        /// This is the double view, with the same handling as fNumber: a failed read returns 0 and
        /// a failed write keeps the old number.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscValue"), Category("Button Properties")]
        public double DfNumber
        {
            get
            {
                try
                {
                    return Convert.ToDouble(_sButtonNumber);

                }
                 catch (OverflowException e)
                {
                    MessageBox.Show(_SimButtonResMngr.GetString("strValue"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Message.ToString();
                    return 0;
                }
                catch (Exception e)
                {
                    ExceptionLogger.Operationslog(e, ScrnGUIConstStrings.ExFloatVal, ScrnGUIConstStrings.ExError);
                    return 0;
                }
            }
            set
            {
                try
                {
                    _sButtonNumber = Convert.ToDouble(value);
                }
                catch (OverflowException e)
                {
                    MessageBox.Show(_SimButtonResMngr.GetString("strValue"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Message.ToString();
                }
                catch (Exception e)
                {
                    ExceptionLogger.Operationslog(e, ScrnGUIConstStrings.ExFloatVal, ScrnGUIConstStrings.ExError);
                }
            }
        }
        [GlobalizedCategoryDescriptor("dscValue"), Category("Button Properties")]

        public int iNumber
        {
            // The conversion width follows tagDt: 4 reads as Int32, anything else as Int16.
            // Convert rounds a fractional value to the nearest integer, ties to even, so 2.5 reads
            // as 2. An out-of-range value, such as 40000 with a 16-bit tag, throws, and the getter
            // returns 0 after the message.
            get
            {
                try
                {
                    if (tagDt == 4)

                        return Convert.ToInt32(_sButtonNumber);
                    else

                        return Convert.ToInt16(_sButtonNumber);

                }
                catch (OverflowException e)
                {
                    MessageBox.Show(_SimButtonResMngr.GetString("strValue"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Message.ToString();
                    return 0;
                }
                 catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 0;
                }
            }
            // Single-byte tags are clamped in code to -128..127, so 200 is stored as 127. Other
            // non-32-bit tags go through Convert.ToInt16, which throws outside -32768..32767.
            set
            {

                try
                {
                    if (tagDt == 4)

                        _sButtonNumber = Convert.ToInt32(value);
                    else if (tagDt == 1)
                    {
                        if (value < -128)
                        {
                            _sButtonNumber = -128;
                        }
                        else if (value > 127)
                        {
                            _sButtonNumber = 127;
                        }
                        else
                            _sButtonNumber = Convert.ToInt32(value);
                    }
                    else
                        _sButtonNumber = Convert.ToInt16(value);

                }
                catch (OverflowException e)
                {
                    // The overflow path clamps instead of reporting. With a 16-bit tag, writing
                    // 40000 lands here and stores 32767, and -40000 stores -32768.
                    e.Message.ToString();
                    if (tagDt == 4)
                    {
                        if (value < Int32.MinValue)
                        {
                            _sButtonNumber = Int32.MinValue;
                        }
                        else if (value > Int32.MaxValue)
                        {
                            _sButtonNumber = Int32.MaxValue;
                        }
                    }
                    else
                    {
                        if (value < Int16.MinValue)
                        {
                            _sButtonNumber = Int16.MinValue;
                        }
                        else if (value > Int16.MaxValue)
                        {
                            _sButtonNumber = Int16.MaxValue;
                        }
                    }
                }
                 catch (Exception e)
                {
                    // Other exceptions show their message first and then apply the same clamping
                    // by tagDt.
                    MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					if (tagDt == 4)
					{
						if (value < Int32.MinValue)
							_sButtonNumber = Int32.MinValue;
						else if (value > Int32.MaxValue)
							_sButtonNumber = Int32.MaxValue;
					}
					else
					{
						if (value < Int16.MinValue)
							_sButtonNumber = Int16.MinValue;
						else if (value > Int16.MaxValue)
							_sButtonNumber = Int16.MaxValue;
					}
                }
            }

        }
        [GlobalizedCategoryDescriptor("dscValue"), Category("Button Properties")]

        public UInt32 uiNumber
        {
            // This reads the absolute value, so a stored -5 reads as 5. With tagDt 4 the result is
            // a UInt32, otherwise a UInt16, and an out-of-range value shows the strUnsignedValue
            // message and returns 0.
            get
            {
                try
                {
                    if (tagDt == 4)

                        return Convert.ToUInt32(Math.Abs(_sButtonNumber));
                    else
                        return Convert.ToUInt16(Math.Abs(_sButtonNumber));
                }
                 catch (OverflowException e)
                {
                    MessageBox.Show(_SimButtonResMngr.GetString("strUnsignedValue"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Message.ToString();
                    return 0;
                }
                 catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 0;
                }
            }
            // Single-byte tags cap at 255, so 300 is stored as 255. 32-bit tags take the value as
            // is, and other sizes go through Convert.ToUInt16, which throws above 65535.
            set
            {

                try
                {

                    if (tagDt == 4)
                        _sButtonNumber = Convert.ToUInt32(value);

                    else
                    {
                        if (tagDt == 1)
                        {
                            if (value > 255)

                            {
                                _sButtonNumber = 255;
                            }
                            else
                                _sButtonNumber = Convert.ToUInt16(value);
                        }
                        else
                        {
                            _sButtonNumber = Convert.ToUInt16(value);
                        }
                    }


                }
                catch (OverflowException e)
                {
                    // The overflow path caps at the top of the range instead of reporting: with a
                    // 16-bit tag, writing 70000 stores 65535.
                    e.Message.ToString();
                    if (tagDt == 4)
                    {
                        if (value > UInt32.MaxValue)
                            _sButtonNumber = UInt32.MaxValue;
                    }
                    else
                    {
                        if (value > UInt16.MaxValue)
                            _sButtonNumber = UInt16.MaxValue;
                    }
                }
                 catch (Exception e)
				{
					// Other exceptions show their message, then cap the same way as the overflow
					// path.
					MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					if (tagDt == 4)
					{
						if (value > UInt32.MaxValue)
							_sButtonNumber = UInt32.MaxValue;
					}
					else
					{
						if (value > UInt16.MaxValue)
							_sButtonNumber = UInt16.MaxValue;
					}
                }
            }
        }
    }


}
