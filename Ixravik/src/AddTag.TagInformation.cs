/*
 * Turns the add-tag dialog's current control values into one or more tag records and passes each
 * one to TagAddressAdd. The chosen type is first looked up in RegisterInformation, filtered by the
 * node's model number for any node other than the first. If there is no match, the work goes to
 * the structure path. If there is a match, the row's type, byte size, limits, prefix and suffix,
 * plus a numeric value and an address built from the range controls, fill the shared
 * _addTagTagStructure and _addTagBlockStructure fields. One of three routes then runs: a single
 * add; an auto-add loop that asks UniqueTagName for ladder numbers and checks tag memory against
 * Configure.xml; or an auto-add loop that walks word, second-part or bit counters through
 * consecutive controller addresses and logs skipped addresses to a report file. The same structure
 * fields are rewritten in place on each pass, so a value set on one pass stays for the next unless
 * that pass assigns it again.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using Microsoft.VisualBasic;
using System.IO;

using ClassList;


namespace Ixravik
{
    public partial class AddTag : System.Windows.Forms.Form
    {

        /// <summary>
        /// Builds one tag, or a run of consecutive tags, from the dialog's controls. Every path
        /// that refuses the input shows a message and sets _addTagError, so the caller can tell
        /// whether anything was added.
        /// </summary>
        private void AddTagInformation()
        {
            // Type, Type1 and Type2 receive the columns of the same names from the matched
            // register row. Type is passed to GetTagType, together with the state of the bit
            // button, to choose the tag type. Type1 is passed to GetReadWriteByte to give the
            // stored read/write byte.
            string Type = "";
            string Type1 = "";
            string Type2 = "";
            byte TagBitNumber = 0;
            // TagLowHigh picks the half of a one-byte register: 0 for the low byte and 1 for the
            // high byte. It only changes when the bytes box shows the one-byte text, so every
            // other size stores 0 in _LowHigh.
            byte TagLowHigh = 0;
            // tagSize holds the BlockSize column as text. It is parsed into retval for the size-1
            // test, and for any other size it is converted again directly into the tag and block
            // sizes.
            string tagSize = "";
            // The limits stay as text because their character counts set the zero padding of
            // generated addresses, not just their numeric values. For example, a MaxRange of
            // "9999" pads word numbers to four digits, and a MaxRange2 of "15" pads second parts
            // to two. strMin2 and strMax2 stay empty unless the row supplies a second range.
            string strMin = "";
            string strMin2 = "";
            string strMax2 = "";
            // Prefix takes the register row's Prefix text. It starts every generated controller
            // address in the auto-add run, and it is also copied into the block record and the tag
            // structure.
            string Prefix = "";
            string strBitTagadd = "";
            string nTagName = "";
            byte blockType = 0;
            // borderstasting keeps the formatted initial value, quoted for STRING and wrapped as
            // t#...ms for TIME. The ladder and retentive branches copy it into
            // _StratonInitialValue after other fields have been reassigned.
            string borderstasting = "";
            // tempSuffix ends up as the last matched row's Suffix text, or empty when the table
            // has no such column. It is appended after every address generated in the run.
            string tempSuffix = "";
            string strInitValue;
            string strTagValue;
            string strBitNumber;
            string strTagaddMin;
            string Tempadd;
            // strTagsValue receives the pieces of an "<address>_<bit>" text after Split('_').
            // Index 0 is the word address and index 1 is the bit number.
            string[] strTagsValue;
            // retval is reused. It first holds the parsed BlockSize for the size test. In the
            // ladder branches it then holds the number that UniqueTagName returns for the prefix.
            int retval = 0;
            // prefixLength is reused as well. It first holds the index of "_" in the register
            // label. Later it serves as the loop counter that zero-pads generated ladder
            // addresses.
            int prefixLength = 0;
            // progressMax becomes the progress bar's maximum. It is passed, with the pass index,
            // to IncrementProgressBar on the auto-add passes.
            int progressMax = 0;
            // tagIndex counts auto-add passes from 1 up to the value in strNoofTags. The progress
            // bar is stepped with it, and a pass counts whether or not it adds a tag.
            int tagIndex;
            // This flag is cleared first so that a result left over from an earlier call never
            // leaks into this one. Any branch below that rejects the input sets it back to true.
            _addTagError = false;
            // blockName stays empty unless the Global, Retentive or Local button is checked. It is
            // passed to AddTagInStratonVMDB, and for Local it also becomes the "<block>/" part of
            // the stored tag name.
            string blockName = "";
            // "0" stands for "no dimension". A blank box and an explicit "0" both keep this
            // default, and any other text is passed through unchecked as the dimension.
            string Dimn = "0";
            if (text_Dim.Text != null)
            {
                if (text_Dim.Text.Length > 0)
                {
                    // Only the exact text "0" is turned away here. Text such as "00" or " 0" is
                    // not equal to "0", so it becomes the dimension unchanged.
                    if (text_Dim.Text != "0")
                        Dimn = text_Dim.Text;
                }
            }

            // _TagGroup is reset before either the structure path or the register path runs.
            // Because the structure is shared, this keeps a group set by a previous add from
            // carrying into this one.
            _addTagTagStructure._TagGroup = 0;
            // Trim makes a name of only spaces count as blank. Such a name reaches the
            // strBlankTagName message at the end of the method, and no lookup is done.
            if (tbxAddTag_TagName.Text.Trim() != "")
            {
                // The type text is trimmed only for this emptiness test. The Select filters and
                // the STRING, TIME and "Retentive Registers" comparisons below use the text as it
                // stands in the box.
                if (cmbAddTag_RegisterCoilType.Text.Trim() != "")
                {
                    // drowArray first receives the ModelInformation match for nodes after the
                    // first. It is then replaced by the RegisterInformation rows for the chosen
                    // type.
                    DataRow[] drowArray;
                    // Index 0 of the node list is looked up by register name only. Any other node
                    // also filters by the ModelNo of its model, so the same register name can
                    // resolve to different ranges on different models.
                    if (cmbAddTag_NodeName.SelectedIndex == 0)
                        drowArray = _addTagDataSet.Tables["RegisterInformation"].Select("Name1='" + cmbAddTag_RegisterCoilType.Text.Replace("'", "''") + "'");
                    else
                    {
                        // This assumes the model name always has a row in ModelInformation. With
                        // no matching row, drowArray[0] on the next line throws.
                        drowArray = _addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + _addTagModelName[cmbAddTag_NodeName.SelectedIndex].ToString().Replace("'", "''") + "'");
                        // Column 0 of the first matching ModelInformation row is read as the model
                        // number. It is parsed to an int and then written into the filter as
                        // quoted text, so ModelNo is compared with that text form.
                        int modelNo = Convert.ToInt32(drowArray[0].ItemArray.GetValue(0).ToString());
                        drowArray = _addTagDataSet.Tables["RegisterInformation"].Select("Name1='" + cmbAddTag_RegisterCoilType.Text.Replace("'", "''") + "' and ModelNo ='" + modelNo.ToString() + "'");
                    }
                    // When the type name matches no register row, it is treated as a user
                    // structure type, and the tag name becomes the structure object name.
                    if (drowArray.Length == 0)
                    {
                        _addTagTagStructure._StructureName = cmbAddTag_RegisterCoilType.Text.Trim();
                        _addTagTagStructure._StructureObjName = tbxAddTag_TagName.Text.Trim();
                        // The empty row array is passed on unchanged. Nothing else in this method
                        // runs after this call, so whether _addTagError ends up set for a
                        // structure type depends only on AddTagInformationForStructure.
                        AddTagInformationForStructure(drowArray);
                    }
                    else
                    {
                        // On the register path both structure fields are set to the text "0"
                        // instead of being left alone. This means a structure name from an earlier
                        // add on the shared structure does not stay attached to this tag.
                        _addTagTagStructure._StructureName = "0";
                        _addTagTagStructure._StructureObjName = "0";
                        // When several rows match, each pass overwrites the same locals, so only
                        // the last row's values take effect.
                        foreach (DataRow drow in drowArray)
                        {
                            Type = drow["Type"].ToString();
                            Type1 = drow["Type1"].ToString();
                            Type2 = drow["Type2"].ToString();
                            tagSize = drow["BlockSize"].ToString();
                            strMin = drow["MinRange"].ToString();
                            // strRegMaxValue is a class field, not a local, so this MaxRange text
                            // can still be read by other methods after this call. Here it also
                            // sets the padding width for word numbers and the upper limit of the
                            // run.
                            strRegMaxValue = drow["MaxRange"].ToString();
                            // If NoofParts is blank or not a number, TryParse stores 0 in
                            // _addTagNoofParts. Every later test for two parts then treats the
                            // register as single-part.
                            int.TryParse(drow["NoofParts"].ToString(), out _addTagNoofParts);
                            // _addTagRegNo is filled the same way and gets 0 for unreadable RegNo
                            // text. It is copied into _RegNo after the address checks.
                            int.TryParse(drow["RegNo"].ToString(), out _addTagRegNo);
                            Prefix = drow["Prefix"].ToString();
                            // The second range is read whenever a second address part can appear:
                            // special nodes, coil types that need a dot, the special Siemens
                            // range, or a register declared with two parts.
                            if (_isSpecialNodePresent||IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text) || IsSpecialRangeForSeimensS7300Series())
                            {
                                // The second range is copied as text so its width can drive
                                // padding later. For rows outside these cases, strMin2 and strMax2
                                // stay the empty strings they were declared with.
                                strMin2 = drow["MinRange2"].ToString();
                                strMax2 = drow["MaxRange2"].ToString();
                            }
                            else if (_addTagNoofParts == 2)
                            {
                                strMin2 = drow["MinRange2"].ToString();
                                strMax2 = drow["MaxRange2"].ToString();
                            }
                            // Older register tables have no Suffix column. Reading drow["Suffix"]
                            // there would throw, so the suffix falls back to empty.
                            if (_addTagDataSet.Tables["RegisterInformation"].Columns.Contains("Suffix"))
                                tempSuffix = drow["Suffix"].ToString();
                            else
                                tempSuffix = "";
                        }
                        if (rbtnAddTag_CoilOrBitAddRegister.Checked == true)
                            _addTagTagStructure._BitNumber = Convert.ToByte(nudAddTag_BitNumber.Value);
                        // _addTagTagStructure is a class field reused by every call. Clearing the
                        // native, slot and initial-value fields here keeps values from a previous
                        // add out of this tag.
                        _addTagTagStructure._nativePrefix = "";
                        _addTagTagStructure._nativeAddress = "";
                        _addTagTagStructure._nativeAddrVal = "";
                        _addTagTagStructure._slotNo = 0;
                        _addTagTagStructure._StratonInitialValue = "";

                        _addTagTagStructure._TagBy = 1;
                        // GetTagType receives the row's Type text and whether the bit button is
                        // checked. Its result decides the INPUTS or OUTPUT block below, and
                        // whether the auto-add run takes its REGISTER_BIT branches.
                        _addTagTagStructure._TagType = GetTagType(Type, rbtnAddTag_CoilOrBitAddRegister.Checked);
                        _addTagTagStructure._ReadWrite = GetReadWriteByte(Type1);
                        _addTagTagStructure._BitNumber = TagBitNumber;
                        _addTagTagStructure._strPrefix = Prefix;
                        _addTagTagStructure._strSuffix = tempSuffix;
                        // The part count, part types and part lengths are copied from dialog
                        // fields set outside this method. A part type of "H" later makes the
                        // generic auto-add path write that part of the address in hex.
                        _addTagTagStructure._NoofParts = _addTagNoofParts;
                        _addTagTagStructure._DataTypePart1 = _addTagPart1Type;
                        _addTagTagStructure._DataTypePart2 = _addTagPart2Type;
                        _addTagTagStructure._LengthPart1 = _addTagPart1Length;
                        _addTagTagStructure._LengthPart2 = _addTagPart2Length;
                        // A bit tag stores 0 bytes and ignores the bytes box. Every other tag
                        // takes its byte count from the text shown in that box.
                        if (rbtnAddTag_CoilOrBitAddRegister.Checked == true)
                            _addTagTagStructure._NoOfBytes = 0;
                        else
                        {
                            // The box text is compared with localized resource strings, so it must
                            // match the resource text exactly. Text that matches none of them
                            // leaves _NoOfBytes at the value the shared structure already held.
                            if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
                            {
                                _addTagTagStructure._NoOfBytes = 1;
                                if (rbtnAddTag_LowByte.Checked == true)
                                    TagLowHigh = 0;
                                else
                                    TagLowHigh = 1;
                            }
                            else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
                                _addTagTagStructure._NoOfBytes = 2;
                            else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
                                _addTagTagStructure._NoOfBytes = 4;
                            else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strEightBytes"))
                                if(_isEightByteSupportNode && CommonConstants.g_Support_IEC_Ladder) 
                                _addTagTagStructure._NoOfBytes = 8;
                        }
                        // Tags built here are stored with _IsTagSystem false, whichever route
                        // below adds them.
                        _addTagTagStructure._IsTagSystem = false;

                        _addTagTagStructure._LowHigh = TagLowHigh;
                        // A block size of 1 that holds a 4-byte value takes two units of size. For
                        // example, size "1" with 4 bytes gives _TagSize 2. Any other size text is
                        // used as it stands and must parse, or Convert throws.
                        int.TryParse(tagSize, out retval);
                        if (retval == 1)
                        {
                            if (_addTagTagStructure._NoOfBytes == 4)
                            {
                                _addTagTagStructure._TagSize = 2;
                                _addTagBlockStructure._BlockBlockSize = 2;
                            }
                            else
                            {
                                // For a BlockSize of 1 with any byte count other than 4, the tag
                                // size and the block size are both 1.
                                _addTagTagStructure._TagSize = Convert.ToUInt16(retval);
                                _addTagBlockStructure._BlockBlockSize = Convert.ToByte(retval);
                            }
                        }
                        else
                        {
                            // Convert.ToUInt16 throws OverflowException above 65535, and
                            // Convert.ToByte throws above 255. A BlockSize must therefore fit in a
                            // byte to get past this point; for example, "300" fails on the block
                            // size.
                            _addTagTagStructure._TagSize = Convert.ToUInt16(tagSize);
                            _addTagBlockStructure._BlockBlockSize = Convert.ToByte(tagSize);
                        }

                        // The block record takes the same prefix and suffix as the tag, so both
                        // records describe the same address family.
                        _addTagBlockStructure._BlockPrefix = Prefix;
                        _addTagBlockStructure._BlockSuffix = tempSuffix;
                        // This expects the node text to start with "[", then a space, then the
                        // name, then a space and "]". For "[ N1 ]", "[" is at index 0, so the
                        // start is 2, and "]" is at index 5, so the length is 2, which yields
                        // "N1". If "[" is not at index 0, the length no longer matches the name.
                        _addTagTagStructure._NodeName = cmbAddTag_NodeName.Text.Substring(cmbAddTag_NodeName.Text.IndexOf("[") + 2, cmbAddTag_NodeName.Text.IndexOf("]") - 3);
                        // _PLCCode copies _addTagPlcCode. The SLC500 and COMPACT_LOGIX_PLC_5
                        // branches below test that same field, not the structure.
                        _addTagTagStructure._PLCCode = _addTagPlcCode;
                        _addTagTagStructure._TagName = tbxAddTag_TagName.Text.Trim();
                        // nTagName keeps the typed base name. Auto-add derives a numbered name
                        // from it on each pass through GenrateTagName or GenrateSTTagName, while
                        // _TagName is overwritten pass by pass.
                        nTagName = tbxAddTag_TagName.Text.Trim();
                        // The tag selection dialog reads this value back as the name to preselect
                        // after it returns.
                        if (TagSelectionDelegateClass.IsCalledFromTagSelGUI)
                            CommonConstants.TagSelDefaultTagName = tbxAddTag_TagName.Text.Trim();
  
                        // The three radio buttons are assumed to be exclusive. If none is checked,
                        // blockType stays 0, which is the same value as Global.
                        if (rbtnAddTag_Global.Checked == true)
                            blockType = 0;
                        if (rbtnAddTag_Retentive.Checked == true)
                            blockType = 1;
                        if (rbtnAddTag_Local.Checked == true)
                            blockType = 2;
                        // strInitValue starts as the raw text of the initial-value box. For types
                        // other than STRING and TIME it is stored unchanged, including when it is
                        // empty.
                        strInitValue = txtBxInitalValue.Text;
                        // STRING initial values are wrapped in single quotes, and TIME values
                        // become "t#<value>ms". For example, 500 becomes "t#500ms". This formatted
                        // text is what gets stored as the initial value.
                        if (cmbAddTag_RegisterCoilType.Text == "STRING")
                           strInitValue = "'" + txtBxInitalValue.Text + "'"; 
			            else if (cmbAddTag_RegisterCoilType.Text == "TIME")
                           strInitValue = "t#" + strInitValue + "ms"; 
                        borderstasting = strInitValue;
                        // Here the string length is only kept for STRING, and every other type
                        // stores 0. The ladder auto-add and single ladder branches later overwrite
                        // it with the up-down value, whatever the type.
                        if (cmbAddTag_RegisterCoilType.Text == "STRING")
                        {
                            _addTagTagStructure._StratonDataTypeStringLength = Convert.ToInt32(nuAddTag_StringLength.Value);
                        }
                        else
                        {
                            _addTagTagStructure._StratonDataTypeStringLength = 0;
                        }


                        // Convert.ToInt32 throws on blank or non-numeric MinRange or MaxRange
                        // text. A matched register row therefore needs numeric limits before any
                        // add route below can run.
                        _addTagTagStructure._RegMinRange = Convert.ToInt32(strMin);
                        _addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue);
                        // _IsSpecialRangePLCTag records the same special-node state that several
                        // branches below test through _isSpecialNodePresent.
                        _addTagTagStructure._IsSpecialRangePLCTag = _isSpecialNodePresent;
                        if (_addTagsPartInformationRange == ".")
                            _addTagTagStructure._IsSpecialCharPresentInTagAddr = true;
                        // Only a bit tag with a visible bit control takes this path. A bit tag
                        // whose bit control is hidden goes to the word path below, where the whole
                        // label is used as the address.
                        if (rbtnAddTag_CoilOrBitAddRegister.Checked && nudAddTag_BitNumber.Visible)
                        {
                            // The register label for a bit tag has the form "<address>_<bit>". The
                            // text before the first "_" is the word address. If the label has no
                            // "_", IndexOf returns -1 and Substring throws.
                            prefixLength = lblAddTag_RegisterValue.Text.IndexOf("_", 0, lblAddTag_RegisterValue.Text.Length);
                            if (_isSpecialNodePresent)
                                _addTagTagStructure._TagAddress = lblAddTag_RegisterValue.Text.Substring(0, lblAddTag_RegisterValue.Text.IndexOf("_"));
                            else
                                _addTagTagStructure._TagAddress = lblAddTag_RegisterValue.Text.Substring(0, prefixLength).ToString();
                            int prefixlen = _addTagTagStructure._TagAddress.Length;

                            // strBitTagadd holds the length of the address text, not an address.
                            // The bit-address and 4/8-byte generators receive it as a width.
                            strBitTagadd = Convert.ToString(prefixlen);
                            prefixLength = lblAddTag_RegisterValue.Text.IndexOf("_", 0, lblAddTag_RegisterValue.Text.Length);
                            if (_isSpecialNodePresent||(_addTagNoofParts == 2))
                            {
                                // Two-part bit addresses keep each part, and each part's limits,
                                // in separate fields. _TagValue here is just the first part, not a
                                // joined number.
                                _addTagTagStructure._TagValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);
                                _addTagTagStructure._TagValue2 = Convert.ToInt32(nudAddTag_RegisterRange2.Value);
                                // strMin2 and strMax2 were read from the row in both cases that
                                // lead here, so they hold the MinRange2 and MaxRange2 text.
                                // Convert.ToInt32 throws if either column is blank.
                                _addTagTagStructure._RegMinRange2 = Convert.ToInt32(strMin2);
                                _addTagTagStructure._RegMaxRange2 = Convert.ToInt32(strMax2);
                                // Convert.ToByte throws OverflowException if the bit control
                                // allows a bit number above 255.
                                strBitNumber = nudAddTag_BitNumber.Value.ToString();
                                // Bit numbers are padded to two digits before conversion, but the
                                // padding is lost because the result is parsed back to a byte. For
                                // example, "5" becomes "05", which becomes 5.
                                if (strBitNumber.Length == 1)
                                    strBitNumber = "0"+ strBitNumber;
                                _addTagTagStructure._BitNumber = Convert.ToByte(strBitNumber);

                            }
                            else if(IsSpecialRangeForSeimensS7300Series())
                            {
                                strTagValue = "";
                                int iCount = 0;
                                // The special Siemens range concatenates both parts, each
                                // zero-padded to the width of its minimum text. For example, with
                                // minimum widths 3 and 2, values 7 and 4 give "007"+"04", which
                                // parses to 704. The min and max limits are joined the same way,
                                // so all three stay comparable as single integers.
                                for (; iCount < _addTagstrMinValue.Length - (nudAddTag_RegisterRange.Value.ToString()).Length ; iCount++)
                                    strTagValue += "0";
                                strTagValue += nudAddTag_RegisterRange.Value.ToString();
                                iCount = 0;
                                for (; iCount < _addTagsstrMinValue2.Length - (nudAddTag_RegisterRange2.Value.ToString()).Length ; iCount++)
                                    strTagValue += "0";
                                strTagValue += nudAddTag_RegisterRange2.Value.ToString();
                                _addTagTagStructure._TagValue = Convert.ToInt32(strTagValue);
                                _addTagTagStructure._RegMinRange = Convert.ToInt32(strMin + strMin2);
                                _addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue + strMax2);
                                strBitNumber = nudAddTag_BitNumber.Value.ToString();
                                if (strBitNumber.Length == 1)
                                    strBitNumber = "0" + strBitNumber;
                                // The special range does not change how bits are stored. The bit
                                // number is converted exactly as in the two-part branch.
                                _addTagTagStructure._BitNumber = Convert.ToByte(strBitNumber);
                            }
                            else
                            {
                                // For a plain bit tag the bit number comes straight from the
                                // control. The word address is turned into a padded number below.
                                _addTagTagStructure._BitNumber = Convert.ToByte(nudAddTag_BitNumber.Value);

                                // strTagValue is rebuilt from an empty string for each address,
                                // because it is reused by several branches.
                                strTagValue = "";
                                int iCount = 0;
                                // The word number is zero-padded to the width of the maximum range
                                // text. For example, max "9999" and value 5 give "0005". With two
                                // parts, the second part is appended, padded to the width of
                                // strMax2. For example, max2 "15" and value 3 give "000503", which
                                // TryParse turns into 503.
                                for (; iCount < (strRegMaxValue.Length - (nudAddTag_RegisterRange.Value.ToString()).Length); iCount++)
                                    strTagValue += "0";
                                strTagValue += nudAddTag_RegisterRange.Value.ToString();
                                if (_addTagNoofParts == 2)
                                {
                                    iCount = 0;
                                    for (; iCount < (strMax2.Length - (nudAddTag_RegisterRange2.Value.ToString()).Length); iCount++)
                                        strTagValue += "0";
                                    strTagValue += nudAddTag_RegisterRange2.Value.ToString();
                                }
                                // TryParse leaves _TagValue at 0 if the concatenated text
                                // overflows an int. This can happen when two wide parts together
                                // exceed ten digits.
                                int.TryParse(strTagValue, out _addTagTagStructure._TagValue);
                            }
                        }
                        else
                        {
                            // For a word tag, the register label is used as the address exactly as
                            // displayed, with no split on "_".
                            _addTagTagStructure._TagAddress = lblAddTag_RegisterValue.Text;
                            int prefixlen = _addTagTagStructure._TagAddress.Length;

                            strBitTagadd = Convert.ToString(prefixlen);

                            // Two-part addresses are range-checked part by part, with the flag set
                            // to true. Single-part addresses are checked further down with the
                            // flag set to false.
                            if (_isSpecialNodePresent || IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text) || (_addTagNoofParts == 2))
                            {
                                _addTagTagStructure._TagValue = Convert.ToInt32(nudAddTag_RegisterRange.Value);
                                _addTagTagStructure._TagValue2 = Convert.ToInt32(nudAddTag_RegisterRange2.Value);
                                _addTagTagStructure._RegMinRange2 = Convert.ToInt32(strMin2);
                                _addTagTagStructure._RegMaxRange2 = Convert.ToInt32(strMax2);
                                // IsValidTagAdderess receives both part values, true for a
                                // two-part check, the byte count and both maximums. A false result
                                // ends the method before anything is added.
                                if (!IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, true, _addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2))
                                {
                                    MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    _addTagError = true;
                                    return;
                                }
                            }
                            else if (IsSpecialRangeForSeimensS7300Series())
                            {
                                strTagValue = "";
                                int iCount = 0;
                                for (; iCount < _addTagstrMinValue.Length - (nudAddTag_RegisterRange.Value.ToString()).Length ; iCount++)
                                    strTagValue += "0";
                                strTagValue += nudAddTag_RegisterRange.Value.ToString();
                                iCount = 0;
                                for (; iCount < _addTagsstrMinValue2.Length - (nudAddTag_RegisterRange2.Value.ToString()).Length ; iCount++)
                                    strTagValue += "0";
                                strTagValue += nudAddTag_RegisterRange2.Value.ToString();
                                // Convert.ToInt32 throws here when the joined text exceeds the int
                                // range, instead of leaving 0 as the TryParse in the plain branch
                                // does.
                                _addTagTagStructure._TagValue = Convert.ToInt32(strTagValue);
                                _addTagTagStructure._RegMinRange = Convert.ToInt32(strMin + strMin2);
                                _addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue + strMax2);
                                // A false result ends the method with the out-of-range message,
                                // the same way as in the two-part branch above.
                                if (!IsValidTagAdderess(_addTagTagStructure._TagValue, Convert.ToInt32(nudAddTag_RegisterRange2.Value), true, _addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2))
                                {
                                    MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    _addTagError = true;
                                    return;
                                }
                            }
                            else
                            {
                                strTagValue = "";
                                int iCount = 0;
                                for (; iCount < (strRegMaxValue.Length - (nudAddTag_RegisterRange.Value.ToString()).Length); iCount++)
                                    strTagValue += "0";
                                strTagValue += nudAddTag_RegisterRange.Value.ToString();
                                if (_addTagNoofParts == 2)
                                {
                                    iCount = 0;
                                    for (; iCount < (strMax2.Length - (nudAddTag_RegisterRange2.Value.ToString()).Length); iCount++)
                                        strTagValue += "0";
                                    strTagValue += nudAddTag_RegisterRange2.Value.ToString();
                                }
                                // As in the bit path, TryParse leaves _TagValue at 0 when the
                                // padded text overflows an int. The range check below then tests
                                // that 0.
                                int.TryParse(strTagValue, out _addTagTagStructure._TagValue);
                                if (_addTagPlcCode == (int)CommonConstants.PLC_IDx.ALLEN_BRADLEY_SLC500)
                                {
                                    
                                    // On this PLC the VI and VH prefixes skip the address range
                                    // check entirely.
                                    if ((_addTagTagStructure._strPrefix == "VI") | (_addTagTagStructure._strPrefix == "VH"))
                                    {
                                        // no action
                                    }
                                    else
                                    {
                                        // The false flag is passed for this single-part check,
                                        // where the two-part branch above passes true. _TagValue2
                                        // goes in as the shared structure already holds it.
                                        if (!IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, false, _addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2))
                                        {
                                            MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            _addTagError = true;
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // Controllers other than SLC500 always run the range check,
                                    // whatever the prefix.
                                    if (!IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, false, _addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2))
                                    {
                                        MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        _addTagError = true;
                                        return;
                                    }
                                }
                                
                            }
                        }

                        // Coil tags go into the INPUTS block, and every other tag type goes into
                        // OUTPUT.
                        if (_addTagTagStructure._TagType == (int)CommonConstants.TAGTYPE.COIL)
                            _addTagBlockStructure._BlockBlockTypes = (int)CommonConstants.BLOCKTYPE.INPUTS;
                        else
                            _addTagBlockStructure._BlockBlockTypes = (int)CommonConstants.BLOCKTYPE.OUTPUT;

                        // _RegNo takes the RegNo value parsed from the row earlier, or 0 if that
                        // text did not parse.
                        _addTagTagStructure._RegNo = _addTagRegNo;
                        _addTagTagStructure._NoofParts = _addTagNoofParts;



                        // The result is taken once here and used for sizing the progress bar and
                        // choosing the run's branch. Other tests in this method call
                        // IsSpecialRangeForSeimensS7300Series again.
                        bool isSpecialPLC = IsSpecialRangeForSeimensS7300Series();

                        // The retentive flag is cleared before any add route runs. Only the
                        // "Retentive Registers" branches set it to 1.
                        _addTagTagStructure._IsRetentiveRegister = 0;
                        // Auto-add has two modes. On the local node with IEC ladder support,
                        // except for "Retentive Registers", it creates ladder variables with
                        // generated addresses. Every other case steps through consecutive
                        // controller addresses starting from the entered one.
                        if (cbxAddTag_AutoAdd.Checked == true)
                        {
                            // All three conditions must hold: IEC ladder support, the first node,
                            // and a type other than "Retentive Registers". A retentive register on
                            // the first node therefore takes the consecutive-address run instead.
                            if (CommonConstants.g_Support_IEC_Ladder && cmbAddTag_NodeName.SelectedIndex == 0 && cmbAddTag_RegisterCoilType.Text != "Retentive Registers")
                            {
                                // The skip report file is recreated on every run, so earlier
                                // reports are lost. It is closed on every exit from this branch,
                                // including the early returns.
                                _addTagAutoAddTagErrWr = new StreamWriter(_addTagResources.GetString("strFileName"));
                                int i;

                                // strNoofTags must hold an integer here, or Convert throws before
                                // any tag is added.
                                for (i = 1; i <= Convert.ToInt32(strNoofTags); i++)
                                {
                                    if (Dimn != "0")
                                    {

                                        // UniqueTagName, GetStratonTagByte and the address text
                                        // then all use the uppercase prefix. It stays uppercase in
                                        // the shared structure after the loop.
                                        _addTagTagStructure._strPrefix = _addTagTagStructure._strPrefix.ToUpper();
                                    }
                                    // Each pass asks for the next free number for the prefix and
                                    // uses it as both the address number and the suffix of the
                                    // generated name. This is why a duplicate is normally avoided.
                                    retval = UniqueTagName(_addTagTagStructure._strPrefix);
                                    _addTagTagStructure._TagValue = retval;
                                    // GenrateSTTagName receives the base name, the new number and
                                    // the whole structure. Its result becomes the stored tag name
                                    // and, when the add was started from tag selection, the name
                                    // to preselect.
                                    strGenrateName = GenrateSTTagName(nTagName, retval, _addTagTagStructure);

                                    // The byte count comes from the ladder prefix, not from the
                                    // bytes combo box.
                                    _addTagTagStructure._NoOfBytes = GetStratonTagByte(_addTagTagStructure._strPrefix);
                                    _addTagTagStructure._TagName = strGenrateName;                                      
                                    if (TagSelectionDelegateClass.IsCalledFromTagSelGUI)
                                        CommonConstants.TagSelDefaultTagName = strGenrateName;
                                  

                                    Tempadd = "";
                                    Tempadd = Tempadd + _addTagTagStructure._strPrefix;
                                    prefixLength = 0;
                                    // The address is the prefix followed by the number,
                                    // zero-padded to the width of the maximum range text. For
                                    // example, prefix "X", max "9999" and number 12 give "X0012".
                                    for (; prefixLength < (strRegMaxValue.Length - (retval.ToString()).Length); prefixLength++)
                                        Tempadd += "0";
                                    Tempadd += retval.ToString();
                                    _addTagTagStructure._TagAddress = Tempadd;
                                    // On every pass the ladder fields are taken again from the
                                    // dialog: the type name, the formatted initial value, the
                                    // block type and, below, the dimension.
                                    _addTagTagStructure._StratonDataType = cmbAddTag_RegisterCoilType.Text;
                                    _addTagTagStructure._StratonInitialValue = borderstasting;
                                    _addTagTagStructure._StratonBlockType = blockType;
                                    // The string length comes from the up-down for every type
                                    // here, replacing the 0 set earlier for types other than
                                    // STRING.
                                    _addTagTagStructure._StratonDataTypeStringLength = Convert.ToInt32(nuAddTag_StringLength.Value);
                                    _addTagTagStructure._IsExpansionTag = 0;
                                    _addTagTagStructure._IsRetentiveRegister = 0;
                                    // These three tests run in order, so if more than one button
                                    // were checked, the later test would decide blockName.
                                    if (rbtnAddTag_Global.Checked)
                                        blockName = "(Global)";
                            
                                    if (rbtnAddTag_Retentive.Checked)
                                        blockName = "(Retain)";
                                    if (rbtnAddTag_Local.Checked)
                                        blockName = cmbBxBlockType.Text;
                                    _addTagTagStructure._Dimension = Dimn;
 
                                    // The memory check happens before the add and is repeated on
                                    // every pass, because the previous pass changed the project's
                                    // totals.
                                    if (!TagAddressExists(Tempadd, _addTagTagStructure))
                                    {
                                        bool ValidTagname = false;
                                        // UpdateTagtotalMemoryDet refills Totaltag by reference on
                                        // each pass, so the total computed below includes tags
                                        // added by earlier passes of this loop.
                                        UpdateTagtotalMemoryDet(ref Totaltag);

                                        if (cbxAddTag_AutoAdd.Checked)
                                        {
                                            // On the first pass the whole requested count is
                                            // reserved. Each later pass reduces the count by one,
                                            // so the memory still to be added shrinks as tags are
                                            // created. AutoAddMemCheck is not reset in this
                                            // method.
                                            if (!AutoAddMemCheck)
                                            {
                                                AutoaddTag_No = Convert.ToInt32(nuAddTag_NoOfTag.Value);
                                                AutoAddMemCheck = true;
                                            }
                                            else
                                            {
                                                AutoaddTag_No--;
                                            }
                                        }
                                        else
                                        {
                                            AutoaddTag_No = 1;
                                        }
                                        // _tagDatatype is a class field holding the type name by
                                        // which getAutoaddTagmemory sizes the tags still to be
                                        // added.
                                        _tagDatatype = cmbAddTag_RegisterCoilType.Text;
                                        // The total is the existing tags, plus the instance
                                        // memory, plus the memory for the tags still to be added.
                                        // This is compared with the TagMemory limit of the current
                                        // product.
                                        GetTagtotalSize(ref Tagtotalsize, Totaltag);
                                        // InstanceMemory is a class field added to the total, so
                                        // the product limit has to cover instance memory as well
                                        // as tag memory.
                                        Tagtotalsize = Tagtotalsize + InstanceMemory;
                                        int tempAutoaddMem = 0;
                                        // getAutoaddTagmemory writes the memory for AutoaddTag_No
                                        // tags of this type into its ref argument. For example,
                                        // with 10 requested, the first pass counts 10 tags, the
                                        // second 9, and so on.
                                        getAutoaddTagmemory(_tagDatatype, AutoaddTag_No, ref tempAutoaddMem);
                                        Tagtotalsize = Tagtotalsize + tempAutoaddMem;
                                        // A new DataSet is built and filled from the file on each
                                        // pass, so a change to Configure.xml during the run takes
                                        // effect on the next pass.
                                        DataSet gD = new DataSet();
                                        // The product limit is read from Configure.xml in the
                                        // working directory on every pass. Column 13 of
                                        // UnitInformation holds the product ID. If no row matches,
                                        // the previous value of _TempTagTotalsize is used.
                                        gD.ReadXml("Configure.xml");
                                        DataTable dtbl = gD.Tables["UnitInformation"];
                                        for (int i1 = 0; i1 < dtbl.Rows.Count; i1++)
                                        {
                                            // Column 13 is converted for each row until one
                                            // matches. A non-numeric value in an earlier row
                                            // throws FormatException before the limit is found.
                                            if (CommonConstants.ProductDataInfo.iProductID == Convert.ToInt32(dtbl.Rows[i1][13].ToString()))
                                            {
                                                _TempTagTotalsize = Convert.ToInt32(dtbl.Rows[i1]["TagMemory"].ToString());
                                                break;
                                            }
                                        }
                                        // A total equal to the limit passes. With a limit of 1000
                                        // and a total of exactly 1000, the tag is still added.
                                        if (Tagtotalsize <= _TempTagTotalsize)
                                        {
                                            // ValidTagname starts false on each pass, so the tag
                                            // only reaches TagAddressAdd after AddTagInStratonVMDB
                                            // returns true.
                                            if (cmbAddTag_NodeName.SelectedIndex == 0)
                                            {
 
                                                // The tag is registered in the ladder database
                                                // first. Only when that succeeds is it added to the
                                                // project, so a name the database rejects never
                                                // reaches the tag list.
                                                ValidTagname = AddTagInStratonVMDB
                                                                (_addTagTagStructure._strPrefix,
                                                                _addTagTagStructure._StratonBlockType,
                                                                _addTagTagStructure._StratonInitialValue,
                                                                blockName,
                                                                _addTagTagStructure._Dimension);

                                                if (!ValidTagname)
                                                {
                                                    MessageBox.Show("Invalid Tag Name", _addTagResources.GetString("strInformation"),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    _addTagError = true;
                                                    // The report writer is closed before this early
                                                    // return. Tags added by earlier passes stay in the
                                                    // project, and no report is opened.
                                                    if (_addTagAutoAddTagErrWr != null)
                                                        _addTagAutoAddTagErrWr.Close();
                                                    return;

                                                }
                                            }

                                            // Local tags are stored as "<block>/<name>". This is
                                            // done after the database call, so the database gets
                                            // the plain name.
                                            if (rbtnAddTag_Local.Checked)
                                                _addTagTagStructure._TagName = blockName + "/" + _addTagTagStructure._TagName;

                                            if (ValidTagname)
                                            {
                                                // TagAddressAdd receives the tag and block records,
                                                // along with _addTagblDefineTag and
                                                // _addTagUndefinedTagID, which this method passes on
                                                // unchanged.
                                                TagAddressAdd(_addTagTagStructure,_addTagBlockStructure, _addTagblDefineTag, _addTagUndefinedTagID);
                                                TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                if (cbxAddTag_ShowErrorReport.Checked)
                                                {
                                                    WriteAutoTagErrorWaring(_addTagTagStructure._TagName, _addTagTagStructure._TagAddress,
                                                                            strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_NAME_AUTO_GENRATED);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // This message ends the whole run at the first pass
                                            // whose total is over the limit. Tags already added on
                                            // earlier passes remain.
                                            string StrInfo = "Tag Memory Exceed.";
                                            MessageBox.Show(StrInfo, "Information",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            _addTagError = true;
                                            if (_addTagAutoAddTagErrWr != null)
                                                _addTagAutoAddTagErrWr.Close();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Tag Already Present
                                        MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // A duplicate address does not end the run. The message
                                        // appears once for each duplicate pass, and the loop goes
                                        // on to ask UniqueTagName for the next number.
                                        _addTagError = true;
                                    }

                                }
                                // The writer is closed before the report is shown, so the report
                                // has all its lines.
                                _addTagAutoAddTagErrWr.Close();
                                if (cbxAddTag_ShowErrorReport.Checked)
                                {
                                    // FileOpen receives the same resource file name that the
                                    // writer was created with.
                                    FileOpen(_addTagResources.GetString("strFileName"));
                                }

                            }
                            else
                            {

                                int wordNumber;
                                int part2Number;
                                int bitNumber;
                                // wordNumber is the word number, part2Number is the second part, and bitNumber is
                                // the bit number. Each loop pass advances only the counter that
                                // matches the address kind.
                                part2Number = Convert.ToInt32(nudAddTag_RegisterRange2.Value);
                                wordNumber = Convert.ToInt32(nudAddTag_RegisterRange.Value);
                                bitNumber = Convert.ToInt32(nudAddTag_BitNumber.Value);

                                // The tag count is capped at the size of the range that the run
                                // walks: the second part for split addresses, otherwise the word
                                // range. For example, max "99" allows up to 100 tags.
                                if (_isSpecialNodePresent || IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text) || (_addTagNoofParts == 2))
                                    nuAddTag_NoOfTag.Maximum = Convert.ToInt32(strMax2) + 1;
                                else
                                    nuAddTag_NoOfTag.Maximum = Convert.ToInt32(strRegMaxValue) + 1;

                                _addTagCurrentLineNum = 1;
                                // Any earlier report file is replaced, and _addTagCurrentLineNum
                                // restarts at 1 for the new file.
                                _addTagAutoAddTagErrWr = new StreamWriter(_addTagResources.GetString("strFileName"));
                                nuAddTag_NoOfTag.Enabled = true;
                                cbxAddTag_ShowErrorReport.Enabled = true;


                                // The progress bar maximum is the requested count, capped at that
                                // same range size. This keeps the bar from overflowing when the
                                // request is larger than the addresses left.
                                if (_isSpecialNodePresent || IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text) || isSpecialPLC || (_addTagNoofParts == 2))
                                {
                                    // For example, with MaxRange2 "15" and a count of 40,
                                    // progressMax becomes 16. A count of 10 stays 10.
                                    if (nuAddTag_NoOfTag.Value > ((Convert.ToInt32(strMax2) + 1)))
                                    {
                                        progressMax = Convert.ToInt32(strMax2) + 1;
                                    }
                                    else
                                        progressMax = Convert.ToInt32(nuAddTag_NoOfTag.Value);
                                }
                                else
                                {
                                    if (nuAddTag_NoOfTag.Value > ((Convert.ToInt32(strRegMaxValue) + 1)))
                                    {
                                        progressMax = Convert.ToInt32(strRegMaxValue) + 1;
                                    }
                                    else
                                        progressMax = Convert.ToInt32(nuAddTag_NoOfTag.Value);
                                }
                                // The bar restarts from 0 and moves in steps of 1 for each run.
                                pbAddTag_AutoAdd.Maximum = progressMax;
                                pbAddTag_AutoAdd.Step = 1;
                                pbAddTag_AutoAdd.Value = 0;

                                // An empty strNoofTags skips the loop entirely. The writer is
                                // still closed afterwards, and the report is opened if it was
                                // requested.
                                if (strNoofTags != "")
                                {
                                    for (tagIndex = 1; tagIndex <= Convert.ToInt32(strNoofTags); tagIndex++)
                                    {
                                        // The start address is checked on every pass, but the loop
                                        // only updates wordNumber and part2Number, which are the values passed
                                        // in. An invalid address is reported and then skipped past
                                        // by the same step sizes.
                                        if ((IsValidTagAdderess(wordNumber, part2Number, _isSpecialNodePresent, _addTagTagStructure._NoOfBytes, _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2)))
                                        {

                                            // Retentive registers on the local node get a ladder
                                            // type from the byte size: 1 byte is BYTE, 2 is WORD,
                                            // and 4 is DWORD. Without IEC ladder support, only the
                                            // retentive flag is set.
                                            if ((ClassList.CommonConstants.g_Support_IEC_Ladder == true) && (cmbAddTag_NodeName.SelectedIndex == 0) && (cmbAddTag_RegisterCoilType.Text == "Retentive Registers"))
                                            {
                                                // An eight-byte choice matches none of these texts,
                                                // so _StratonDataType keeps whatever value it
                                                // already held.
                                                if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
                                                    _addTagTagStructure._StratonDataType = "BYTE";
                                                else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
                                                    _addTagTagStructure._StratonDataType = "WORD";
                                                else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
                                                    _addTagTagStructure._StratonDataType = "DWORD";

                                                _addTagTagStructure._StratonInitialValue = borderstasting;
                                                // The retentive flag is set on each valid pass and
                                                // stays 1 in the shared structure for the rest of
                                                // the run.
                                                _addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
                                            }
                                            else if ((ClassList.CommonConstants.g_Support_IEC_Ladder == false) && (cmbAddTag_NodeName.SelectedIndex == 0) && (cmbAddTag_RegisterCoilType.Text == "Retentive Registers"))
                                            {
                                                // Without IEC ladder support a retentive register is
                                                // only flagged, and its ladder data type is left as
                                                // it stood.
                                                _addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
                                            }

                                            // The branch order matters: a special node is tried
                                            // first, then a dotted coil type, then the special
                                            // range, and only then the generic word or two-part
                                            // run. The first match decides how the whole pass
                                            // builds its address.
                                            if (_isSpecialNodePresent)
                                            {
                                                if (_addTagTagStructure._TagType == (int)CommonConstants.TAGTYPE.REGISTER_BIT)
                                                {


                                                    // Bit runs stop at the largest bit number the bit
                                                    // control allows. Bits past that limit are not
                                                    // reported. The out-of-range report is written only
                                                    // when the bit number reaches the tag count plus 2.
                                                    if (Convert.ToInt32(bitNumber) < Convert.ToInt32(Convert.ToInt32(nuAddTag_NoOfTag.Value) + 2))
                                                    {
                                                        // A bit above the bit control's Maximum is neither
                                                        // added nor reported, but the pass still counts
                                                        // toward the run.
                                                        if (!(bitNumber > Convert.ToInt32(nudAddTag_BitNumber.Maximum)))
                                                        {

                                                            // The label still shows the run's start address, so
                                                            // each pass rebuilds its address from that same word
                                                            // part and only the bit changes.
                                                            strTagaddMin = lblAddTag_RegisterValue.Text;
                                                            // The bit address is rebuilt from the word part of
                                                            // the label plus the current bit. The generated text
                                                            // is split on "_" again into address and bit, so it
                                                            // must contain exactly that separator.
                                                            strTagsValue = strTagaddMin.Split('_');
                                                            // GenrateTagAddForBitTagAddress receives the word
                                                            // part of the label, the current bit, the address
                                                            // width held in strBitTagadd and the suffix.
                                                            strGentrateTagadd = GenrateTagAddForBitTagAddress(strTagsValue[0], bitNumber, strBitTagadd, tempSuffix);

                                                            strTagsValue = strGentrateTagadd.Split('_');
                                                            _addTagTagStructure._TagAddress = strTagsValue[0];
                                                            // Convert.ToByte throws if the text after "_" is not
                                                            // a number from 0 to 255.
                                                            _addTagTagStructure._BitNumber = Convert.ToByte(strTagsValue[1]);


                                                            // The duplicate check is given the full
                                                            // "<address>_<bit>" text. The stored address is only
                                                            // the word part, with the bit kept in its own field.
                                                            if (!TagAddressExists(strGentrateTagadd, _addTagTagStructure))
                                                            {
                                                                _addTagTagStructure._TagAddress = strTagsValue[0];
                                                                _addTagTagStructure._BitNumber = Convert.ToByte(strTagsValue[1]);

                                                                // Bit tags are named from the word number, not from
                                                                // the bit. Names in one run can therefore repeat,
                                                                // and only the address is checked for duplicates
                                                                // here.
                                                                strGenrateName = GenrateTagName(nTagName, wordNumber);
                                                                _addTagTagStructure._TagName = strGenrateName;
                                                                TagAddressAdd(_addTagTagStructure, 
                                                                    _addTagBlockStructure, 
                                                                    _addTagblDefineTag, 
                                                                    _addTagUndefinedTagID);
                                                                // TagSelectionIsTagAdded is set to true after each
                                                                // successful add. This method never clears it.
                                                                TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                            }
                                                            else
                                                            {
                                                              
                                                                // In the skip report, strGenrateName may still hold
                                                                // the name from an earlier pass, because the name is
                                                                // generated only after the address check passes.
                                                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                        strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //  out of range
                                                        WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
                                                    }
                                                    // The bar moves once per pass, whether the bit was
                                                    // added, skipped, a duplicate or out of range.
                                                    IncrementProgressBar(progressMax, tagIndex);

                                                    // The bit counter advances on every pass, including
                                                    // skipped ones, so the run covers a fixed span of
                                                    // bit numbers starting at the entered bit.
                                                    bitNumber = bitNumber + 1;
                                                }
                                                else
                                                {
                                                    // Setting Maximum again can lower the count box's
                                                    // value again, as when the run was prepared.
                                                    nuAddTag_NoOfTag.Maximum = Convert.ToInt32(strMax2) + 1;
                                                    // The run stops at the end of the second part. It
                                                    // does not carry over into the next word number.
                                                    // Later passes only write OUT_OF_RANGE entries.
                                                    if (part2Number < (Convert.ToInt32(strMax2) + 1))
                                                    {
                                                        // _TagValue2 follows the second-part counter, while
                                                        // _TagValue keeps the first-part value computed
                                                        // before the run began.
                                                        _addTagTagStructure._TagValue2 = part2Number;
                                                        // GenrateTagAddAllen builds the address text from
                                                        // the prefix, the fixed word number, the current
                                                        // second part, the width in strBitTagadd and the
                                                        // suffix.
                                                        strGentrateTagadd = GenrateTagAddAllen(Prefix, wordNumber, part2Number, strBitTagadd, tempSuffix);
                                                        _addTagTagStructure._TagAddress = strGentrateTagadd;
                                                        // SelectedIndex 2 is the 4-byte entry. A 4-byte tag
                                                        // covers two consecutive addresses, so it needs its
                                                        // own fit check, and the run advances by 2.
                                                        if (_addTagTagStructure._NoOfBytes == 4 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 2)
                                                        {
                                                            // IsValidTagAdressForAllen4ByteTag decides whether a
                                                            // 4-byte tag may start at this second part. A false
                                                            // result writes TAG_USEDFOR_4BYTETAG and adds
                                                            // nothing on this pass.
                                                            if (IsValidTagAdressForAllen4ByteTag(Prefix, wordNumber, part2Number, strBitTagadd, tempSuffix))
                                                            {
                                                                if (!TagAddressExists(strGentrateTagadd, _addTagTagStructure))
                                                                {
                                                                    _addTagTagStructure._TagAddress = strGentrateTagadd;
                                                                    // Tags on this path are named from the second part,
                                                                    // the counter this run advances. For example, base
                                                                    // name "T" at part 7 passes "T" and 7 to
                                                                    // GenrateTagName.
                                                                    strGenrateName = GenrateTagName(nTagName, part2Number);
                                                                    _addTagTagStructure._TagName = strGenrateName;
                                                                    TagAddressAdd(_addTagTagStructure, 
                                                                        _addTagBlockStructure, 
                                                                        _addTagblDefineTag, 
                                                                        _addTagUndefinedTagID);
                                                                    TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                                }
                                                                else
                                                                {
                                                                    
                                                                    WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                            strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                                                }

                                                            }
                                                            else
                                                            {
                                                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                        strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_USEDFOR_4BYTETAG);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Below 4 bytes, each second-part address gets only
                                                            // a duplicate check before it is added.
                                                            if (!TagAddressExists(strGentrateTagadd, _addTagTagStructure))
                                                            {
                                                                _addTagTagStructure._TagAddress = strGentrateTagadd;
                                                                strGenrateName = GenrateTagName(nTagName, part2Number);
                                                                _addTagTagStructure._TagName = strGenrateName;
                                                                TagAddressAdd(_addTagTagStructure, 
                                                                    _addTagBlockStructure, 
                                                                    _addTagblDefineTag, 
                                                                    _addTagUndefinedTagID);
                                                                TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                            }
                                                            else
                                                            {
                                                               
                                                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                        strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        
                                                        WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
                                                    }
                                                    IncrementProgressBar(progressMax, tagIndex);
                                                    // The step matches the tag's width, so the next tag
                                                    // starts right after the one just made. For example,
                                                    // 4-byte tags at second part 10 go on to 12.
                                                    if (_addTagTagStructure._NoOfBytes == 4 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 2)
                                                        part2Number = part2Number + 2;
                                                    else
                                                        part2Number = part2Number + 1;
                                                }
                                            }
                                            else if (IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text))
                                            {
                                                strTagValue = "";
                                                // The dotted path also caps the count box at
                                                // MaxRange2 plus one, because only the second part
                                                // moves in this run.
                                                nuAddTag_NoOfTag.Maximum = Convert.ToInt32(strMax2) + 1;
                                                if (part2Number < (Convert.ToInt32(strMax2) + 1))
                                                {
                                                    _addTagTagStructure._TagValue2 = part2Number;
                                                    int iCount = 0;
                                                    // Dotted coil addresses take the form prefix +
                                                    // padded word + separator + padded second part +
                                                    // suffix. For example, prefix "B", word max "99",
                                                    // word 3, separator ".", max2 "15" and part 7 give
                                                    // "B03.07".
                                                    for (; iCount < (strRegMaxValue.Length - (wordNumber.ToString()).Length); iCount++)
                                                        strTagValue += "0";
                                                    strTagValue += wordNumber.ToString();
                                                    // _addTagsPartInformationRange supplies the
                                                    // separator placed between the two padded parts.
                                                    // When it is ".", the same field earlier set
                                                    // _IsSpecialCharPresentInTagAddr.
                                                    strTagValue += _addTagsPartInformationRange;
                                                    iCount = 0;
                                                    // The second part is padded to the width of the
                                                    // _addTagsstrMaxValue2 field, while the bound that
                                                    // ends the run is the local strMax2.
                                                    for (; iCount < (_addTagsstrMaxValue2.Length - (part2Number.ToString()).Length); iCount++)
                                                        strTagValue += "0";
                                                    strTagValue += part2Number.ToString();
                                                    // The prefix and suffix from the register row wrap
                                                    // the padded parts, so each dotted address shares
                                                    // them with the block record.
                                                    strGentrateTagadd = Prefix + strTagValue + tempSuffix;
                                                    _addTagTagStructure._TagAddress = strGentrateTagadd;
                                                    if (!TagAddressExists(strGentrateTagadd, _addTagTagStructure))
                                                    {
                                                        _addTagTagStructure._TagAddress = strGentrateTagadd;
                                                        // Dotted tags are named from the second part, which
                                                        // matches the counter this branch advances.
                                                        strGenrateName = GenrateTagName(nTagName, part2Number);
                                                        _addTagTagStructure._TagName = strGenrateName;
                                                        TagAddressAdd(_addTagTagStructure, 
                                                            _addTagBlockStructure, 
                                                            _addTagblDefineTag, 
                                                            _addTagUndefinedTagID);
                                                        TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                    }
                                                    else
                                                    {
                                                        
                                                        WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                                    }
                                                }
                                                else
                                                {
                                                    
                                                    WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                            strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
                                                }
                                                IncrementProgressBar(progressMax, tagIndex);
                                                // The dotted path steps the second part by 1 on
                                                // every pass. It has no 4-byte step.
                                                part2Number = part2Number + 1;

                                            }
                                            else if (isSpecialPLC)
                                            {
                                                // The special-range bit run uses the same bit
                                                // limits, address splitting and report kinds as the
                                                // special-node bit run.
                                                if (_addTagTagStructure._TagType == (int)CommonConstants.TAGTYPE.REGISTER_BIT)
                                                {


                                                    if (Convert.ToInt32(bitNumber) < Convert.ToInt32(Convert.ToInt32(nuAddTag_NoOfTag.Value) + 2))
                                                    {
                                                        if (!(bitNumber > Convert.ToInt32(nudAddTag_BitNumber.Maximum)))
                                                        {

                                                            strTagaddMin = lblAddTag_RegisterValue.Text;
                                                            strTagsValue = strTagaddMin.Split('_');
                                                            strGentrateTagadd = GenrateTagAddForBitTagAddress(strTagsValue[0], bitNumber, strBitTagadd, tempSuffix);

                                                            strTagsValue = strGentrateTagadd.Split('_');
                                                            _addTagTagStructure._TagAddress = strTagsValue[0];
                                                            _addTagTagStructure._BitNumber = Convert.ToByte(strTagsValue[1]);


                                                            if (!TagAddressExists(strGentrateTagadd, _addTagTagStructure))
                                                            {
                                                                _addTagTagStructure._TagAddress = strTagsValue[0];
                                                                _addTagTagStructure._BitNumber = Convert.ToByte(strTagsValue[1]);

                                                                strGenrateName = GenrateTagName(nTagName, wordNumber);
                                                                _addTagTagStructure._TagName = strGenrateName;
                                                                TagAddressAdd(_addTagTagStructure, 
                                                                    _addTagBlockStructure, 
                                                                    _addTagblDefineTag, 
                                                                    _addTagUndefinedTagID);
                                                                TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                            }
                                                            else
                                                            {
                                                             
                                                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                        strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //  out of range
                                                      
                                                        WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
                                                    }
                                                    IncrementProgressBar(progressMax, tagIndex);
 
                                                    bitNumber = bitNumber + 1;
                                                }
                                                else
                                                {
                                                    nuAddTag_NoOfTag.Maximum = Convert.ToInt32(strMax2) + 1;
                                                    if (part2Number < (Convert.ToInt32(strMax2) + 1))
                                                    {


                                                        // On special Siemens two-part registers, the two
                                                        // parts are stored separately. Otherwise the limits
                                                        // and the tag value are each joined into one number.
                                                        strGentrateTagadd = GenerateTagAdderessSeimensSpecialTags(Prefix, wordNumber, part2Number, strMin.Length, strMin2.Length);
                                                        _addTagTagStructure._TagAddress = strGentrateTagadd;
                                                        // With a two-part row, the structure keeps separate
                                                        // limits and _TagValue2. _TagValue is not reassigned
                                                        // in this case, so it keeps the value computed
                                                        // before the run.
                                                        if (_addTagNoofParts == 2)
                                                        {                                                            
                                                            _addTagTagStructure._RegMinRange = Convert.ToInt32(strMin);
                                                            _addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue);
                                                            _addTagTagStructure._RegMinRange2 = Convert.ToInt32(strMin2);
                                                            _addTagTagStructure._RegMaxRange2 = Convert.ToInt32(strMax2);
                                                            _addTagTagStructure._TagValue2 = part2Number;                                                           
                                                        
                                                        }
                                                        else
                                                        {
                                                            _addTagTagStructure._RegMinRange = Convert.ToInt32(strMin + strMin2);
                                                            _addTagTagStructure._RegMaxRange = Convert.ToInt32(strRegMaxValue + strMax2);
                                                            // For example, minimum widths 2 and 1 with word 12
                                                            // and part 3 give "12" plus "3", stored as 123, the
                                                            // same joined form used for the two limits.
                                                            _addTagTagStructure._TagValue = Convert.ToInt32(wordNumber.ToString().PadLeft(strMin.Length, '0') + part2Number.ToString().PadLeft(strMin2.Length, '0'));
                                                        }
                                                        if (_addTagTagStructure._NoOfBytes == 4 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 2)
                                                        {
                                                            // IsValidTagAdressForSeimensSpecialTags4ByteTag
                                                            // receives the same prefix, numbers and widths as
                                                            // the address generator. A false result logs
                                                            // TAG_USEDFOR_4BYTETAG.
                                                            if (IsValidTagAdressForSeimensSpecialTags4ByteTag(Prefix, wordNumber, part2Number, strMin.Length, strMin2.Length))
                                                            {
                                                                if (!TagAddressExists(strGentrateTagadd, _addTagTagStructure))
                                                                {
                                                                    _addTagTagStructure._TagAddress = strGentrateTagadd;
                                                                    strGenrateName = GenrateTagName(nTagName, part2Number);
                                                                    _addTagTagStructure._TagName = strGenrateName;
                                                                    TagAddressAdd(_addTagTagStructure, 
                                                                        _addTagBlockStructure, 
                                                                        _addTagblDefineTag, 
                                                                        _addTagUndefinedTagID);
                                                                    TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                                }
                                                                else
                                                                {
                                                                    
                                                                    WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                            strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                                                }

                                                            }
                                                            else
                                                            {
                                                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                        strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_USEDFOR_4BYTETAG);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!TagAddressExists(strGentrateTagadd, _addTagTagStructure))
                                                            {
                                                                _addTagTagStructure._TagAddress = strGentrateTagadd;
                                                                // Tags on the special range are named from the
                                                                // second part, the counter this branch moves.
                                                                strGenrateName = GenrateTagName(nTagName, part2Number);
                                                                _addTagTagStructure._TagName = strGenrateName;
                                                                TagAddressAdd(_addTagTagStructure, 
                                                                    _addTagBlockStructure, 
                                                                    _addTagblDefineTag, 
                                                                    _addTagUndefinedTagID);
                                                                TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                            }
                                                            else
                                                            {
                                                                
                                                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                        strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        
                                                        WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
                                                    }
                                                    IncrementProgressBar(progressMax, tagIndex);
                                                    if (_addTagTagStructure._NoOfBytes == 4 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 2)
                                                        part2Number = part2Number + 2;
                                                    else
                                                        part2Number = part2Number + 1;
                                                }
                                            }
                                            else
                                            {
                                                // On the generic route, bit tags are handled first.
                                                // The word branch below covers plain and two-part
                                                // addresses and also steps by the tag's width.
                                                if (_addTagTagStructure._TagType == (int)CommonConstants.TAGTYPE.REGISTER_BIT)
                                                {


                                                    // As in the other bit runs, the count plus 2 is the
                                                    // exclusive upper bound for the bit number.
                                                    if (Convert.ToInt32(bitNumber) < Convert.ToInt32(Convert.ToInt32(nuAddTag_NoOfTag.Value) + 2))
                                                    {
                                                        if (!(bitNumber > Convert.ToInt32(nudAddTag_BitNumber.Maximum)))
                                                        {

                                                            strTagaddMin = lblAddTag_RegisterValue.Text;
                                                            strTagsValue = strTagaddMin.Split('_');
                                                            strGentrateTagadd = GenrateTagAddForBitTagAddress(strTagsValue[0], bitNumber, strBitTagadd, tempSuffix);

                                                            strTagsValue = strGentrateTagadd.Split('_');
                                                            _addTagTagStructure._TagAddress = strTagsValue[0];
                                                            _addTagTagStructure._BitNumber = Convert.ToByte(strTagsValue[1]);


                                                            if (!TagAddressExists(strGentrateTagadd, _addTagTagStructure))
                                                            {
                                                                _addTagTagStructure._TagAddress = strTagsValue[0];
                                                                _addTagTagStructure._BitNumber = Convert.ToByte(strTagsValue[1]);

                                                                strGenrateName = GenrateTagName(nTagName, wordNumber);
                                                                _addTagTagStructure._TagName = strGenrateName;
                                                                TagAddressAdd(_addTagTagStructure, 
                                                                    _addTagBlockStructure, 
                                                                    _addTagblDefineTag, 
                                                                    _addTagUndefinedTagID);
                                                                TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                            }
                                                            else
                                                            {
                                                               
                                                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                        strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //  out of range                                                            
                                                        WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
                                                    }

                                                    IncrementProgressBar(progressMax, tagIndex);
 
                                                    bitNumber = bitNumber + 1;
                                                }
                                                else
                                                {

                                                    // The range test bounds the word number and, for a
                                                    // two-part address, the second part.
                                                    if (Convert.ToInt32(wordNumber) < (Convert.ToInt32(strRegMaxValue) + 1) && (_addTagNoofParts != 2 || part2Number < (Convert.ToInt32(strMax2) + 1)))
                                                    {
                                                        // The joined decimal text is built exactly as in the
                                                        // single-tag path, so _TagValue uses the same
                                                        // numbering as a tag added by hand.
                                                        strTagValue = "";
                                                        int iCount = 0;
                                                        for (; iCount < (strRegMaxValue.Length - (wordNumber.ToString()).Length); iCount++)
                                                            strTagValue += "0";
                                                        strTagValue += wordNumber.ToString();
                                                        if (_addTagNoofParts == 2)
                                                        {
                                                            iCount = 0;
                                                            for (; iCount < (strMax2.Length - (part2Number.ToString()).Length); iCount++)
                                                                strTagValue += "0";
                                                            strTagValue += part2Number.ToString();
                                                        }
                                                        // The numeric tag value is always decimal. The
                                                        // address text below may render each part in hex
                                                        // instead.
                                                        int.TryParse(strTagValue, out _addTagTagStructure._TagValue);
                                                        // The decimal text is thrown away and rebuilt for
                                                        // the address, because a hex part can look different
                                                        // from its decimal number.
                                                        strTagValue = "";
                                                        // For a part of type "H", the address text is the
                                                        // hex form of the number, padded to that part's
                                                        // declared length. For example, length 4 and 255
                                                        // give "00FF". Decimal parts are padded to the width
                                                        // of the maximum range text.
                                                        if (_addTagPart1Type == "H")
                                                        {
                                                            string strHexVal = "";
                                                            // Conversion.Hex gives uppercase digits with no
                                                            // prefix. When the hex text is already as long as
                                                            // the part length or longer, no zeros are added; for
                                                            // example, length 2 and 300 give "12C".
                                                            strHexVal = Conversion.Hex(wordNumber);
                                                            iCount = 0;
                                                            for (; iCount < _addTagPart1Length - strHexVal.Length; iCount++)
                                                                strTagValue += "0";
                                                            strTagValue += Conversion.Hex(wordNumber);
                                                        }
                                                        else
                                                        {
                                                            iCount = 0;
                                                            for (; iCount < (strRegMaxValue.Length - (wordNumber.ToString()).Length); iCount++)
                                                                strTagValue += "0";
                                                            strTagValue += wordNumber.ToString();
                                                        }
                                                        if (_addTagNoofParts == 2)
                                                        {
                                                            if (_addTagPart2Type == "H")
                                                            {
                                                                string strHexVal = "";
                                                                // The second part follows the same hex rule, padded
                                                                // to its own declared length.
                                                                strHexVal = Conversion.Hex(part2Number);
                                                                iCount = 0;
                                                                for (; iCount < _addTagPart2Length - strHexVal.Length; iCount++)
                                                                    strTagValue += "0";
                                                                strTagValue += Conversion.Hex(part2Number);
                                                            }
                                                            else
                                                            {
                                                                iCount = 0;
                                                                for (; iCount < (strMax2.Length - (part2Number.ToString()).Length); iCount++)
                                                                    strTagValue += "0";
                                                                strTagValue += part2Number.ToString();
                                                            }
                                                        }
                                                        // The address text is stored both in the local used
                                                        // for report lines and in the structure, with the
                                                        // register prefix in front and the suffix after.
                                                        strGentrateTagadd = _addTagTagStructure._TagAddress = Prefix + strTagValue + tempSuffix;

                                                        if (_addTagTagStructure._NoOfBytes == 4 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 2)
                                                        {
                                                            // Wide tags must fit inside the range as a whole.
                                                            // 8-byte tags advance by 4 and 4-byte tags by 2,
                                                            // which implies one address unit is 2 bytes.
                                                            if (IsValidTagAdressFor4ByteTag(Prefix, wordNumber, strBitTagadd, tempSuffix, Convert.ToInt32(strRegMaxValue)))
                                                            {
                                                                if (!TagAddressExists(strGentrateTagadd, _addTagTagStructure))
                                                                {
                                                                    _addTagTagStructure._TagAddress = strGentrateTagadd;
                                                                    // 4-byte and 8-byte tags are named from the word
                                                                    // number, which is the counter their run advances.
                                                                    strGenrateName = GenrateTagName(nTagName, wordNumber);
                                                                    _addTagTagStructure._TagName = strGenrateName;
                                                                    TagAddressAdd(_addTagTagStructure, 
                                                                        _addTagBlockStructure, 
                                                                        _addTagblDefineTag, 
                                                                        _addTagUndefinedTagID);
                                                                    TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                                }
                                                                else
                                                                {
                                                                    /// Tag Address Already Present
                                                                    WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                            strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                                                }

                                                            }
                                                            else
                                                            {
                                                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                        strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_USEDFOR_4BYTETAG);
                                                            }
                                                        }
                                                        else if (_addTagTagStructure._NoOfBytes == 8 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 3)
                                                        {
                                                            // The 8-byte check takes the same arguments. A span
                                                            // it rejects is logged under the same
                                                            // TAG_USEDFOR_4BYTETAG kind as a 4-byte span.
                                                            if (IsValidTagAdressFor8ByteTag(Prefix, wordNumber, strBitTagadd, tempSuffix, Convert.ToInt32(strRegMaxValue)))
                                                            {
                                                                if (!TagAddressExists(strGentrateTagadd, _addTagTagStructure))
                                                                {
                                                                    _addTagTagStructure._TagAddress = strGentrateTagadd;
                                                                    strGenrateName = GenrateTagName(nTagName, wordNumber);
                                                                    _addTagTagStructure._TagName = strGenrateName;
                                                                    TagAddressAdd(_addTagTagStructure, 
                                                                        _addTagBlockStructure, 
                                                                        _addTagblDefineTag, 
                                                                        _addTagUndefinedTagID);
                                                                    TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                                }
                                                                else
                                                                {
                                                                    /// Tag Address Already Present
                                                                    WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                            strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                                                }

                                                            }
                                                            else
                                                            {
                                                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                        strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_USEDFOR_4BYTETAG);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!TagAddressExists(strGentrateTagadd, _addTagTagStructure))
                                                            {
                                                                _addTagTagStructure._TagAddress = strGentrateTagadd;
                                                                // Two-part addresses are named by the second part,
                                                                // because that is the part the run increments.
                                                                if (_addTagNoofParts > 1)
                                                                    strGenrateName = GenrateTagName(nTagName, part2Number);
                                                                else
                                                                    strGenrateName = GenrateTagName(nTagName, wordNumber);
                                                                _addTagTagStructure._TagName = strGenrateName;
                                                                TagAddressAdd(_addTagTagStructure, 
                                                                    _addTagBlockStructure, 
                                                                    _addTagblDefineTag, 
                                                                    _addTagUndefinedTagID);
                                                                TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                            }
                                                            else
                                                            {
                                                                /// Tag Address Already Present                                                                   
                                                                WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                        strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADD_ALLREADY_PRESENT);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // out of range                                                         
                                                        WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                                strRegMaxValue, AddTagAutoAddTagErrorWarning.OUT_OF_RANGE);
                                                    }
                                                    // Progress moves once per generic word pass, before
                                                    // the counters step.
                                                    IncrementProgressBar(progressMax, tagIndex);
                                                    // COMPACT_LOGIX_PLC_5 has its own stepping branch.
                                                    // The second test there does not check whether the
                                                    // combo box is enabled, so it only matters when the
                                                    // box is disabled.
                                                    if (_addTagPlcCode == (int)CommonConstants.PLC_IDx.COMPACT_LOGIX_PLC_5)
                                                    {
                                                        if (_addTagTagStructure._NoOfBytes == 4 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 2)
                                                            wordNumber = wordNumber + 2;
                                                        else if (_addTagTagStructure._NoOfBytes == 4 && cmbAddTag_Bytes.SelectedIndex == 2)
                                                            wordNumber = wordNumber + 4;
                                                        else
                                                        {
                                                            if (_addTagNoofParts > 1)
                                                                part2Number = part2Number + 1;
                                                            else
                                                                wordNumber = wordNumber + 1;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // For example, starting at word 10, 4-byte tags go
                                                        // 10, 12, 14 and 8-byte tags go 10, 14, 18. A
                                                        // two-part run keeps word 10 while the second part
                                                        // counts up.
                                                        if (_addTagTagStructure._NoOfBytes == 4 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 2)
                                                            wordNumber = wordNumber + 2;
                                                        else if (_addTagTagStructure._NoOfBytes == 8 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 3)
                                                            wordNumber = wordNumber + 4;
                                                        else
                                                        {
                                                            if (_addTagNoofParts > 1)
                                                                part2Number = part2Number + 1;
                                                            else
                                                                wordNumber = wordNumber + 1;
                                                        }
                                                    }
                                                }

                                            }
                                        }
                                        else
                                        {
                                            /// address not valid
                                           
                                            WriteAutoTagErrorWaring(strGenrateName, strGentrateTagadd,
                                                                    strRegMaxValue, AddTagAutoAddTagErrorWarning.TAG_ADDERESS_NOTVALID);
                                            // The step after an invalid address uses the same
                                            // width rules as the valid path, so the numbering of
                                            // the run stays aligned.
                                            if (_isSpecialNodePresent || IsSpecialRangeForSeimensS7300Series() || IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text))
                                                if (_addTagTagStructure._NoOfBytes == 4 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 2)
                                                    part2Number = part2Number + 2;
                                                else
                                                    part2Number = part2Number + 1;
                                            else
                                            {
                                                // On the generic route, a rejected address moves the
                                                // word by 2 for 4-byte tags. Otherwise it moves the
                                                // second part for two-part rows, or the word by 1.
                                                if (_addTagTagStructure._NoOfBytes == 4 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 2)
                                                    wordNumber = wordNumber + 2;
                                                else if (_addTagNoofParts > 1)
                                                    part2Number = part2Number + 1;
                                                else
                                                    wordNumber = wordNumber + 1;
                                            }
                                        }
                                    }

                                }
                                // After the loop the writer is closed, and when requested the
                                // report opens under the same resource file name.
                                _addTagAutoAddTagErrWr.Close();
                                if(cbxAddTag_ShowErrorReport.Checked)
                                {
                                    FileOpen(_addTagResources.GetString("strFileName"));
                                }
                                
                            }
                        }
                        else
                        {
                            // Single-tag add for 4 or 8 bytes. The address span is checked first,
                            // then the name, then the address. A span that does not fit returns at
                            // once with an error.
                            if (_addTagTagStructure._NoOfBytes == 4 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 2)
                            {
                                int wordNumber;
                                // The start word comes straight from the range control. If the
                                // span fits, the label text, not a padded number, becomes the
                                // address.
                                wordNumber = Convert.ToInt32(nudAddTag_RegisterRange.Value);

                                // The span is checked before the name, so a span that does not fit
                                // is reported with strTagAddUsed even when the name is also taken.
                                if (IsValidTagAdressFor4ByteTag(Prefix, wordNumber, strBitTagadd, tempSuffix, Convert.ToInt32(strRegMaxValue)))
                                {
                                    // TagDataNameExists is given the trimmed name, the same text
                                    // stored in _TagName.
                                    if (!TagDataNameExists(tbxAddTag_TagName.Text.Trim()))
                                    {
                                        _addTagTagStructure._TagAddress = lblAddTag_RegisterValue.Text;
                                        // The duplicate check uses the label text, the same text
                                        // just stored in _TagAddress.
                                        if (!TagAddressExists(lblAddTag_RegisterValue.Text, _addTagTagStructure))
                                        {
                                            // A retentive register on the first node with IEC
                                            // ladder support gets BYTE, WORD or DWORD from the
                                            // bytes text, as in the auto-add run. Without that
                                            // support it is only flagged.
                                            if ((ClassList.CommonConstants.g_Support_IEC_Ladder == true) && (cmbAddTag_NodeName.SelectedIndex == 0) && (cmbAddTag_RegisterCoilType.Text == "Retentive Registers"))
                                            {
                                                if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
                                                    _addTagTagStructure._StratonDataType = "BYTE";
                                                else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
                                                    _addTagTagStructure._StratonDataType = "WORD";
                                                else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
                                                    _addTagTagStructure._StratonDataType = "DWORD";

                                                _addTagTagStructure._StratonInitialValue = borderstasting;
                                                _addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
                                            }
                                            else if ((ClassList.CommonConstants.g_Support_IEC_Ladder == false) && (cmbAddTag_NodeName.SelectedIndex == 0) && (cmbAddTag_RegisterCoilType.Text == "Retentive Registers"))
                                            {
                                                _addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
                                            }

                                            TagAddressAdd(_addTagTagStructure,
                                           _addTagBlockStructure, _addTagblDefineTag, _addTagUndefinedTagID);
                                            TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                        }
                                        else
                                        {
                                            // Tag Already Present
                                            MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            // A duplicate address stops only this add. There is no
                                            // return here, but nothing after this branch adds a
                                            // tag.
                                            _addTagError = true;

                                        }
                                    }
                                    else
                                    {
                                        // Tag Name Already Present
                                        MessageBox.Show(_addTagResources.GetString("strUniqueTagName"), _addTagResources.GetString("strInformation"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        _addTagError = true;
                                    }
                                }
                                else
                                {
                                    // strTagAddUsed is the message shown when
                                    // IsValidTagAdressFor4ByteTag rejects the span.
                                    MessageBox.Show(_addTagResources.GetString("strTagAddUsed"), _addTagResources.GetString("strError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    _addTagError = true;
                                    return;
                                }
                            }
                            else if (_addTagTagStructure._NoOfBytes == 8 && cmbAddTag_Bytes.Enabled == true && cmbAddTag_Bytes.SelectedIndex == 3)
                            {
                                int wordNumber;
                                wordNumber = Convert.ToInt32(nudAddTag_RegisterRange.Value);

                                // The 8-byte single add follows the same order as the 4-byte one:
                                // span, then name, then address.
                                if (IsValidTagAdressFor8ByteTag(Prefix, wordNumber, strBitTagadd, tempSuffix, Convert.ToInt32(strRegMaxValue)))
                                {
                                    if (!TagDataNameExists(tbxAddTag_TagName.Text.Trim()))
                                    {
                                        _addTagTagStructure._TagAddress = lblAddTag_RegisterValue.Text;
                                        if (!TagAddressExists(lblAddTag_RegisterValue.Text, _addTagTagStructure))
                                        {
                                            // The eight-byte text matches none of the three names
                                            // below, so _StratonDataType keeps its earlier value
                                            // for an 8-byte retentive register.
                                            if ((ClassList.CommonConstants.g_Support_IEC_Ladder == true) && (cmbAddTag_NodeName.SelectedIndex == 0) && (cmbAddTag_RegisterCoilType.Text == "Retentive Registers"))
                                            {
                                                if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
                                                    _addTagTagStructure._StratonDataType = "BYTE";
                                                else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
                                                    _addTagTagStructure._StratonDataType = "WORD";
                                                else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
                                                    _addTagTagStructure._StratonDataType = "DWORD";

                                                _addTagTagStructure._StratonInitialValue = borderstasting;
                                                _addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
                                            }
                                            else if ((ClassList.CommonConstants.g_Support_IEC_Ladder == false) && (cmbAddTag_NodeName.SelectedIndex == 0) && (cmbAddTag_RegisterCoilType.Text == "Retentive Registers"))
                                            {
                                                _addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
                                            }

                                            TagAddressAdd(_addTagTagStructure, 
                                                _addTagBlockStructure,
                                                _addTagblDefineTag, 
                                                _addTagUndefinedTagID);
                                            TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                        }
                                        else
                                        {
                                            // Tag Already Present
                                            MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            _addTagError = true;

                                        }
                                    }
                                    else
                                    {
                                        // Tag Name Already Present
                                        MessageBox.Show(_addTagResources.GetString("strUniqueTagName"), _addTagResources.GetString("strInformation"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        _addTagError = true;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(_addTagResources.GetString("strTagAddUsed"), _addTagResources.GetString("strError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    _addTagError = true;
                                    return;
                                }
                            }
                            else
                            {
                                // For every other byte count the name is checked first. An
                                // existing name stops the add with strUniqueTagName.
                                if (!TagDataNameExists(tbxAddTag_TagName.Text.Trim()))
                                {
                                    // On the local node with IEC ladder support, except for
                                    // retentive registers, a single tag gets a generated ladder
                                    // address, as in auto-add. The address typed into the dialog
                                    // is not used.
                                    if ((ClassList.CommonConstants.g_Support_IEC_Ladder == true) && (cmbAddTag_NodeName.SelectedIndex == 0) && (cmbAddTag_RegisterCoilType.Text != "Retentive Registers"))
                                    {
                                       
                                        if (Dimn != "0")
                                        {
                                            _addTagTagStructure._strPrefix = _addTagTagStructure._strPrefix.ToUpper();
                                        }
                                        // Unlike auto-add, the single ladder tag keeps the name
                                        // typed in the dialog. Only the address and _TagValue come
                                        // from UniqueTagName.
                                        retval = UniqueTagName(_addTagTagStructure._strPrefix);
                                        _addTagTagStructure._TagValue = retval;
                                        Tempadd = "";
                                        Tempadd = Tempadd + _addTagTagStructure._strPrefix;
                                        prefixLength = 0;
                                        // The padding matches the auto-add address format, so
                                        // single and auto-added ladder tags share one address
                                        // style. For example, prefix "X", max "9999" and number 7
                                        // give "X0007".
                                        for (; prefixLength < (strRegMaxValue.Length - (retval.ToString()).Length); prefixLength++)
                                            Tempadd += "0";
                                        Tempadd += retval.ToString();
                                        _addTagTagStructure._TagAddress = Tempadd;
                                        // GetStratonTagByte replaces the byte count chosen in the
                                        // dialog with the size tied to the prefix.
                                        _addTagTagStructure._NoOfBytes = GetStratonTagByte(_addTagTagStructure._strPrefix);
                                        _addTagTagStructure._StratonDataType = cmbAddTag_RegisterCoilType.Text;
                                        _addTagTagStructure._StratonDataTypeStringLength = Convert.ToInt32(nuAddTag_StringLength.Value);
                                        _addTagTagStructure._StratonInitialValue = borderstasting;
                                        _addTagTagStructure._StratonBlockType = blockType;
                                        _addTagTagStructure._IsExpansionTag = 0;
                                        _addTagTagStructure._IsRetentiveRegister = 0;
                                        // The dimension and block fields are set on the structure
                                        // before it is passed to the duplicate check.
                                        _addTagTagStructure._Dimension = Dimn;
                                        if (rbtnAddTag_Global.Checked)
                                            blockName = "(Global)";

                                        if (rbtnAddTag_Retentive.Checked)
                                            blockName = "(Retain)";
                                        if (rbtnAddTag_Local.Checked)
                                            blockName = cmbBxBlockType.Text;

                                        if (!TagAddressExists(Tempadd, _addTagTagStructure))
                                        {
                                            // ValidTagname starts false, so only a true result
                                            // from AddTagInStratonVMDB lets the tag be added.
                                            bool ValidTagname = false;

                                            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
                                            {
            
                                                _tagDatatype = cmbAddTag_RegisterCoilType.Text;
                                                int tempAutoaddMem = 0;
                                                // The memory needed is the auto-add count if
                                                // auto-add is checked, otherwise one tag.
                                                if (cbxAddTag_AutoAdd.Checked)
                                                { AutoaddTag_No = Convert.ToInt32(nuAddTag_NoOfTag.Value); }
                                                else
                                                { AutoaddTag_No = 1; }

                                               

                                                // Totaltag is refreshed by reference before the
                                                // retentive tags are picked out of it.
                                                UpdateTagtotalMemoryDet(ref Totaltag);
                                                // Retentive tags are those with _StratonBlockType 1,
                                                // which is the value set for the Retentive button.
                                                // They are totalled separately so they can be
                                                // compared with the retentive memory.
                                                RetentiveTag.Clear();
                                                for (int i1 = 0; i1 < Totaltag.Count; i1++)
                                                {
                                                    // Each Totaltag entry is cast to
                                                    // CommonConstants.Prizm3TagStructure, so an entry of
                                                    // another type would throw InvalidCastException.
                                                    if (((CommonConstants.Prizm3TagStructure)(Totaltag[i1]))._StratonBlockType == 1)
                                                    {
                                                        RetentiveTag.Add(Totaltag[i1]);  
                                                    }
                                                }
                                                // GetTagtotalSize totals only the retentive subset,
                                                // writing the result into TotalRetentiveTagsize.
                                                GetTagtotalSize(ref TotalRetentiveTagsize, RetentiveTag);
                                                // Only a Retentive choice adds the new tags' memory
                                                // to the retentive total. Global and Local tags
                                                // leave it at the existing retentive size.
                                                if (rbtnAddTag_Retentive.Checked)
                                                {
                                                getAutoaddTagmemory(_tagDatatype, AutoaddTag_No, ref tempAutoaddMem);
                                                TotalRetentiveTagsize = TotalRetentiveTagsize + tempAutoaddMem;
                                                }
                                                // AvailableRetentiveTagSize supplies the retentive
                                                // limit that the retentive total is compared with.
                                                RetentiveTagMemory = AvailableRetentiveTagSize();
                                                TotalRetentiveTagsize = 0;
                                                // When the retentive check fails, a message is shown
                                                // and _addTagError is set. The same holds when
                                                // the total memory check fails.
                                                if (TotalRetentiveTagsize <= RetentiveTagMemory)
                                                {

                                                    // Totaltag is refreshed again. The full total then
                                                    // covers every tag, retentive ones included, plus
                                                    // instance memory and the new tags.
                                                    UpdateTagtotalMemoryDet(ref Totaltag);
                                                    GetTagtotalSize(ref Tagtotalsize, Totaltag);
                                                    Tagtotalsize = Tagtotalsize + InstanceMemory; 
                                                    getAutoaddTagmemory(_tagDatatype, AutoaddTag_No, ref tempAutoaddMem);
                                                    Tagtotalsize = Tagtotalsize + tempAutoaddMem;
                                                    DataSet gD = new DataSet();
                                                    // Configure.xml is read again from the working
                                                    // directory for each single add, with column 13
                                                    // matched against the product ID as in auto-add.
                                                    gD.ReadXml("Configure.xml");
                                                    DataTable dtbl = gD.Tables["UnitInformation"];
                                                    for (int i = 0; i < dtbl.Rows.Count; i++)
                                                    {
                                                        if (CommonConstants.ProductDataInfo.iProductID == Convert.ToInt32(dtbl.Rows[i][13].ToString()))
                                                        {
                                                            _TempTagTotalsize = Convert.ToInt32(dtbl.Rows[i]["TagMemory"].ToString());
                                                            break;
                                                        }
                                                    }
                                                    // As in auto-add, a total equal to the product's
                                                    // TagMemory is accepted.
                                                    if (Tagtotalsize <= _TempTagTotalsize)
                                                    {
                                                        if (cmbAddTag_NodeName.SelectedIndex == 0)
                                                        {
                                                            
                                                            // The ladder database call receives the prefix,
                                                            // block type, initial value, block name and
                                                            // dimension, and its bool result decides whether the
                                                            // tag is added.
                                                            ValidTagname = AddTagInStratonVMDB
                                                                         (_addTagTagStructure._strPrefix,
                                                                       _addTagTagStructure._StratonBlockType,
                                                                       _addTagTagStructure._StratonInitialValue,
                                                                       blockName,
                                                                       _addTagTagStructure._Dimension);
                                                        
                                                            if (!ValidTagname)
                                                            {
                                                                MessageBox.Show("Invalid Tag Name", _addTagResources.GetString("strInformation"),
                                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                                _addTagError = true;
                                                                // The writer may be left over from an earlier
                                                                // auto-add run. Closing a StreamWriter that is
                                                                // already closed does not throw.
                                                                if (_addTagAutoAddTagErrWr != null)
                                                                    _addTagAutoAddTagErrWr.Close();
                                                                return;
                                                            }
                                                           
                                                        }
                                                      
                                                        
                                                        // In the single ladder add, a Local tag also has its
                                                        // block name put in front, after the database has
                                                        // received the plain name.
                                                        if (rbtnAddTag_Local.Checked)
                                                            _addTagTagStructure._TagName = blockName + "/" + _addTagTagStructure._TagName;
                                                        
                                                        if (ValidTagname)
                                                        {
                                                            TagAddressAdd(_addTagTagStructure, 
                                                                _addTagBlockStructure, 
                                                                _addTagblDefineTag, 
                                                                _addTagUndefinedTagID);
                                                            TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                                        }
                                                 

                                                    }
                                                    else
                                                    {
                                                        string StrInfo = "Tag Memory Exceed.";
                                                        MessageBox.Show(StrInfo, "Information",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                        // Going over total tag memory sets _addTagError
                                                        // without an early return. Nothing after this branch
                                                        // adds a tag.
                                                        _addTagError = true;

                                                    }

                                                }
                                                else
                                                {
                                                    // The retentive limit is tested before the total
                                                    // limit, so a retentive overflow is reported even
                                                    // when the total would fit.
                                                    string StrInfo = "Retentive Tag Memory Exceed.";
                                                    MessageBox.Show(StrInfo, "Information",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    _addTagError = true;

                                                }
                                            }

                                        }
                                        else
                                        {
                                            // Tag Already Present
                                            MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            _addTagError = true;


                                        }
                                    }
                                    else if (!TagAddressExists(lblAddTag_RegisterValue.Text, _addTagTagStructure))
                                    {
                                        // Retentive registers get the same BYTE, WORD or DWORD
                                        // mapping here as in the wide single adds.
                                        if ((ClassList.CommonConstants.g_Support_IEC_Ladder == true) && (cmbAddTag_NodeName.SelectedIndex == 0) && (cmbAddTag_RegisterCoilType.Text == "Retentive Registers"))
                                        {
                                            if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
                                                _addTagTagStructure._StratonDataType = "BYTE";
                                            else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
                                                _addTagTagStructure._StratonDataType = "WORD";
                                            else if (cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
                                                _addTagTagStructure._StratonDataType = "DWORD";

                                            _addTagTagStructure._StratonInitialValue = borderstasting;
                                            _addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
                                        }
                                        else if ((ClassList.CommonConstants.g_Support_IEC_Ladder == false) && (cmbAddTag_NodeName.SelectedIndex == 0) && (cmbAddTag_RegisterCoilType.Text == "Retentive Registers"))
                                        {
                                            _addTagTagStructure._IsRetentiveRegister = Convert.ToByte(1);
                                        }

                                        // This add uses the address and numeric value computed
                                        // from the range controls near the start of the method.
                                        TagAddressAdd(_addTagTagStructure, 
                                            _addTagBlockStructure, 
                                            _addTagblDefineTag, 
                                            _addTagUndefinedTagID);
                                        TagSelectionDelegateClass.TagSelectionIsTagAdded = true;
                                    }
                                    else
                                    {
                                        // Tag Already Present
                                        MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        _addTagError = true;


                                    }
                                }
                                else
                                {
                                    // Tag Name Already Present
                                    MessageBox.Show(_addTagResources.GetString("strUniqueTagName"), _addTagResources.GetString("strInformation"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    _addTagError = true;
                                }
                            }
                        }
                        // Only the local reference is cleared. The DataTable rows themselves are
                        // not changed.
                        drowArray = null;
                    }
                }
                else
                {
                    // A blank register type is only reported after the tag name has passed its own
                    // blank test.
                    MessageBox.Show(_addTagResources.GetString("strBlankRegCoilType"), _addTagResources.GetString("strError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    _addTagError = true;
                }

            }
            else
            {
                // A blank tag name is reported before anything else is checked. Only the dimension
                // text and _TagGroup have been touched by then.
                MessageBox.Show(_addTagResources.GetString("strBlankTagName"), _addTagResources.GetString("strError"),
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _addTagError = true;
            }
        }
    }
}
