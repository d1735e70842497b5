using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// The tag dialog's calls to the project's tag store, which go through its events, and the
    /// handlers it shares with SAddTag (same controls).
    /// </summary>
    public partial class AddTag : Form
    {
        private bool TagAddressExists(string pstrTagAddress, CommonConstants.Prizm3TagStructure pTagStructure)
        {
            return _addTagIsTagAddPresent(pstrTagAddress, pTagStructure);
        }

        private bool TagDataNameExists(string pstrTagName)
        {
            return _addTagIsTagNamePresent(pstrTagName);
        }

        private void TagAddressAdd(CommonConstants.Prizm3TagStructure pTagStructure, CommonConstants.Prizm3BlockStructure pBlockStructure, bool pblUndefinedTag, int piUndefinedTagID)
        {
            _addTagData(pTagStructure, pBlockStructure, pblUndefinedTag, piUndefinedTagID);
        }

        /// <summary>Next free address number of an ST tag with this prefix.</summary>
        private int UniqueTagName(string pstrPrefix)
        {
            return _GetNextStTagAddress(pstrPrefix);
        }

        /// <summary>All tags of the project, to total their memory.</summary>
        private void UpdateTagtotalMemoryDet(ref ArrayList pTotalTags)
        {
            _GETtaginfo(ref pTotalTags);
        }

		private void btSlaveMapping_Click(object sender, System.EventArgs e)
		{
			if (File.Exists("Help.chm") == true)
				Help.ShowHelp(this, "Help.chm", @"Modbus-SlaveMapping.html");
		}

		private void textBoxAscii_TextChanged(object sender, System.EventArgs e)
		{
			string val;
			val=textBoxAscii.Text;
			val=val.ToUpper();
			// An empty or non-letter first character is clamped to 'A' or 'Z'. Setting Text raises
			// this handler again with the clamped value.
			if(val.Length==0)
				val="A";
			else
				if(val[0]<'A')
					val="A";
			else
				if(val[0]>'Z')
					val="Z";
			textBoxAscii.Text=val;
			// Indexes 11 and 12 depend on the order in which the combo box is filled.
			if(cmbAddTag_RegisterCoilType.SelectedIndex==11)
			{
				lblAddTag_RegisterValue.Text = "VI0000" + val;
			}
			else
				if(cmbAddTag_RegisterCoilType.SelectedIndex==12)
			{
				lblAddTag_RegisterValue.Text = "V$0000" + val;
			}
		}
        /// <summary>
        /// The low/high byte choice is shown only for the one-byte size. System tags keep it shown
        /// but do not have it enabled here.
        /// </summary>
        private void cmbAddTag_Bytes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
            {
                this.gbxAddTag_LowHighByte.Visible = true;
                //For System Tags const Tags we don't want to enable this option.
                //Ex. _SYSTEM.R_Edge and _SYSTEM.F_Edge which in turn uses Double Word.
                if (!_addTagTagStructure._IsTagSystem)
                    this.gbxAddTag_LowHighByte.Enabled = true;
            }
            else 
                this.gbxAddTag_LowHighByte.Visible = false;

            // The captions are matched against localized resource strings, so a caption missing
            // from the resources sets no size text.
            if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strOneByte"))
                this.lblAddTag_Size.Text = "Size: 1 byte";
            else if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strTwoBytes"))
                this.lblAddTag_Size.Text = "Size: 2 bytes";
            else if (this.cmbAddTag_Bytes.Text == _addTagResources.GetString("strFourBytes"))
                this.lblAddTag_Size.Text = "Size: 4 bytes";
        }

        /// <summary>
        /// Rebuilds the address label whenever the first part changes. Special nodes, dotted coil
        /// addresses, the split-range format and the plain format each build the text differently.
        /// The even-address rule at the end applies to all of them.
        /// </summary>
        private void nudAddTag_RegisterRange_ValueChanged(object sender, System.EventArgs e)
        {
            //For special Nodes
            if (this._isSpecialNodePresent)
            {
                string[] tempStrArray;
                string tempStr = lblAddTag_Range.Text;
                tempStr = tempStr.Replace("[", "");
                tempStr = tempStr.Replace("]", "");

                // Only the part before the dash is kept. For a range label like "[100,200]-..."
                // this leaves "100,200", the two bounds of a gap that may not be selected.
                tempStr = tempStr.Substring(0, tempStr.IndexOf('-'));

                tempStr.Trim();
                tempStrArray = tempStr.Split(',');

                if (tempStrArray.Length > 1)
                {
                    // The comparisons are strict, so both bounds stay selectable and only values
                    // strictly between them are moved.
                    if (this.nudAddTag_RegisterRange.Value > Convert.ToDecimal(tempStrArray[0]) && this.nudAddTag_RegisterRange.Value < Convert.ToDecimal(tempStrArray[1]))
                    {
                        // Stepping up from the lower bound jumps over the gap to the upper bound.
                        // Stepping down from the upper bound jumps back to the lower bound. Any
                        // other value inside the gap falls back to the lower bound. With 100 and
                        // 200: 101 becomes 200, 199 becomes 100 and 150 becomes 100.
                        if (this.nudAddTag_RegisterRange.Value == Convert.ToDecimal(tempStrArray[0]) + 1)
                            this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(tempStrArray[1]);
                        else if (this.nudAddTag_RegisterRange.Value == Convert.ToDecimal(tempStrArray[1]) - 1)
                            this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(tempStrArray[0]);
                        else
                            this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(tempStrArray[0]);
                    }
                }
                this.EditRegisterText();
            }
            else
            {
                string sTempValue;
                int i;
                string FinalBitValue;

                if (IsPLCsCOil_DotNeeded(cmbAddTag_RegisterCoilType.Text))
                {
                    //For PLCs having coil addresses and Bit have only One Register Item(Double Word) and Operator will be Dot(.) [ex. %M0100.9] beside of them and index will be from 0-(2^16).
                    //_addTagSuffix contents lowlow or lowhigh byte identifier and if bits are radio button selected than it will contain Bit number as well if applicable.
                    sTempValue = "";

                    // Zero-pads the first part to the width of the minimum value string. With a
                    // minimum of "0000" and a value of 12, this gives "0012".
                    for (i = 0; i < (_addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length); i++)
                        sTempValue += "0";

                    sTempValue = sTempValue + this.nudAddTag_RegisterRange.Value.ToString() + _addTagsPartInformationRange;

                    // Pads the second part the same way, using the width of the second minimum
                    // string.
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
                    if (IsMitushibishiOctaTags())
                    {
                        // A rejected value is moved in the direction the user stepped, judged
                        // against the previously selected value. If the search runs past Maximum
                        // or Minimum, the previous value is restored. Because assigning Value
                        // raises this handler again, the label is rebuilt from the corrected
                        // value.
                        if (!IsOctalNumber(Convert.ToInt32(this.nudAddTag_RegisterRange.Value)) )
                        {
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

                    // This assignment must stay after the snapping above, because the direction
                    // tests there compare against the value from before this change.
                    this._addTagstrSelValue = GetNumStringValue(Convert.ToInt32(this.nudAddTag_RegisterRange.Value));

                    if (this._addTagPart1Type == "H")
                    {
                        // Hex digits are left-padded to the part length. With a length of 4 and a
                        // value of 255, "FF" becomes "00FF".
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

                    // The second part is formatted only for two-part addresses. Otherwise the
                    // stored second value is left as it was and not shown.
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

                    // The label is built as start character, first part, second part only when
                    // there are two parts, then the suffix.
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + this._addTagstrSelValue + (this._addTagNoofParts.ToString() == "2" ? this._addTagstrSelValue2 : "") + this._addTagSuffix;

                    sTempValue = "";

                    // The bit number is padded to two digits, so 5 becomes "05". It is appended
                    // only when the bit option is checked and the bit control is visible.
                    for (i = 0; i < (2 - this.nudAddTag_BitNumber.Value.ToString().Length); i++)
                        sTempValue += "0";

                    sTempValue += this.nudAddTag_BitNumber.Value.ToString();

                    if (this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
                    {
                        lblAddTag_RegisterValue.Text += "_" + sTempValue;
                    }
                }
            }

            // This runs after every branch. An odd value is lowered by one, which raises
            // ValueChanged again and rebuilds the label from the even number. For example, 7
            // becomes 6.
            if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("even addresses"))
            {
                if (((this.nudAddTag_RegisterRange.Value % 2) == 1))
                {
                    this.nudAddTag_RegisterRange.Value--;
                }
            }
        }

    
        private void cmbAddTag_NodeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string pstrTagAddress = "";
            try
            {
                this.cmbAddTag_RegisterCoilType.Items.Clear();
                // Tables are cleared before loading, so data from the previously selected node
                // never mixes with the new node's data.
                this._addTagDataSet.Tables.Clear();
                this._isSpecialNodePresent = false;
                // Index 0 is the local controller. Its register file depends on the product and on
                // IEC ladder support, the same rule GetRegCoilName uses for code 0.
                if(this.cmbAddTag_NodeName.SelectedIndex == 0)
                {
                    this._addTagPlcCode = 0;
                    if(CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) && (!CommonConstants.g_Support_IEC_Ladder))
                    {
                        this.ReadData("MicropLC.xml");
                    }
                    else
                    {
                        this.ReadData(CommonConstants.GetDeviceRangesXMLFileName(CommonConstants.ProductDataInfo.iProductID));
                    }
                    this.ShowRegister("RegisterInformation", "Name1");
                    if(this.cmbAddTag_RegisterCoilType.Items.Count > 0)
                    {
                        this.cmbAddTag_RegisterCoilType.SelectedIndex = 0;
                    }
                }
                else if(this._addTagProtocol[this.cmbAddTag_NodeName.SelectedIndex].ToString().Trim().Length != 0)
                {
                    // GetXMLFileName also writes the PLC code through the ref argument. Later
                    // checks on _addTagPlcCode depend on this call having run.
                    pstrTagAddress = this.GetXMLFileName("PLCTypes", "FileName", "PLCName", this._addTagProtocol[this.cmbAddTag_NodeName.SelectedIndex].ToString(), ref this._addTagPlcCode);
                    this.cmbAddTag_RegisterCoilType.Items.Clear();
                    if(pstrTagAddress.Trim().Length != 0)
                    {
                        this.ReadData(pstrTagAddress);
                        if(this.IsSpecialRangeTagPresent())
                        {
                            this._isSpecialNodePresent = true;
                        }
                        else
                        {
                            this._isSpecialNodePresent = false;
                        }
                        this.ShowRegister("RegisterInformation", "Name1", this._addTagModelName[this.cmbAddTag_NodeName.SelectedIndex].ToString());
                        if(this.cmbAddTag_RegisterCoilType.Items.Count > 0)
                        {
                            this.cmbAddTag_RegisterCoilType.SelectedIndex = 0;
                        }
                    }
                }
                // Range 2 visibility is updated after _isSpecialNodePresent is set for the new
                // node, because ShowHideRange2 reads it.
                this.ShowHideRange2();
                if(!this._addTagEditTag)
                {
                    // PLC code 0x27 locks the input controls, shows the slave mapping button and a
                    // message, and returns before the layout steps below.
                    if(this._addTagPlcCode == 0x27)
                    {
                        this.btSlaveMapping.Visible = true;
                        this.cmbAddTag_RegisterCoilType.Enabled = false;
                        this.cmbAddTag_RegisterCoilType.Items.Clear();
                        this.btnAddTag_Ok.Enabled = false;
                        this.tbxAddTag_TagName.Enabled = false;
                        this.cmbAddTag_Bytes.Enabled = false;
                        this.cbxAddTag_AutoAdd.Enabled = false;
                        this.rbtnAddTag_Register.Enabled = false;
                        this.rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                        this.lblAddTag_RegisterValue.Enabled = false;
                        this.nudAddTag_RegisterRange.Enabled = false;
                        MessageBox.Show(this._addTagResources.GetString("strSlaveMsg"), this._addTagResources.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Codes 0x74, 0xb8 and 0x83 lock the same controls without a message and also
                    // return early.
                    if((this._addTagPlcCode == 0x74) || (this._addTagPlcCode == 0xb8) || (this._addTagPlcCode == 0x83))
                    {
                        this.cmbAddTag_RegisterCoilType.Enabled = false;
                        this.cmbAddTag_RegisterCoilType.Items.Clear();
                        this.btnAddTag_Ok.Enabled = false;
                        this.tbxAddTag_TagName.Enabled = false;
                        this.cmbAddTag_Bytes.Enabled = false;
                        this.cbxAddTag_AutoAdd.Enabled = false;
                        this.rbtnAddTag_Register.Enabled = false;
                        this.rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                        this.lblAddTag_RegisterValue.Enabled = false;
                        this.nudAddTag_RegisterRange.Enabled = false;
                        return;
                    }
                    this.btSlaveMapping.Visible = false;
                    this.cmbAddTag_RegisterCoilType.Enabled = true;
                    this.btnAddTag_Ok.Enabled = true;
                    this.tbxAddTag_TagName.Enabled = true;
                    this.cbxAddTag_AutoAdd.Enabled = true;
                    this.lblAddTag_RegisterValue.Enabled = true;
                    this.nudAddTag_RegisterRange.Enabled = true;
                }
                if(CommonConstants.ProductDataInfo.iProductID == 0x7d1)
                {
                    this.cmbAddTag_RegisterCoilType.Items.Remove("Retentive Registers");
                }
                // For product 0x7d1 together with PLC code 0xba, almost every control and label is
                // disabled.
                if((CommonConstants.ProductDataInfo.iProductID == 0x7d1) && (this.GetPLCCode_FromPlcName(this._addTagProtocol[this.cmbAddTag_NodeName.SelectedIndex].ToString()) == 0xba))
                {
                    this.tbxAddTag_TagName.Enabled = false;
                    this.cmbAddTag_RegisterCoilType.Enabled = false;
                    this.gbxAddTag_TagType.Enabled = false;
                    this.rbtnAddTag_Register.Enabled = false;
                    this.rbtnAddTag_CoilOrBitAddRegister.Enabled = false;
                    this.nudAddTag_RegisterRange.Enabled = false;
                    this.nudAddTag_RegisterRange2.Enabled = false;
                    this.nudAddTag_BitNumber.Enabled = false;
                    this.cbxAddTag_AutoAdd.Enabled = false;
                    this.nuAddTag_NoOfTag.Enabled = false;
                    this.cbxAddTag_ShowErrorReport.Enabled = false;
                    this.cmbAddTag_Bytes.Enabled = false;
                    this.btnAddTag_Ok.Enabled = false;
                    this.nudAddTag_RegisterRange.Enabled = false;
                    this.lblAddTag_NodeName.Enabled = false;
                    this.lblAddTag_TagName.Enabled = false;
                    this.lblAddTag_RegisterCoilType.Enabled = false;
                    this.lblAddTag_ReadWriteTag.Enabled = false;
                    this.lblAddTag_TagType.Enabled = false;
                    this.lblAddTag_Size.Enabled = false;
                    this.lbAddTag_Range2.Enabled = false;
                    this.lblAddTag_Register.Enabled = false;
                    this.lblAddTag_NoOfTags.Enabled = false;
                    this.lblAddTag_Bytes.Enabled = false;
                    this.lblAddTag_ReadWriteTag.Enabled = false;
                    this.lblAddTag_RegisterValue.Enabled = false;
                    this.lblAddTag_MaxTagNameChar.Enabled = false;
                    this.lblAddTag_Range.Enabled = false;
                    this.lblAddTag_ReadWriteTag.Enabled = false;
                    this.lblAddTag_RegisterValue.Enabled = false;
                }
                else
                {
                    this.lblAddTag_NodeName.Enabled = true;
                    this.lblAddTag_TagName.Enabled = true;
                    this.lblAddTag_RegisterCoilType.Enabled = true;
                    this.lblAddTag_ReadWriteTag.Enabled = true;
                    this.lblAddTag_TagType.Enabled = true;
                    this.lblAddTag_Size.Enabled = true;
                    this.lbAddTag_Range2.Enabled = true;
                    this.lblAddTag_Register.Enabled = true;
                    this.lblAddTag_NoOfTags.Enabled = true;
                    this.lblAddTag_Bytes.Enabled = true;
                    this.lblAddTag_RegisterValue.Enabled = true;
                    this.lblAddTag_MaxTagNameChar.Enabled = true;
                    this.lblAddTag_Range.Enabled = true;
                    this.lblAddTag_ReadWriteTag.Enabled = true;
                    this.lblAddTag_RegisterValue.Enabled = true;
                    this.gbxAddTag_TagType.Enabled = true;
                    this.rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
                }
            }
            catch(Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
    }
}
