/*
 * Builds and keeps up to date the register address shown in lblAddTag_RegisterValue while the user
 * edits the Add Tag form, then saves the tag when OK is pressed. The range, second-range,
 * bit-number and register-option handlers each assemble the label from the same shared fields:
 * _addTagstrStartCharacter, the padded part strings _addTagstrSelValue/_addTagstrSelValue2,
 * _addTagSuffix and _addTagstrBitValue. Each handler picks one of four layouts: special nodes
 * (EditRegisterText), dotted coil addresses, the ranges matched by
 * IsSpecialRangeForSeimensS7300Series (GetFormatedAddress), or the general one- or two-part layout
 * with optional hex parts and octal snapping. The OK handler either writes an IEC variable through
 * K5.DBSrv and reports it through a callback, or defers to AddTagInformation/UpdateTagInfo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using Microsoft.VisualBasic;
using ClassList;

namespace Ixravik
{
    public partial class SAddTag : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reformats the address whenever the first range value changes. Several branches assign
        /// nudAddTag_RegisterRange.Value again; WinForms raises ValueChanged again when that
        /// changes the value, so those branches end in a nested call that draws the label for the
        /// corrected value.
        /// </summary>
        private void nudAddTag_RegisterRange_ValueChanged(object sender, System.EventArgs e)
        {
            //For special Nodes
            if (this._isSpecialNodePresent)
            {
                // For special nodes the label text lblAddTag_Range carries a gap in the range. The
                // text is stripped of brackets, cut before the first '-', and split on ','. For
                // example "[5,10-15]" becomes "5,10-15", then "5,10", then {"5","10"}.
                string[] tempStrArray;
                string tempStr = lblAddTag_Range.Text;
                tempStr = tempStr.Replace("[", "");
                tempStr = tempStr.Replace("]", "");

                // The range label must contain a '-'. Otherwise IndexOf returns -1 and Substring
                // throws.
                tempStr = tempStr.Substring(0, tempStr.IndexOf('-'));

                tempStr.Trim();
                tempStrArray = tempStr.Split(',');

                // A value strictly inside the gap is moved out of it. With the bounds 5 and 10: 6
                // (one step up from 5) jumps to 10, 9 (one step down from 10) jumps to 5, and any
                // other inner value such as 7 falls back to 5.
                if (tempStrArray.Length > 1)
                {
                    if (this.nudAddTag_RegisterRange.Value > Convert.ToDecimal(tempStrArray[0]) && this.nudAddTag_RegisterRange.Value < Convert.ToDecimal(tempStrArray[1]))
                    {
                        if (this.nudAddTag_RegisterRange.Value == Convert.ToDecimal(tempStrArray[0]) + 1)
                            this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(tempStrArray[1]);
                        else if (this.nudAddTag_RegisterRange.Value == Convert.ToDecimal(tempStrArray[1]) - 1)
                            this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(tempStrArray[0]);
                        else
                            this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(tempStrArray[0]);
                    }
                }
                // EditRegisterText draws the label for special nodes once the value lies outside
                // the gap.
                this.EditRegisterText();
            }
            else
            {
                string sTempValue;
                int i;
                string FinalBitValue;

                // Dotted coil layout: the first value is zero-padded to the length of
                // _addTagstrMinValue, followed by the separator _addTagsPartInformationRange, then
                // the second value padded to the length of _addTagsstrMinValue2. For example, with
                // a minimum of "0000" and a value of 12, the first part becomes "0012".
                if (IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text))
                {
                    //For PLCs having coil addresses and Bit have only One Register Item(Double Word) and Operator will be Dot(.) [ex. %M0100.9] beside of them and index will be from 0-(2^16).
                    //_addTagSuffix contents lowlow or lowhigh byte identifier and if bits are radio button selected than it will contain Bit number as well if applicable.
                    sTempValue = "";

                    // Loop count is the width of the minimum string minus the digits of the value.
                    // A value already as wide or wider gets no padding and is never cut.
                    for (i = 0; i < (_addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length); i++)
                        sTempValue += "0";

                    sTempValue = sTempValue + this.nudAddTag_RegisterRange.Value.ToString() + _addTagsPartInformationRange;

                    for (i = 0; i < (_addTagsstrMinValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length); i++)
                        sTempValue += "0";

                    sTempValue += this.nudAddTag_RegisterRange2.Value.ToString();

                    // No suffix or bit part is added here; the whole address is just the start
                    // character plus the padded parts.
                    lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue;
                }
                else if (IsSpecialRangeForSeimensS7300Series())
                {
                    sTempValue = "";

                    // GetFormatedAddress pads both parts itself and may snap the second range to
                    // an accepted octal value first.
                    sTempValue = GetFormatedAddress();

                    // The bit part is added only when the bit option is chosen and the bit control
                    // is shown. Bits below 10 get a leading zero, so bit 5 becomes "_05".
                    if (this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
                    {
                        //For Normal (0-15)
                        if (nudAddTag_BitNumber.Value < (decimal)10)
                            FinalBitValue = "0" + this.nudAddTag_BitNumber.Value.ToString();
                        else
                            FinalBitValue = this.nudAddTag_BitNumber.Value.ToString();

                        this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue + _addTagSuffix + "_" + FinalBitValue;
                    }
                    else
                    {
                        lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue + _addTagSuffix;
                    }
                }
                else
                {
                    // Octal snapping: when IsOctalNumber rejects the new value, the previous
                    // selection _addTagstrSelValue tells which way the user moved, and the value
                    // is walked in that direction until it is accepted.
                    if (IsMitushibishiOctaTags())
                    {
                        if (!IsOctalNumber(Convert.ToInt32(this.nudAddTag_RegisterRange.Value)) )
                        {
                            // Moving up: increment until accepted. If the walk passes Maximum, it
                            // gives up and returns to the previous selection.
                            if (this.nudAddTag_RegisterRange.Value > Convert.ToDecimal(this._addTagstrSelValue))
                            {
                                int tempInt = Convert.ToInt32(this.nudAddTag_RegisterRange.Value);

                                while (!IsOctalNumber(tempInt))
                                {
                                    tempInt++;

                                    if (tempInt > Convert.ToInt32(this.nudAddTag_RegisterRange.Maximum))
                                    {
                                        tempInt = Convert.ToInt32(this._addTagstrSelValue);
                                        break;
                                    }
                                }

                                // This assignment re-raises ValueChanged, and the nested call
                                // formats the label for the snapped value.
                                this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(tempInt);
                            }
                            else if (this.nudAddTag_RegisterRange.Value < Convert.ToDecimal(this._addTagstrSelValue))
                            {
                                // Moving down works the same way, decrementing and falling back to
                                // the previous selection once it drops below Minimum.
                                int tempInt = Convert.ToInt32(this.nudAddTag_RegisterRange.Value);

                                while (!IsOctalNumber(tempInt))
                                {
                                    tempInt--;

                                    if (tempInt < Convert.ToInt32(this.nudAddTag_RegisterRange.Minimum))
                                    {
                                        tempInt = Convert.ToInt32(this._addTagstrSelValue);
                                        break;
                                    }
                                }

                                this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(tempInt);
                            }
                        }
                    }

                    sTempValue = "";

                    this._addTagstrSelValue = GetNumStringValue(Convert.ToInt32(this.nudAddTag_RegisterRange.Value));

                    // Part type "H" shows the first value as upper-case hex padded to
                    // _addTagPart1Length; for example, 255 with a length of 4 gives "00FF". Any
                    // other type pads the decimal digits instead.
                    if (this._addTagPart1Type == "H")
                    {
                        for (i = 0; i < (_addTagPart1Length - Conversion.Hex(this.nudAddTag_RegisterRange.Value).Length); i++)
                            sTempValue += "0";

                        sTempValue += Conversion.Hex(this.nudAddTag_RegisterRange.Value);

                        _addTagstrSelValue = sTempValue;
                    }
                    else
                    {
                        for (i = 0; i < (_addTagPart1Length - this.nudAddTag_RegisterRange.Value.ToString().Length); i++)
                            sTempValue += "0";

                        sTempValue += this.nudAddTag_RegisterRange.Value.ToString();

                        _addTagstrSelValue = sTempValue;
                    }

                    // The second part is built only for two-part addresses and is stored in
                    // _addTagstrSelValue2 with the same hex or decimal padding rules, using
                    // _addTagPart2Type and _addTagPart2Length.
                    if (this._addTagNoofParts == 2)
                    {

                        sTempValue = "";

                        if (this._addTagPart2Type == "H")
                        {
                            for (i = 0; i < (_addTagPart2Length - Conversion.Hex(this.nudAddTag_RegisterRange2.Value).Length); i++)
                                sTempValue += "0";

                            sTempValue += Conversion.Hex(this.nudAddTag_RegisterRange2.Value);

                            _addTagstrSelValue2 = sTempValue;
                        }
                        else
                        {
                            for (i = 0; i < (_addTagPart2Length - this.nudAddTag_RegisterRange2.Value.ToString().Length); i++)
                                sTempValue += "0";

                            sTempValue += this.nudAddTag_RegisterRange2.Value.ToString();

                            _addTagstrSelValue2 = sTempValue;
                        }

                    }

                    // Label layout: start character, part one, part two only when there are two
                    // parts, then the suffix.
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + this._addTagstrSelValue + (this._addTagNoofParts.ToString() == "2" ? this._addTagstrSelValue2 : "") + this._addTagSuffix;

                    sTempValue = "";

                    // The bit number is always padded to two digits here, but it is appended only
                    // when the bit option is chosen and the bit control is visible.
                    for (i = 0; i < (2 - this.nudAddTag_BitNumber.Value.ToString().Length); i++)
                        sTempValue += "0";

                    sTempValue += this.nudAddTag_BitNumber.Value.ToString();

                    if (this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
                    {
                        lblAddTag_RegisterValue.Text += "_" + sTempValue;
                    }
                }
            }

            // Applies after every layout: for register types named as even-address types, an odd
            // value is lowered by one. That change raises ValueChanged again, and the label is
            // redrawn for the even value; for example, 7 becomes 6.
            if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("even addresses"))
            {
                if (((this.nudAddTag_RegisterRange.Value % 2) == 1))
                {
                    this.nudAddTag_RegisterRange.Value--;
                }
            }
        }

        /// <summary>
        /// Shows the low/high byte group only for the one-byte size and updates the size caption
        /// for one, two or four bytes. The texts are compared with the localized resource strings,
        /// so any other text leaves the caption unchanged.
        /// </summary>
        private void cmbAddTag_Bytes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
            {
                // For system tags the group becomes visible, but its Enabled state is left as it
                // was.
                this.gbxAddTag_LowHighByte.Visible = true;
                //For System Tags const Tags we don't want to enable this option.
                //Ex. _SYSTEM.R_Edge and _SYSTEM.F_Edge which in turn uses Double Word.
                if (!_addTagTagStructure._IsTagSystem)
                    this.gbxAddTag_LowHighByte.Enabled = true;
            }
            else 
                this.gbxAddTag_LowHighByte.Visible = false;

            if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
                this.lblAddTag_Size.Text = "Size: 1 byte";
            else if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
                this.lblAddTag_Size.Text = "Size: 2 bytes";
            else if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
                this.lblAddTag_Size.Text = "Size: 4 bytes";
        }

        /// <summary>
        /// Saves the tag. An IEC ladder project with the first node selected goes through the K5
        /// database directly. Every other case defers to AddTagInformation or UpdateTagInfo.
        /// </summary>
        private void btnAddTag_Ok_Click(object sender, System.EventArgs e)
        {
            int iAutoAddTagNo = 0;
            string sAutoAddTagName = "";
            string strTagName="";
            
            ClassList.StCommonConstant.StTagInfo StTagInfo = new ClassList.StCommonConstant.StTagInfo();

            // The IEC tag info is filled from the data-type combo, the name box and the
            // initial-value box. btStTagRETGlobal is 0 for a retain variable and 1 for a global
            // one.
            if (CommonConstants.g_Support_IEC_Ladder == true && cmbAddTag_NodeName.SelectedIndex == 0)
            {
                StTagInfo.strStTagDataType = this.cmbSTDataType.Text;
                StTagInfo.strStTagName = this.tbxAddTag_TagName.Text;
                StTagInfo.intInitValue = this.txtBoxIntialValue.Text;
                if (this.chkBxRetainVariable.Checked == true)
                {
                    StTagInfo.btStTagRETGlobal = 0;
                }
                else
                {
                    StTagInfo.btStTagRETGlobal = 1;
                }
                // A blank or whitespace-only name shows a message and saves nothing; the form
                // stays open.
                if (StTagInfo.strStTagName.Trim() == "")
                {
                    MessageBox.Show(_addTagResources.GetString("strBlankTagName"), _addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    //Shows "Tag name cannot be left blank. Enter a valid name and try again"  Information with an OK button 
                }
                else 
                {

                    // Edit path: the variable is looked up under its previous name in the
                    // "(Retain)" or "(Global)" group chosen by the retain box, renamed, reported
                    // through _stTagEditTag with the previous name, and the form is closed.
                    if (_stAddTagEditTag)
                    {

                        uint hVarModifiedGroup;

                        if (this.chkBxRetainVariable.Checked == true)
                        {
                            hVarModifiedGroup = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Retain)");

                        }
                        else
                        {
                            hVarModifiedGroup = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Global)");
                        }

                        uint hVarFoundModified = K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hVarModifiedGroup, _stratonAddTagPrevName);
                        uint iModifiedResult = K5.DBSrv.RenameVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hVarModifiedGroup, hVarFoundModified, StTagInfo.strStTagName);
                        _stTagEditTag(_stratonAddTagPrevName, StTagInfo);
                        this.Close();

                    }
                    else
                    {
                        // Auto-add creates one variable per step, with the loop index appended to
                        // the typed name. For example, "Tag" with a count of 3 gives Tag0, Tag1
                        // and Tag2. Each variable gets the initial value and is reported through
                        // _stTagAddTag.
                        if (_autoAdd == true)
                        {


                            iAutoAddTagNo = Convert.ToInt32(numericUpDownNoOfTags.Value);
                            sAutoAddTagName = StTagInfo.strStTagName;
                            for (int i = 0; i < iAutoAddTagNo; i++)
                            {
                                strTagName = sAutoAddTagName + i.ToString();
                                StTagInfo.strStTagName = strTagName;

                                uint hVarModifiedGroup;

                                if (this.chkBxRetainVariable.Checked == true)
                                {
                                    hVarModifiedGroup = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Retain)");
                                }
                                else
                                {
                                    hVarModifiedGroup = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Global)");
                                }

                                // CreateVar returns the new variable handle, which SetVarInitValue
                                // then uses. The data type is resolved by name through FindType on
                                // each call.
                                uint iModifiedResult = K5.DBSrv.CreateVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hVarModifiedGroup, uint.MaxValue, K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, StTagInfo.strStTagDataType), 0, 0, 0, StTagInfo.strStTagName);
                                uint iModifiedResult2 = K5.DBSrv.SetVarInitValue(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hVarModifiedGroup, iModifiedResult, StTagInfo.intInitValue);
                                _stTagAddTag(StTagInfo);
                               
                            }
                        }
                         else
                        {
                            uint hVarModifiedGroup;

                            
                            if (this.chkBxRetainVariable.Checked == true)
                            {
                                hVarModifiedGroup = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Retain)");

                            }
                            else
                            {
                                hVarModifiedGroup = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Global)");

                            }

                            // Single add: a result of 0 from CreateVar is treated as a rejected
                            // name, and neither the initial value nor the callback is applied. On
                            // success the form stays open.
                            uint iModifiedResult = K5.DBSrv.CreateVar(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hVarModifiedGroup, uint.MaxValue, K5.DBSrv.FindType(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, StTagInfo.strStTagDataType), 0, 0, 0, StTagInfo.strStTagName);
                            if (iModifiedResult == 0)
                            {
                                MessageBox.Show("Invalid Variable name");
                            }
                            else
                            {
                                uint iModifiedResult2 = K5.DBSrv.SetVarInitValue(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hVarModifiedGroup, iModifiedResult, StTagInfo.intInitValue);
                                _stTagAddTag(StTagInfo);
                            }
                        }
                    }
                }
            }
            else
            {
                // Non-IEC path: a new tag goes to AddTagInformation, an edited one to
                // UpdateTagInfo.
                if (!_addTagEditTag)
                    AddTagInformation();
                else
                    UpdateTagInfo();
                
                // When a new tag is added on PLC or Ev4 products, the dialog is left open,
                // presumably so more tags can be entered.
                if (!_addTagEditTag)
                {
                    if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductEv4(CommonConstants.ProductDataInfo.iProductID))
                    {
                        return;
                    }
                }

                // In every other case the form closes unless the add or update step set
                // _addTagError.
                if (!_addTagError)
                    this.Close();
            }
        }

        /// <summary>
        /// Redraws the address when the bit number changes. In the general layout it refreshes only
        /// part two and the stored bit text. Part one is taken from _addTagstrSelValue as left by
        /// the range handlers.
        /// </summary>
        private void nudAddTag_BitNumber_ValueChanged(object sender, System.EventArgs e)
        {
            if (this._isSpecialNodePresent)
                this.EditRegisterText();
            else
            {
                string FinalBitValue, sTempValue;
                int i;

                if (IsSpecialRangeForSeimensS7300Series())
                {
                    sTempValue = "";

                    // Same S7-300 style layout as in the range handler: bit part only when the bit
                    // option is chosen and the control is visible, padded to two digits.
                    sTempValue = GetFormatedAddress();
                    if (this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
                    {
                        //For Normal (0-15)
                        if (nudAddTag_BitNumber.Value < (decimal)10)
                            FinalBitValue = "0" + this.nudAddTag_BitNumber.Value.ToString();
                        else
                            FinalBitValue = this.nudAddTag_BitNumber.Value.ToString();

                        this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue + _addTagSuffix + "_" + FinalBitValue;
                    }
                    else
                    {
                        this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue + _addTagSuffix;
                    }

                }
                else
                {
                    sTempValue = "";

                    if (this._addTagNoofParts == 2)
                    {
                        sTempValue = "";

                        if (this._addTagPart2Type == "H")
                        {
                            for (i = 0; i < (_addTagPart2Length - Conversion.Hex(this.nudAddTag_RegisterRange2.Value).Length); i++)
                                sTempValue += "0";

                            sTempValue += Conversion.Hex(this.nudAddTag_RegisterRange2.Value);

                            _addTagstrSelValue2 = sTempValue;
                        }
                        else
                        {
                            for (i = 0; i < (_addTagPart2Length - this.nudAddTag_RegisterRange2.Value.ToString().Length); i++)
                                sTempValue += "0";

                            sTempValue += this.nudAddTag_RegisterRange2.Value.ToString();

                            _addTagstrSelValue2 = sTempValue;
                        }

                    }

                        // The padded bit text is kept in _addTagstrBitValue so the Leave handler
                        // can append it later without recomputing it.
                        if (nudAddTag_BitNumber.Value < (decimal)10)
                            FinalBitValue = "0" + this.nudAddTag_BitNumber.Value.ToString();
                        else
                            FinalBitValue = this.nudAddTag_BitNumber.Value.ToString();
                        this._addTagstrBitValue = FinalBitValue;

                    // Unlike the range handler, this layout always appends "_" and the bit,
                    // whatever the state of the bit option.
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + this._addTagstrSelValue + (this._addTagNoofParts.ToString() == "2" ? this._addTagstrSelValue2 : "") + this._addTagSuffix + "_" + this._addTagstrBitValue;
                }
            }
        }

        /// <summary>
        /// Runs only when the plain register option becomes checked, and redraws the address
        /// without any bit part. Unchecking it does nothing here; the handler of the newly checked
        /// option takes over.
        /// </summary>
        private void rbtnAddTag_Register_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rbtnAddTag_Register.Checked)
            {
                //For special nodes
                string sTempValue2 = "";
                if (this._isSpecialNodePresent)
                {
                    this.EditRegisterText();
                }
                else if (IsSpecialRangeForSeimensS7300Series())
                {
                    // In this branch the suffix is left off, unlike the S7-300 layouts in the
                    // other handlers.
                    sTempValue2 = GetFormatedAddress();

                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue2;
                }
                else if (IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text))
                {
                    int i;
                    // Same dotted coil layout as in the range handler: two zero-padded parts
                    // joined by _addTagsPartInformationRange.
                    for (i = 0; i < (_addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length); i++)
                        sTempValue2 += "0";

                    sTempValue2 = sTempValue2 + this.nudAddTag_RegisterRange.Value.ToString() + _addTagsPartInformationRange;

                    for (i = 0; i < (_addTagsstrMinValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length); i++)
                        sTempValue2 += "0";

                    sTempValue2 += this.nudAddTag_RegisterRange2.Value.ToString();
                    lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue2;
                }
                else 
                {
                    // The general branch puts back the "Register" caption. It uses the cached
                    // part-one text and suffix without part two, so a two-part address shows only
                    // its first part here.
                    lblAddTag_Register.Text = "Register"; //resetted back to register text for PLC 
                    lblAddTag_RegisterValue.Text = _addTagstrStartCharacter + _addTagstrSelValue + _addTagSuffix;
                }
                
            }
        }

        /// <summary>
        /// Finalizes the first range when focus leaves it. An emptied box is reset to Minimum, and
        /// its text is rewritten, because clearing the text does not change Value.
        /// </summary>
        private void nudAddTag_RegisterRange_Leave(object sender, System.EventArgs e)
        {
            if (((NumericUpDown)sender).Text == "")
            {
                this.nudAddTag_RegisterRange.Value = this.nudAddTag_RegisterRange.Minimum;
                ((NumericUpDown)sender).Text = this.nudAddTag_RegisterRange.Value.ToString();
            }

            // Refreshes the cached selection from the current value through GetNumStringValue
            // before any layout reads it.
            _addTagstrSelValue = GetNumStringValue(Convert.ToInt32(this.nudAddTag_RegisterRange.Value));

            //For special nodes
            string sTempValue;
            int i;
            string FinalValue;

            // The layouts below mirror the ValueChanged handler. They are repeated here so the
            // label is right even if the user typed a value without ValueChanged firing.
            if (_isSpecialNodePresent)
                this.EditRegisterText();
            else if (IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text))
            {
                //For PLCs having coil addresses and Bit have only One Register Item(Double Word) and Operator will be Dot(.) [ex. %M0100.9] beside of them and index will be from 0-(2^16).
                //_addTagSuffix contents lowlow or lowhigh byte identifier and if bits are radio button selected than it will contain Bit number as well if applicable.
                sTempValue = "";

                for (i = 0; i < (_addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length); i++)
                    sTempValue += "0";

                sTempValue = sTempValue + this.nudAddTag_RegisterRange.Value.ToString() + _addTagsPartInformationRange;

                for (i = 0; i < (_addTagsstrMinValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length); i++)
                    sTempValue += "0";

                sTempValue += this.nudAddTag_RegisterRange2.Value.ToString();

                lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue;
            }
            else if (IsSpecialRangeForSeimensS7300Series())
            {
                sTempValue = "";

                sTempValue = GetFormatedAddress();

                if (this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
                {
                    //For Normal (0-15)
                    if (nudAddTag_BitNumber.Value < (decimal)10)
                        FinalValue = "0" + this.nudAddTag_BitNumber.Value.ToString();
                    else
                        FinalValue = this.nudAddTag_BitNumber.Value.ToString();

                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue + _addTagSuffix + "_" + FinalValue;
                }
                else
                {
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue + _addTagSuffix;
                }

            }
            else 
            {
                if (IsMitushibishiOctaTags())
                {
                    if (!IsOctalNumber(Convert.ToInt32(this.nudAddTag_RegisterRange.Value)))
                    {
                        // Octal snapping compares against _addTagstrSelValue, which was just
                        // refreshed above. If they are equal, neither walk runs.
                        if (this.nudAddTag_RegisterRange.Value > Convert.ToDecimal(this._addTagstrSelValue))
                        {
                            int tempInt = Convert.ToInt32(this.nudAddTag_RegisterRange.Value);

                            while (!IsOctalNumber(tempInt))
                            {
                                tempInt++;

                                if (tempInt > Convert.ToInt32(this.nudAddTag_RegisterRange.Maximum))
                                {
                                    tempInt = Convert.ToInt32(this._addTagstrSelValue);
                                    break;
                                }
                            }

                            this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(tempInt);
                        }
                        else if (this.nudAddTag_RegisterRange.Value < Convert.ToDecimal(this._addTagstrSelValue))
                        {
                            int tempInt = Convert.ToInt32(this.nudAddTag_RegisterRange.Value);

                            while (!IsOctalNumber(tempInt))
                            {
                                tempInt--;

                                if (tempInt < Convert.ToInt32(this.nudAddTag_RegisterRange.Minimum))
                                {
                                    tempInt = Convert.ToInt32(this._addTagstrSelValue);
                                    break;
                                }
                            }

                            this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(tempInt);
                        }
                    }
                }

                sTempValue = "";

                // Re-pads part one and, for two-part addresses, part two, with the same hex or
                // decimal rules as the ValueChanged handler.
                if (this._addTagPart1Type == "H")
                {
                    for (i = 0; i < (_addTagPart1Length - Conversion.Hex(this.nudAddTag_RegisterRange.Value).Length); i++)
                        sTempValue += "0";

                    sTempValue += Conversion.Hex(this.nudAddTag_RegisterRange.Value);

                    _addTagstrSelValue = sTempValue;
                }
                else
                {
                    for (i = 0; i < (_addTagPart1Length - this.nudAddTag_RegisterRange.Value.ToString().Length); i++)
                        sTempValue += "0";

                    sTempValue += this.nudAddTag_RegisterRange.Value.ToString();

                    _addTagstrSelValue = sTempValue;
                }

                if (this._addTagNoofParts == 2)
                {
                    sTempValue = "";

                    if (this._addTagPart2Type == "H")
                    {
                        for (i = 0; i < (_addTagPart2Length - Conversion.Hex(this.nudAddTag_RegisterRange2.Value).Length); i++)
                            sTempValue += "0";

                        sTempValue += Conversion.Hex(this.nudAddTag_RegisterRange2.Value);

                        _addTagstrSelValue2 = sTempValue;
                    }
                    else
                    {
                        for (i = 0; i < (_addTagPart2Length - this.nudAddTag_RegisterRange2.Value.ToString().Length); i++)
                            sTempValue += "0";

                        sTempValue += this.nudAddTag_RegisterRange2.Value.ToString();

                        _addTagstrSelValue2 = sTempValue;
                    }

                }

                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + this._addTagstrSelValue + (this._addTagNoofParts.ToString() == "2" ? this._addTagstrSelValue2 : "") + this._addTagSuffix;
            }

            // Adds the bit part last. For special nodes "_" plus the cached bit text is appended
            // only if the label has no "_" yet, so repeated Leave events do not stack suffixes.
            // For the general layout the whole label is rebuilt with the bit. The S7-300 layout
            // already handled its bit above.
            if (this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
            {
                if (_isSpecialNodePresent && (!this.lblAddTag_RegisterValue.Text.Contains("_")))
                {
                    this.lblAddTag_RegisterValue.Text += "_" + _addTagstrBitValue;
                }
                else if (!IsSpecialRangeForSeimensS7300Series() && !_isSpecialNodePresent)
                {
                    this.lblAddTag_RegisterValue.Text = _addTagstrStartCharacter + _addTagstrSelValue + (_addTagNoofParts.ToString() == "2" ? _addTagstrSelValue2 : "") + this._addTagSuffix + "_" + _addTagstrBitValue;
                }
            }
        }

       
        private void AddUndefinedTag()
        {
        }

        /// <summary>
        /// Reformats the address when the second range changes. The dotted coil and S7-300 layouts
        /// are drawn here, and every other case goes to EditRegisterText.
        /// </summary>
        private void nudAddTag_RegisterRange2_ValueChanged(object sender, System.EventArgs e)
        {
            string sTempValue;
            int i;
            string FinalBitValue;

            if (IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text))
            {
                sTempValue = "";

                for (i = 0; i < (_addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length); i++)
                    sTempValue += "0";

                sTempValue = sTempValue + this.nudAddTag_RegisterRange.Value.ToString() + _addTagsPartInformationRange;

                for (i = 0; i < (_addTagsstrMinValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length); i++)
                    sTempValue += "0";

                sTempValue += this.nudAddTag_RegisterRange2.Value.ToString();

                lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue;
            }
            else if (IsSpecialRangeForSeimensS7300Series())
            {
                // GetFormatedAddress may snap nudAddTag_RegisterRange2 to an octal value. That
                // re-enters this handler, which then draws the label for the snapped value.
                sTempValue = GetFormatedAddress();

                if (this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
                {
                    //For Normal (0-15)
                    if (nudAddTag_BitNumber.Value < (decimal)10)
                        FinalBitValue = "0" + this.nudAddTag_BitNumber.Value.ToString();
                    else
                        FinalBitValue = this.nudAddTag_BitNumber.Value.ToString();

                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue + _addTagSuffix + "_" + FinalBitValue;
                }
                else
                {
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + sTempValue + _addTagSuffix;
                }
            }
            else
            {
                this.EditRegisterText();
            }
        }

        /// <summary>
        /// Joins the two range values into one address string. Each part is zero-padded to its
        /// configured length (_addTagPart1Length, _addTagPart2Length), type "H" parts are turned
        /// into hex text, and a '.' goes between them for dotted coil types. For example, lengths 3
        /// and 2 with values 7 and 5 give "00705", or "007.05" with the dot.
        /// </summary>
        public string  GetFormatedAddress()
        {
            string strAdd = "";

                int l1 = 0;
                int l2 = 0;
                l1 = _addTagPart1Length;
                l2 = _addTagPart2Length;

                // For an octal second part, a value rejected by IsOctalNumber is replaced by the
                // next accepted one at or above it. Setting the control raises its ValueChanged
                // event before the address is built.
                if (_addTagPart2Type == "O")
                {
                    if (!IsOctalNumber((int)nudAddTag_RegisterRange2.Value))
                    {
                        nudAddTag_RegisterRange2.Value = GetNextOctalNumber((int)nudAddTag_RegisterRange2.Value);
                    }
                }
                
                // The values are read after the possible snap, so the string matches what the
                // controls show.
                string value1 = nudAddTag_RegisterRange.Value.ToString();
                string value2 = nudAddTag_RegisterRange2.Value.ToString();

                if (_addTagPart1Type == "H")
                {
                    value1 = Conversion.Hex(value1);
                }
                if (_addTagPart2Type == "H")
                {
                    value2 = Conversion.Hex(value2);
                }

                int i = 0;
                // When a value already has at least the configured length, the loop adds no zeros
                // and the value is kept whole.
                for (; i < (l1 - value1.Length); i++)
                    strAdd += "0";

                strAdd += value1;

                if (IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text))
                {
                   strAdd += ".";
                }

                for (i = 0; i < (l2 - value2.Length); i++)
                    strAdd += "0";

                strAdd += value2;

            return strAdd;
        }

        /// <summary>
        /// Returns the first number from number upward, stopping before _addTagsstrMaxValue2, that
        /// IsOctalNumber accepts, or 0 if there is none. _addTagsstrMaxValue2 must be numeric text,
        /// or Convert.ToInt32 throws.
        /// </summary>
        public int  GetNextOctalNumber(int number)
        {
            int maxNumber = Convert.ToInt32(_addTagsstrMaxValue2);
            int rNum = 0;

            // The maximum itself is never tested, because the loop stops one below it.
            for (int i = number; i < maxNumber; i++)
            {
                if (IsOctalNumber(i))
                {
                    rNum = i;
                    break;
                }
            }

            return rNum;
        }

        /// <summary>
        /// The tag count and the error-report option can be used only while auto-add is checked.
        /// </summary>
        private void cbxAddTag_AutoAdd_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxAddTag_AutoAdd.Checked)
            {
                this.nuAddTag_NoOfTag.Enabled = true;
                this.cbxAddTag_ShowErrorReport.Enabled = true;
            }
            else
            {
                this.nuAddTag_NoOfTag.Enabled = false;
                this.cbxAddTag_ShowErrorReport.Enabled = false;
            }
        }

        private void cbxAddTag_ShowErrorReport_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps strNoofTags in step with the tag count as text.
        /// </summary>
        private void nuAddTag_NoOfTag_ValueChanged(object sender, EventArgs e)
        {
            strNoofTags = nuAddTag_NoOfTag.Value.ToString();
        }

        /// <summary>
        /// If the count box was left empty, the value is set to Minimum + 1 and then Minimum.
        /// Changing it twice makes ValueChanged fire, so strNoofTags and the shown text are
        /// refreshed even when Value was already Minimum.
        /// </summary>
        private void nuAddTag_NoOfTag_Leave(object sender, EventArgs e)
        {
            if (((NumericUpDown)sender).Text == "")
            {
                nuAddTag_NoOfTag.Value = nuAddTag_NoOfTag.Minimum + 1;
                nuAddTag_NoOfTag.Value = nuAddTag_NoOfTag.Minimum;
            }
        }

        /// <summary>
        /// A count of 0 is raised to 1, so at least one tag is requested. The cancel flag is never
        /// set, so focus is not held.
        /// </summary>
        private void nuAddTag_NoOfTag_Validating(object sender, CancelEventArgs e)
        {
            if (nuAddTag_NoOfTag.Value == 0)
            {
                nuAddTag_NoOfTag.Value = 1;
            }
        }

        private void nuAddTag_NoOfTag_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Reruns the zero check after each key release with a throwaway CancelEventArgs, so a 0 is
        /// corrected at once and not only when the box is validated.
        /// </summary>
        private void nuAddTag_NoOfTag_KeyUp(object sender, KeyEventArgs e)
        {
            CancelEventArgs e1 = new CancelEventArgs();
            nuAddTag_NoOfTag_Validating(sender, e1);
        }
    }

}
