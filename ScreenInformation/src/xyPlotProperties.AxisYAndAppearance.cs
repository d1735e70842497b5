/*
 * Exposes the x-y plot's axis scale, tag binding, colour, label, design and layout settings as
 * properties for a PropertyGrid, with categories and descriptions taken from resource keys through
 * the Globalized attributes. Each property reads and writes a private backing field, and the
 * numeric scale setters reject or reset input against the opposite limit, the tag byte width and
 * the number of X grids. Rejections show an error box gated by the shared flag
 * ClassList.CommonConstants.RepeatMsg, so a run of bad entries shows one message and the next
 * accepted entry clears the flag. Tag name and address setters look the value up in the parallel
 * arrays SimpleList._simpleListTagName and SimpleList._simpleListTagAddress and keep the name and
 * address pair in step. Colour properties come in pairs: a string index shown in the grid and a
 * hidden Color that holds the stored value.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic;
using ComponentList;

namespace ScreenInformation
{
    public partial class xyPlotProperties : ICustomTypeDescriptor
    {
        #region "X Axis Properties"
        /// <summary>
        /// The setter parses the input as an unsigned decimal, so empty or non-numeric text throws
        /// before any field changes. The ConvertToBCD result is used only for the comparison with
        /// _xyPlotMinValue_X; what gets stored is the plain parsed number, and the getter returns
        /// that number unchanged as text.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscbMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public string bMaxValue_X
        {
            get
            {
                return _xyPlotdeBCDMaxValue_X.ToString();
            }

            set
            {
                string bcdText;

                // A result below the X minimum is rejected with one error box per run of bad
                // entries: the box shows only while RepeatMsg is false, and the flag stays true
                // until an accepted entry resets it at the end of the else branch.
                bcdText = System.Convert.ToString(ClassList.CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16)); if (Convert.ToUInt32(bcdText) < _xyPlotMinValue_X) { if (ClassList.CommonConstants.RepeatMsg == false) { MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); ClassList.CommonConstants.RepeatMsg = true; } }
                    else
                    {
                        // A 2-byte tag accepts at most 9999 and a wider tag at most 99999999;
                        // anything larger is replaced by the text "100", which is stored as the
                        // number 100.
                        if (_xyPlotNoOfBytesOfTag == 2)//WORD
                        {
                            if (Convert.ToUInt32(value) > 9999)
                            {
                                value = "100";
                                _xyPlotdeBCDMaxValue_X = Convert.ToUInt32(value);
                            }
                            else
                            {
                                // Within range, the maximum is stored only when it exceeds the
                                // minimum by more than the number of X grids. For example, with 10
                                // grids and a minimum of 5, entering 12 gives a span of 7, so the
                                // old maximum stays and no message is shown.
                                if (_xyPlotNoofXGrids < (Convert.ToUInt32(value)) - Convert.ToUInt32(bMinValue_X))
                                    _xyPlotdeBCDMaxValue_X = Convert.ToUInt32(value);
                            }

                        }
                        else
                        {
                            if (Convert.ToUInt32(value) > 99999999)
                            {
                                value = "100";
                                _xyPlotdeBCDMaxValue_X = Convert.ToUInt32(value);
                            }
                            else
                            {
                                if (_xyPlotNoofXGrids < (Convert.ToUInt32(value)) - Convert.ToUInt32(bMinValue_X))
                                    _xyPlotdeBCDMaxValue_X = Convert.ToUInt32(value);
                            }
                        }
                        // This runs on every entry that was not rejected, including the silent
                        // no-store cases above, so the next bad entry shows its message again.
                        if (ClassList.CommonConstants.RepeatMsg == true) 
                            ClassList.CommonConstants.RepeatMsg = false;
                    }
                
            }
        }

        /// <summary>
        /// Ties the X maximum to a tag by name. The editor attribute supplies the name picker, and
        /// MergableProperty(false) keeps the property off the grid when several objects are
        /// selected together.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMaxName"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [EditorAttribute(typeof(xyPlotTagListNameMaxEditor), typeof(UITypeEditor))]
        [MergableProperty(false)]
        public string MaxName_X
        {
            get
            {
                return _xyPlotPropMaxTagName_X;
            }
            set
            {
                int i1 = -1;
                // Linear search with exact, case-sensitive string equality, where the first match
                // wins. Its index is reused to read the address array, so both SimpleList arrays
                // must stay the same length and order.
                for (int i2 = 0; (i2 <= (SimpleList._simpleListTagName.Length - 1)); i2++)
                {
                    if ((SimpleList._simpleListTagName.GetValue(i2).ToString() == value))
                    {
                        i1 = i2;
                        break;
                    }
                }
                // An unknown name is still accepted. After the warning, the address becomes the
                // name plus " Tagaddress" (for example, "Speed" gives "Speed Tagaddress"), and the
                // pair is passed to ly, then to lz when ly returns false.
                if ((i1 == -1))
                {
                    MessageBox.Show((_xyPlotPropMessage.GetString("strNewTag") + (" " + _xyPlotPropMessage.GetString("strAddTagDlg"))), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _xyPlotPropMaxTagAddress_X = (value + " Tagaddress");
                    if ((ly(value,_xyPlotPropMaxTagAddress_X) == false))
                        lz(value,_xyPlotPropMaxTagAddress_X);
                }
                else
                    _xyPlotPropMaxTagAddress_X = SimpleList._simpleListTagAddress.GetValue(i1).ToString();
                // The name is stored after the address in both branches, and SelTagMaxName is set
                // to the same name.
                _xyPlotPropMaxTagName_X = value;
                SelTagMaxName = _xyPlotPropMaxTagName_X;
            }
        }

        /// <summary>
        /// Mirrors MaxName_X but is keyed on the address; TagListAddressConverter handles the
        /// grid's conversion of the address text.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMaxAddress"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [TypeConverterAttribute(typeof(TagListAddressConverter))]
        [MergableProperty(false)]
        public string MaxAddress_X
        {
            get
            {
                return _xyPlotPropMaxTagAddress_X;
            }
            set
            {
                int i1 = -1;
                for (int i2 = 0; (i2 <= (SimpleList._simpleListTagAddress.Length - 1)); i2++)
                {
                    if ((SimpleList._simpleListTagAddress.GetValue(i2).ToString() == value))
                    {
                        i1 = i2;
                        break;
                    }
                }
                // The address is stored before the lookup result is used, because the not-found
                // branch builds the name from it: address "D100" becomes name "TagD100". Unlike
                // MaxName_X, this setter leaves SelTagMaxName unchanged.
                _xyPlotPropMaxTagAddress_X = value;

                if ((i1 == -1))
                {
                    MessageBox.Show((_xyPlotPropMessage.GetString("strNewTag") + (" " + _xyPlotPropMessage.GetString("strAddTagDlg"))), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _xyPlotPropMaxTagName_X = ("Tag" + _xyPlotPropMaxTagAddress_X);
                    if ((ly(_xyPlotPropMaxTagName_X, _xyPlotPropMaxTagAddress_X) == false))
                        lz((_xyPlotPropMaxTagName_X), _xyPlotPropMaxTagAddress_X);
                }
                else
                    _xyPlotPropMaxTagName_X = SimpleList._simpleListTagName.GetValue(i1).ToString();
            }
        }
        #endregion

        #region "Appearance Properties"
        /// <summary>
        /// Grid-facing colour index for the plot background. The Color in _xyPlotBgColorIndexValue
        /// is what is kept, and the string is recomputed from it.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscxyBgColorIndex"), GlobalizedCategoryAttribute("CatAppearance")]
        [EditorAttribute(typeof(xyPlotBGColorEditor), typeof(UITypeEditor))]
        public string xyPlotBgColorIndex
        {
            get
            {
                // Each read pushes the current colour into the editor's static ColorEditorColor,
                // so the drop-down opens on the stored colour. It then rewrites the index string
                // through GetColorIndex, replacing whatever the setter stored there.
                xyPlotBGColorEditor.ColorEditorColor = _xyPlotBgColorIndexValue;
                _xyPlotBgColorIndex = ClassList.CommonConstants.GetColorIndex(_xyPlotBgColorIndexValue).ToString();
                return _xyPlotBgColorIndex;
            }

            set
            {
                Color rColor;

                // The index text is mapped to a Color by List.GetLineColor, and the editor is
                // updated at once so a reopened editor shows the new pick.
                rColor = List.GetLineColor(value);
                xyPlotBGColorEditor.ColorEditorColor = rColor;
                _xyPlotBgColorIndexValue = rColor;
                _xyPlotBgColorIndex = value;
            }
        }

         /// <summary>
         /// Hidden from the grid and used by code that needs the Color itself; it keeps the
         /// editor's static colour in step on both read and write.
         /// </summary>
         [Browsable(false)]
        public Color xyPlotBgColorIndexValue
        {
            get
            {
                xyPlotBGColorEditor.ColorEditorColor = _xyPlotBgColorIndexValue;
                return _xyPlotBgColorIndexValue;
            }
            set
            {
                _xyPlotBgColorIndexValue = value;
                xyPlotBGColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Uses the same index-and-Color pairing as the background colour, for the error message
        /// colour, with its own editor class and static colour.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscError Message Color"), GlobalizedCategoryAttribute("CatAppearance")]
        [EditorAttribute(typeof(xyPlotErrorMessageColorEditor), typeof(UITypeEditor))]
        public string ErrorMessageColor
        {
            get
            {
                xyPlotErrorMessageColorEditor.ColorEditorColor = _xyPlotErrMsgColorValue;
                _xyPlotErrMsgColor = ClassList.CommonConstants.GetColorIndex(_xyPlotErrMsgColorValue).ToString();
                return _xyPlotErrMsgColor;
            }
            set
            {
                Color rColor;

                rColor = List.GetLineColor(value);
                xyPlotErrorMessageColorEditor.ColorEditorColor = rColor;
                _xyPlotErrMsgColorValue = rColor;
                _xyPlotErrMsgColor = value;
            }
        }

        /// <summary>
        /// Hidden Color side of ErrorMessageColor; writing it changes the value the string index is
        /// recomputed from on its next read.
        /// </summary>
        [Browsable(false)]
        public Color ErrorMessageColorValue
        {
            get
            {
                xyPlotErrorMessageColorEditor.ColorEditorColor = _xyPlotErrMsgColorValue;
                return _xyPlotErrMsgColorValue;
            }
            set
            {
                _xyPlotErrMsgColorValue = value;
                xyPlotErrorMessageColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// The string is held in _xyPlotErrorMsgFontSize with no checks; xyPlotFontConverter
        /// governs how the grid converts and offers the text.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscFont1"), GlobalizedCategoryAttribute("CatAppearance")]
        [TypeConverterAttribute(typeof(xyPlotFontConverter))]
        public string Font
        {
            get
            {
                return _xyPlotErrorMsgFontSize;
            }
            set
            {
                _xyPlotErrorMsgFontSize = value;
            }
        }
        #endregion

        #region "Properties related to Grid in Trend"
        /// <summary>
        /// Stored as text, not bool. BoolConverter gives the grid a true/false choice, and
        /// RefreshProperties.All makes the grid re-read every property after a change.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscShowGrid"), GlobalizedCategoryAttribute("CatAppearance"), RefreshProperties(RefreshProperties.All)]
        [TypeConverterAttribute(typeof(BoolConverter))]
        public string ShowGrid
        {
            get
            {
                return _xyPlotShowGrid;
            }
            set
            {
                _xyPlotShowGrid = value;
            }
        }

        /// <summary>
        /// Reads of this property and of GridColorValue push the colour into xyPlotGridColorEditor,
        /// while this setter pushes it into TrendGridBGColorEditor. As a result,
        /// xyPlotGridColorEditor picks up a new grid colour only on the next read.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscGridColor"), GlobalizedCategoryAttribute("CatAppearance")]
        [EditorAttribute(typeof(xyPlotGridColorEditor), typeof(UITypeEditor))]
        public string GridColor
        {
            get
            {
                xyPlotGridColorEditor.ColorEditorColor = _xyPlotGridBgColorIndexValue;
                _xyPlotGridBgColorIndex = ClassList.CommonConstants.GetColorIndex(_xyPlotGridBgColorIndexValue).ToString();
                return _xyPlotGridBgColorIndex;
            }

            set
            {
                Color rColor;

                rColor = List.GetLineColor(value);
                TrendGridBGColorEditor.ColorEditorColor = rColor;
                _xyPlotGridBgColorIndexValue = rColor;
                _xyPlotGridBgColorIndex = value;
            }
        }

        [Browsable(false)]
        public Color GridColorValue
        {
            get
            {
                xyPlotGridColorEditor.ColorEditorColor = _xyPlotGridBgColorIndexValue;
                return _xyPlotGridBgColorIndexValue;
            }
            set
            {
                _xyPlotGridBgColorIndexValue = value;
                xyPlotGridColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Also kept as text with a true/false choice from BoolConverter, and every property is
        /// re-read after a change.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabel"), GlobalizedCategoryAttribute("CatAppearance"), RefreshProperties(RefreshProperties.All)]
        [TypeConverterAttribute(typeof(BoolConverter))]
        public string ShowLabel
        {
            get
            {
                return _xyPlotShowLabel;
            }
            set
            {
                _xyPlotShowLabel = value;
            }
        }

        /// <summary>
        /// The getter normalises the stored font on every read: the size is rounded to a whole
        /// number and the font is rebuilt in points, keeping family, style, charset and the
        /// vertical flag. Math.Round rounds halves to even, so 9.5 becomes 10 and 8.5 becomes 8.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTrendLabelFont"), GlobalizedCategoryAttribute("CatAppearance")]
        public Font LabelFont
        {
            get
            {
                double roundedSize;
                float fontSize;

                roundedSize = Math.Round(((double)_xyPlotLabelFont.Size));
                fontSize = Convert.ToSingle(roundedSize);
                // The size is read in the stored font's own unit, but the rebuilt font is always
                // in points. The rebuilt font replaces the field, so the rounding persists.
                _xyPlotLabelFont = new Font(_xyPlotLabelFont.FontFamily, fontSize, _xyPlotLabelFont.Style, GraphicsUnit.Point,_xyPlotLabelFont.GdiCharSet, _xyPlotLabelFont.GdiVerticalFont);
                return _xyPlotLabelFont;
            }
            set
            {
                // A null font is ignored, and so is any font larger than 350; both leave the
                // previous font in place without a message.
                if (!(value == null))
                {
                    if ((value.Size > 350f))
                        return;
                    _xyPlotLabelFont = value;
                }
            }
        }

        /// <summary>
        /// The getter enforces a 12-character limit lazily. A longer stored text is replaced by
        /// "Label" in the field itself on the next read, so a 13-character entry is accepted by the
        /// setter but lost when read. The setter ignores an empty string.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabelText"), GlobalizedCategoryAttribute("CatAppearance")]
        public string LabelText
        {
            get
            {
                if ((_xyPlotLabelText.Length > 12))
                    _xyPlotLabelText = "Label";
                return _xyPlotLabelText;
            }
            set
            {
                if (value != "")
                    _xyPlotLabelText = value;
            }
        }

        /// <summary>
        /// As with GridColor, the setter updates TrendLabelColorEditor, while reads and
        /// LabelColorValue update xyPlotLabelColorEditor.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabelColor"), GlobalizedCategoryAttribute("CatAppearance")]
        [EditorAttribute(typeof(xyPlotLabelColorEditor), typeof(UITypeEditor))]
        public string LabelColor
        {
            get
            {
                xyPlotLabelColorEditor.ColorEditorColor = _xyPlotLabelColorValue;
                _xyPlotLabelColor = ClassList.CommonConstants.GetColorIndex(_xyPlotLabelColorValue).ToString();
                return _xyPlotLabelColor;
            }
            set
            {
                Color rColor;

                rColor = List.GetLineColor(value);
                TrendLabelColorEditor.ColorEditorColor = rColor;
                _xyPlotLabelColorValue = rColor;
                _xyPlotLabelColor = value;
            }
        }

        /// <summary>
        /// Hidden Color side of LabelColor; the string index is derived from it on each read.
        /// </summary>
        [Browsable(false)]
        public Color LabelColorValue
        {
            get
            {
                xyPlotLabelColorEditor.ColorEditorColor = _xyPlotLabelColorValue;
                return _xyPlotLabelColorValue;
            }
            set
            {
                _xyPlotLabelColorValue = value;
                xyPlotLabelColorEditor.ColorEditorColor = value;
            }
        }

        /// <summary>
        /// Follows the same 12-character rule and empty-string guard as LabelText, with "X-Label"
        /// as the replacement.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabelTextX_Axis"), GlobalizedCategoryAttribute("CatAppearance")]
        public string LabelTextX_Axis
        {
            get
            {
                if ((_xyPlotLabelTextX_axis.Length > 12))
                    _xyPlotLabelTextX_axis = "X-Label";
                return _xyPlotLabelTextX_axis;
            }
            set
            {
                if (value != "")
                    _xyPlotLabelTextX_axis = value;
            }
        }

        /// <summary>
        /// Follows the same rule again, replacing an over-long Y-axis label with "Y-Label".
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabelTextY_Axis"), GlobalizedCategoryAttribute("CatAppearance")]
        public string LabelTextY_Axis
        {
            get
            {
                if ((_xyPlotLabelTextY_axis.Length > 12))
                    _xyPlotLabelTextY_axis = "Y-Label";
                return _xyPlotLabelTextY_axis;
            }
            set
            {
                if (value != "")
                    _xyPlotLabelTextY_axis = value;
            }
        }
        
        /// <summary>
        /// The text is stored as is; LanguageConverter handles the grid's conversion for it.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLanguage"), GlobalizedCategoryAttribute("CatAppearance")]
        [TypeConverterAttribute(typeof(LanguageConverter))]
        public string Language
        {
            get
            {
                return _xyPlotLabelLanguage;
            }
            set
            {
                _xyPlotLabelLanguage = value;
            }
        }
        #endregion

        #region "Properties related to Design"
        /// <summary>
        /// MergableProperty(true) lets one name be edited across a multiple selection, while Id
        /// below is excluded from that.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscName"), GlobalizedCategoryAttribute("CatDesign")]
        [MergableProperty(true)]
        public string Name
        {
            get
            {
                return _xyPlotName;
            }
            set
            {
                _xyPlotName = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscId"), GlobalizedCategoryAttribute("CatDesign")]
        [MergableProperty(false)]
        public string Id
        {
            get
            {
                return _xyPlotPropId;
            }
            set
            {
                _xyPlotPropId = value;
            }

        }
        #endregion

        #region "Properties related to Layout"
        [GlobalizedCategoryDescriptor("dscTopLeft"), GlobalizedCategoryAttribute("CatLayout")]
        public Point TopLeft
        {
            get
            {
                return _xyPlotPropTL;
            }
            set
            {
                _xyPlotPropTL = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides the bottom-right corner from the grid. It can still be set in
        /// code and is stored independently; TopLeft and Size are not recalculated from it.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscBottomRight"), GlobalizedCategoryAttribute("CatLayout"), MergableProperty(false), Browsable(false)]
        public Point BottomRight
        {
            get
            {
                return _xyPlotPropBR;
            }
            set
            {
                _xyPlotPropBR = value;
            }
        }

        [GlobalizedCategoryDescriptor("dscSize"), GlobalizedCategoryAttribute("CatLayout"), MergableProperty(false)]
        public Size Size
        {
            get
            {
                return _xyPlotPropSize;
            }
            set
            {
                _xyPlotPropSize = value;
            }
        }
        #endregion
        #region "Y AXIS Properties"
        /// <summary>
        /// Text entry for the Y minimum, picked through xyPlotMinTagListYConverter, with an empty
        /// string ignored. It is kept in _xyPlotMinimum_Y, apart from the numeric minimum field the
        /// properties below share.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTrendMinimum"), GlobalizedCategoryAttribute("CatValueScaleProperties"), RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(xyPlotMinTagListYConverter))]
        public string xyPlotMinimum_Y
        {
            get
            {
                return _xyPlotMinimum_Y;
            }
            set
            {
                if (value != "")
                {
                    _xyPlotMinimum_Y = value;
                }
            }
        }

        /// <summary>
        /// Floating-point view of the shared minimum _xyPlotMinValue_Y, which the int, uint, hex
        /// and BCD views below also read and write.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscfMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public double fMinValue_Y
        {
            get
            {
                return _xyPlotMinValue_Y;
            }
            set
            {
                // Values outside ±999999936 become 0 before the comparison. With a maximum of 100,
                // for example, an entry of 2e9 is stored as 0 rather than rejected.
                if ((value < -999999936) || (value > 999999936))
                {
                    value = 0;
                }
                // The minimum must stay strictly below _xyPlotdeMaxValue_Y, the maximum kept by
                // fMaxValue_Y. An equal or greater value is refused and the field keeps its old
                // value.
                if (value >= _xyPlotdeMaxValue_Y)
                {
                    if (ClassList.CommonConstants.RepeatMsg == false)
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    _xyPlotMinValue_Y = value;
                    if (ClassList.CommonConstants.RepeatMsg == true)
                        ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// The getter converts the stored double with Convert.ToInt32, which rounds to the nearest
        /// whole number with halves to even, so 2.5 reads as 2 and 3.5 as 4.
        /// </summary>
        [GlobalizedCategoryDescriptor("dsciMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public int iMinValue_Y
        {
            get
            {
                return Convert.ToInt32(_xyPlotMinValue_Y);
            }
            set
            {
                if (value < Int32.MinValue && value > Int32.MaxValue) //MinValue=-2147483648 and MaxValue=2147483647
                    value = 0;
                else if (_xyPlotNoOfBytesOfTag == 2) //WORD
                {
                    // For a 2-byte tag, a value outside the signed 16-bit range is replaced by 0
                    // before the check against the maximum; for example, 40000 becomes 0.
                    if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767) //MinValue=-32,768 and MaxValue=32,767.
                    {
                        value = 0;
                    }
                }
                else if (_xyPlotNoOfBytesOfTag == 4) //DOUBLE WORD
                {
                    if (Convert.ToInt32(value) < Int32.MinValue || Convert.ToInt32(value) > Int32.MaxValue)
                    {
                        value = 0;
                    }
                }
                // The value is compared with _xyPlotdeIntMaxValue_Y, the maximum kept by
                // iMaxValueY, not with the floating-point maximum.
                if (Convert.ToInt32(value) >= _xyPlotdeIntMaxValue_Y)
                {
                    if (ClassList.CommonConstants.RepeatMsg == false)
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    _xyPlotMinValue_Y = Convert.ToInt32(value);
                    if (ClassList.CommonConstants.RepeatMsg == true)
                        ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// The stored value may be negative or fractional, since the other views write it; this
        /// view always reads back the truncated magnitude.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscuiMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public uint uiMinValue_Y
        {
            get
            {
                // Each read truncates a copy of the stored minimum and returns its magnitude, so
                // -3.7 reads as 3 and the field keeps -3.7.
                double truncatedMin = Math.Truncate(_xyPlotMinValue_Y);
                return Convert.ToUInt32(Math.Abs(truncatedMin));
            }
            set
            {
                // The value is checked against _xyPlotdeUIMaxValue_Y, and an accepted value is
                // stored only if uiMaxValue_Y exceeds it by more than the X grid count. With 10
                // grids and a maximum of 100, entering 95 leaves a span of 5 and the old minimum
                // stays, while 50 is stored.
                if ((Convert.ToUInt32(Math.Abs(value))) >= _xyPlotdeUIMaxValue_Y)
                {
                    if (ClassList.CommonConstants.RepeatMsg == false)
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    if (_xyPlotNoofXGrids < uiMaxValue_Y - Convert.ToUInt32(value))
                        _xyPlotMinValue_Y = Convert.ToUInt32(value);
                    if (ClassList.CommonConstants.RepeatMsg == true)
                        ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// Conversion.Hex rounds the double minimum to a whole number before formatting, so 26
        /// reads as "1A".
        /// </summary>
        [GlobalizedCategoryDescriptor("dschMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public string hMinValue_Y
        {
            get
            {
                return Conversion.Hex(_xyPlotMinValue_Y);
            }
            set
            {
                // The text is parsed as base 16, so invalid hex throws. The result must be below
                // _xyPlotdeHexMaxValue_Y, the maximum kept by hMaxValue_Y.
                if ((Convert.ToInt32(value, 16)) >= _xyPlotdeHexMaxValue_Y)
                {
                    if (ClassList.CommonConstants.RepeatMsg == false)
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // The value is stored only when the hex maximum exceeds the entry by more than
                    // the X grid count. For example, maximum "FF" (255), entry "1A" (26) and 10
                    // grids give 229, so 26 is stored.
                    if (((uint)_xyPlotNoofXGrids) < (Convert.ToUInt32(hMaxValue_Y, 16)) - Convert.ToInt32(value, 16))
                        _xyPlotMinValue_Y = Convert.ToInt32(value, 16);
                    if (ClassList.CommonConstants.RepeatMsg == true)
                        ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// The getter shows the shared minimum in hex, like hMinValue_Y. The setter shows no error
        /// box and leaves RepeatMsg untouched: if the span from bMaxValue_Y down to the entry is
        /// not more than the grid count, the entry is dropped silently; otherwise the ConvertToBCD
        /// result, not the entry, becomes the minimum.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscbMinValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public string bMinValue_Y
        {
            get
            {
                return Conversion.Hex(_xyPlotMinValue_Y);
            }
            set
            {
                if (((uint)_xyPlotNoofXGrids) < ((long)Convert.ToUInt32(bMaxValue_Y) - Convert.ToUInt32(value)))
                    _xyPlotMinValue_Y = Convert.ToUInt32(ClassList.CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16));
            }
        }

        /// <summary>
        /// Uses the same lookup as MaxAddress_X, for the Y minimum tag. The address is stored
        /// first, and an unknown address yields the name "Tag" plus the address, followed by the ly
        /// and lz calls.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMinAddress"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [TypeConverterAttribute(typeof(TagListAddressConverter))]
        [MergableProperty(false)]
        public string MinAddress_Y
        {
            get
            {
                return _xyPlotPropMinTagAddress_Y;
            }
            set
            {
                int i1 = -1;
                for (int i2 = 0; i2 <= SimpleList._simpleListTagAddress.Length - 1; i2++)
                {
                    if ((SimpleList._simpleListTagAddress.GetValue(i2).ToString() == value))
                    {
                        i1 = i2;
                        break;
                    }
                }
                _xyPlotPropMinTagAddress_Y = value;
                if (i1 == -1)
                {
                    MessageBox.Show((_xyPlotPropMessage.GetString("strNewTag") + " " + _xyPlotPropMessage.GetString("strAddTagDlg")), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _xyPlotPropMinTagName_Y = ("Tag" + _xyPlotPropMinTagAddress_Y);
                    if (ly(_xyPlotPropMinTagName_Y, _xyPlotPropMinTagAddress_Y) == false)
                        lz(_xyPlotPropMinTagName_Y, _xyPlotPropMinTagAddress_Y);
                }
                else
                    _xyPlotPropMinTagName_Y = SimpleList._simpleListTagName.GetValue(i1).ToString();
            }
        }

        /// <summary>
        /// Uses the same lookup as MaxName_X. An unknown name gets the name plus " Tagaddress" as
        /// its address, and SelTagMinName follows the stored name.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMinName"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [EditorAttribute(typeof(xyPlotTagListNameMinEditor), typeof(UITypeEditor))]
        [MergableProperty(false)]
        public string MinName_Y
        {
            get
            {
                return _xyPlotPropMinTagName_Y;
            }
            set
            {
                int i1 = -1;
                for (int i2 = 0; i2 <= SimpleList._simpleListTagName.Length - 1; i2++)
                {
                    if ((SimpleList._simpleListTagName.GetValue(i2).ToString() == value))
                    {
                        i1 = i2;
                        break;
                    }
                }
                if (i1 == -1)
                {
                    MessageBox.Show((_xyPlotPropMessage.GetString("strNewTag") + " " + _xyPlotPropMessage.GetString("strAddTagDlg")), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _xyPlotPropMinTagAddress_Y = (value + " Tagaddress");
                        if (ly(value, _xyPlotPropMinTagAddress_Y) == false)
                            lz(value, _xyPlotPropMinTagAddress_Y);
                }
                else
                    _xyPlotPropMinTagAddress_Y = SimpleList._simpleListTagAddress.GetValue(i1).ToString();
                _xyPlotPropMinTagName_Y = value;
                SelTagMinName = _xyPlotPropMinTagName_Y;
            }
        }
        #endregion

        #region "Y AXIS Properties"

        /// <summary>
        /// Text entry for the Y maximum through xyPlotMaxTagListConverter. Empty strings are
        /// ignored, and the grid re-reads all properties after a change.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTrendMaximum"), GlobalizedCategoryAttribute("CatValueScaleProperties"), RefreshProperties(RefreshProperties.All)]
        [TypeConverterAttribute(typeof(xyPlotMaxTagListConverter))]
        public string xyPlotMaximum_Y
        {
            get
            {
                return _xyPlotMaximum_Y;
            }
            set
            {
                if (value != "")
                {
                    _xyPlotMaximum_Y = value;
                }
            }
        }

        [GlobalizedCategoryDescriptor("dscfMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public double fMaxValue_Y
        {
            get
            {
                return _xyPlotdeMaxValue_Y;
            }
            set
            {
                // The value must be strictly above the shared minimum; an equal or lower value is
                // refused and _xyPlotdeMaxValue_Y keeps its old value.
                if (value <= _xyPlotMinValue_Y)
                {
                    if (ClassList.CommonConstants.RepeatMsg == false)
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // A 2-byte tag caps the maximum at 65535, and any other width at ±999999936; a
                    // value past the cap is stored as 100.
                    if (_xyPlotNoOfBytesOfTag == 2) //WORD
                    {
                        if (value > 65535) //MAXVALUE = 65535
                        {
                            value = 100;
                            _xyPlotdeMaxValue_Y = value;
                        }
                        else
                        {
                            _xyPlotdeMaxValue_Y = value;
                        }
                    }
                    else
                    {
                        if (value < -999999936 || value > 999999936) //double -999999936 to 999999936
                        {
                            value = 100;
                            _xyPlotdeMaxValue_Y = value;
                        }
                        else _xyPlotdeMaxValue_Y = value;
                    }
                    if (ClassList.CommonConstants.RepeatMsg == true)
                        ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// Integer maximum kept in _xyPlotdeIntMaxValue_Y, the limit that iMinValue_Y checks
        /// against.
        /// </summary>
        [GlobalizedCategoryDescriptor("dsciMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public Int32 iMaxValueY
        {
            get
            {
                return Convert.ToInt32(_xyPlotdeIntMaxValue_Y);
            }
            set
            {
                // A value at or below the minimum shows the error, but the field can still change:
                // for a 2-byte tag, an entry outside the signed 16-bit range is stored as 100. For
                // example, -40000 with a minimum of 50 leaves the maximum at 100.
                if (Convert.ToInt32(value) <= _xyPlotMinValue_Y)
                {
                    if (ClassList.CommonConstants.RepeatMsg == false)
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                    if (_xyPlotNoOfBytesOfTag == 2) //WORD
                    {
                        if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767) //MinValue=-32,768 and MaxValue=32,767.
                        {
                            value = 100;
                            _xyPlotdeIntMaxValue_Y = value;
                        }
                    }
                    else if (_xyPlotNoOfBytesOfTag == 4) //DOUBLE WORD
                    {
                        if (Convert.ToInt32(value) < Int32.MinValue || Convert.ToInt32(value) > Int32.MaxValue)
                        {
                            value = 100;
                            _xyPlotdeIntMaxValue_Y = value;
                        }
                    }
                }
                else
                {
                    // Accepted values follow the same word-range rule. An in-range value is stored
                    // only when it exceeds iMinValue_Y, the rounded minimum, by more than the X
                    // grid count.
                    if (_xyPlotNoOfBytesOfTag == 2) //WORD
                    {
                        if (Convert.ToInt32(value) < -32768 || Convert.ToInt32(value) > 32767) //MinValue=-32,768 and MaxValue=32,767.
                        {
                            value = 100;
                            _xyPlotdeIntMaxValue_Y = value;
                        }
                        else
                        {
                            if (_xyPlotNoofXGrids < (Convert.ToInt32(value)) - Convert.ToInt32(iMinValue_Y))
                                _xyPlotdeIntMaxValue_Y = Convert.ToInt32(value);
                        }
                    }
                    else
                    {
                        if (Convert.ToInt32(value) < Int32.MinValue || Convert.ToInt32(value) > Int32.MaxValue)
                        {
                            value = 100;
                            _xyPlotdeIntMaxValue_Y = value;
                        }
                        else
                        {
                            if (_xyPlotNoofXGrids < (Convert.ToInt32(value)) - Convert.ToInt32(iMinValue_Y))
                                _xyPlotdeIntMaxValue_Y = Convert.ToInt32(value);
                        }
                    }
                    if (ClassList.CommonConstants.RepeatMsg == true)
                        ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// Unsigned maximum kept in _xyPlotdeUIMaxValue_Y, which uiMinValue_Y checks against. Its
        /// width test reads _xyPlotNoOfBytesOfTagY, a different field from the
        /// _xyPlotNoOfBytesOfTag used by the other scale setters.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscuiMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public uint uiMaxValue_Y
        {
            get
            {
                return Convert.ToUInt32(Math.Abs(_xyPlotdeUIMaxValue_Y));
            }
            set
            {
                // The value must be strictly above the shared minimum; otherwise the error box is
                // shown once per run of bad entries and nothing is stored.
                if ((Convert.ToUInt32(Math.Abs(value))) <= _xyPlotMinValue_Y)
                {
                    if (ClassList.CommonConstants.RepeatMsg == false)
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    if (_xyPlotNoOfBytesOfTagY == 2) //WORD
                    {
                        // With a 2-byte width, entries above 65535 are stored as 100; all other
                        // entries are stored as given.
                        if (value > 65535) //MaxValue=65535
                        {
                            value = 100;
                            _xyPlotdeUIMaxValue_Y = value;
                        }
                        else
                        {
                            _xyPlotdeUIMaxValue_Y = Convert.ToUInt32(value);
                        }
                    }
                    else //DOWRD
                    {
                        if (value > UInt32.MaxValue)
                        {
                            value = 100;
                            _xyPlotdeUIMaxValue_Y = value;
                        }
                        else
                        {
                            _xyPlotdeUIMaxValue_Y = Convert.ToUInt32(value);
                        }
                    }
                    if (ClassList.CommonConstants.RepeatMsg == true)
                        ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// Hex maximum kept in _xyPlotdeHexMaxValue_Y and shown through Conversion.Hex. The setter
        /// parses base 16, so invalid hex throws before any field changes.
        /// </summary>
        [GlobalizedCategoryDescriptor("dschMaxValue"), GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public string hMaxValue_Y
        {
            get
            {
                return Conversion.Hex(_xyPlotdeHexMaxValue_Y);
            }
            set
            {
                // Unlike the other maximum setters, this one refuses only a value below the
                // minimum; a value equal to it is accepted.
                if (Convert.ToUInt32(value,16) < _xyPlotMinValue_Y)
                {
                    if (ClassList.CommonConstants.RepeatMsg == false)
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    if (_xyPlotNoOfBytesOfTag == 2) //WORD
                    {
                        // The replacement "100" is itself parsed as hex, so an over-range entry on
                        // a 2-byte tag, such as "10000", is stored as 256, not 100.
                        if (Convert.ToUInt32(value, 16) > 65535) //MaxValue=65535
                        {
                            value = "100";
                            _xyPlotdeHexMaxValue_Y = Convert.ToUInt32(value, 16);
                        }
                        else
                        {
                            _xyPlotdeHexMaxValue_Y = Convert.ToUInt32(value, 16);
                        }
                    }
                    else
                    {
                        if (Convert.ToUInt32(value, 16) > UInt32.MaxValue)
                        {
                            value = "100";
                            _xyPlotdeHexMaxValue_Y = Convert.ToUInt32(value, 16);
                        }
                        else
                        {
                            _xyPlotdeHexMaxValue_Y = Convert.ToUInt32(value, 16);
                        }
                    }
                    // Cleared on every accepted entry so the next rejection shows its box again.
                    if (ClassList.CommonConstants.RepeatMsg == true)
                        ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }
        #endregion
    }
}
