/*
 * Validates and commits an add-tag or edit-tag form, and keeps its register-address preview label
 * current as the user edits the address controls. The OK handler checks, in order, a STRING
 * initial value against the chosen string length, the array-dimension text, and the placement of
 * minus signs in the initial value. It then either adds or updates the tag directly, or, when IEC
 * ladder support and auto-add are both on, first checks retentive and total tag memory against a
 * limit read from Configure.xml. The other handlers clamp the auto-add tag count and rebuild the
 * address label from the register, second-part and bit controls. The fields _addTagstrSelValue,
 * _addTagstrSelValue2 and _addTagstrBitValue are shared between handlers, so the label text can
 * depend on which handler ran last.
 */
namespace Ixravik
{
    using ClassList;
    using Microsoft.VisualBasic;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class AddTag : Form
    {
        private void AddUndefinedTag()
        {
        }

        private void btnAddTag_Ok_Click(object sender, EventArgs e)
        {
            // A STRING tag's initial value may not be longer than the chosen string length. For
            // example, a length of 5 with "HELLO!" (6 characters) shows the message, clears the
            // initial value and stops before anything is saved.
            if (this.cmbAddTag_RegisterCoilType.Text == "STRING")
            {
                int length = this.txtBxInitalValue.Text.Length;
                int stringLength = Convert.ToInt32(this.nuAddTag_StringLength.Value);
                if (stringLength < length)
                {
                    MessageBox.Show(this._addTagResources.GetString("strStringLengthValidation"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.txtBxInitalValue.Text = "";
                    return;
                }
            }
            // The dimension text is checked only when IEC ladder support is on and the dimension
            // box is shown. It is accepted as empty or "0" (no array), one number, or two or three
            // comma-separated numbers.
            if (CommonConstants.g_Support_IEC_Ladder && this.text_Dim.Visible)
            {
                // These hold the parsed dimensions. Convert.ToByte limits each one to 0..255, so
                // "300" throws OverflowException and shows the invalid-dimension message.
                byte firstIndex = 0;
                byte secondIndex = 0;
                byte thirdIndex = 0;
                // Blank text is rewritten as "0" so that the check below treats it as "no
                // dimensions" and skips parsing.
                if (this.text_Dim.Text.Length == 0)
                {
                    this.text_Dim.Text = "0";
                }
                string str = this.text_Dim.Text;
                if ((str != null) && ((str != "0") && (str.Length > 0)))
                {
                    // With no comma, the whole text must parse as one byte. For example, "12" is
                    // accepted, while "a" or "-1" is rejected.
                    if (!str.Contains(","))
                    {
                        try
                        {
                            firstIndex = Convert.ToByte(str);
                        }
                        catch (Exception exception)
                        {
                            exception.ToString();
                            MessageBox.Show(this._addTagResources.GetString("strInvalidDim"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else
                    {
                        char[] separator = new char[] { ',' };
                        // Split keeps empty entries, so "4," gives {"4", ""}. Convert.ToByte("")
                        // then throws FormatException and the dimension is rejected.
                        string[] strArray = str.Split(separator);
                        if (strArray.Length == 2)
                        {
                            try
                            {
                                firstIndex = Convert.ToByte(strArray[0]);
                            }
                            catch (Exception exception2)
                            {
                                exception2.ToString();
                                MessageBox.Show(this._addTagResources.GetString("strInvalidDim"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            try
                            {
                                secondIndex = Convert.ToByte(strArray[1]);
                            }
                            catch (Exception exception3)
                            {
                                exception3.ToString();
                                MessageBox.Show(this._addTagResources.GetString("strInvalidDim"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        else
                        {
                            // Four or more parts, such as "1,2,3,4", are rejected without any
                            // parsing.
                            if (strArray.Length != 3)
                            {
                                MessageBox.Show(this._addTagResources.GetString("strInvalidDim"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            try
                            {
                                firstIndex = Convert.ToByte(strArray[0]);
                            }
                            catch (Exception exception4)
                            {
                                exception4.ToString();
                                MessageBox.Show(this._addTagResources.GetString("strInvalidDim"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            try
                            {
                                secondIndex = Convert.ToByte(strArray[1]);
                            }
                            catch (Exception exception5)
                            {
                                exception5.ToString();
                                MessageBox.Show(this._addTagResources.GetString("strInvalidDim"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            try
                            {
                                thirdIndex = Convert.ToByte(strArray[2]);
                            }
                            catch (Exception exception6)
                            {
                                exception6.ToString();
                                MessageBox.Show(this._addTagResources.GetString("strInvalidDim"), this._addTagResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                    }
                }
            }
            // The only minus-sign rule is that there may be at most one, and it must be the first
            // character. "-5" passes, while "5-", "1-2" and "--5" are rejected. The text cannot be
            // empty inside this branch, so reading index 0 is in range.
            if (this.txtBxInitalValue.Text.Contains("-"))
            {
                char[] chArray2 = this.txtBxInitalValue.Text.ToCharArray();
                int minusCount = 0;
                for (int index = 0; index < chArray2.Length; index++)
                {
                    if (chArray2[index].ToString() == "-")
                    {
                        minusCount++;
                    }
                }
                // This catches a single minus sign that is not in front. Two or more minus signs
                // are caught by the next check, whatever their positions.
                if ((chArray2[0].ToString() != "-") && (minusCount == 1))
                {
                    MessageBox.Show(this._addTagResources.GetString("strInitialValueInvalid"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (minusCount > 1)
                {
                    MessageBox.Show(this._addTagResources.GetString("strInitialValueInvalid"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // _flag is cleared before the memory check. The auto-add memory is added to the total
            // tag size below only when _flag reads 1 at that point.
            this._flag = 0;
            // This path runs only when IEC ladder support is on and auto-add is ticked. Every
            // other case goes straight to add or update in the final else.
            if (CommonConstants.g_Support_IEC_Ladder && this.cbxAddTag_AutoAdd.Checked)
            {
                int autoAddTagsMemory = 0;
                this._tagDatatype = this.cmbAddTag_RegisterCoilType.Text;
                if (this.cbxAddTag_AutoAdd.Checked)
                {
                    this.AutoaddTag_No = Convert.ToInt32(this.nuAddTag_NoOfTag.Value);
                }
                else
                {
                    this.AutoaddTag_No = 1;
                }
                // Totaltag is refreshed, and the retentive subset is rebuilt from scratch. Only
                // entries whose _StratonBlockType is 1 go into RetentiveTag.
                this._GETtaginfo(ref this.Totaltag);
                this.RetentiveTag.Clear();
                for (int i = 0; i < this.Totaltag.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure) this.Totaltag[i])._StratonBlockType == 1)
                    {
                        this.RetentiveTag.Add(this.Totaltag[i]);
                    }
                }
                this.GetTagtotalSize(ref this.TotalRetentiveTagsize, this.RetentiveTag);
                // The memory for the new auto-added tags counts toward the retentive total only
                // when the Retentive radio button is selected.
                if (this.rbtnAddTag_Retentive.Checked)
                {
                    this.getAutoaddTagmemory(this._tagDatatype, this.AutoaddTag_No, ref autoAddTagsMemory);
                    this.TotalRetentiveTagsize += autoAddTagsMemory;
                }
                this.RetentiveTagMemory = this.AvailableRetentiveTagSize();
                this.TotalRetentiveTagsize = 0;
                if (this.TotalRetentiveTagsize <= this.RetentiveTagMemory)
                {
                    // When _autoadd is set, this block is skipped, and Tagtotalsize and
                    // _TempTagTotalsize keep whatever values they already held when compared
                    // below.
                    if (!this._autoadd)
                    {
                        DataSet dsConfigure;
                        this.AutoAddMemCheck = false;
                        this._GETtaginfo(ref this.Totaltag);
                        // The total tag size is the existing tags' size plus InstanceMemory, plus
                        // the auto-add memory when _flag is 1.
                        this.GetTagtotalSize(ref this.Tagtotalsize, this.Totaltag);
                        this.Tagtotalsize += this.InstanceMemory;
                        this.getAutoaddTagmemory(this._tagDatatype, this.AutoaddTag_No, ref autoAddTagsMemory);
                        if (this._flag == 1)
                        {
                            this.Tagtotalsize += autoAddTagsMemory;
                        }
                        (dsConfigure = new DataSet()).ReadXml("Configure.xml");
                        DataTable table = dsConfigure.Tables["UnitInformation"];
                        for (int j = 0; j < table.Rows.Count; j++)
                        {
                            if (CommonConstants.ProductDataInfo.iProductID == Convert.ToInt32(table.Rows[j][13].ToString()))
                            {
                                this._TempTagTotalsize = Convert.ToInt32(table.Rows[j]["TagMemory"].ToString());
                                break;
                            }
                        }
                    }
                    // The tag is added, or updated when the form is editing, only if the total
                    // fits within the limit. Otherwise a "Tag Memory Exceed." notice is shown and
                    // the form stays open.
                    if (this.Tagtotalsize <= this._TempTagTotalsize)
                    {
                        if (!this._addTagEditTag)
                        {
                            this.AddTagInformation();
                        }
                        else
                        {
                            this.UpdateTagInfo();
                        }
                        // The form closes after an edit, or after an add on a product that is
                        // neither PLC nor Ev4, and only if no tag error was recorded. After adding
                        // on a PLC or Ev4 product, the form stays open.
                        if (this._addTagEditTag || (!CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.IsProductEv4(CommonConstants.ProductDataInfo.iProductID)))
                        {
                            if (!this._addTagError)
                            {
                                this.Close();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Tag Memory Exceed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Retentive Tag Memory Exceed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // Without IEC ladder auto-add, no memory limit is checked. This runs the same
                // add-or-update and close rules as above.
                if (!this._addTagEditTag)
                {
                    this.AddTagInformation();
                }
                else
                {
                    this.UpdateTagInfo();
                }
                if (this._addTagEditTag || (!CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID) && !CommonConstants.IsProductEv4(CommonConstants.ProductDataInfo.iProductID)))
                {
                    if (!this._addTagError)
                    {
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Ticking auto-add enables the tag-count and error-report controls, and unticking disables
        /// them. The auto-add label and picture box are hidden in both cases.
        /// </summary>
        private void cbxAddTag_AutoAdd_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxAddTag_AutoAdd.Checked)
            {
                this.nuAddTag_NoOfTag.Enabled = true;
                this.cbxAddTag_ShowErrorReport.Enabled = true;
                this.lbAddTag_AutoAdd.Visible = false;
                this.pbAddTag_AutoAdd.Visible = false;
            }
            else
            {
                this.nuAddTag_NoOfTag.Enabled = false;
                this.cbxAddTag_ShowErrorReport.Enabled = false;
                this.lbAddTag_AutoAdd.Visible = false;
                this.pbAddTag_AutoAdd.Visible = false;
            }
        }

        private void cbxAddTag_ShowErrorReport_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With IEC ladder support, the count is capped at 1000. A larger value is set back to
        /// 1000, which raises ValueChanged again and then stores "1000" in strNoofTags. A value of
        /// exactly 1000 is stored directly.
        /// </summary>
        private void nuAddTag_NoOfTag_ValueChanged(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (this.nuAddTag_NoOfTag.Value <= 1000M)
                {
                    this.strNoofTags = this.nuAddTag_NoOfTag.Value.ToString();
                }
                else if (this.nuAddTag_NoOfTag.Value >= 1000M)
                {
                    this.nuAddTag_NoOfTag.Value = 1000M;
                }
            }
            else
            {
                this.strNoofTags = this.nuAddTag_NoOfTag.Value.ToString();
            }
        }

        /// <summary>
        /// If the user clears the box and leaves it, the value is set to Minimum+1 and then back to
        /// Minimum. The two steps make sure Value really changes, so the control redraws its text
        /// and raises ValueChanged even when the value was already at Minimum.
        /// </summary>
        private void nuAddTag_NoOfTag_Leave(object sender, EventArgs e)
        {
            if (((UpDownBase) sender).Text == "")
            {
                this.nuAddTag_NoOfTag.Value = this.nuAddTag_NoOfTag.Minimum + 1M;
                this.nuAddTag_NoOfTag.Value = this.nuAddTag_NoOfTag.Minimum;
            }
        }

        /// <summary>
        /// This clamps the count into range: 0 becomes 1, and with IEC ladder support anything at
        /// or above 1000 becomes 1000.
        /// </summary>
        private void nuAddTag_NoOfTag_Validating(object sender, CancelEventArgs e)
        {
            if (this.nuAddTag_NoOfTag.Value == 0M)
            {
                this.nuAddTag_NoOfTag.Value = 1M;
            }
            if (CommonConstants.g_Support_IEC_Ladder && (this.nuAddTag_NoOfTag.Value >= 1000M))
            {
                this.nuAddTag_NoOfTag.Value = 1000M;
            }
        }

        private void nuAddTag_NoOfTag_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The same clamping is applied each time a key is released in the count box. The fresh
        /// CancelEventArgs is never read afterwards, so the input is clamped rather than rejected.
        /// </summary>
        private void nuAddTag_NoOfTag_KeyUp(object sender, KeyEventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            this.nuAddTag_NoOfTag_Validating(sender, args);
        }

        /// <summary>
        /// Returns the first value from number upward, stopping before the parsed
        /// _addTagsstrMaxValue2, that passes IsOctalNumber. If number is already at or above that
        /// maximum, or nothing in range passes, the result is 0.
        /// </summary>
        public int GetNextOctalNumber(int number)
        {
            int maxValue = Convert.ToInt32(this._addTagsstrMaxValue2);
            int notFound = 0;
            for (int i = number; i < maxValue; i++)
            {
                if (IsOctalNumber(i))
                {
                    return i;
                }
            }
            return notFound;
        }

        /// <summary>
        /// Builds part 1, an optional dot, then part 2. Each part is left-padded with zeros to its
        /// configured length. For example, with lengths 3 and 2, values 7 and 5, and the dot
        /// required, the result is "007.05". A part that is already longer than its length is kept
        /// whole, not cut.
        /// </summary>
        public string GetFormatedAddress()
        {
            int part1Length = 0;
            int part2Length = 0;
            part1Length = this._addTagPart1Length;
            part2Length = this._addTagPart2Length;
            // When part 2 is of type "O", a value that fails IsOctalNumber is replaced in the
            // control itself by the next passing value, so calling this method can change
            // nudAddTag_RegisterRange2.
            if (this._addTagPart2Type == "O")
            {
                if (!IsOctalNumber((int) this.nudAddTag_RegisterRange2.Value))
                {
                    this.nudAddTag_RegisterRange2.Value = this.GetNextOctalNumber((int) this.nudAddTag_RegisterRange2.Value);
                }
            }
            string part1Text = this.nudAddTag_RegisterRange.Value.ToString();
            string part2Text = this.nudAddTag_RegisterRange2.Value.ToString();
            // Parts of type "H" are turned into hexadecimal text before padding, so padding counts
            // hex digits. For example, 255 with length 4 becomes "00FF".
            if (this._addTagPart1Type == "H")
            {
                part1Text = Conversion.Hex(part1Text);
            }
            if (this._addTagPart2Type == "H")
            {
                part2Text = Conversion.Hex(part2Text);
            }
            string address = "";
            int zeroCount = 0;
            while (true)
            {
                if (zeroCount >= (part1Length - part1Text.Length))
                {
                    address = address + part1Text;
                    if (this.IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text))
                    {
                        address = address + ".";
                    }
                    zeroCount = 0;
                    while (true)
                    {
                        if (zeroCount >= (part2Length - part2Text.Length))
                        {
                            address = address + part2Text;
                            return address;
                        }
                        address = address + "0";
                        zeroCount++;
                    }
                }
                address = address + "0";
                zeroCount++;
            }
        }

        /// <summary>
        /// Rebuilds the address label after the bit number changes. Special nodes defer to
        /// EditRegisterText. The S7-300 range uses GetFormatedAddress. All other cases pad the
        /// parts here and add "_" plus the bit.
        /// </summary>
        private void nudAddTag_BitNumber_ValueChanged(object sender, EventArgs e)
        {
            if (this._isSpecialNodePresent)
            {
                this.EditRegisterText();
            }
            else if (this.IsSpecialRangeForSeimensS7300Series())
            {
                string formatedAddress = "";
                formatedAddress = this.GetFormatedAddress();
                if (this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
                {
                    string bitText;
                    // Bit numbers are always at least two digits: 7 becomes "07", while 12 stays
                    // "12".
                    if (this.nudAddTag_BitNumber.Value < 10M)
                    {
                        bitText = "0" + this.nudAddTag_BitNumber.Value.ToString();
                    }
                    else
                    {
                        bitText = this.nudAddTag_BitNumber.Value.ToString();
                    }
                    string[] textArray1 = new string[] { this._addTagstrStartCharacter, formatedAddress, this._addTagSuffix, "_", bitText };
                    this.lblAddTag_RegisterValue.Text = string.Concat(textArray1);
                }
                else
                {
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + formatedAddress + this._addTagSuffix;
                }
            }
            else
            {
                string str = "";
                // Only part 2 is re-padded here. Part 1 comes from the _addTagstrSelValue already
                // stored by the register handlers.
                if (this._addTagNoofParts == 2)
                {
                    int zeroCount;
                    str = "";
                    if (this._addTagPart2Type == "H")
                    {
                        for (zeroCount = 0; zeroCount < (this._addTagPart2Length - Conversion.Hex(this.nudAddTag_RegisterRange2.Value).Length); zeroCount++)
                        {
                            str = str + "0";
                        }
                        str = str + Conversion.Hex(this.nudAddTag_RegisterRange2.Value);
                        this._addTagstrSelValue2 = str;
                    }
                    else
                    {
                        for (zeroCount = 0; zeroCount < (this._addTagPart2Length - this.nudAddTag_RegisterRange2.Value.ToString().Length); zeroCount++)
                        {
                            str = str + "0";
                        }
                        str = str + this.nudAddTag_RegisterRange2.Value.ToString();
                        this._addTagstrSelValue2 = str;
                    }
                }
                // The bit text is stored in _addTagstrBitValue so that
                // nudAddTag_RegisterRange_Leave can append the same suffix later.
                string bitText = (this.nudAddTag_BitNumber.Value < 10M) ? ("0" + this.nudAddTag_BitNumber.Value.ToString()) : this.nudAddTag_BitNumber.Value.ToString();
                this._addTagstrBitValue = bitText;
                // For example, start character "D", part 1 "0010", one part, an empty suffix and
                // bit 3 give "D0010_03".
                string[] textArray3 = new string[] { this._addTagstrStartCharacter, this._addTagstrSelValue, (this._addTagNoofParts.ToString() == "2") ? this._addTagstrSelValue2 : "", this._addTagSuffix, "_", this._addTagstrBitValue };
                this.lblAddTag_RegisterValue.Text = string.Concat(textArray3);
            }
        }

        /// <summary>
        /// Runs only when the Register option becomes checked, and rebuilds the label without any
        /// bit suffix.
        /// </summary>
        private void rbtnAddTag_Register_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnAddTag_Register.Checked)
            {
                string str = "";
                if (this._isSpecialNodePresent)
                {
                    this.EditRegisterText();
                }
                else if (this.IsSpecialRangeForSeimensS7300Series())
                {
                    // In the S7-300 branch, only the start character is added in front of the
                    // formatted address; no suffix is appended here.
                    str = this.GetFormatedAddress();
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + str;
                }
                else if (this.IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text))
                {
                    // In the dotted form, part 1 is padded to the length of _addTagstrMinValue and
                    // part 2 to the length of _addTagsstrMinValue2, with
                    // _addTagsPartInformationRange between them. For example, a minimum "000" and
                    // a value of 5 give "005".
                    int zeroCount = 0;
                    while (zeroCount < (this._addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length))
                    {
                        str = str + "0";
                        zeroCount++;
                    }
                    str = (str + this.nudAddTag_RegisterRange.Value.ToString()) + this._addTagsPartInformationRange;
                    zeroCount = 0;
                    while (zeroCount < (this._addTagsstrMinValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length))
                    {
                        str = str + "0";
                        zeroCount++;
                    }
                    str = str + this.nudAddTag_RegisterRange2.Value.ToString();
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + str;
                }
                else
                {
                    // The plain case also resets the caption to "Register". Only part 1 is shown;
                    // the second part and the bit are left out.
                    this.lblAddTag_Register.Text = "Register";
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + this._addTagstrSelValue + this._addTagSuffix;
                }
            }
        }

        /// <summary>
        /// When the user leaves the first register box, this handler restores an empty entry, snaps
        /// octal addresses, rebuilds the label and then re-adds the bit suffix when a bit address
        /// is selected.
        /// </summary>
        private void nudAddTag_RegisterRange_Leave(object sender, EventArgs e)
        {
            // A cleared box is reset to Minimum, and its text is written back, because the control
            // may still show the empty text.
            if (((UpDownBase) sender).Text == "")
            {
                this.nudAddTag_RegisterRange.Value = this.nudAddTag_RegisterRange.Minimum;
                ((UpDownBase) sender).Text = this.nudAddTag_RegisterRange.Value.ToString();
            }
            // _addTagstrSelValue is refreshed here; the snapping below compares against its earlier value.
            string prevSelValue = this._addTagstrSelValue;
            this._addTagstrSelValue = this.GetNumStringValue(Convert.ToInt32(this.nudAddTag_RegisterRange.Value));
            // The branch order matters: the special-node check comes first, then the dotted form,
            // then S7-300, then the general padded form.
            if (this._isSpecialNodePresent)
            {
                this.EditRegisterText();
            }
            else if (this.IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text))
            {
                string str = "";
                int zeroCount = 0;
                while (zeroCount < (this._addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length))
                {
                    str = str + "0";
                    zeroCount++;
                }
                str = (str + this.nudAddTag_RegisterRange.Value.ToString()) + this._addTagsPartInformationRange;
                zeroCount = 0;
                while (zeroCount < (this._addTagsstrMinValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length))
                {
                    str = str + "0";
                    zeroCount++;
                }
                str = str + this.nudAddTag_RegisterRange2.Value.ToString();
                this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + str;
            }
            else if (this.IsSpecialRangeForSeimensS7300Series())
            {
                string formatedAddress = "";
                formatedAddress = this.GetFormatedAddress();
                if (this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
                {
                    string bitText;
                    if (this.nudAddTag_BitNumber.Value < 10M)
                    {
                        bitText = "0" + this.nudAddTag_BitNumber.Value.ToString();
                    }
                    else
                    {
                        bitText = this.nudAddTag_BitNumber.Value.ToString();
                    }
                    string[] textArray1 = new string[] { this._addTagstrStartCharacter, formatedAddress, this._addTagSuffix, "_", bitText };
                    this.lblAddTag_RegisterValue.Text = string.Concat(textArray1);
                }
                else
                {
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + formatedAddress + this._addTagSuffix;
                }
            }
            else
            {
                // num4 is used first for the octal search and later reused as the zero-padding
                // counter.
                int num4;
                // Values that fail IsOctalNumber are snapped in the direction of the comparison
                // with the earlier _addTagstrSelValue: upward when above it, downward when below it. If the
                // search passes the control's Maximum or Minimum, the value falls back to
                // that earlier value.
                if (this.IsMitushibishiOctaTags() && (!IsOctalNumber(Convert.ToInt32(this.nudAddTag_RegisterRange.Value)) && (this.nudAddTag_RegisterRange.Value > Convert.ToDecimal(prevSelValue))))
                {
                    // The search counts upward from the entered value and keeps the first value
                    // that passes IsOctalNumber. Setting Value afterwards also updates the
                    // control's display.
                    num4 = Convert.ToInt32(this.nudAddTag_RegisterRange.Value);
                    while (!IsOctalNumber(num4))
                    {
                        num4++;
                        if (num4 > Convert.ToInt32(this.nudAddTag_RegisterRange.Maximum))
                        {
                            num4 = Convert.ToInt32(prevSelValue);
                            break;
                        }
                    }
                    this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(num4);
                }
                else if (this.IsMitushibishiOctaTags() && (!IsOctalNumber(Convert.ToInt32(this.nudAddTag_RegisterRange.Value)) && (this.nudAddTag_RegisterRange.Value < Convert.ToDecimal(prevSelValue))))
                {
                    // This is the mirror of the search above, counting downward toward Minimum.
                    num4 = Convert.ToInt32(this.nudAddTag_RegisterRange.Value);
                    while (!IsOctalNumber(num4))
                    {
                        num4--;
                        if (num4 < Convert.ToInt32(this.nudAddTag_RegisterRange.Minimum))
                        {
                            num4 = Convert.ToInt32(prevSelValue);
                            break;
                        }
                    }
                    this.nudAddTag_RegisterRange.Value = Convert.ToDecimal(num4);
                }
                // _addTagstrSelValue is rebuilt from the value that may just have been snapped,
                // padded to _addTagPart1Length in hex or decimal. This overwrites the
                // GetNumStringValue result stored earlier in this handler.
                string str5 = "";
                if (this._addTagPart1Type == "H")
                {
                    for (num4 = 0; num4 < (this._addTagPart1Length - Conversion.Hex(this.nudAddTag_RegisterRange.Value).Length); num4++)
                    {
                        str5 = str5 + "0";
                    }
                    str5 = str5 + Conversion.Hex(this.nudAddTag_RegisterRange.Value);
                    this._addTagstrSelValue = str5;
                }
                else
                {
                    for (num4 = 0; num4 < (this._addTagPart1Length - this.nudAddTag_RegisterRange.Value.ToString().Length); num4++)
                    {
                        str5 = str5 + "0";
                    }
                    str5 = str5 + this.nudAddTag_RegisterRange.Value.ToString();
                    this._addTagstrSelValue = str5;
                }
                // With two parts, _addTagstrSelValue2 is refreshed in the same way so the label
                // below shows both parts.
                if (this._addTagNoofParts == 2)
                {
                    str5 = "";
                    if (this._addTagPart2Type == "H")
                    {
                        for (num4 = 0; num4 < (this._addTagPart2Length - Conversion.Hex(this.nudAddTag_RegisterRange2.Value).Length); num4++)
                        {
                            str5 = str5 + "0";
                        }
                        str5 = str5 + Conversion.Hex(this.nudAddTag_RegisterRange2.Value);
                        this._addTagstrSelValue2 = str5;
                    }
                    else
                    {
                        for (num4 = 0; num4 < (this._addTagPart2Length - this.nudAddTag_RegisterRange2.Value.ToString().Length); num4++)
                        {
                            str5 = str5 + "0";
                        }
                        str5 = str5 + this.nudAddTag_RegisterRange2.Value.ToString();
                        this._addTagstrSelValue2 = str5;
                    }
                }
                string[] textArray3 = new string[] { this._addTagstrStartCharacter, this._addTagstrSelValue, (this._addTagNoofParts.ToString() == "2") ? this._addTagstrSelValue2 : "", this._addTagSuffix };
                this.lblAddTag_RegisterValue.Text = string.Concat(textArray3);
            }
            // When a bit address is selected and the bit box is visible, "_" plus the last stored
            // _addTagstrBitValue is appended.
            if (this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
            {
                // For special nodes, the bit is appended only if the label has no "_" yet, so a
                // label that already carries a bit suffix does not get a second one.
                if (this._isSpecialNodePresent && !this.lblAddTag_RegisterValue.Text.Contains("_"))
                {
                    Label lblAddTag_RegisterValue = this.lblAddTag_RegisterValue;
                    lblAddTag_RegisterValue.Text = lblAddTag_RegisterValue.Text + "_" + this._addTagstrBitValue;
                }
                else if (!this.IsSpecialRangeForSeimensS7300Series() && !this._isSpecialNodePresent)
                {
                    string[] textArray4 = new string[] { this._addTagstrStartCharacter, this._addTagstrSelValue, (this._addTagNoofParts.ToString() == "2") ? this._addTagstrSelValue2 : "", this._addTagSuffix, "_", this._addTagstrBitValue };
                    this.lblAddTag_RegisterValue.Text = string.Concat(textArray4);
                }
            }
        }

        /// <summary>
        /// Rebuilds the label when the second register value changes. The dotted form is checked
        /// before S7-300, so when both hold, the dotted form wins. Anything else is left to
        /// EditRegisterText.
        /// </summary>
        private void nudAddTag_RegisterRange2_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsPLCsCOil_DotNeeded(this.cmbAddTag_RegisterCoilType.Text))
            {
                string str = "";
                int zeroCount = 0;
                while (true)
                {
                    // This uses the same padding as the dotted form elsewhere in this form: part 1
                    // padded to the length of _addTagstrMinValue, the separator, then part 2
                    // padded to the length of _addTagsstrMinValue2.
                    if (zeroCount >= (this._addTagstrMinValue.Length - this.nudAddTag_RegisterRange.Value.ToString().Length))
                    {
                        str = (str + this.nudAddTag_RegisterRange.Value.ToString()) + this._addTagsPartInformationRange;
                        zeroCount = 0;
                        while (true)
                        {
                            if (zeroCount >= (this._addTagsstrMinValue2.Length - this.nudAddTag_RegisterRange2.Value.ToString().Length))
                            {
                                str = str + this.nudAddTag_RegisterRange2.Value.ToString();
                                this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + str;
                                break;
                            }
                            str = str + "0";
                            zeroCount++;
                        }
                        break;
                    }
                    str = str + "0";
                    zeroCount++;
                }
            }
            else if (this.IsSpecialRangeForSeimensS7300Series())
            {
                string formatedAddress = "";
                // GetFormatedAddress can move this control's own value to an octal-passing value
                // for part type "O", which changes Value again from inside this handler.
                formatedAddress = this.GetFormatedAddress();
                if (this.rbtnAddTag_CoilOrBitAddRegister.Checked && this.nudAddTag_BitNumber.Visible)
                {
                    string bitText;
                    if (this.nudAddTag_BitNumber.Value < 10M)
                    {
                        bitText = "0" + this.nudAddTag_BitNumber.Value.ToString();
                    }
                    else
                    {
                        bitText = this.nudAddTag_BitNumber.Value.ToString();
                    }
                    // The bit text is padded to two digits, the same as in the other handlers, and
                    // placed after the suffix with "_" between them.
                    this.lblAddTag_RegisterValue.Text = ((this._addTagstrStartCharacter + formatedAddress) + this._addTagSuffix) + "_" + bitText;
                }
                else
                {
                    this.lblAddTag_RegisterValue.Text = this._addTagstrStartCharacter + formatedAddress + this._addTagSuffix;
                }
            }
            else
            {
                this.EditRegisterText();
            }
        }
    }
}
