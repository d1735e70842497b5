/*
 * Applies the edits made in the tag dialog to the tag record held in _addTagTagStructure and saves
 * them through the form's delegate callbacks. It first refuses type, name and dimension changes
 * that the IEC ladder rules forbid. It then copies byte size, name, block type, initial value,
 * address, register values and ranges from the controls into the record, checking the address
 * range with IsValidTagAdderess. After a data-logger check, it compares the new name and register
 * label with the previous values in _addTagPrevTagName, _addTagPrevTagAddress,
 * _addTagbtPrevNoOfBytes and _addTagbtPrevLowHigh to pick a save path. That path checks name and
 * address uniqueness, edits the ladder database where needed, calls _addTagUpdateInformation and
 * moves those previous values forward. _addTagError is cleared on entry and set on each rejection,
 * and the record may already hold some new values when a later check fails.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using ClassList;
namespace Ixravik
{
    public partial class AddTag : Form
    {
        /// <summary>
        /// Relies on _addTagTagStructure holding the stored tag and on the _addTagPrev fields
        /// holding its last saved name, label address, byte count and low/high choice, because
        /// every change test below compares against them.
        /// </summary>
        private void UpdateTagInfo()
        {
            string strCoilOrBitAddtress = this.lblAddTag_RegisterValue.Text;
            int iUthagarIndex;
            string strTagName = this.tbxAddTag_TagName.Text.Trim();

            // Stays 0 (low byte) unless the one-byte size is chosen together with the high-byte
            // radio button, so coil tags and every other size store 0 in _LowHigh.
            byte btTmpLowHigh = 0;

            this._addTagError = false;
            // Snapshot of the stored block type, taken before the Global/Retentive/Local radio
            // buttons overwrite it further down; the EditTaginStratonVMDB calls receive this old
            // value. It stays 0 unless ladder support is on and the PLC code is 0.
            byte StratonBlockType = 0;
            // Stays empty unless ladder support is on and a tag name is given; in that case it
            // receives the stored dimension just before text_Dim replaces it, and later tests use
            // it to detect a dimension change.
            string strPrevDimension = "";
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (_addTagTagStructure._PLCCode == 0)
                    StratonBlockType = _addTagTagStructure._StratonBlockType;
            }
            bool status;
            string[] strLow;
            string strInitialValue;
            string[] strAddress;
            string strT;
            string strNewTagAddress;
            int iSum;

            // The type-change rules apply only to ladder tags with PLC code 0; other tags skip
            // straight to the name and dimension checks.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (_addTagTagStructure._PLCCode == 0)
                {
                    // A structure member is recognised by both structure fields differing from the
                    // string "0"; its type combo must still show the structure name, so any other
                    // selection is refused.
                    if (_addTagTagStructure._StructureName != "0" && _addTagTagStructure._StructureObjName != "0")
                    {
                        //structure variable
                        if (this.cmbAddTag_RegisterCoilType.SelectedItem.ToString() != _addTagTagStructure._StructureName)
                        {
                            System.Windows.Forms.MessageBox.Show("Type cannot be change for Structure variable.", "Tag Type Error",
                                   System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            this._addTagError = true;
                            return;
                        }
                    }
                    else
                    {

                        // Only a real change of type is checked; the rules below run in order and
                        // the first failure returns.
                        if (_addTagTagStructure._StratonDataType != this.cmbAddTag_RegisterCoilType.SelectedItem.ToString())
                        {
                            // Retentive tags (prefix "R") may only stay "Retentive Registers",
                            // other tags may not become one, and for the remaining non-retentive
                            // case IsTypeCompatible decides. A retentive tag that keeps "Retentive
                            // Registers" while its stored type string differs passes all three
                            // tests and goes on to the use checks.
                            if ((_addTagTagStructure._strPrefix == "R") && (this.cmbAddTag_RegisterCoilType.SelectedItem.ToString() != "Retentive Registers"))
                            {

                                System.Windows.Forms.MessageBox.Show("Retentive Register type modification is not supported.", "Tag Type Error",
                                      System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                this._addTagError = true;
                                return;
                            }
                            else if ((_addTagTagStructure._strPrefix != "R") && (this.cmbAddTag_RegisterCoilType.SelectedItem.ToString() == "Retentive Registers"))
                            {
                                System.Windows.Forms.MessageBox.Show("Change to this tag type is not supported.", "Tag Type Error",
                                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                this._addTagError = true;
                                return;
                            }
                            else if (_addTagTagStructure._strPrefix != "R")
                            {
                                if (!IsTypeCompatible(_addTagTagStructure._StratonDataType, this.cmbAddTag_RegisterCoilType.SelectedItem.ToString()))
                                {
                                    System.Windows.Forms.MessageBox.Show("Change to this tag type is not supported.", "Tag Type Error",
                                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                    this._addTagError = true;
                                    return;
                                }
                            }
                            // A type change is refused once _isTagUsed reports the tag ID as in
                            // use, whatever the new type is.
                            status = _isTagUsed.Invoke(this._addTagTagStructure._TagTagID);
                            if (status == true)
                            {
                                System.Windows.Forms.MessageBox.Show("Change to this type cannot be done since tag is in use.", "Tag Type Error",
                                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                this._addTagError = true;
                                return;
                            }
                            // Either the stored dimension or the one now typed can make the tag an
                            // array; any value other than the string "0" blocks the change, so an
                            // empty dimension box blocks it too.
                            if (_addTagTagStructure._Dimension != "0" || this.text_Dim.Text.ToString() != "0")
                            {
                                System.Windows.Forms.MessageBox.Show("Type cannot be changed for Array.", "Tag Type Error",
                                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                this._addTagError = true;
                                return;
                            }
                            // _ArrTagInfo is read as comma-separated text: at least two fields
                            // with a non-empty first field mark an array variable. For example
                            // "5,10" is refused, while ",10" or a single field such as "5" passes.
                            if (_addTagTagStructure._ArrTagInfo != null)
                            {
                                if (_addTagTagStructure._ArrTagInfo.Length > 0)
                                {
                                    strLow = _addTagTagStructure._ArrTagInfo.Split(new char[] { ',' });

                                    if (strLow.Length >= 2)
                                    {
                                        if (strLow[0].Length > 0)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Type cannot be change for Array variable.", "Tag Type Error",
                                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                            this._addTagError = true;
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
            // Set only after the type checks, so a refusal above leaves the stored group
            // untouched, while a later refusal leaves it at 0.
            this._addTagTagStructure._TagGroup = 0;

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // Renaming is refused for an array tag (stored dimension neither null, empty nor
                // "0") while _isArrayElementTagUsed reports its elements as used.
                if (strTagName != _addTagTagStructure._TagName)
                {
                    if (_addTagTagStructure._Dimension != null)
                    {
                        if (_addTagTagStructure._Dimension.Length > 0)
                        {
                            if (_addTagTagStructure._Dimension != "0")
                            {
                                if (_isArrayElementTagUsed.Invoke(_addTagTagStructure))
                                {
                                    System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strErrorName"),
                                   _addTagResources.GetString("strInformation"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    this._addTagError = true;
                                    return;
                                }
                            }
                        }
                    }
                }

                // A dimension edit is refused on the same test; this check does not look at
                // whether the stored dimension is "0", so _isArrayElementTagUsed alone decides.
                if (text_Dim.Text != null)
                {
                    if (text_Dim.Text != _addTagTagStructure._Dimension)
                    {
                        if (_isArrayElementTagUsed.Invoke(_addTagTagStructure))
                        {
                            System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strErrorDim"),
                           _addTagResources.GetString("strInformation"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this._addTagError = true;
                            return;
                        }
                    }
                }
            }


            // Coil/bit tags carry no byte size. For registers the size combo text is matched
            // against the resource strings, and if none match, _NoOfBytes keeps its stored value.
            if (this.rbtnAddTag_CoilOrBitAddRegister.Checked == true)
                _addTagTagStructure._NoOfBytes = 0;
            else
            {
                if (this.cmbAddTag_Bytes.Text == this._addTagResources.GetString("strOneByte"))
                {
                    _addTagTagStructure._NoOfBytes = 1;
                    if (this.rbtnAddTag_LowByte.Checked == true)
                        btTmpLowHigh = 0;
                    else
                        btTmpLowHigh = 1;
                    // Ladder tags with PLC code 0 and a non-"R" prefix keep their stored type
                    // string; every other tag gets a type name derived from the byte size. The
                    // same guard recurs below wherever a register value would be overwritten, so
                    // those ladder tags keep their stored _TagValue.
                    if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                        _addTagTagStructure._StratonDataType = "BYTE";
                }
                else if (this.cmbAddTag_Bytes.Text == this._addTagResources.GetString("strTwoBytes"))
                {
                    _addTagTagStructure._NoOfBytes = 2;
                    if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                        _addTagTagStructure._StratonDataType = "WORD";
                }
                else if (this.cmbAddTag_Bytes.Text == this._addTagResources.GetString("strFourBytes"))
                {
                    _addTagTagStructure._NoOfBytes = 4;
                    if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                        _addTagTagStructure._StratonDataType = "DWORD";
                }
                else if (this.cmbAddTag_Bytes.Text == this._addTagResources.GetString("strEightBytes"))
                {
                    _addTagTagStructure._NoOfBytes = 8;
                    if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                        _addTagTagStructure._StratonDataType = "DWORD";
                }
            }

            _addTagTagStructure._LowHigh = btTmpLowHigh;

            // A blank name (after trimming) skips everything below and ends in the strBlankTagName
            // message; the byte size, low/high and group written above stay in the record.
            if (this.tbxAddTag_TagName.Text.Trim().Length != 0)
            {
                _addTagTagStructure._TagName = this.tbxAddTag_TagName.Text.Trim();
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (_addTagTagStructure._PLCCode == 0)
                    {
                        // The three radio buttons map to block types 0, 1 and 2; if none is
                        // checked the stored value stays.
                        if (rbtnAddTag_Global.Checked == true)
                            _addTagTagStructure._StratonBlockType = 0;
                        if (rbtnAddTag_Retentive.Checked == true)
                            _addTagTagStructure._StratonBlockType = 1;
                        if (rbtnAddTag_Local.Checked == true)
                        {
                            _addTagTagStructure._StratonBlockType = 2;
                            // A local tag's name is qualified with the block chosen in
                            // cmbBxBlockType, but only when the name differs from the last saved
                            // one and lacks that prefix. For example block "Main" and name "Speed"
                            // become "Main/Speed", while "Main/Speed" is left as is.
                            if (_addTagPrevTagName != _addTagTagStructure._TagName)
                            {
                                if (!_addTagTagStructure._TagName.StartsWith(cmbBxBlockType.Text + "/"))
                                    _addTagTagStructure._TagName = cmbBxBlockType.Text + "/" + _addTagTagStructure._TagName;
                            }
                        }
                        strInitialValue = this.txtBxInitalValue.Text;
                        // A STRING with a non-zero length gets its initial value wrapped in single
                        // quotes ("abc" becomes "'abc'") and stores that length; with length 0 the
                        // text stays bare and the length is stored as 0.
                        if (this.cmbAddTag_RegisterCoilType.Text == "STRING")
                        {
                            if (this.nuAddTag_StringLength.Value != 0)
                            {
                                strInitialValue = "'" + this.txtBxInitalValue.Text + "'";
                                _addTagTagStructure._StratonDataTypeStringLength = Convert.ToInt32(this.nuAddTag_StringLength.Value);
                            }
                            else
                                _addTagTagStructure._StratonDataTypeStringLength = 0;
                        }
                        else
                            _addTagTagStructure._StratonDataTypeStringLength = 0;

                        // TIME values are entered as milliseconds and stored in t#...ms form: an
                        // empty box becomes "t#0ms" and "250" becomes "t#250ms".
                        if (this.cmbAddTag_RegisterCoilType.Text == "TIME")
                        {
                            if (strInitialValue.Length == 0 || strInitialValue == "" || strInitialValue == null)
                            {
                                strInitialValue = "t#" + 0 + "ms";
                            }
                            else
                            {
                                strInitialValue = "t#" + strInitialValue + "ms";
                            }
                            _addTagTagStructure._StratonInitialValue = strInitialValue;
                        }
                        else
                            _addTagTagStructure._StratonInitialValue = strInitialValue;
                    }
                }
                // Tag type 51 keeps its bit number in the register label after an underscore:
                // "A12_3" stores address "A12" and bit 3. Convert.ToByte throws on a non-numeric
                // or over-255 part, and a label with no underscore leaves _BitNumber as stored.
                if (this._addTagTagStructure._TagType == 51)
                    {
                     strAddress = this.lblAddTag_RegisterValue.Text.Split(new char[] { '_' });
                     if (strAddress.Length > 0)
                          _addTagTagStructure._TagAddress = strAddress[0];
                     if (strAddress.Length > 1)
                          _addTagTagStructure._BitNumber = Convert.ToByte(strAddress[1]);
                    }
                else
                    _addTagTagStructure._TagAddress = this.lblAddTag_RegisterValue.Text;

                _addTagTagStructure._TagGroup = 0;
                if (this.rbtnAddTag_CoilOrBitAddRegister.Checked == true)
                {
                    // For coil/bit tags, an underscore in the label means the address already
                    // carries a bit part, handled in the else branch; without one, the value is
                    // built from the range spinners in one of three ways.
                    iUthagarIndex = this.lblAddTag_RegisterValue.Text.IndexOf("_", 0, this.lblAddTag_RegisterValue.Text.Length);
                    if (iUthagarIndex == -1)
                    {
                        // When IsPLCsCOil_DotNeeded accepts the selected type, the two spinners
                        // are stored as separate values instead of being joined.
                        if (this.IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text) == true)
                        {
                            if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                                _addTagTagStructure._TagValue = Convert.ToInt32(this.nudAddTag_RegisterRange.Value);
                            _addTagTagStructure._TagValue2 = Convert.ToInt32(this.nudAddTag_RegisterRange2.Value);
                        }
                        else if (this.IsSpecialRangeForSeimensS7300Series() == true)
                        {
                            // Each part is zero-padded to the width of its minimum string and the
                            // two are joined. With minimum strings "000" and "0" and spinners 12
                            // and 5, strT is "0125" and _TagValue becomes 125. Convert.ToInt32
                            // throws if the joined text is not a number or exceeds the int range.
                            strT = "";
                            for (int i = 0; i < this._addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length; i++)
                                strT = strT + "0";
                            strT = strT + this.nudAddTag_RegisterRange.Value.ToString();

                            for (int i = 0; i < this._addTagsstrMinValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length; i++)
                                strT = strT + "0";
                            strT = strT + this.nudAddTag_RegisterRange2.Value.ToString();

                            if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                                _addTagTagStructure._TagValue = Convert.ToInt32(strT);
                            // The joined range strings give the bounds, e.g. "000" plus "0" gives
                            // 0; these values are replaced by the spinner bounds once the branch
                            // chain ends.
                            _addTagTagStructure._RegMinRange = Convert.ToInt32(this._addTagstrMinValue + this._addTagsstrMinValue2);
                            _addTagTagStructure._RegMaxRange = Convert.ToInt32(this._addTagstrMaxValue + this._addTagsstrMaxValue2);
                            _addTagTagStructure._BitNumber = Convert.ToByte(this.nudAddTag_BitNumber.Value);
                        }
                        else
                        {
                            // Here parts are padded to the width of their maximum strings, and the
                            // second part is appended only for two-part addresses. Maximum "255"
                            // and spinner 7 give "007"; with a second maximum "15" and spinner 3
                            // the text is "00703", stored as 703. int.TryParse leaves 0 in
                            // _TagValue if the text does not parse.
                            iSum = 0;
                            strT = "";
                            for (int i = 0; i < this._addTagstrMaxValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length; i++)
                                strT = strT + "0";
                            strT = strT + this.nudAddTag_RegisterRange.Value.ToString();

                            if (this._addTagNoofParts == 2)
                            {
                                for (int i = 0; i < this._addTagsstrMaxValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length; i++)
                                    strT = strT + "0";
                                strT = strT + this.nudAddTag_RegisterRange2.Value.ToString();
                            }
                            if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                                int.TryParse(strT, out _addTagTagStructure._TagValue);
                        }
                    }
                    else
                    {
                        // With a bit part present, the register and bit spinners are stored
                        // separately; the second value is taken only for a special node or a
                        // two-part address.
                        if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                            _addTagTagStructure._TagValue = Convert.ToInt32(this.nudAddTag_RegisterRange.Value);
                        _addTagTagStructure._BitNumber = Convert.ToByte(this.nudAddTag_BitNumber.Value);
                        if (this._isSpecialNodePresent || this._addTagNoofParts == 2)
                        {
                            if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                                _addTagTagStructure._TagValue2 = Convert.ToInt32(this.nudAddTag_RegisterRange2.Value);
                        }
                    }
                }
                else
                {
                    // Registers with a special node or a two-part address store both spinner
                    // values and then check them against the maxima. An empty maximum string falls
                    // back to the stored range, which at this point still holds the value from
                    // before this edit.
                    if (this._isSpecialNodePresent || this._addTagNoofParts == 2)
                    {
                        if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                            _addTagTagStructure._TagValue = Convert.ToInt32(this.nudAddTag_RegisterRange.Value);
                        _addTagTagStructure._TagValue2 = Convert.ToInt32(this.nudAddTag_RegisterRange2.Value);

                        // For PLC code 179, prefixes "VI" and "VH" skip the range check; every
                        // other prefix is checked the same way as in the general branch.
                        if (_addTagPlcCode == 179)
                        {
                             if ((_addTagTagStructure._strPrefix == "VI") | (_addTagTagStructure._strPrefix == "VH"))
                             { //no byte validation
                             }
                             else
                             {
                                if (IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, true, _addTagTagStructure._NoOfBytes,
                                    _addTagstrMaxValue != "" ? Convert.ToInt32(_addTagstrMaxValue) : _addTagTagStructure._RegMaxRange, 
                                    _addTagsstrMaxValue2 != "" ? Convert.ToInt32(_addTagsstrMaxValue2) : _addTagTagStructure._RegMaxRange2) == false)
                                {
                                    System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"),
                                   System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                   this._addTagError = true;
                                   return;
                                }
                             }
                        }
                        else 
                        {
                            if (IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, true, _addTagTagStructure._NoOfBytes,
                                _addTagstrMaxValue != "" ? Convert.ToInt32(_addTagstrMaxValue) : _addTagTagStructure._RegMaxRange,
                                _addTagsstrMaxValue2 != "" ? Convert.ToInt32(_addTagsstrMaxValue2) : _addTagTagStructure._RegMaxRange2) == false)
                            {
                                System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"),
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                this._addTagError = true;
                                return;
                            }
                        }
                    }
                    else if (this.IsSpecialRangeForSeimensS7300Series() == true)
                    {
                        strT = "";
                        for (int i = 0; i < this._addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length; i++)
                            strT = strT + "0";
                        strT = strT + this.nudAddTag_RegisterRange.Value.ToString();

                        for (int i = 0; i < this._addTagsstrMinValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length; i++)
                            strT = strT + "0";
                        strT = strT + this.nudAddTag_RegisterRange2.Value.ToString();

                        if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                            _addTagTagStructure._TagValue = Convert.ToInt32(strT);
                        _addTagTagStructure._RegMinRange = Convert.ToInt32(this._addTagstrMinValue + this._addTagsstrMinValue2);
                        _addTagTagStructure._RegMaxRange = Convert.ToInt32(this._addTagstrMaxValue + this._addTagsstrMaxValue2);

                        // Both parts come straight from the spinners: _TagValue holds the joined
                        // number, and the last-register test compares each part with its maximum.
                        if (IsValidTagAdderess(Convert.ToInt32(this.nudAddTag_RegisterRange.Value), Convert.ToInt32(this.nudAddTag_RegisterRange2.Value), true, _addTagTagStructure._NoOfBytes,
                            _addTagstrMaxValue != "" ? Convert.ToInt32(_addTagstrMaxValue) : _addTagTagStructure._RegMaxRange,
                            _addTagsstrMaxValue2 != "" ? Convert.ToInt32(_addTagsstrMaxValue2) : _addTagTagStructure._RegMaxRange2) == false)
                        {
                            System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"),
                           System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            this._addTagError = true;
                            return;
                        }
                    }
                    else
                    {
                        // Single-part registers pass false as the third argument and always use
                        // the stored _RegMaxRange2 as the second maximum; for the guarded ladder
                        // tags the stored _TagValue is what gets checked.
                        if (!(CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0 && _addTagTagStructure._strPrefix != "R"))
                            _addTagTagStructure._TagValue = Convert.ToInt32(this.nudAddTag_RegisterRange.Value);
                        if (IsValidTagAdderess(_addTagTagStructure._TagValue, _addTagTagStructure._TagValue2, false, _addTagTagStructure._NoOfBytes,
                            _addTagstrMaxValue != "" ? Convert.ToInt32(_addTagstrMaxValue) : _addTagTagStructure._RegMaxRange, _addTagTagStructure._RegMaxRange2) == false)
                        {
                            System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strTagAddrOutofRange"), _addTagResources.GetString("strError"),
                           System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            this._addTagError = true;
                            return;
                        }
                    }
                }
                // Runs after every address branch, so the record always ends with the spinners'
                // own bounds, also where the IsSpecialRangeForSeimensS7300Series branches stored
                // joined ranges.
                _addTagTagStructure._RegMinRange = Convert.ToInt32(this.nudAddTag_RegisterRange.Minimum);
                _addTagTagStructure._RegMaxRange = Convert.ToInt32(this.nudAddTag_RegisterRange.Maximum);
                _addTagTagStructure._RegMinRange2 = Convert.ToInt32(this.nudAddTag_RegisterRange2.Minimum);
                _addTagTagStructure._RegMaxRange2 = Convert.ToInt32(this.nudAddTag_RegisterRange2.Maximum);

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // The old dimension is kept for the change tests further down before the text
                    // box value replaces it.
                    strPrevDimension = _addTagTagStructure._Dimension;
                    _addTagTagStructure._Dimension = text_Dim.Text;

                    // Moving between scalar and array re-addresses the tag: going to "0"
                    // lower-cases the prefix, leaving "0" upper-cases it, and _GetNextStTagAddress
                    // supplies the next number for that prefix. The number is zero-padded to five
                    // digits after the prefix, e.g. prefix "ab" and 42 give "ab00042"; a number of
                    // five or more digits gets no padding. A change between two non-zero
                    // dimensions keeps the address.
                    if (strPrevDimension != _addTagTagStructure._Dimension)
                    {
                        if (_addTagTagStructure._Dimension == "0")
                        {
                            _addTagTagStructure._strPrefix = _addTagTagStructure._strPrefix.ToLower();
                            strAddress = new string[4];
                            strAddress[0] = "";
                            strT = "";

                            strAddress[0] = _addTagTagStructure._strPrefix;
                            iSum = _GetNextStTagAddress.Invoke(strAddress[0]);
                            strT = strT + strAddress[0];

                            iUthagarIndex = 5 - iSum.ToString().Length;

                            for (int e = 0; e < iUthagarIndex; e++)
                                strT = strT + "0";
                            strT = strT + iSum.ToString();

                            _addTagTagStructure._TagAddress = strT;
                            _addTagTagStructure._TagValue = iSum;
                        }
                        else if (strPrevDimension == "0")
                        {
                            _addTagTagStructure._strPrefix = _addTagTagStructure._strPrefix.ToUpper();
                            strAddress = new string[4];
                            strAddress[0] = "";
                            strT = "";

                            strAddress[0] = _addTagTagStructure._strPrefix;
                            iSum = _GetNextStTagAddress.Invoke(strAddress[0]);
                            strT = strT + strAddress[0];

                            iUthagarIndex = 5 - iSum.ToString().Length;

                            for (int e = 0; e < iUthagarIndex; e++)
                                strT = strT + "0";
                            strT = strT + iSum.ToString();

                            _addTagTagStructure._TagAddress = strT;
                            _addTagTagStructure._TagValue = iSum;
                        }
                    }
                }

                _addTagTagStructure._NoofParts = _addTagNoofParts;
                _addTagTagStructure._DataTypePart1 = _addTagPart1Type;
                _addTagTagStructure._DataTypePart2 = _addTagPart2Type;
                _addTagTagStructure._LengthPart1 = _addTagPart1Length;
                _addTagTagStructure._LengthPart2 = _addTagPart2Length;

                // strT now holds the full register label, bit suffix included, and stands for the
                // current address in the change tests below. The record's _TagAddress can differ
                // from it, since tag type 51 drops the bit part and re-addressing may replace it.
                strT = this.lblAddTag_RegisterValue.Text;

                // A tag that _isTagUsedInDataLogger reports is not saved; the flag is set and
                // control falls through to the final return.
                if (_isTagUsedInDataLogger.Invoke(_addTagTagStructure._TagTagID))
                {
                    System.Windows.Forms.MessageBox.Show("This tag is used in datalogger, hence not be updated.", this._addTagResources.GetString("strInformation"),
                                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    this._addTagError = true;
                }
                else
                {
                    //added for saving
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        if (_addTagTagStructure._PLCCode == 0)
                        {
                            // The && binds before the ||, so a structure member, or any tag whose
                            // dimension just changed, skips the re-addressing below.
                            if (_addTagTagStructure._StructureName != "0" && _addTagTagStructure._StructureObjName != "0" || strPrevDimension != _addTagTagStructure._Dimension)
                            {
                            }
                            else
                            {
                                // When the type combo differs from the stored type of a ladder tag
                                // with _TagBy 1 and a non-"R" prefix, the tag moves to the address
                                // space of the new type. Prefix, tag type and register number come
                                // from the form's _addTag fields, and _GetNextStTagAddress gives
                                // the number, zero-padded to the digit count of _RegMaxRange,
                                // which is already the spinner maximum here: maximum 9999 and
                                // number 7 give the prefix plus "0007".
                                if (_addTagTagStructure._StratonDataType != cmbAddTag_RegisterCoilType.SelectedItem.ToString())
                                {
                                    if (CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0
                                    && _addTagTagStructure._TagBy == 1 && _addTagTagStructure._strPrefix != "R")
                                    {

                                        _addTagTagStructure._strPrefix = _addTagstrStartCharacter;
                                        _addTagTagStructure._TagType = GetTagType(_addTagTagType, this.rbtnAddTag_CoilOrBitAddRegister.Checked);
                                        _addTagTagStructure._RegNo = _addTagRegNo;
                                        iSum = _GetNextStTagAddress.Invoke(_addTagTagStructure._strPrefix);
                                        _addTagTagStructure._TagValue = iSum;

                                        strNewTagAddress = "";
                                        strNewTagAddress = strNewTagAddress + _addTagTagStructure._strPrefix;
                                        for (iUthagarIndex = 0; iUthagarIndex < _addTagTagStructure._RegMaxRange.ToString().Length - iSum.ToString().Length; iUthagarIndex++)
                                            strNewTagAddress = strNewTagAddress + "0";
                                        strNewTagAddress = strNewTagAddress + iSum.ToString();
                                        _addTagTagStructure._TagAddress = strNewTagAddress;
                                        _addTagTagStructure._StratonDataType = this.cmbAddTag_RegisterCoilType.SelectedItem.ToString();
                                        _addTagTagStructure._NoOfBytes = GetStratonTagByte(_addTagTagStructure._strPrefix);
                                        _addTagTagStructure._StratonDataTypeStringLength = Convert.ToInt32(this.nuAddTag_StringLength.Value);

                                    }
                                }
                            }
                        }
                    }
                    // The save path depends on what changed against the previous name, label
                    // address (strT), byte count and low/high. The cases are: name and address
                    // both changed; name only, with size and low/high unchanged; address only;
                    // size or low/high only; or nothing, which saves only for ladder tags with PLC
                    // code 0. For example a new name at the same address with a new byte size
                    // takes the size branch.
                    if (_addTagPrevTagName != _addTagTagStructure._TagName && _addTagPrevTagAddress != strT)
                    {//added to overcome error in save as because of _addTagPrevTagAddress =_addTagTagStructure._TagAddress here
                        // The new name must not exist yet. Ladder tags with _TagBy 1 and a non-"R"
                        // prefix then go through the ladder database, and other tags need their
                        // new address to be free.
                        if (_addTagIsTagNamePresent.Invoke(_addTagTagStructure._TagName) == false)
                        {
                            if (CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0
                                && _addTagTagStructure._TagBy == 1 && _addTagTagStructure._strPrefix != "R")
                            {
                                SByte res = 0;
                                bool status1 = false;
                                status1 = EditTaginStratonVMDB(_addTagTagStructure, _addTagPrevTagName, strPrevDimension, StratonBlockType, ref res);
                                // A name the ladder database refuses stores nothing, as for a rename alone.
                                if (!status1)
                                {
                                    System.Windows.Forms.MessageBox.Show("Invalid Tag Name", this._addTagResources.GetString("strInformation"),
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    this._addTagError = true;
                                    return;
                                }
                                // Once the name is accepted, the type edit runs, the record is
                                // saved, and the previous name and address fields advance to the
                                // new values so the next call compares against them.
                                EditTagTypeinStratonVMDB(_addTagTagStructure, _addTagPrevType, ref res);
                                _addTagUpdateInformation.Invoke(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);
                                _addTagPrevTagName = _addTagTagStructure._TagName.ToString();
                                _addTagPrevTagAddress = _addTagTagStructure._TagAddress.ToString();
                            }
                            else
                            {
                                if (_addTagIsTagAddPresent.Invoke(_addTagTagStructure._TagAddress, _addTagTagStructure) == false)
                                {
                                    _addTagUpdateInformation.Invoke(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);
                                    _addTagPrevTagName = _addTagTagStructure._TagName.ToString();
                                    _addTagPrevTagAddress = _addTagTagStructure._TagAddress.ToString();
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"),
                                                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    this._addTagError = true;
                                }
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strUniqueTagName"), _addTagResources.GetString("strInformation"),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this._addTagError = true;
                        }
                    }
                    else if (_addTagPrevTagName != _addTagTagStructure._TagName && _addTagPrevTagAddress == strT &&
                        _addTagbtPrevNoOfBytes == _addTagTagStructure._NoOfBytes && _addTagbtPrevLowHigh == _addTagTagStructure._LowHigh)
                    {
                        if (_addTagIsTagNamePresent.Invoke(_addTagTagStructure._TagName) == false)
                        {
                            if (_addTagIsTagAddPresent.Invoke(_addTagTagStructure._TagAddress, _addTagTagStructure) == true)
                            {
                                // Ladder tags with PLC code 0 and a non-"R" prefix (no _TagBy test
                                // on this path) rename through the ladder database, unless they
                                // are structure members, whose rename is accepted without that
                                // call.
                                if (CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0
                                    && _addTagTagStructure._strPrefix != "R")
                                {
                                    bool status1 = false;
                                    SByte res = 0;
                                    _addtagIsvmdbparamschanged = false;
                                    if (_addTagTagStructure._StructureName == "0" && _addTagTagStructure._StructureObjName == "0")
                                    {
                                        status1 = EditTaginStratonVMDB(_addTagTagStructure, _addTagPrevTagName, strPrevDimension, StratonBlockType, ref res);
                                    }
                                    else
                                    {
                                        status1 = true;//except ST SFC cases allow variable name change
                                    }
                                    // A database result of 2 aborts with the error flag set,
                                    // without saving and without a message from this method.
                                    if (res == 2)
                                    {
                                        this._addTagError = true;
                                        return;
                                    }
                                    if (status1)
                                    {
                                        _addTagUpdateInformation.Invoke(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);
                                        // After a successful save, a tag with _ComID 0 whose
                                        // dimension changed also has its element tags refreshed
                                        // through _updateArrayElementTags, if that delegate is
                                        // set.
                                        if (_addTagTagStructure._ComID == 0)
                                        {
                                            if (_addTagTagStructure._Dimension != strPrevDimension)
                                            {
                                                _updateArrayElementTags?.Invoke(_addTagTagStructure);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show("Invalid Tag Name", this._addTagResources.GetString("strInformation"),
                                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                        this._addTagError = true;
                                        return;
                                    }
                                }
                                else
                                    _addTagUpdateInformation.Invoke(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);
                                // Only the name is tracked here, since the address did not change.
                                _addTagPrevTagName = _addTagTagStructure._TagName.ToString();
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"),
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                this._addTagError = true;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strUniqueTagName"), _addTagResources.GetString("strInformation"),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this._addTagError = true;
                        }
                    }
                    else if (_addTagPrevTagAddress != strT && _addTagPrevTagName == _addTagTagStructure._TagName)
                    {
                        if (CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0
                                    && _addTagTagStructure._TagBy == 1 && _addTagTagStructure._strPrefix != "R")
                        {
                            SByte res = 0;
                            EditTagTypeinStratonVMDB(_addTagTagStructure, _addTagPrevType, ref res);
                            // As on the rename path, a result of 2 ends the call with the error
                            // flag set and nothing saved.
                            if (res == 2)
                            {
                                this._addTagError = true;
                                return;
                            }
                            _addTagUpdateInformation.Invoke(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);
                        }
                        else if (_addTagIsTagAddPresent.Invoke(_addTagTagStructure._TagAddress, _addTagTagStructure) == false)
                        {
                            _addTagUpdateInformation.Invoke(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);
                            _addTagPrevTagAddress = _addTagTagStructure._TagAddress.ToString();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this._addTagError = true;
                        }

                    }
                    else if (_addTagbtPrevNoOfBytes != _addTagTagStructure._NoOfBytes || _addTagbtPrevLowHigh != _addTagTagStructure._LowHigh)
                    {
                        if (_addTagIsTagAddPresent.Invoke(_addTagTagStructure._TagAddress, _addTagTagStructure) == false)
                        {
                            _addTagUpdateInformation.Invoke(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);
                            _addTagbtPrevNoOfBytes = _addTagTagStructure._NoOfBytes;
                            _addTagbtPrevLowHigh = _addTagTagStructure._LowHigh;

                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(_addTagResources.GetString("strTagAlreadyPresent"), _addTagResources.GetString("strInformation"),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this._addTagError = true;
                        }
                    }
                    else if (CommonConstants.g_Support_IEC_Ladder && _addTagTagStructure._PLCCode == 0)
                    {
                        if (cmbAddTag_NodeName.SelectedIndex == 0)
                        {
                            _addtagIsvmdbparamschanged = false;
                            SByte res = 0;
                            EditTaginStratonVMDB(_addTagTagStructure, _addTagPrevTagName, strPrevDimension, StratonBlockType, ref res);

                            if (res == 2)
                            {
                                this._addTagError = true;
                                return;
                            }
                            _addTagUpdateInformation.Invoke(_addTagTagStructure, _addTagPrevTagAddress, _addTagPrevTagName);
                            _addTagbtPrevNoOfBytes = _addTagTagStructure._NoOfBytes;
                            _addTagbtPrevLowHigh = _addTagTagStructure._LowHigh;
                        }
                        // This element refresh runs whichever node is selected, even when nothing
                        // was saved above.
                        if (_addTagTagStructure._ComID == 0)
                        {
                            if (_addTagTagStructure._Dimension != strPrevDimension)
                            {
                                _updateArrayElementTags?.Invoke(_addTagTagStructure);
                            }
                        }
                    }
                }
                return;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this._addTagResources.GetString("strBlankTagName"));
                this._addTagError = true;
                return;
            }
        }



    }
}
