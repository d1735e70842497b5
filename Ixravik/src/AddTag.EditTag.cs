/*
 * Fills the AddTag form from the tag record in _addTagTagStructure so the user can edit it, then
 * locks the fields that cannot change while editing. EditTagInformation reads that record and sets
 * the tag-kind radio buttons, the name and type fields, the address spinners, the IEC ladder
 * variable fields and the read/write label. It calls DisableControls once the type combo is
 * filled, and GetTagValue to read a register number out of the address text. Its last step stores
 * the loaded type and address in _addTagPrevType and _addTagPrevTagAddress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using ExpansionConfiguration;
using ClassList;
namespace Ixravik
{
    public partial class AddTag : Form
    {
        #region [Control Events]
        /// <summary>
        /// Function to populate in Edit mode.
        /// </summary>
        private void EditTagInformation()
        {
            // Auto-add and import are switched off first, because editing changes only the one
            // record held in _addTagTagStructure.
            gbxAddTag_AutoAdd.Enabled = false;
            btImport.Enabled = false;
            // Every tag type other than these two selects the register radio button and leaves the
            // low/high byte group visible.
            if ((_addTagTagStructure._TagType == 49) || (_addTagTagStructure._TagType == 51))// bit(49) /coil(51)
            {
                rbtnAddTag_CoilOrBitAddRegister.Checked = true;
                gbxAddTag_LowHighByte.Visible = false;
            }
            else
                rbtnAddTag_Register.Checked = true;

            // A null dimension leaves text_Dim unchanged.
            if (_addTagTagStructure._Dimension != null)
                text_Dim.Text = _addTagTagStructure._Dimension;
            cmbAddTag_NodeName.Text = _addTagTagStructure._NodeName.ToString();

            // "0" in both the structure name and the object name marks a plain tag. When both
            // differ from "0", the tag is a structure member, and its object name is shown in
            // place of the tag name.
            if ((_addTagTagStructure._StructureName != "0") && (_addTagTagStructure._StructureObjName != "0"))
            {
                tbxAddTag_TagName.Text = _addTagTagStructure._StructureObjName;
            }
            else
                tbxAddTag_TagName.Text = _addTagTagStructure._TagName.ToString();

            // Structure members only get the structure name as type text, and only for IEC ladder
            // tags (PLC code 0, prefix other than "R"); SelectedIndex is not set in this branch.
            if ((_addTagTagStructure._StructureName != "0") && (_addTagTagStructure._StructureObjName != "0"))
            {
                if ((CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0) && (_addTagTagStructure._strPrefix != "R"))
                    cmbAddTag_RegisterCoilType.Text = _addTagTagStructure._StructureName;
            }
            else
            {
                // IEC ladder tags show their Straton data type. Other tags get a name built by
                // GetRegCoilName from the PLC code, prefix and suffix, with a null suffix passed
                // as "".
                if ((CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0) && (_addTagTagStructure._strPrefix != "R"))
                    cmbAddTag_RegisterCoilType.Text = _addTagTagStructure._StratonDataType;
                else
                    cmbAddTag_RegisterCoilType.Text = GetRegCoilName(_addTagTagStructure._PLCCode, _addTagTagStructure._strPrefix, _addTagTagStructure._strSuffix == null ? "" : _addTagTagStructure._strSuffix);

                // SelectedIndex is set only when the text matches an item. The register-parsing
                // branch further down indexes _addTagListPLCGeneralInfo with this index.
                if (!(cmbAddTag_RegisterCoilType.Items.IndexOf(cmbAddTag_RegisterCoilType.Text) == -1))
                    cmbAddTag_RegisterCoilType.SelectedIndex = cmbAddTag_RegisterCoilType.Items.IndexOf(cmbAddTag_RegisterCoilType.Text);
            }

            // Runs after the type combo is filled, because DisableControls decides whether that
            // combo stays enabled.
            DisableControls();

            // A non-zero bit number or type 51 counts as bit addressing: the bit spinner is shown
            // with the stored bit number and the size label reads the one-bit resource string.
            if ((_addTagTagStructure._BitNumber != 0) || (_addTagTagStructure._TagType == 51))
            {
                rbtnAddTag_CoilOrBitAddRegister.Checked = true;
                nudAddTag_BitNumber.Visible = true;
                nudAddTag_BitNumber.Value = _addTagTagStructure._BitNumber;
                lblAddTag_Size.Text = _addTagResources.GetString("strSize1Bit");//Byte
                // For a special node, both spinners are filled directly from _TagValue and
                // _TagValue2, without parsing the address.
                if (_isSpecialNodePresent)
                {
                    nudAddTag_RegisterRange.Value = Convert.ToDecimal(_addTagTagStructure._TagValue);
                    nudAddTag_RegisterRange2.Value = Convert.ToDecimal(_addTagTagStructure._TagValue2);
                }
                else if (IsSpecialRangeForSeimensS7300Series())
                {
                    // The prefix is removed, and the rest is split by length: the first
                    // _addTagstrMinValue.Length characters go to the first spinner, the next
                    // _addTagPart2Length to the second. For example, prefix "DB", a min-value
                    // length of 2 and a part-2 length of 3 turn "DB12045" into "12045", giving 12
                    // and 45.
                    int intTagAddr = 0;
                    string strTagAddress = _addTagTagStructure._TagAddress;
                    strTagAddress = strTagAddress.Replace(_addTagTagStructure._strPrefix, ""); //pstrPrefix
                    if (_addTagPart1Type == "H")
                    {
                        string strBitValue = "";
                        strBitValue = strTagAddress.Substring(0, _addTagstrMinValue.Length);
                        // A part whose type flag is "H" is read as hexadecimal. Convert.ToInt32
                        // throws a FormatException if the text is not valid hex.
                        intTagAddr = Convert.ToInt32(strBitValue, 16);
                        nudAddTag_RegisterRange.Value = intTagAddr;
                    }
                    else
                    {
                        // int.TryParse leaves 0 in intTagAddr when the text is not a decimal
                        // number, so the spinner then shows 0.
                        int.TryParse(strTagAddress.Substring(0, _addTagstrMinValue.Length), out intTagAddr);
                        nudAddTag_RegisterRange.Value = intTagAddr;
                    }

                    if (_addTagPart2Type == "H")
                    {
                        string strBitValue = "";
                        strBitValue = strTagAddress.Substring(_addTagstrMinValue.Length, _addTagPart2Length);
                        intTagAddr = Convert.ToInt32(strBitValue, 16);
                        nudAddTag_RegisterRange2.Value = intTagAddr;
                    }
                    else
                    {
                        int.TryParse(strTagAddress.Substring(_addTagstrMinValue.Length, _addTagPart2Length), out intTagAddr);
                        nudAddTag_RegisterRange2.Value = intTagAddr;
                    }
                }
                else
                {
                    // The remaining bit tags read only the first spinner: a hex first part is cut
                    // from the address without its prefix, and any other first part is parsed by
                    // GetTagValue.
                    if (_addTagPart1Type == "H")
                    {
                        int intTagAddr = 0;
                        string strTagAddress = _addTagTagStructure._TagAddress;
                        strTagAddress = strTagAddress.Replace(_addTagTagStructure._strPrefix, ""); //pstrPrefix
                        string strBitValue = "";
                        strBitValue = strTagAddress.Substring(0, _addTagstrMinValue.Length);
                        intTagAddr = Convert.ToInt32(strBitValue, 16);
                        nudAddTag_RegisterRange.Value = intTagAddr;
                    }
                    else
                    {
                        // Relies on the type combo having a selection, since its index picks the
                        // prefix and suffix from _addTagListPLCGeneralInfo.
                        nudAddTag_RegisterRange.Value = GetTagValue(_addTagTagStructure._TagAddress,
                                                                                 _addTagListPLCGeneralInfo[cmbAddTag_RegisterCoilType.SelectedIndex]._Prefix,
                                                                                 _addTagListPLCGeneralInfo[cmbAddTag_RegisterCoilType.SelectedIndex]._Suffix);
                    }
                }
                // The displayed address is the tag address plus "_" plus the bit number as
                // formatted by GetBitNumStringValue.
                lblAddTag_RegisterValue.Text = _addTagTagStructure._TagAddress + "_" + GetBitNumStringValue(Convert.ToInt32(_addTagTagStructure._BitNumber));
            }
            else
            {
                rbtnAddTag_CoilOrBitAddRegister.Checked = false;
                nudAddTag_BitNumber.Visible = false;
                // For word tags, an address containing "." is handled like a special node and
                // filled from _TagValue and _TagValue2. A plain register address outside the
                // S7-300 range leaves both spinners at their current values.
                if (_isSpecialNodePresent || _addTagTagStructure._TagAddress.Contains("."))
                {
                    nudAddTag_RegisterRange.Value = Convert.ToDecimal(_addTagTagStructure._TagValue);
                    nudAddTag_RegisterRange2.Value = Convert.ToDecimal(_addTagTagStructure._TagValue2);
                }
                else if (IsSpecialRangeForSeimensS7300Series())
                {
                    int intTagAddr = 0;
                    string strTagAddress = _addTagTagStructure._TagAddress;
                    strTagAddress = strTagAddress.Replace(_addTagTagStructure._strPrefix, ""); //pstrPrefix
                    if (_addTagPart1Type == "H")
                    {
                        string strBitValue = "";
                        strBitValue = strTagAddress.Substring(0, _addTagstrMinValue.Length);
                        intTagAddr = Convert.ToInt32(strBitValue, 16);
                        nudAddTag_RegisterRange.Value = intTagAddr;
                    }
                    else
                    {
                        int.TryParse(strTagAddress.Substring(0, _addTagstrMinValue.Length), out intTagAddr);
                        nudAddTag_RegisterRange.Value = intTagAddr;
                    }

                    if (_addTagPart2Type == "H")
                    {
                        string strBitValue = "";
                        strBitValue = strTagAddress.Substring(_addTagstrMinValue.Length, _addTagPart2Length);
                        intTagAddr = Convert.ToInt32(strBitValue, 16);
                        nudAddTag_RegisterRange2.Value = intTagAddr;
                    }
                    else
                    {
                        int.TryParse(strTagAddress.Substring(_addTagstrMinValue.Length, _addTagPart2Length), out intTagAddr);
                        nudAddTag_RegisterRange2.Value = intTagAddr;
                    }
                }
                // Word tags show the address unchanged, with no bit suffix.
                lblAddTag_RegisterValue.Text = _addTagTagStructure._TagAddress;
            }

            // to disable tag name for system tags
            if (_addTagIsSystemTag)
            {
                // A system tag keeps its address fixed: the address label, the first range spinner
                // and the bit spinner are disabled.
                lblAddTag_RegisterValue.Enabled = false;
                nudAddTag_RegisterRange.Enabled = false;
                nudAddTag_BitNumber.Enabled = false;
            }

            //Straton_CoDeSys_Print the Global, Local and Retain Variables on the window.

            if ((CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0) && (_addTagTagStructure._strPrefix != "R"))
            {
                // _getLadderScreenName fills this list by reference, and each entry's ToString
                // text is appended to the block combo. The combo is not cleared first.
                System.Collections.ArrayList arrayList = new System.Collections.ArrayList();

                _getLadderScreenName.Invoke(ref arrayList);

                for (Int32 iCounter = 0; iCounter < arrayList.Count; iCounter++)
                {
                    cmbBxBlockType.Items.Add(arrayList[iCounter].ToString());
                }

                // The initial value is loaded only when _TagBy is non-zero, with single quotes
                // stripped.
                if (_addTagTagStructure._TagBy != 0)
                {
                    String strInitialValue = "";


                    strInitialValue = _addTagTagStructure._StratonInitialValue.Replace("'", "");

                    // TIME values are cut down to the bare number: "0" first becomes "t#0s", the
                    // two-character prefix is removed, and a trailing "ms" or "s" is dropped. For
                    // example, "t#500ms" becomes "500ms" and then "500", and "t#5s" becomes "5".
                    if (_addTagTagStructure._StratonDataType == "TIME")
                    {
                        if (strInitialValue != null)
                        {
                            // An empty value skips this trimming, since Remove(0, 2) would throw
                            // on a string shorter than two characters.
                            if (strInitialValue.Length != 0)
                            {
                                if (strInitialValue == "0")
                                    strInitialValue = "t#0s";

                                strInitialValue = strInitialValue.Remove(0, 2);

                                if (strInitialValue.Contains("ms"))
                                    strInitialValue = strInitialValue.Remove(strInitialValue.Length - 2, 2);
                                else if (strInitialValue.Contains("s"))
                                    strInitialValue = strInitialValue.Remove(strInitialValue.Length - 1, 1);

                                txtBxInitalValue.Text = strInitialValue;
                            }
                            else
                                txtBxInitalValue.Text = _addTagTagStructure._StratonInitialValue.Replace("'", "");
                        }
                        else
                            txtBxInitalValue.Text = _addTagTagStructure._StratonInitialValue.Replace("'", "");
                    }
                    else
                        txtBxInitalValue.Text = _addTagTagStructure._StratonInitialValue.Replace("'", "");
                }

                // Block types 0, 1 and 2 check Global, Retentive and Local; any other value leaves
                // the three buttons as they were.
                switch (_addTagTagStructure._StratonBlockType)
                {
                    case 0:
                        rbtnAddTag_Global.Checked = true;
                        break;

                    case 1:
                        rbtnAddTag_Retentive.Checked = true;
                        break;

                    case 2:
                        rbtnAddTag_Local.Checked = true;
                        break;
                }

                if (_addTagTagStructure._StratonBlockType == 2)
                {
                    // For local variables, the text before the first "/" of the tag name is shown
                    // as the block. The code expects every local tag name to contain a "/".
                    cmbBxBlockType.Text = (_addTagTagStructure._TagName).Substring(0, (_addTagTagStructure._TagName).IndexOf("/"));
                }

                // A length of 0 leaves the string-length spinner at its current value.
                if (_addTagTagStructure._StratonDataTypeStringLength != 0)
                {
                    nuAddTag_StringLength.Value = _addTagTagStructure._StratonDataTypeStringLength;
                }

                // System tags never get an editable initial value.
                if (_addTagIsSystemTag)
                {
                    lblInitalValue.Enabled = false;
                    txtBxInitalValue.Enabled = false;
                }
                else
                {
                    // Read-only tags (48) and retentive tags (block type 1) have their initial
                    // value forced to "0" and locked. Other tags get an editable value unless
                    // IsArrayElement reports an array element.
                    if ((_addTagTagStructure._ReadWrite == 48) || (_addTagTagStructure._StratonBlockType == 1))
                    {
                        lblInitalValue.Enabled = false;
                        txtBxInitalValue.Text = "0";
                        txtBxInitalValue.Enabled = false;
                    }

                    else
                    {
                        lblInitalValue.Enabled = true;
                        if (IsArrayElement(_addTagTagStructure))
                            txtBxInitalValue.Enabled = false;
                        else
                            txtBxInitalValue.Enabled = true;
                    }

                    }
            }

            //End : Straton_CoDeSys_Print the Global, Local and Retain Variables on the window.

            if (_addTagTagStructure._ReadWrite == 48)
                lblAddTag_ReadWriteTag.Text = "Read Only";
            else if (_addTagTagStructure._ReadWrite == 49)
                lblAddTag_ReadWriteTag.Text = "Write Only";
            else
                lblAddTag_ReadWriteTag.Text = "Read Write";

            // Records the data type and address as loaded, after every control has been filled.
            _addTagPrevType = _addTagTagStructure._StratonDataType;
            _addTagPrevTagAddress = _addTagTagStructure._TagAddress;
        }

        /// <summary>
        /// Function to get the tag value.
        /// </summary>
        /// <param name="pstrTagAddress"></param>
        /// <returns></returns>
        //changing decimal as int results in exception for 640KBits.
        private decimal GetTagValue(string pstrTagAddress,string pstrPrefix,string pstrSuffix)
        {
            // Returns decimal because a register number can be too large for int (see the note
            // above this method).
            decimal intReturnValue = 0;
            // Takes the characters between prefix and suffix by length alone, without checking
            // that they match the address. For example, "D100" with prefix "D" and suffix "" gives
            // "100" and returns 100. Non-numeric text throws a FormatException, and an address
            // shorter than prefix plus suffix throws an ArgumentOutOfRangeException.
            intReturnValue = Convert.ToDecimal(pstrTagAddress.Substring(pstrPrefix.Length, pstrTagAddress.Length - pstrPrefix.Length - pstrSuffix.Length));
            return intReturnValue;
        }

        /// <summary>
        /// Function to disable controls.
        /// </summary>
        private void DisableControls()
        {
            // The node cannot be changed on edit. The type combo can stay enabled only for IEC
            // ladder tags with PLC code 0 and _TagBy 1 that are not structure members and whose
            // dimension is exactly "0"; a null dimension also disables it.
            cmbAddTag_NodeName.Enabled = false;
            if ((CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0) && (_addTagTagStructure._TagBy == 1))
            {
                if ((_addTagTagStructure._StructureName != "0") && (_addTagTagStructure._StructureObjName != "0"))
                    cmbAddTag_RegisterCoilType.Enabled = false;
                else
                {
                    if (_addTagTagStructure._Dimension != "0")
                        cmbAddTag_RegisterCoilType.Enabled = false;
                    else
                    {
                        // Array info that is empty or has no comma enables the combo. "3,5"
                        // disables it, while ",5" (empty first field) leaves its current Enabled
                        // state untouched.
                        if ((_addTagTagStructure._ArrTagInfo != null) && (_addTagTagStructure._ArrTagInfo.Length > 0))
                        {
                            string[] strArray = _addTagTagStructure._ArrTagInfo.Split(',');
                            if (!(strArray.Length < 2))
                            {
                                if (strArray[0].Length > 0)
                                    cmbAddTag_RegisterCoilType.Enabled = false;
                            }
                            else
                                cmbAddTag_RegisterCoilType.Enabled = true;
                        }
                        else
                            cmbAddTag_RegisterCoilType.Enabled = true;
                    }
                }
            }
            else
                cmbAddTag_RegisterCoilType.Enabled = false;
            // The tag-type group, auto-add, tag count and byte-selection controls are locked in
            // every case.
            gbxAddTag_TagType.Enabled = false;
            cbxAddTag_AutoAdd.Enabled = false;
            lblAddTag_NoOfTags.Enabled = false;
            lblAddTag_Bytes.Enabled = false;
            cmbAddTag_Bytes.Enabled = false;
            gbxAddTag_LowHighByte.Enabled = false;

            // Applies only to retentive registers when IEC ladder support is on.
            if ((_addTagTagStructure._IsRetentiveRegister == Convert.ToByte(1)) && CommonConstants.g_Support_IEC_Ladder)
                cmbAddTag_Bytes.Enabled = false;
        }
        #endregion
    }
}
