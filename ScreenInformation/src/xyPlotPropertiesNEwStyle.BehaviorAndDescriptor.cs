/*
 * Exposes the plot's Y-axis maximum, reference-line, tag and style settings to a property grid,
 * and controls which properties the grid sees by implementing ICustomTypeDescriptor. Tag-bound
 * properties come in name/address pairs: a setter looks its input up in either the register tag
 * lists (SimpleList) or the coil lists (DisplayDataList) and then writes both halves of the pair,
 * so either one can be edited. Most name setters also copy the resolved name into a Sel* field.
 * ClassList.CommonConstants.RepeatMsg is shared between the two maximum-value setters so a run of
 * bad entries raises only one error box. Unknown names or addresses for the Y maximum are
 * registered through the two delegate-backed events, so handlers should be attached before such a
 * value is entered.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using ComponentList;

namespace ScreenInformation
{
    public partial class xyPlotPropertiesNEwStyle : ICustomTypeDescriptor
    {
        #region For XYPLot Properties

        /// <summary>
        /// Hex view of the Y maximum. The getter formats the stored unsigned value with
        /// Conversion.Hex, so 255 reads back as "FF".
        /// </summary>
        [GlobalizedCategoryDescriptor("dschMaxValue"),
         GlobalizedCategory("CatValueScaleProperties")]
        public string hMaxValue_Y
        {
            get { return (Conversion.Hex(_xyPlotdeHexMaxValue_Y)); }

            set
            {
                // The text is parsed as base 16 both here and below, so input that is not valid
                // hex throws a FormatException out of the setter before anything is stored. Values
                // below the minimum leave the stored maximum unchanged.
                if (Convert.ToUInt32(value, 16) < _xyPlotMinValue_Y)
                {
                    if (ClassList.CommonConstants.RepeatMsg == false)
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Once raised, the flag suppresses further error boxes until a valid entry
                        // clears it at the end of the else branch.
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // The tag width decides the ceiling: a 2-byte tag must fit in 16 bits, and
                    // anything else is checked against the 32-bit limit.
                    if (_xyPlotNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToUInt32(value, 16) > 0xFFFF)
                        {
                            // The fallback text is parsed as hex like any entry, so the stored
                            // value becomes 0x100 (256). For example, "1FFFF" on a 2-byte tag ends
                            // up stored as 256.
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
                        if (Convert.ToUInt32(value, 16) > 0xFFFFFFFF)
                        {
                            value = "100";
                            _xyPlotdeHexMaxValue_Y = Convert.ToUInt32(value, 16);

                        }
                        else
                        {
                            _xyPlotdeHexMaxValue_Y = Convert.ToUInt32(value, 16);

                        }
                    }
                    // A valid entry re-arms the error box so the next invalid entry in either
                    // max-value setter shows it again.
                    if (ClassList.CommonConstants.RepeatMsg) ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// Decimal view of the same Y maximum. It reads and writes the _xyPlotdeBCDMaxValue_Y
        /// field, while the hex view uses its own field.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscbMaxValue"),
        GlobalizedCategory("CatValueScaleProperties")]
        public string bMaxValue_Y
        {
            get { return (_xyPlotdeBCDMaxValue_Y.ToString()); }

            set
            {
                // The decimal text is passed through ClassList.CommonConstants.ConvertToBCD with
                // 10 and 16, and that result, not the raw number, is compared with
                // _xyPlotMinValue_Y. Below the minimum, the error box logic matches the hex
                // setter.
                if (Convert.ToUInt32(ClassList.CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16)) < _xyPlotMinValue_Y)
                {
                    if (ClassList.CommonConstants.RepeatMsg == false)
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ClassList.CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // Ceilings here are the largest decimal values with 4 or 8 digits (9999 and
                    // 99999999), matching 2-byte and wider tags. An entry above the ceiling is
                    // replaced with decimal 100.
                    if (_xyPlotNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToUInt32(value) > 9999)
                        {
                            value = "100";
                            _xyPlotdeBCDMaxValue_Y = Convert.ToUInt32(value);
                        }
                        else
                        {
                            // An in-range value is kept only if the span above bMinValue_Y exceeds
                            // _xyPlotNoofXGrids. Otherwise the old maximum silently stays. For
                            // example, with 10 grids and minimum 0, entering 5 gives 5 - 0 = 5,
                            // and 10 < 5 fails, so nothing changes. Entering 50 gives 50 and is
                            // stored.
                            if (_xyPlotNoofXGrids < Convert.ToUInt32(value) - Convert.ToUInt32(bMinValue_Y))
                                _xyPlotdeBCDMaxValue_Y = Convert.ToUInt32(value);
                        }
                    }
                    else
                    {
                        if (Convert.ToUInt32(value) > 99999999)
                        {
                            value = "100";
                            _xyPlotdeBCDMaxValue_Y = Convert.ToUInt32(value);
                        }
                        else
                        {
                            // Same span check for wider tags, applied after the 8-digit ceiling
                            // passes.
                            if (_xyPlotNoofXGrids < Convert.ToUInt32(value) - Convert.ToUInt32(bMinValue_Y))
                                _xyPlotdeBCDMaxValue_Y = Convert.ToUInt32(value);
                        }
                    }
                    if (ClassList.CommonConstants.RepeatMsg) ClassList.CommonConstants.RepeatMsg = false;
                }
            }
        }
        #region Y-Axis Maximum Value Name
        /// <summary>
        /// Tag name for the Y maximum, picked from the register tag list. MergableProperty(false)
        /// keeps it out of the grid when several plots are selected at once.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMaxNameY"),
        GlobalizedCategory("CatValueScaleProperties"),
        MergableProperty(false),
        Editor(typeof(xyPlotTagListNameMaxYEditor_New), typeof(UITypeEditor))]

        public string MaxName_Y
        {
            get { return (_xyPlotPropMaxTagName_Y); }
            set
            {
                Int32 index = -1;
                // Linear search. With duplicate names the lowest index wins.
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }

                // An unknown name is still accepted. A placeholder address is built from it, for
                // example "Level" becomes "Level Tagaddress", and the pair is offered to the
                // subscribers: the first handler is asked whether it exists, and the second adds
                // it if not.
                if (index == -1)
                {
                    MessageBox.Show(_xyPlotPropMessage.GetString("strNewTag") + " " + _xyPlotPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    _xyPlotPropMaxTagAddress_Y = value + " Tagaddress";

                    if (!_isTagAlreadyPresent(value, _xyPlotPropMaxTagAddress_Y))
                        _addUndefinedTagAddress(value, _xyPlotPropMaxTagAddress_Y);
                }
                else _xyPlotPropMaxTagAddress_Y = SimpleList._simpleListTagAddress.GetValue(index).ToString();

                // The name is stored in every case, and SelTagMaxName mirrors it for the name
                // editor.
                _xyPlotPropMaxTagName_Y = value;
                SelTagMaxName = _xyPlotPropMaxTagName_Y;
            }
        }
        #endregion

        #region  hidden for my scale
        /// <summary>
        /// Address counterpart of MaxName_Y, offered through TagListAddressConverterY. It always
        /// stores the address exactly as entered.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMaxAddressY"),
         TypeConverter(typeof(TagListAddressConverterY)),
         MergableProperty(false),
         GlobalizedCategory("CatValueScaleProperties")]
        public string MaxAddress_Y
        {
            get { return (_xyPlotPropMaxTagAddress_Y); }
            set
            {
                Int32 index = -1;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                _xyPlotPropMaxTagAddress_Y = value;
                // An unknown address gets a generated name, "Tag" plus the address. For example,
                // "D100" becomes "TagD100", which is then registered through the same two events.
                // This setter does not update SelTagMaxName.
                if (index == -1)
                {
                    MessageBox.Show(_xyPlotPropMessage.GetString("strNewTag") + " " + _xyPlotPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    _xyPlotPropMaxTagName_Y = "Tag" + _xyPlotPropMaxTagAddress_Y;

                    if (!_isTagAlreadyPresent(_xyPlotPropMaxTagName_Y, _xyPlotPropMaxTagAddress_Y))
                        _addUndefinedTagAddress(_xyPlotPropMaxTagName_Y, _xyPlotPropMaxTagAddress_Y);
                }
                else _xyPlotPropMaxTagName_Y = SimpleList._simpleListTagName.GetValue(index).ToString();
            }
        }
        #endregion


        #region Reference line property
        /// <summary>
        /// Stored as a string, but BoolConverter makes the grid offer true/false.
        /// RefreshProperties.All makes the grid re-read the property set after a change, so the
        /// HideShowProperties filter can run again.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabel"),
        GlobalizedCategory("RefLineAttributes"),
        TypeConverter(typeof(BoolConverter)),
        RefreshProperties(RefreshProperties.All)]
        public String Reference_Line_Label_Show
        {
            get
            {
                return _xyPlot_Show_ReferenceLine_Label;
            }
            set
            {
                _xyPlot_Show_ReferenceLine_Label = (String)value;
            }
        }

        [GlobalizedCategoryDescriptor("dscLabelText"),
        GlobalizedCategory("RefLineAttributes")]
        public String Reference_Line_Label_Text
        {
            get
            {
                // The getter itself repairs the value: text longer than 12 characters is replaced
                // with "RLabel" the first time it is read. A 13-character label therefore turns
                // into "RLabel".
                if (_Reference_Line_Label_Text.Length > 12)
                    _Reference_Line_Label_Text = "RLabel";
                return _Reference_Line_Label_Text;
            }
            set
            {
                // An empty string is ignored and the previous text is kept.
                if (value != "")
                    _Reference_Line_Label_Text = (String)value;
            }
        }

        [GlobalizedCategoryDescriptor("dscTrendLabelFont"),
        GlobalizedCategory("RefLineAttributes")]
        public Font Reference_Line_Label_Font
        {
            get
            {
                // Each read rebuilds the font with its size rounded to a whole point. Math.Round
                // rounds halves to even, so 10.5 becomes 10 and 11.5 becomes 12. Family, style,
                // charset and vertical flag are carried over, and the unit is forced to points.
                double roundofftomul = Math.Round((double)_Reference_Line_Label_Font.Size, 0);
                float floatnu = Convert.ToSingle(roundofftomul);
                _Reference_Line_Label_Font = new Font(_Reference_Line_Label_Font.FontFamily, floatnu, _Reference_Line_Label_Font.Style, GraphicsUnit.Point, _Reference_Line_Label_Font.GdiCharSet, _Reference_Line_Label_Font.GdiVerticalFont);
                return _Reference_Line_Label_Font;
            }
            set
            {
                // A null value is ignored, and a font above 350 is rejected without a message,
                // leaving the previous font in place.
                if (value != null)
                {
                    if (value.Size > 350)
                        return;
                    _Reference_Line_Label_Font = value;
                }
            }
        }

        /// <summary>
        /// Another string shown as a boolean. It shares the "dscLabel" description key with
        /// Reference_Line_Label_Show, and the full refresh lets dependent properties appear or
        /// disappear.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabel"),
        GlobalizedCategory("RefLineAttributes"),
        TypeConverter(typeof(BoolConverter)),
        RefreshProperties(RefreshProperties.All)]
        public String Reference_Line_Control_Feature
        {
            get
            {
                return _reference_line_control_feature;
            }
            set
            {
                _reference_line_control_feature = value;

            }
        }

        /// <summary>
        /// Coil tag name for the reference-line control feature. Unlike MaxName_Y, an unknown name
        /// is not registered: the pair falls back to the first coil entry. Because of that
        /// fallback, the coil lists must not be empty.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagName"),
        GlobalizedCategory("RefLineAttributes"),
        MergableProperty(false),
        Editor(typeof(xyPlotTagListNameEditorcontrolfeature), typeof(UITypeEditor))]
        public String _Reference_Line_Control_Feature_TagName
        {
            get { return (_reference_line_control_feature_TagName); }
            set
            {
                Int32 index = -1;
                for (int i = 0; i < DisplayDataList.CoilTagName.Length; i++)
                {
                    if (DisplayDataList.CoilTagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                // The index is recorded as -1 when nothing matched, even though the pair falls
                // back to entry 0.
                _xyPlotPropTagIndex = index;
                if (index == -1)
                {
                    _reference_line_control_feature_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(0).ToString();
                    _reference_line_control_feature_TagName = DisplayDataList.CoilTagName.GetValue(0).ToString();
                }
                else
                {
                    _reference_line_control_feature_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(index).ToString();
                    _reference_line_control_feature_TagName = value;
                }
                SelTagNameCntrlFea = _reference_line_control_feature_TagName;
            }
        }

        /// <summary>
        /// Address side of the control-feature pair, offered by
        /// CoilDispDataTagListAddressConverter. The first loop finds the first match, and the
        /// second loop counts every match.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagAddress"),
        GlobalizedCategory("RefLineAttributes"),
        MergableProperty(false),
        TypeConverter(typeof(CoilDispDataTagListAddressConverter))]
        public String _Reference_Line_Control_Feature_TagAddress
        {
            get { return (_reference_line_control_feature_Tagaddress); }
            set
            {
                Int32 index = -1; int count = 0;

                for (int i = 0; i < DisplayDataList.CoilTagAddress.Length; i++)
                {
                    if (DisplayDataList.CoilTagAddress.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                _reference_line_control_feature_Tagaddress = value;
                _xyPlotPropTagIndex = index;
                for (int i = 0; i < DisplayDataList.CoilTagAddress.Length; i++)
                {
                    if (DisplayDataList.CoilTagAddress.GetValue(i).ToString() == value)
                    {
                        count++;
                    }
                }

                // When several coils share the address, an information box is shown, but the name
                // still comes from the first match.
                if (count > 1)
                {
                    System.Windows.Forms.MessageBox.Show(_xyPlotPropMessage.GetString("strSameTagaddressInfo"), _xyPlotPropMessage.GetString("strInformation"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }

                // An unknown address overwrites the value stored above, and the pair falls back to
                // coil entry 0.
                if (index == -1)
                {
                    _reference_line_control_feature_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(0).ToString();
                    _reference_line_control_feature_TagName = DisplayDataList.CoilTagName.GetValue(0).ToString();
                }
                else
                    _reference_line_control_feature_TagName = DisplayDataList.CoilTagName.GetValue(index).ToString();
            }
        }
        #endregion

        #region xyPlot Properties
        /// <summary>
        /// Plot style text, picked through XYPlotStyleConverter and stored unchanged.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStyleXYPlot"),
        GlobalizedCategory("CatTagAttributes"),
        TypeConverter(typeof(XYPlotStyleConverter))]
        public String StyleXYPlot
        {
            get
            {
                return _xyPlotStyle;
            }
            set
            {
                _xyPlotStyle = (String)value;
            }
        }

        /// <summary>
        /// Number of plot points. Only 1 to 100 inclusive is accepted, so 0 and 101 are rejected.
        /// Both branches of the inner comparison store the same value.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscNoofPlotPoint_NewStyle"),
        GlobalizedCategory("CatTagAttributes"),
        RefreshProperties(RefreshProperties.All)]
        public int NoofPlotPoint_NewStyle
        {
            get
            {
                return _xyPlotNoofPlotPoint_NewStyle;
            }
            set
            {
                if (value > 0 && value <= 100)
                {
                    if (value < _xyPlotNoofPlotPoint_NewStyle)
                    {
                        _xyPlotNoofPlotPoint_NewStyle = value;
                    }
                    else
                    {
                        _xyPlotNoofPlotPoint_NewStyle = value;
                    }

                }
                else
                {
                    MessageBox.Show("Invalid entry. Value out of range. value is reset to Previous Value", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Assigning the field to itself leaves the previous count in place after the
                    // error box.
                    _xyPlotNoofPlotPoint_NewStyle = _xyPlotNoofPlotPoint_NewStyle;
                }
            }
        }

        /// <summary>
        /// Retain-data flag kept as a string and shown through BoolConverter.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscRetain_Data"),
        GlobalizedCategory("CatTagAttributes"),
        TypeConverter(typeof(BoolConverter)),
        RefreshProperties(RefreshProperties.All)]
        public String Retain_Data
        {
            get { return _xyPlotRetainData_NewStyle; }
            set { _xyPlotRetainData_NewStyle = (String)value; }
        }

        /// <summary>
        /// Point radius text. It uses the same XYPlotNewPointRadiousConverter as LineWidthProp, so
        /// the grid offers both the same way.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscNewPointRadious"),
        GlobalizedCategory("CatTagAttributes"),
        TypeConverter(typeof(XYPlotNewPointRadiousConverter)),
        RefreshProperties(RefreshProperties.All)]
        public string NewPointRadious
        {
            get { return _xyPlotNewPointRadious; }
            set
            {
                _xyPlotNewPointRadious = value;
            }
        }

        /// <summary>
        /// Line width, stored as the converter's text and shown through the point radius converter.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLineWidthProp"),
        GlobalizedCategory("CatTagAttributes"),
        TypeConverter(typeof(XYPlotNewPointRadiousConverter)),
        RefreshProperties(RefreshProperties.All)]
        public string LineWidthProp
        {
            get { return _xyPlotLineWidth; }
            set
            {
                _xyPlotLineWidth = value;
            }
        }


        /// <summary>
        /// Memory-full behaviour text, chosen through XYPlotActionAftConverter and stored as given.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscAction_after_memoryisfull"),
        GlobalizedCategory("CatTagAttributes"),
        TypeConverter(typeof(XYPlotActionAftConverter)),
        RefreshProperties(RefreshProperties.All)]
        public String Action_after_memoryisfull
        {
            get
            {
                return _xyPlotActionAftMemoryFull;
            }
            set
            {
                _xyPlotActionAftMemoryFull = (String)value;
            }
        }

        /// <summary>
        /// Point style text, with XYPlotPointStyle acting as its type converter.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscXYPointStyle"),
        GlobalizedCategory("CatTagAttributes"),
        TypeConverter(typeof(XYPlotPointStyle)),RefreshProperties(RefreshProperties.All)]
        public String XYPointStyle
        {
            get { return _xyPointStyle; }
            set
            {
                _xyPointStyle = (String)value;
            }
        }

        /// <summary>
        /// Start coil tag, picked by name from the coil list. An unknown name falls back to coil
        /// entry 0 for both name and address. The resolved name is copied into SelTagNameStartCoil.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStart_TagName"),
        GlobalizedCategory("CatTagAttributes"),
        MergableProperty(false),
        Editor(typeof(xyPlotTagListNameEditorStart_NEw), typeof(UITypeEditor))]
        public String Start_TagName
        {
            get { return (_Start_TagName); }
            set
            {
                Int32 index = -1;
                for (int i = 0; i < DisplayDataList.CoilTagName.Length; i++)
                {
                    if (DisplayDataList.CoilTagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                // Set to -1 on a miss, like the other lookups in this class.
                _xyPlotStartTagIndex = index;
                if (index == -1)
                {
                    _Start_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(0).ToString();
                    _Start_TagName = DisplayDataList.CoilTagName.GetValue(0).ToString();
                }
                else
                {
                    _Start_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(index).ToString();
                    _Start_TagName = value;
                }
                SelTagNameStartCoil = _Start_TagName;

            }
        }

        /// <summary>
        /// The grid lists the register tags (SimpleList) for it; it looks the name up there, not in
        /// the coil list.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscArrayIndex_TagName"),
        GlobalizedCategory("CatTagAttributes"),
        MergableProperty(true),
        TypeConverter(typeof(TagListNameConverter))]
        public String ArrayIndex_TagName
        {
            get { return (_ArrayIndex_TagName); }
            set
            {
                // Same lookup pattern as Start_TagName, but over the register tag lists, and an
                // unknown name falls back to the first register entry.
                Int32 index = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                // This setter writes _xyPlotStartTagIndex and SelTagNameStartCoil, the same two
                // fields Start_TagName writes, so whichever setter ran last determines them.
                _xyPlotStartTagIndex = index;
                if (index == -1)
                {
                    _ArrayIndex_Tagaddress = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _ArrayIndex_TagName = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _ArrayIndex_Tagaddress = SimpleList._simpleListTagAddress.GetValue(index).ToString();
                    _ArrayIndex_TagName = value;
                }
                SelTagNameStartCoil = _ArrayIndex_TagName;

            }
        }

        /// <summary>
        /// Stop coil tag. It uses the same coil lookup and entry-0 fallback as Start_TagName, but
        /// records into _xyPlotStopTagIndex and SelTagNameStopCoil.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStop_TagName"),
        GlobalizedCategory("CatTagAttributes"),
        MergableProperty(false),
        Editor(typeof(xyPlotTagListNameEditorStop_New), typeof(UITypeEditor))]
        public String Stop_TagName
        {
            get { return (_Stop_TagName); }
            set
            {
                Int32 index = -1;
                for (int i = 0; i < DisplayDataList.CoilTagName.Length; i++)
                {
                    if (DisplayDataList.CoilTagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                _xyPlotStopTagIndex = index;
                if (index == -1)
                {
                    _Stop_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(0).ToString();
                    _Stop_TagName = DisplayDataList.CoilTagName.GetValue(0).ToString();
                }
                else
                {
                    _Stop_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(index).ToString();
                    _Stop_TagName = value;
                }
                SelTagNameStopCoil = _Stop_TagName;
            }
        }
        #endregion

        #region Display substitution list X_Axis Properties
        /// <summary>
        /// X data tag name. ReadOnly(true) blocks editing in the grid, so this setter is reached
        /// only from code. It looks the name up in the register list and mirrors the result into
        /// SelTagNameX.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagNameArray_X"),
        GlobalizedCategory("CatTagAttributes"),
        MergableProperty(true),
        ReadOnly(true)]
        public String TagNameArray_X
        {
            get { return (_xyPlotPropTagNameArray_X); }
            set
            {
                Int32 index = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                _xyPlotPropTagIndexArray_X = index;

                // On a miss, the pair falls back to register entry 0, but
                // _xyPlotNoOfBytesOfTagArray_X keeps its previous value.
                if (index == -1)
                {
                    _xyPlotPropTagAddressArray_X = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagNameArray_X = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _xyPlotPropTagAddressArray_X = SimpleList._simpleListTagAddress.GetValue(index).ToString();
                    _xyPlotPropTagNameArray_X = value;
                    // The byte count is taken from the tag structure at the same index, so
                    // _simpleListTagStruct must line up with the name list.
                    _xyPlotNoOfBytesOfTagArray_X = SimpleList._simpleListTagStruct[index]._NoOfBytes;
                }
                SelTagNameX = _xyPlotPropTagNameArray_X;
            }
        }
        #endregion

        #region Display substitution list X_Address Properties
        /// <summary>
        /// Address side of the X data tag pair. It resolves the name from the register list, and
        /// unlike the name setter it leaves the byte count and SelTagNameX unchanged.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagAddressArray_X"),
        GlobalizedCategory("CatTagAttributes"),
        ReadOnly(true),
        MergableProperty(true)]
        public String TagAddressArray_X
        {
            get
            { return (_xyPlotPropTagAddressArray_X); }
            set
            {
                Int32 index = -1; int count = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }

                }
                // The raw address is stored first and is only replaced below when no register
                // entry matches.
                _xyPlotPropTagAddressArray_X = value;
                _xyPlotPropTagIndexArray_X = index;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        count++;
                    }
                }

                // Duplicate addresses raise an information box, and the first match's name is
                // used.
                if (count > 1)
                {
                    System.Windows.Forms.MessageBox.Show(_xyPlotPropMessage.GetString("strSameTagaddressInfo"), _xyPlotPropMessage.GetString("strInformation"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }

                if (index == -1)
                {
                    _xyPlotPropTagAddressArray_X = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagNameArray_X = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                    _xyPlotPropTagNameArray_X = SimpleList._simpleListTagName.GetValue(index).ToString();
            }
        }
        #endregion

        #region Display substitution list Y_Axis Properties
        /// <summary>
        /// Y counterpart of TagNameArray_X. It fills the Y address, index and byte count, and
        /// mirrors the name into SelTagNameY.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagNameArray_Y"),
        GlobalizedCategory("CatTagAttributes"),
        MergableProperty(true),
        ReadOnly(true)]
        public String TagNameArray_Y
        {
            get { return (_xyPlotPropTagNameArray_Y); }
            set
            {
                Int32 index = -1;
                for (int i = 0; i < SimpleList._simpleListTagName.Length; i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }
                }
                _xyPlotPropTagIndexArray_Y = index;

                // As on the X side, a miss falls back to register entry 0 without touching
                // _xyPlotNoOfBytesOfTagArray_Y.
                if (index == -1)
                {
                    _xyPlotPropTagAddressArray_Y = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagNameArray_Y = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                {
                    _xyPlotPropTagAddressArray_Y = SimpleList._simpleListTagAddress.GetValue(index).ToString();
                    _xyPlotPropTagNameArray_Y = value;
                    _xyPlotNoOfBytesOfTagArray_Y = SimpleList._simpleListTagStruct[index]._NoOfBytes;
                }
                SelTagNameY = _xyPlotPropTagNameArray_Y;
            }
        }
        #endregion

        #region  Display substitution list Y_Address Properties
        /// <summary>
        /// Y counterpart of TagAddressArray_X. It resolves the name from the register list, and the
        /// byte count and SelTagNameY are left as they were.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagAddressArray_Y"),
         GlobalizedCategory("CatTagAttributes"),
        MergableProperty(true),
        ReadOnly(true)]
        public String TagAddressArray_Y
        {
            get
            { return (_xyPlotPropTagAddressArray_Y); }
            set
            {
                Int32 index = -1; int count = 0;
                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        index = i;
                        break;
                    }

                }
                _xyPlotPropTagAddressArray_Y = value;
                _xyPlotPropTagIndexArray_Y = index;

                for (int i = 0; i < SimpleList._simpleListTagAddress.Length; i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        count++;
                    }
                }

                // Several register tags may share an address. The user is told, and the first
                // match's name is taken.
                if (count > 1)
                {
                    System.Windows.Forms.MessageBox.Show(_xyPlotPropMessage.GetString("strSameTagaddressInfo"), _xyPlotPropMessage.GetString("strInformation"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                if (index == -1)
                {
                    _xyPlotPropTagAddressArray_Y = SimpleList._simpleListTagAddress.GetValue(0).ToString();
                    _xyPlotPropTagNameArray_Y = SimpleList._simpleListTagName.GetValue(0).ToString();
                }
                else
                    _xyPlotPropTagNameArray_Y = SimpleList._simpleListTagName.GetValue(index).ToString();
            }
        }
        #endregion

        /// <summary>
        /// Colour division settings for the plot. MergableProperty(false) keeps them out of the
        /// grid when several plots are selected together.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscDivisions"),
        GlobalizedCategory("CatTagAttributes"),
        MergableProperty(false)]
        public XYPlotColorDivision Divisions
        {
            get
            {
                return _XYDivisions;
            }
            set { _XYDivisions = value; }
        }

        #endregion

        #region Events For UndefinedTag
        /// <summary>
        /// Forwards subscriptions to the _isTagAlreadyPresent delegate that MaxName_Y and
        /// MaxAddress_Y call to ask whether a generated tag pair already exists.
        /// </summary>
        public event IsTagAlreadyPresent _isUndefinedTagPresent
        {
            add { _isTagAlreadyPresent += value; }
            remove { _isTagAlreadyPresent -= value; }
        }

        /// <summary>
        /// Forwards subscriptions to the _addUndefinedTagAddress delegate, which those setters call
        /// only when the existence check returns false.
        /// </summary>
        public event AddUndefinedTagAddress _addUndefinedTag
        {
            add { _addUndefinedTagAddress += value; }
            remove { _addUndefinedTagAddress -= value; }
        }
        #endregion

        #region ICustomTypeDescriptor Members
        /// <summary>
        /// Every descriptor method passes true for noCustomTypeDesc, so TypeDescriptor uses default
        /// reflection instead of calling back into this class's own descriptor, which would
        /// recurse.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        /// <summary>
        /// Explicit interface member. It bypasses this instance's custom descriptor in the same way
        /// as the public overload.
        /// </summary>
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Returning this makes every property descriptor get and set its value on this same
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

        /// <summary>
        /// Both GetProperties overloads route the reflected set through HideShowProperties. That
        /// way a grid sees the filtered list whichever overload it calls, and the
        /// RefreshProperties.All properties cause it to be rebuilt.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }

        /// <summary>
        /// Type-level editor lookup only. Per-property editors such as the tag name editors come
        /// from the Editor attributes on the properties.
        /// </summary>
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            // The default property and default event come from attributes through the standard
            // lookup, with no custom logic here.
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        /// <summary>
        /// The class name reported to the designer is the one reflection finds for this type.
        /// </summary>
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion
    }
}
