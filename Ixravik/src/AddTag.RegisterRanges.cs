/*
 * Fills the add-tag form's register controls from rows of a loaded DataSet. For the chosen
 * register it sets the allowed address range, the read/write label, the byte-size choices and a
 * preview of the address text. ShowRegisterRange handles one- or two-part registers, and in edit
 * mode it loads the existing tag address back into the boxes. ShowRegister2Range handles two-part
 * registers and builds the preview from both boxes. Both write shared form fields such as
 * _addTagstrMinValue, the part types and lengths, the prefix and the suffix, which helpers like
 * GetNumStringValue read afterwards. The remaining methods pick register or bit mode, look up a
 * file name and PLC code from ModelInformation.xml, and map type and access strings to byte codes.
 */
#region Namespaces

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using ExpansionConfiguration;
using ClassList;
using Microsoft.VisualBasic;

#endregion

namespace Ixravik
{
    public partial class AddTag : System.Windows.Forms.Form
    {
        #region Private Functions

        /// <summary> 
        /// Displays register address range
        /// </summary>
        /// <param name="strTableName">Name of the table</param>
        /// <param name="strSearchColName">Search Text</param>
        /// <param name="strCondColname">Condition Column Name</param>
        /// <param name="strColValue">Column Value</param>
        /// <param name="pstrModel">Model name</param>
        private void ShowRegisterRange(string strTableName, string strSearchColName, string strCondColname, string strColValue, string pstrModel)
        {
            // no keeps the NoofParts value of the current row and picks the one- or two-part
            // branches below; regno is that row's RegNo, used to find its PartInformation rows.
            int no = 1;
            string strsel = "", strselTemp = "";
            // The second range box and its label start hidden and are shown again only for a row
            // with two parts.
            nudAddTag_RegisterRange2.Visible = false;
            lbAddTag_Range2.Visible = false;
            DataRow[] rows;
            DataRow[] rowsdata;
            int iModelno = 0; int regno = 0;
            // An empty model, "0" or "-" filters rows on the condition column alone. In that case
            // iModelno stays 0, so the PartInformation lookup further down matches Modelno '0'.
            if (pstrModel == "" || pstrModel == "0" || pstrModel == "-")
                rows = _addTagDataSet.Tables[strTableName].Select(strCondColname + "='" + strColValue + "'");
            else
            {
                rows = _addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + pstrModel + "'");
                // The model number is the first column of the first matching ModelInformation row.
                // If no row matches it stays 0 and the register filter uses ModelNo '0'.
                if (rows.Length > 0) iModelno = Convert.ToInt32(rows[0].ItemArray.GetValue(0).ToString());
                rows = _addTagDataSet.Tables[strTableName].Select(strCondColname + "='" + strColValue + "' and ModelNo='" + iModelno + "'");
            }


            // Each matching row overwrites the same controls and fields, so with several rows only
            // the last row's values remain.
            foreach (DataRow dr in rows)
            {
                _addTagstrStartCharacter = dr["Prefix"].ToString();
                _addTagTagType = dr["Type"].ToString();

                // For PLC code 201, data block types (checked by combo text) show the search
                // column text. Other types show five characters starting at index six of MinRange
                // and MaxRange, so both strings need at least eleven characters.
                if (_addTagPlcCode == 201)
                {
                    if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("data block"))
                        lblAddTag_Range.Text = dr[strSearchColName].ToString();
                    else
                        lblAddTag_Range.Text = "[ " + dr["MinRange"].ToString().Substring(6, 5) + "-" + dr["MaxRange"].ToString().Substring(6, 5) + " ]";
                }
                else
                    lblAddTag_Range.Text = dr[strSearchColName].ToString().Substring(_addTagstrStartCharacter.Length);

                // The suffix is removed from the label only when the table has a Suffix column and
                // this row's value is not empty.
                if (_addTagDataSet.Tables[strTableName].Columns.Contains("Suffix") && dr["Suffix"].ToString() != "")
                    lblAddTag_Range.Text = lblAddTag_Range.Text.Replace(dr["Suffix"].ToString(), "");

                // Any Type1 value other than ReadWrite or ReadOnly is shown as write-only.
                if (dr["Type1"].ToString() == "ReadWrite")
                {
                    lblAddTag_ReadWriteTag.Text = (_addTagResources.GetString("strReadWrite"));
                }
                else if (dr["Type1"].ToString() == "ReadOnly")
                {
                    lblAddTag_ReadWriteTag.Text = (_addTagResources.GetString("strReadOnly"));
                }
                else
                {
                    lblAddTag_ReadWriteTag.Text = "";
                    lblAddTag_ReadWriteTag.Text = (_addTagResources.GetString("strWriteOnly"));
                }
                _addTagstrMinValue = dr["MinRange"].ToString();
                _addTagstrMaxValue = dr["MaxRange"].ToString();
                // Value is reset to Minimum once both limits are set, so the box starts at the
                // lowest address.
                nudAddTag_RegisterRange.Minimum = Convert.ToInt32(_addTagstrMinValue);

                nudAddTag_RegisterRange.Maximum = Convert.ToInt32(_addTagstrMaxValue);
                nudAddTag_RegisterRange.Value = nudAddTag_RegisterRange.Minimum;
                // This checks the columns of RegisterInformation, not strTableName, but reads
                // MinRange2 and MaxRange2 from the current row. The row's table therefore needs
                // those columns whenever RegisterInformation has them.
                if (_addTagDataSet.Tables["RegisterInformation"].Columns.Contains("MaxRange2"))
                {
                    _addTagsstrMinValue2 = dr["MinRange2"].ToString();
                    _addTagsstrMaxValue2 = dr["MaxRange2"].ToString();
                    nudAddTag_RegisterRange2.Minimum = Convert.ToInt32(_addTagsstrMinValue2);
                    nudAddTag_RegisterRange2.Maximum = Convert.ToInt32(_addTagsstrMaxValue2);
                    nudAddTag_RegisterRange2.Value = nudAddTag_RegisterRange2.Minimum;
                }

                // NoofParts drives the branches below and is also kept in _addTagNoofParts for the
                // edit prefill.
                _addTagNoofParts = no = Convert.ToInt32(dr["NoofParts"].ToString());  //NoOfParts
                _addTagTagStructure._TagSize = (ushort)Convert.ToInt32(dr["BlockSize"].ToString()); //Tag Size
                _addTagRegNo = regno = Convert.ToInt32(dr["RegNo"].ToString());

                // Name2 is split into two bracket groups. Characters from the first '[' through
                // the first ']' go to the first label, and the characters from there through the
                // next ']' go to the second. For example, "[0-99][0-15]" gives "[0-99]" and
                // "[0-15]".
                if (no == 2)
                {
                    nudAddTag_RegisterRange2.Visible = true;
                    lbAddTag_Range2.Visible = true;
                    strsel = dr["Name2"].ToString();
                    bool bisfirst = false, bissecond = false;
                    _addTagstrSelValue = ""; _addTagstrSelValue2 = "";
                    for (int i = 0; i < strsel.Length; i++)
                    {
                        if (strsel[i] == '[' || bisfirst)
                        {
                            _addTagstrSelValue += strsel[i];
                            bisfirst = true;

                            if (strsel[i] == ']')
                            {
                                bisfirst = false;
                                bissecond = true;
                                i++;
                            }
                        }
                        if (bissecond)
                        {
                            _addTagstrSelValue2 += strsel[i];
                            if (strsel[i] == ']') { break; }
                        }
                    }
                    lblAddTag_Range.Text = _addTagstrSelValue;
                    lbAddTag_Range2.Text = _addTagstrSelValue2;
                }
                else if (no == 1)
                {
                    nudAddTag_RegisterRange2.Visible = false;
                    lbAddTag_Range2.Visible = false;
                }
                // strselTemp receives the second part's LowLimit text, which is appended to the
                // preview address for two-part registers.
                strselTemp = "";
                // PartInformation sets hex or decimal display for each box and the digit widths
                // used to cut an edited address apart. Without that table only the part 1 width is
                // set, from the length of the MinRange string.
                if (_addTagDataSet.Tables.Contains("PartInformation"))
                {
                    rowsdata = _addTagDataSet.Tables["PartInformation"].Select("Modelno='" + iModelno + "' and RegNo='" + regno + "'");

                    //Setting hex and dec values
                    foreach (DataRow dr1 in rowsdata)
                    {
                        strsel = dr1["PartType"].ToString();
                        
                        if (dr1["PartNo"].ToString() == "1")
                        {
                            // The part width is the length of the LowLimit text, so "0000" gives
                            // 4. Only "H" switches the box to hexadecimal; any other part type
                            // shows decimal.
                            _addTagPart1Length = dr1["LowLimit"].ToString().Length;
                            _addTagPart1Type = strsel;
                            if (strsel == "H")
                            {
                                nudAddTag_RegisterRange.Hexadecimal = true;
                            }
                            else
                            {
                                nudAddTag_RegisterRange.Hexadecimal = false;
                            }
                        }
                        else if (dr1["PartNo"].ToString() == "2")
                        {
                            _addTagPart2Length = dr1["LowLimit"].ToString().Length;
                            // For part 2, the LowLimit text also becomes the second value and the
                            // text appended to the preview.
                            _addTagstrSelValue2 = strselTemp = dr1["LowLimit"].ToString();
                            _addTagPart2Type = strsel;
                            if (strsel == "H")
                            {
                                nudAddTag_RegisterRange2.Hexadecimal = true;
                            }
                            else
                            {
                                nudAddTag_RegisterRange2.Hexadecimal = false;
                            }
                        }
                    }
                }
                else
                {
                    _addTagPart1Length = _addTagstrMinValue.Length;
                }

                // Runs only when editing and when this row's prefix equals the stored tag prefix.
                // Part 1 is the _addTagPart1Length characters after the prefix, and part 2 is the
                // next _addTagPart2Length characters. For example, prefix "D", width 4 and decimal
                // turn "D0123" into 123.
                if (_addTagEditTag && _addTagstrStartCharacter == _addTagTagStructure._strPrefix)
                {
                    String strTagAddress;
                    strTagAddress = _addTagTagStructure._TagAddress;
                    string strValue = "";
                    int iActValue = 0;
                    if (_addTagPart1Type == "H")
                    {
                        strValue = strTagAddress.Substring(_addTagTagStructure._strPrefix.Length, _addTagPart1Length);
                        // A hex part is parsed in base 16, so "1F" gives 31. A decimal part goes
                        // through TryParse, which leaves 0 when the text is not a number.
                        iActValue = Convert.ToInt32(strValue, 16);
                    }
                    else
                    {
                        Int32.TryParse(strTagAddress.Substring(_addTagTagStructure._strPrefix.Length, _addTagPart1Length), out iActValue);
                    }
                    int iActCheck = 0;
                    iActCheck = (int)(Convert.ToDecimal(iActValue));
                    // The parsed value is used only inside the box's range; otherwise the box
                    // keeps its Minimum.
                    if (iActCheck >= nudAddTag_RegisterRange.Minimum && iActCheck <= nudAddTag_RegisterRange.Maximum)
                        nudAddTag_RegisterRange.Value = Convert.ToDecimal(iActValue);

                    if (_addTagNoofParts == 2) //This is dual parts
                    {
                        if (_addTagPart2Type == "H")
                        {
                            strValue = strTagAddress.Substring(_addTagTagStructure._strPrefix.Length + _addTagPart1Length, _addTagPart2Length);
                            iActCheck = Convert.ToInt32(strValue, 16);
                            if (iActCheck >= nudAddTag_RegisterRange2.Minimum && iActCheck <= nudAddTag_RegisterRange2.Maximum)
                                nudAddTag_RegisterRange2.Value = Convert.ToInt32(strValue, 16);
                        }
                        else
                        {
                            Int32.TryParse(strTagAddress.Substring(_addTagTagStructure._strPrefix.Length + _addTagPart1Length, _addTagPart2Length), out iActValue);
                            iActCheck = (int)(Convert.ToDecimal(iActValue));
                            if (iActCheck >= nudAddTag_RegisterRange2.Minimum && iActCheck <= nudAddTag_RegisterRange2.Maximum)
                                nudAddTag_RegisterRange2.Value = Convert.ToDecimal(iActValue);
                        }
                    }
                }

                // Builds the address text from the box: the minimum, or the register an edit preloaded.
                // GetNumStringValue keeps the leading characters of the minimum string so its width is preserved.
                _addTagstrSelValue = GetNumStringValue(Convert.ToInt32(nudAddTag_RegisterRange.Value));
                // The bit value restarts at the bit box's minimum each time a register is shown.
                _addTagstrBitValue = nudAddTag_BitNumber.Minimum.ToString();

                // The one-part preview is prefix plus padded part 1. The two-part preview appends
                // part 2's LowLimit text rather than the second box's value.
                if (no == 1)
                    lblAddTag_RegisterValue.Text = _addTagstrStartCharacter + _addTagstrSelValue;
                else if (no == 2)
                    lblAddTag_RegisterValue.Text = _addTagstrStartCharacter + _addTagstrSelValue + strselTemp;

                // From here on _addTagstrMaxValue holds the span MaxRange minus MinRange, not
                // MaxRange itself. For example, a range of 100 to 1099 stores 999, and the
                // tag-count box then allows up to 1000 tags.
                int imax = 0;
                int imin = 0;
                imax = Convert.ToInt32(_addTagstrMaxValue);
                imin = Convert.ToInt32(_addTagstrMinValue);
                imax = imax - imin;
                _addTagstrMaxValue = imax.ToString();

                nuAddTag_NoOfTag.Maximum = 1 + Convert.ToInt32(_addTagstrMaxValue);

                // STRING types start with a blank initial value; every other type starts with "0".
                if (cmbAddTag_RegisterCoilType.Text == "STRING")
                {
                    txtBxInitalValue.Text = "";
                }
                else
                {
                    txtBxInitalValue.Text = "0";
                }
 

                // A 16-bit block fills the size list only when it is empty, so a list that already
                // has items keeps its selection across calls. The eight-byte choice is added only
                // when both support flags are set. Any other block size clears and disables the
                // list.
                if (Convert.ToInt32(dr["BlockSize"]) == 16)
                {
                    cmbAddTag_Bytes.Enabled = true;
                    if (cmbAddTag_Bytes.Items.Count == 0)
                    {
                        cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                        cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                        cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));

                        if (_isEightByteSupportNode && CommonConstants.g_Support_IEC_Ladder)
                            cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strEightBytes"));

                        lblAddTag_Size.Text = (_addTagResources.GetString("strSize2Byte"));
                        cmbAddTag_Bytes.SelectedIndex = 1;
                    }
                }
                else
                {
                    cmbAddTag_Bytes.Items.Clear();
                    cmbAddTag_Bytes.Enabled = false;
                }

                // A Type2 value of 2 always rebuilds the list, selects its second item and locks
                // the combo. It runs after the block-size check, so it overrides that result.
                if (Convert.ToInt32(dr["Type2"]) == 2) //Bit address register
                {
                    cmbAddTag_Bytes.Enabled = true;
                    cmbAddTag_Bytes.Items.Clear();
                    cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                    cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                    cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));

                    if (_isEightByteSupportNode && CommonConstants.g_Support_IEC_Ladder)
                            cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strEightBytes"));

                    lblAddTag_Size.Text = (_addTagResources.GetString("strSize2Byte"));
                    cmbAddTag_Bytes.SelectedIndex = 1;
                    cmbAddTag_Bytes.Enabled = false;
                }

                // The suffix is taken only if RegisterInformation has a Suffix column. It is
                // stored for later use and appended to the preview.
                if (_addTagDataSet.Tables["RegisterInformation"].Columns.Contains("Suffix"))
                    _addTagSuffix = dr["Suffix"].ToString();
                else
                    _addTagSuffix = "";

                lblAddTag_RegisterValue.Text += _addTagSuffix;

            }
            rows = null;

        }

        /// <summary>
        /// Shows dual address register
        /// </summary>
        /// <param name="strTableName">Table name</param>
        /// <param name="strSearchColName">Name of Column to search</param>
        /// <param name="strCondColname">Condition column name</param>
        /// <param name="strColValue">Column Value</param>
        /// <param name="pstrModel">Model name</param>
        private void ShowRegister2Range(string strTableName, string strSearchColName, string strCondColname, string strColValue, string pstrModel)
        {
            DataRow[] drresult;
            DataRow[] drresults;
            String strsel = "";

            // This method always shows the second range box and its label, whatever the row's part
            // count.
            nudAddTag_RegisterRange2.Visible = true;
            lbAddTag_Range2.Visible = true;
            int iModelno = 0;
            string sparttype;
            string spartlength;

            // The model is resolved the same way as in ShowRegisterRange, with iModelno staying 0
            // when no model row matches.
            if (pstrModel == "" || pstrModel == "0" || pstrModel == "-")
                drresult = _addTagDataSet.Tables[strTableName].Select(strCondColname + "='" + strColValue + "'");
            else
            {
                drresult = _addTagDataSet.Tables["ModelInformation"].Select("ModelName='" + pstrModel + "'");
                if (drresult.Length > 0)
                {
                    iModelno = Convert.ToInt32(drresult[0].ItemArray.GetValue(0).ToString());
                }
                // Part information is read only when a model is given, keyed on the second column
                // of the first register row, so at least one register row must match here. Without
                // a model, the part types and lengths keep the values from earlier calls.
                drresult = _addTagDataSet.Tables[strTableName].Select(strCondColname + "='" + strColValue + "' and ModelNo='" + iModelno + "'");

                //Data to be shown in part1 and part2 headings
                drresults = _addTagDataSet.Tables["PartInformation"].Select("ModelNo='" + iModelno + "' and RegNo='" + drresult[0].ItemArray.GetValue(1).ToString() + "'");

                sparttype = "";
                spartlength = "";

                // A part row whose fifth column is "X" stores its sixth column in
                // _addTagsPartInformationRange and ends the loop, so later part rows are not read.
                foreach (DataRow drtemp in drresults)
                {
                    if (drtemp.ItemArray.GetValue(4).ToString() == "X")
                    {
                        _addTagsPartInformationRange = drtemp.ItemArray.GetValue(5).ToString();
                        break;
                    }

                    sparttype = drtemp["PartType"].ToString();
                    spartlength = drtemp["PartLength"].ToString();

                    if (drtemp["PartNo"].ToString() == "1")
                    {
                        _addTagPart1Type = sparttype;
                        // Part widths here come from the PartLength column, while
                        // ShowRegisterRange takes them from the length of LowLimit.
                        _addTagPart1Length = Convert.ToInt32(spartlength);

                        if (sparttype == "H")
                            nudAddTag_RegisterRange.Hexadecimal = true;
                        else
                            nudAddTag_RegisterRange.Hexadecimal = false;
                    }
                    else if (drtemp["PartNo"].ToString() == "2")
                    {
                        _addTagPart2Type = sparttype;
                        _addTagPart2Length = Convert.ToInt32(spartlength);

                        if (sparttype == "H")
                            nudAddTag_RegisterRange2.Hexadecimal = true;
                        else
                            nudAddTag_RegisterRange2.Hexadecimal = false;
                    }
                }
            }

            foreach (DataRow dr in drresult)
            {
                _addTagstrStartCharacter = dr["Prefix"].ToString();
                _addTagTagType = dr["Type"].ToString();

                if (dr["Type1"].ToString() == "ReadWrite")
                {
                    lblAddTag_ReadWriteTag.Text = (_addTagResources.GetString("strReadWrite"));
                }
                else if (dr["Type1"].ToString() == "ReadOnly")
                {
                    lblAddTag_ReadWriteTag.Text = (_addTagResources.GetString("strReadOnly"));
                }
                else
                    lblAddTag_ReadWriteTag.Text = (_addTagResources.GetString("strWriteOnly"));

                strsel = dr["Name2"].ToString();

                bool bisfirst = false, bissecond = false;
                _addTagstrSelValue = ""; _addTagstrSelValue2 = "";

                // When the coil type needs no dot and the special-range check is false, the labels
                // are split from Name2 into two bracket groups, as in ShowRegisterRange.
                if (!IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text) && !IsSpecialRangeForSeimensS7300Series())
                {
                    for (int i = 0; i < strsel.Length; i++)
                    {
                        if (strsel[i] == '[' || bisfirst)
                        {
                            _addTagstrSelValue += strsel[i];
                            bisfirst = true;

                            if (strsel[i] == ']')
                            {
                                bisfirst = false;
                                bissecond = true;
                                i++;
                            }
                        }
                        if (bissecond)
                        {
                            _addTagstrSelValue2 += strsel[i];
                            if (strsel[i] == ']') { break; }
                        }
                    }
                    lblAddTag_Range.Text = _addTagstrSelValue;
                    lbAddTag_Range2.Text = _addTagstrSelValue2;
                }
                else
                {
                    // Otherwise the labels are built from the range columns. A hex part is shown
                    // through Conversion.Hex, so 255 appears as "FF". For PLC code 201, a
                    // non-data-block type again shows five characters from index six.
                    if (_addTagPlcCode == 201)
                    {
                        if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("data block"))
                            lblAddTag_Range.Text = "[ " + dr["MinRange"].ToString() + "-" + dr["MaxRange"].ToString() + " ]";
                        else
                            lblAddTag_Range.Text = "[ " + dr["MinRange"].ToString().Substring(6, 5) + "-" + dr["MaxRange"].ToString().Substring(6, 5) + " ]";

                        if (_addTagPart2Type == "H")
                            lbAddTag_Range2.Text = "[ " + Conversion.Hex(dr["MinRange2"]) + "-" + Conversion.Hex(dr["MaxRange2"]) + " ]";
                        else
                            lbAddTag_Range2.Text = "[ " + dr["MinRange2"].ToString() + "-" + dr["MaxRange2"].ToString() + " ]";
                    }
                    else
                    {
                        if (_addTagPart1Type == "H")
                            lblAddTag_Range.Text = "[ " + Conversion.Hex(dr["MinRange"]) + "-" + Conversion.Hex(dr["MaxRange"]) + " ]";
                        else
                            lblAddTag_Range.Text = "[ " + dr["MinRange"].ToString() + "-" + dr["MaxRange"].ToString() + " ]";

                        if (_addTagPart2Type == "H")
                            lbAddTag_Range2.Text = "[ " + Conversion.Hex(dr["MinRange2"]) + "-" + Conversion.Hex(dr["MaxRange2"]) + " ]";
                        else
                            lbAddTag_Range2.Text = "[ " + dr["MinRange2"].ToString() + "-" + dr["MaxRange2"].ToString() + " ]";

                    }
                }

                // Each limit is copied into _addTagTagStructure as well, so the tag structure
                // carries the same range as the boxes.
                _addTagstrMinValue = dr["MinRange"].ToString();
                nudAddTag_RegisterRange.Minimum = Convert.ToInt32(_addTagstrMinValue);
                _addTagTagStructure._RegMinRange = Convert.ToInt32(nudAddTag_RegisterRange.Minimum);


                _addTagstrMaxValue = dr["MaxRange"].ToString();
                nudAddTag_RegisterRange.Maximum = Convert.ToInt32(_addTagstrMaxValue);
                _addTagTagStructure._RegMaxRange = Convert.ToInt32(nudAddTag_RegisterRange.Maximum);

                _addTagsstrMinValue2 = dr["MinRange2"].ToString();
                nudAddTag_RegisterRange2.Minimum = Convert.ToInt32(_addTagsstrMinValue2);
                _addTagTagStructure._RegMinRange2 = Convert.ToInt32(nudAddTag_RegisterRange2.Minimum);
                // Box 2 is set to its minimum before its Maximum is assigned further down. Box 1's
                // Value is reset once the suffix has been read.
                nudAddTag_RegisterRange2.Value = Convert.ToInt32(_addTagsstrMinValue2);

                _addTagsstrMaxValue2 = dr["MaxRange2"].ToString();
                _addTagNoofParts = Convert.ToInt32(dr["NoofParts"].ToString());  //NoOfParts
                _addTagTagStructure._TagSize = (ushort)Convert.ToInt32(dr["BlockSize"].ToString()); //Tag Size

                if (dr.Table.Columns.Contains("Suffix"))
                {
                    _addTagSuffix = dr["Suffix"].ToString();
                }
                else
                {
                    _addTagSuffix = "";
                }

                nudAddTag_RegisterRange.Value = nudAddTag_RegisterRange.Minimum;

                _addTagTagStructure._RegMaxRange2 = Convert.ToInt32(_addTagsstrMaxValue2);
                nudAddTag_RegisterRange2.Maximum = Convert.ToInt32(_addTagsstrMaxValue2);
                // The tag-count limit here is MaxRange2 plus one, not the MaxRange span used by
                // ShowRegisterRange.
                nuAddTag_NoOfTag.Maximum = 1 + Convert.ToInt32(_addTagsstrMaxValue2);

                _addTagstrBitValue = nudAddTag_BitNumber.Minimum.ToString();
                string strs2 = "";

                // The preview is built in one of three ways. The special-range case formats it
                // with GetFormatedAddress, and the other two pad the box values.
                if (IsSpecialRangeForSeimensS7300Series())
                {
                    strs2 = GetFormatedAddress();
                    lblAddTag_RegisterValue.Text = dr["Prefix"].ToString() + strs2;
                }
                else if (!IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text))
                {
                    // Each part is padded with zeros to three digits and then the part range text
                    // is appended, so 5 and 12 give "005012".
                    for (int i = 0; i < 3 - nudAddTag_RegisterRange.Value.ToString().Length; i++)
                        strs2 += "0";

                    strs2 += nudAddTag_RegisterRange.Value.ToString();

                    for (int i = 0; i < 3 - nudAddTag_RegisterRange2.Value.ToString().Length; i++)
                        strs2 += "0";

                    strs2 += nudAddTag_RegisterRange2.Value.ToString();
                    lblAddTag_RegisterValue.Text = _addTagstrStartCharacter + strs2 + _addTagsPartInformationRange;
                }
                else
                {
                    // For coil types that need a dot, each part gets one zero fewer than its
                    // minimum string's length, whatever the value's width. The part range text
                    // sits between the two parts.
                    for (int i = 0; i < _addTagstrMinValue.Length - 1; i++)
                        strs2 += "0";

                    strs2 = strs2 + nudAddTag_RegisterRange.Value.ToString() + _addTagsPartInformationRange;

                    for (int i = 0; i < _addTagsstrMinValue2.Length - 1; i++)
                        strs2 += "0";

                    strs2 += nudAddTag_RegisterRange2.Value.ToString();

                    // With a Suffix column the preview uses the stored start character plus the
                    // suffix; without one it uses the row's Prefix.
                    if (dr.Table.Columns.Contains("Suffix"))
                        lblAddTag_RegisterValue.Text = _addTagstrStartCharacter + strs2 + dr["Suffix"].ToString();
                    else
                        lblAddTag_RegisterValue.Text = dr["Prefix"].ToString() + strs2;
                }

                // The size choices match ShowRegisterRange except that no eight-byte option is
                // offered here.
                if (Convert.ToInt32(dr["BlockSize"]) == 16)
                {
                    cmbAddTag_Bytes.Enabled = true;
                    if (cmbAddTag_Bytes.Items.Count == 0)
                    {
                        cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                        cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                        cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));

                        lblAddTag_Size.Text = (_addTagResources.GetString("strSize2Byte"));
                        cmbAddTag_Bytes.SelectedIndex = 1;
                    }
                }
                else
                {
                    cmbAddTag_Bytes.Items.Clear();
                    cmbAddTag_Bytes.Enabled = false;
                }

                if (Convert.ToInt32(dr["Type2"]) == 2) //Bit address register
                {
                    cmbAddTag_Bytes.Enabled = true;
                    cmbAddTag_Bytes.Items.Clear();
                    cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strOneByte"));
                    cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strTwoBytes"));
                    cmbAddTag_Bytes.Items.Add(_addTagResources.GetString("strFourBytes"));
                    lblAddTag_Size.Text = (_addTagResources.GetString("strSize2Byte"));
                    cmbAddTag_Bytes.SelectedIndex = 1;
                    cmbAddTag_Bytes.Enabled = false;
                }
            }
            drresults = null;
            drresult = null;
        }


        /// <summary>
        /// This function enables the 'Coil or bit address register' and 'regsiter' radio buttons
        /// </summary>
        /// <param name="strTableName">Name of the table</param>
        /// <param name="strSearchColName">Name of the column to search</param>
        /// <param name="strCondColname">Condition column name</param>
        /// <param name="strColValue">Column Value</param>
        private void EnableRegister(string strTableName, string strSearchColName, string strCondColname, string strColValue)
        {
            string strRegister = "";
            // The last matching row's search column wins. When no row matches, strRegister stays
            // empty and no control changes.
            DataRow[] dr = _addTagDataSet.Tables[strTableName].Select(strCondColname + "='" + strColValue + "'");
            DataRow drNewRow;
            for (int i = 0; i < dr.Length; i++)
            {
                drNewRow = dr[i];
                strRegister = drNewRow[strSearchColName].ToString();
            }
            // "Reg" enables and checks the register button, hides the bit controls and marks
            // register mode. "Bit" disables the register button, checks the coil or bit button and
            // disables the size list. Any other value changes nothing.
            if (strRegister == "Reg")
            {
                rbtnAddTag_Register.Enabled = true; //Register				
                rbtnAddTag_Register.Checked = true;
                lblAddTag_BitNumber.Visible = false;
                nudAddTag_BitNumber.Visible = false;
                _blAddTagIsRegisterSelected = true;
            }
            else if (strRegister == "Bit")
            {
                _blAddTagIsRegisterSelected = false;
                rbtnAddTag_Register.Enabled = false;
                lblAddTag_BitNumber.Visible = false;
                nudAddTag_BitNumber.Visible = false;
                rbtnAddTag_CoilOrBitAddRegister.Checked = true;
                cmbAddTag_Bytes.Enabled = false;
            }
            dr = null;
        }

        /// <summary>
        /// This function returns the name of the repective XML file
        /// </summary>
        /// <param name="strTableName">Name of the table</param>
        /// <param name="strSearchColName">Name of the column to search</param>
        /// <param name="strCondColName">Condition column name</param>
        /// <param name="strColValue">Column value</param>
        /// <returns>Returns the xml file name</returns>

        private string GetXMLFileName(string strTableName, string strSearchColName, string strCondColName, string strColValue, ref int piPlcCode)
        {
            // ModelInformation.xml is read afresh on every call from a path relative to the
            // current directory. The last matching row supplies both the file name and the PLC
            // code.
            DataSet ds = new DataSet();
            ds.ReadXml("ModelInformation.xml");
            string XmlFileName = "";
            DataRow[] dr = ds.Tables[strTableName].Select(strCondColName + "='" + strColValue + "'");
            foreach (DataRow dr1 in dr)
            {
                XmlFileName = dr1[strSearchColName].ToString();
                piPlcCode = Convert.ToInt32(dr1["PLCCode"]);
            }

            // When no row matches, an empty name is returned and piPlcCode keeps the value it had
            // on entry.
            return XmlFileName;
        }

        /// <summary>
        /// This function returns the adjusted string for the numeric value
        /// </summary>
        private string GetNumStringValue(int piNumber)
        {
            // Keeps the leading characters of _addTagstrMinValue and replaces as many trailing
            // characters as the number has digits. For example, minimum "0000" and 12 give "00" +
            // "12" = "0012". A number of five or more digits is returned unpadded. The minimum
            // string must be at least as long as the number's digits.
            string strTempString = "";

            if (piNumber.ToString().Length < 2)
                strTempString = _addTagstrMinValue.Substring(0, _addTagstrMinValue.Length - 1) + piNumber.ToString();
            else if (piNumber.ToString().Length < 3)
                strTempString = _addTagstrMinValue.Substring(0, _addTagstrMinValue.Length - 2) + piNumber.ToString();
            else if (piNumber.ToString().Length < 4)
                strTempString = _addTagstrMinValue.Substring(0, _addTagstrMinValue.Length - 3) + piNumber.ToString();
            else if (piNumber.ToString().Length < 5)
                strTempString = _addTagstrMinValue.Substring(0, _addTagstrMinValue.Length - 4) + piNumber.ToString();
            else
                strTempString = piNumber.ToString();

            return strTempString;
        }

        /// <summary>
        /// This function returns the tag type
        /// </summary>
        /// <param name="pstrTagType">Tag Type</param>
        private byte GetTagType(string pstrTagType, bool pblBitAddressReg)
        {
            // "Coil" and "Bit" map to 49. "Reg" maps to 50, or to 51 when pblBitAddressReg is set.
            // "BitAddressReg" maps to 51, and any other string leaves 0.
            byte yTagType = 0;

            if (pstrTagType == "Coil" || pstrTagType == "Bit") //Coil or Bit address register
                yTagType = 49;
            else if (pstrTagType == "Reg" && !pblBitAddressReg)
                yTagType = 50;
            else if ((pstrTagType == "Reg") && pblBitAddressReg)
                yTagType = 51;
            else if (pstrTagType == "BitAddressReg")
                yTagType = 51;

            return yTagType;
        }

        /// <summary>
        /// This function gets the read write, read only, write only byte value
        /// </summary>
        internal static byte GetReadWriteByte(string pstrReadWriteByte)
        {
            // ReadOnly maps to 48, WriteOnly to 49 and ReadWrite to 50; any other text returns 0.
            // The method is static, so it needs no form instance.
            byte yReadWriteByte = 0;

            if (pstrReadWriteByte == "ReadOnly")
                yReadWriteByte = 48;
            else if (pstrReadWriteByte == "WriteOnly")
                yReadWriteByte = 49;
            else if (pstrReadWriteByte == "ReadWrite")
                yReadWriteByte = 50;

            return yReadWriteByte;
        }
        #endregion
    }
}
