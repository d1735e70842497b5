using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using ClassList;

namespace ComponentList
{
    /// <summary>
    /// This class provides the functionality for the tasks which are assigned to each key.
    /// </summary>
    public partial class UCGlobalKeys720 : UserControl
    {
        #region Events

        /// <summary>
        /// This event gets fired, while typing a key in the text box.
        /// As per the selected number type (Unsigned, Signed, Float, HEX), the typed key will be accepted or rejected.
        /// Every key will be checked as per the number type.
        /// e.g for unsigned (0 to 9), for signed (0 to 9 and -), for Hex A to F are allowed and 0 - 9 also allowed, 
        /// for BCD  only (0 to 9 ), for Binary only ( 0 and 1) and for Float (0 to 9, . and -).
        /// It also validate the repete number " -"(signed case) or "."(floating case). Only single "-or ."
        /// will be allowed.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void tbxTasksList_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The tag type is read on every keystroke, but no branch below uses it; which
            // characters are allowed depends only on the selected number type.
            int iTypeOfTag = 0;
            iTypeOfTag = GetTypeOfTag(strTag);
            try
            {
                // Number types are matched by their localized resource text, not by combo index,
                // so these keys must match the strings added to the number type combo. Setting
                // KeyChar to '\0' drops the keystroke.
                if (strCurrNumberTypeSel == _gkResource.GetString("strUnsigned"))
                {
                    // Allows '0' to '9' (ASCII 48 to 57), plus Backspace (8), Delete (127) and the
                    // Ctrl+A, Ctrl+C, Ctrl+V, Ctrl+X and Ctrl+Z codes (1, 3, 22, 24, 26), so that
                    // editing and clipboard keys still work.
                    if (((e.KeyChar > 47) && (e.KeyChar < 58)) || 
                       ((e.KeyChar == 08) || (e.KeyChar == 127) || 
                       (e.KeyChar == 24) || (e.KeyChar == 22) || 
                       (e.KeyChar == 01) || (e.KeyChar == 03) || (e.KeyChar == 26)))
                    {
                    }
                    else
                        e.KeyChar = '\0';
                }
                else if (strCurrNumberTypeSel == _gkResource.GetString("strSigned"))
                {
                    // Same set as Unsigned, plus '-' (45).
                    if (((e.KeyChar > 47) && (e.KeyChar < 58)) ||
                       ((e.KeyChar == 08) || (e.KeyChar == 127) || (e.KeyChar == 45) || 
                       (e.KeyChar == 24) || (e.KeyChar == 22) || 
                       (e.KeyChar == 01) || (e.KeyChar == 03) || (e.KeyChar == 26)))
                    {
                        // Counts the keystrokes typed while the box already holds a '-', and
                        // resets to 0 once it holds none. Any later '-' is then dropped, so the
                        // text keeps at most one typed minus sign. A minus sign pasted with Ctrl+V
                        // is not checked here.
                        if (tbxTasksList_Number.Text.Contains("-"))
                        {
                            isminusrepeated++;
                        }
                        else
                            isminusrepeated = 0;
                        if (isminusrepeated > 0 && (e.KeyChar == 45))
                            e.KeyChar = '\0';
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (strCurrNumberTypeSel == _gkResource.GetString("strHexadecimal"))
                {
                    // Allows 'A' to 'F' (65 to 70), '0' to '9', and 'a' to 'f' (97 to 102).
                    // Lowercase is accepted because some tag sizes set CharacterCasing.Upper,
                    // which converts letters as they are typed.
                    if (((e.KeyChar > 64) && (e.KeyChar < 71))
                        || ((e.KeyChar > 47) && (e.KeyChar < 58)) ||
                        ((e.KeyChar > 96) && (e.KeyChar < 103)) ||
                        ((e.KeyChar == 08) || (e.KeyChar == 127) || (e.KeyChar == 24) || (e.KeyChar == 22) ||
                        (e.KeyChar == 01) || (e.KeyChar == 03) || (e.KeyChar == 26)))
                    {
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (strCurrNumberTypeSel == _gkResource.GetString("strBCD"))
                {
                    // BCD accepts decimal digits only. The 0 to 9999 limit is applied when the
                    // number type changes, not here.
                    if (((e.KeyChar > 47) && (e.KeyChar < 58)) ||
                       ((e.KeyChar == 08) || (e.KeyChar == 127) || 
                       (e.KeyChar == 24) || (e.KeyChar == 22) || (e.KeyChar == 01) || 
                       (e.KeyChar == 03) || (e.KeyChar == 26)))
                    {
                    }
                    else
                        e.KeyChar = '\0';
                }
                else if (strCurrNumberTypeSel == _gkResource.GetString("strBinary"))
                {
                    // Only '0' (48) and '1' (49) pass, so the upper bound is 50.
                    if (((e.KeyChar > 47) && (e.KeyChar < 50)) ||
                       ((e.KeyChar == 08) || (e.KeyChar == 127) || 
                       (e.KeyChar == 24) || (e.KeyChar == 22) || 
                       (e.KeyChar == 01) || (e.KeyChar == 03) || (e.KeyChar == 26)))
                    {
                    }
                    else
                        e.KeyChar = '\0';
                }
                else if (strCurrNumberTypeSel == _gkResource.GetString("strFloat"))
                {
                    // The range starts at 46 ('.') so that the decimal point passes together with
                    // the digits. '-' (45) is added separately.
                    if (((e.KeyChar >= 46) && (e.KeyChar < 58)) ||
                        ((e.KeyChar == 08) || (e.KeyChar == 127) || 
                        (e.KeyChar == 24) || (e.KeyChar == 22) || 
                        (e.KeyChar == 01) || (e.KeyChar == 03) || (e.KeyChar == 26) || (e.KeyChar == 45)))
                    {
                        // The counter grows with each keystroke while the text already holds a
                        // '.', and resets when it holds none. A '.' is dropped only when the
                        // counter is above 0.
                        if (tbxTasksList_Number.Text.Contains("."))
                            isdotrepeated++;
                        else
                            isdotrepeated = 0;
                        if (isdotrepeated > 0 && (e.KeyChar == 46))
                            e.KeyChar = '\0';
                    }
                    else
                        e.KeyChar = '\0';
                }
            }
            catch (Exception exSetRegOperNumber)
            {
                // On any failure, for example a missing resource string, the keystroke is rejected
                // as well as logged, so no unchecked character gets into the box.
                e.KeyChar = '\0';
                ExceptionLogger.Operationslog(exSetRegOperNumber, "Error occurred while changing Number value", _gkResource.GetString("strKyTaskEr"));
            }
        }

        /// <summary>
        /// This event gets fired, while changing the Number type.
        /// Based on the selected number type, it will decide the length/max length of the text in the text box.
        /// If the number in the text box is out of range for the selected number type, it will be reset to 0.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void cmbTasksList_NumberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is stored first so that the KeyPress handler checks later keystrokes against
            // the new type, even if the checks below throw.
            strCurrNumberTypeSel = cmbTasksList_NumberType.Text;
            short value;
            try
            {
                value = 0;
                // Compares against a single space, not an empty string. Empty text goes on to
                // TryParse, fails, and becomes "0".
                if (tbxTasksList_Number.Text != " ")
                {
                    // Any text that is not a decimal Int16 (-32768 to 32767) is reset to "0"
                    // before the per-type checks. This includes hex letters, so "1A" under
                    // Hexadecimal becomes "0".
                    if (Int16.TryParse(tbxTasksList_Number.Text, out value))
                    {
                        
                        if (strCurrNumberTypeSel == _gkResource.GetString("strUnsigned"))
                        {
                            // Convert.ToUInt64 throws OverflowException on a negative value. The
                            // catch below then sets "0", so "-5" becomes "0" when switching to
                            // Unsigned.
                            if (Convert.ToUInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToUInt64(tbxTasksList_Number.Text) <= 65535)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _gkResource.GetString("strSigned"))
                        {
                            // Always true here, because TryParse has already limited the value to
                            // the Int16 range.
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= -32768 && Convert.ToInt64(tbxTasksList_Number.Text) <= 32767)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _gkResource.GetString("strHexadecimal"))
                        {
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToInt64(tbxTasksList_Number.Text) <= 65535)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _gkResource.GetString("strBCD"))
                        {
                            // Example: "12345" becomes "0", while "9999" is kept.
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToInt64(tbxTasksList_Number.Text) <= 9999)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _gkResource.GetString("strBinary"))
                        {
                            // Only a stored value of exactly 0 or 1 survives. For example, "10"
                            // becomes "0".
                            if (Convert.ToInt64(tbxTasksList_Number.Text) == 0 || Convert.ToInt64(tbxTasksList_Number.Text) == 1)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                    }
                    else
                        tbxTasksList_Number.Text = "0";
                }
            }
            catch (Exception)
            {
                // Any conversion failure above falls back to "0", so the box never keeps text the
                // new type rejects.
                tbxTasksList_Number.Text = "0";
            }

            // The tag type chooses both the hint label and MaxLength. MaxLength only limits
            // typing; text set from code, such as "0" above, is not truncated by it.
            byte bTagType = 0;
            bTagType = GetTypeOfTag(strTag);

            if (strCurrNumberTypeSel == _gkResource.GetString("strUnsigned"))
            {
                // MaxLength is the digit count of the largest value: 10 for 4294967295 (4 bytes),
                // 3 for 255 (1 byte), 5 for 65535 (2 bytes). Any other tag type falls back to the
                // one-byte limits.
                if (bTagType == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strUnsignedValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 10;
                }
                else if (bTagType == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strOneByteUnsigned");
                    tbxTasksList_Number.MaxLength = 3;
                }
                else if (bTagType == 2)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strUnsignedVal");
                    tbxTasksList_Number.MaxLength = 5;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strUnsigned1ByteVal");
                    tbxTasksList_Number.MaxLength = 3;
                }
            }
            else if (strCurrNumberTypeSel == _gkResource.GetString("strSigned"))
            {
                // One more character than Unsigned, for the '-': 11, 4, and 6 for any other tag
                // type.
                if (bTagType == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strSignedValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 11;
                }
                else if (bTagType == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strOneBytesigned");
                    tbxTasksList_Number.MaxLength = 4;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strSignedVal");
                    tbxTasksList_Number.MaxLength = 6;
                }
            }
            else if (strCurrNumberTypeSel == _gkResource.GetString("strHexadecimal"))
            {
                // Two hex digits per byte: 8 for 4 bytes, 2 for 1 byte, 4 otherwise. The one-byte
                // branch does not set CharacterCasing, so it keeps whatever casing an earlier
                // selection left.
                if (bTagType == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strHexadecimalValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 8;
                    tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                }
                else if (bTagType == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strOneByteHexadecimal");
                    tbxTasksList_Number.MaxLength = 2;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strHexadecimalVal");
                    tbxTasksList_Number.MaxLength = 4;
                    tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                }
            }
            else if (strCurrNumberTypeSel == _gkResource.GetString("strBCD"))
            {
                // The same lengths as Hexadecimal, with two BCD digits per byte.
                if (bTagType == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strBCDValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 8;
                }
                else if (bTagType == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strOneByteBCD");
                    tbxTasksList_Number.MaxLength = 2;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _gkResource.GetString("strBCDVal");
                    tbxTasksList_Number.MaxLength = 4;
                }
            }
            else if (strCurrNumberTypeSel == _gkResource.GetString("strBinary"))
            {
                // One character per bit: 8 for a one-byte tag, 16 for all others, including 4-byte
                // tags.
                if (bTagType == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 16 Bits]";
                    tbxTasksList_Number.MaxLength = 16;
                }
                else if (bTagType == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[8 Bits]";
                    tbxTasksList_Number.MaxLength = 8;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 16 Bits]";
                    tbxTasksList_Number.MaxLength = 16;
                }
            }

            else if (strCurrNumberTypeSel == _gkResource.GetString("strFloat"))
            {
                // Both branches set the same values, so Float allows 9 characters for every tag
                // type.
                if (bTagType == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
            }
        }

        /// <summary>
        /// This event gets fired, while changing the selection of the combo box.
        /// This event is used to keep the selections of the Screen number and Screen name in step.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void cmbTasksList_ScreenName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos are kept at the same index, which assumes their items are in the same
            // order. Each handler sets the other combo, and that fires this pair again. The
            // inequality check stops the second pass, so there is no endless loop.
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenNumber.SelectedIndex = cmbTasksList_ScreenName.SelectedIndex;
        }

        /// <summary>
        /// This event gets fired, while changing the selection of the combo box.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void cmbTasksList_ScreenNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenName.SelectedIndex = cmbTasksList_ScreenNumber.SelectedIndex;
        }

        /// <summary>
        /// This event gets fired, while changing the selection of the radio botton control.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void rBtnTasksList_ClearDataEntry_Click(object sender, EventArgs e)
        {
            // Exactly one group number field is enabled, the one for the checked option. Port is
            // enabled only for the start and stop print options, and everything is disabled when
            // no group option is checked.
            if (rbtnTasksList_StartLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = true;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }

            else if (rbtnTasksList_StopLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StartPrintGroups.Checked)
            {
                nudTasksList_StartPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopPrintGroups.Checked)
            {
                nudTasksList_StopPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }

            else 
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }

        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Key1_Click(object sender, EventArgs e)
        {
            //Highlight the selected key on the virtual panel of the selected product.
            switch (iSelProductID)
            {
                case 500:
                case 509:
                    {
                        // The highlight routine is chosen by the selected product ID. IDs not
                        // listed here get no highlight from this switch.
                        AssignColorToPrizm140Buttons(sender);
                        break;
                    }
                case 501:
                    {
                        AssignColorToPrizm10Buttons(sender);
                        break;
                    }
                case 502:
                    {
                        AssignColorToPrizm12Buttons(sender);
                        break;
                    }
                case 503:
                    {
                        AssignColorToPrizm18Buttons(sender);
                        break;
                    }
                case 504:
                    {
                        AssignColorToPrizm22Buttons(sender);
                        break;
                    }
                case 505:
                    {
                        AssignColorToPrizm50Buttons(sender);
                        break;
                    }
                case 507:
                    {
                        AssignColorToPrizm120Buttons(sender);
                        break;
                    }
                case 508:
                    {
                        AssignColorToPrizmHIO05Buttons(sender);
                        break;
                    }
                case 721:
                case 688:
                case 1256:
                case 5706:
                case 5707:
                case 5708:
                case 5709:
                case 5710:
                case 5711:
                case 5712:
                case 5713:
                    {
                        AssignColorToNQ3Buttons(sender);
                        break;
                    }
                case 3503:
                case 3504:
                case 3801:
                    {
                        AssignColorToNQ3Buttons(sender);
                        break;
                    }
            }

            // This check and the next run after the switch, not instead of it, so a product
            // matched in both places is highlighted twice.
            if (CommonConstants.IsProductEv4(iSelProductID))
            {
                AssignColorToNQ3Buttons(sender);
            }

            // This uses the global product info rather than iSelProductID, so it follows that
            // setting even when the selected product differs.
            if (CommonConstants.ProductDataInfo.iProductID == 526)
            {
                AssignColorToPrizm760nkButtons(sender);
            }

            //If list of tasks is available
            if (GlobalKeysList.Count > 0)
            {
                // These outputs are required by GetKeyIndex but not used in this method.
                byte bScreenNumber;
                byte bKeyNumber;

                //Get key index from the list.
                int iKeyIndex = GetKeyIndex(out bScreenNumber, out bKeyNumber);

                //If list not equal to -1, means entry for list is available.
                if (iKeyIndex != (-1))
                {
                    //Get all press task ID
                    PressTaskIDList = GlobalKeysList[iKeyIndex].PressTaskIDList;

                    //Add the existing tasks to the press task control
                    AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);

                    //Get all pressed task ID
                    PressedTaskIDList = GlobalKeysList[iKeyIndex].PressedTaskIDList;

                    //Add the existing tasks to the pressed task control
                    AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);

                    //Get all released task ID
                    ReleasedTaskIDList = GlobalKeysList[iKeyIndex].ReleasedTaskIDList;

                    //Add the existing tasks to the released task control
                    AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);

                    // No existing task is selected after a key change, so only Add is offered
                    // until one is picked.
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;

                    // Setting index 0 requires the task combo to have at least one item; an empty
                    // combo throws here.
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                }
                // if item is not found
                else
                {
                    //Clear existing tasks
                    lbxTasksList_PressTask.Items.Clear();
                    // When the key has no entry, all three task lists are emptied so tasks from
                    // the previous key are not shown.
                    lbxTasksList_PressedTask.Items.Clear();
                    lbxTasksList_ReleasedTask.Items.Clear();
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                }
            }
            else
            {
                //Clear existing tasks
                lbxTasksList_PressTask.Items.Clear();
                // The same reset as for a missing key, used when no key has any tasks yet.
                lbxTasksList_PressedTask.Items.Clear();
                lbxTasksList_ReleasedTask.Items.Clear();
                cmbTasksList_SelectTask.SelectedIndex = 0;
                btnTasksList_AddTask.Enabled = true;
                btnTasksList_EditTask.Enabled = false;
            }
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Key2_Click(object sender, EventArgs e)
        {
            // Every key on the virtual panel shares the Key1 handler, and sender tells it which
            // button was clicked. A new key button only needs to forward to it.
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Key3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Key4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Key5_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Key6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Key7_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Key8_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Key9_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_EscKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Key0_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_EntKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_F4Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_F3Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_F2Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_F1Key_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_DownKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_UpKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Panel50_LeftShiftKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// This event gets fired, while clicking on the key on the virtual panel.
        /// This event is used to show all other tasks those are attached to the selected key.
        /// </summary>
        /// <param name="sender">reference to this method class.</param>
        /// <param name="e">reference to this event class.</param>
        private void btnGK_Panel50_NextKey_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method used to get the task name based on the TaskCode
        /// </summary>
        /// <param name="pTaskCode">Task Code</param>
        /// <returns>returns task name</returns>
        private string GetTaskName(TaskCode pTaskCode)
        {
            // Codes with no case below also return the Goto Screen name, because the default is
            // set before the switch.
            string strTaskName = _gkResource.GetString("strGotoScreen");
            switch (pTaskCode)
            {

                case TaskCode.eGotoScreen: strTaskName = _gkResource.GetString("strGotoScreen"); break;
                case TaskCode.NextScreen: strTaskName = _gkResource.GetString("strNextScreen"); break;
                case TaskCode.PreviousScreen: strTaskName = _gkResource.GetString("strPreviousScreen"); break;
                case TaskCode.eWriteValueToTag: strTaskName = _gkResource.GetString("strWriteValueToTag"); break;
                case TaskCode.AddAConstantValueToATag: strTaskName = _gkResource.GetString("strAddAConstantValueToATag"); break;
                case TaskCode.SubtractAConstantValueFromATag: strTaskName = _gkResource.GetString("strSubtractAConstantValueFromATag"); break;
                case TaskCode.AddTagBToTagA: strTaskName = _gkResource.GetString("strAddTagBToTagA"); break;
                case TaskCode.SubtractTagBFromTagA: strTaskName = _gkResource.GetString("strSubtractTagBFromTagA"); break;
                case TaskCode.TurnBitON: strTaskName = _gkResource.GetString("strTurnBitON"); break;
                case TaskCode.TurnBitOFF: strTaskName = _gkResource.GetString("strTurnBitOFF"); break;
                case TaskCode.ToggleBit: strTaskName = _gkResource.GetString("strToggleBit"); break;
                case TaskCode.CopyTagBToTagA: strTaskName = _gkResource.GetString("strCopyTagBToTagA"); break;
                case TaskCode.SwapTagAAndTagB: strTaskName = _gkResource.GetString("strSwapTagAAndTagB"); break;
                case TaskCode.CopyTagToSTR: strTaskName = _gkResource.GetString("strCopyTagToSTR"); break;
                case TaskCode.CopyTagToLED: strTaskName = _gkResource.GetString("strCopyTagToLED"); break;
                case TaskCode.eKeysSpecificTask: strTaskName = _gkResource.GetString("strKeysSpecificTask"); break;
                case TaskCode.ePrintData: strTaskName = _gkResource.GetString("strPrintData"); break;
                case TaskCode.SetRTC: strTaskName = _gkResource.GetString("strSetRTC"); break;
                case TaskCode.USBDataLogUpload: strTaskName = _gkResource.GetString("strUSBDataLogUpload"); break;
                case TaskCode.CopyPrizmBlockToPrizmOrPLCBlock: strTaskName = _gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"); break;
                case TaskCode.CopyPLCToPrizm: strTaskName = _gkResource.GetString("strCopyPLCToPrizm"); break;
                case TaskCode.CopyRTCToPLC: strTaskName = _gkResource.GetString("strCopyRTCToPLC"); break;
            }
            return strTaskName;
        }

        /// <summary>
        /// This method is for to add Tasks in task list based on the task type (Press, Pressed or Released) 
        /// </summary>
        private void AddItemsToTaskList()
        {
            // The combo is cleared first so repeated calls do not add duplicates.
            cmbTasksList_SelectTask.Items.Clear();
            // One of the three task-type options must be checked. If none is, the combo stays
            // empty and setting the index below throws.
            if (rbtnTasksList_PressedTask.Checked)
                AddPressedTaskItems();
            else if (rbtnTasksList_PressTask.Checked)
                AddPressTaskItems();
            else if (rbtnTasksList_ReleasedTask.Checked)
                AddRelesedTaskItems();

            cmbTasksList_SelectTask.SelectedIndex = 0;
        }

        /// <summary>
        /// This method is for to add number type as Unsigned, Signed, HexaDecimal, BCD or Binary
        /// </summary>
        private void AddItemsToNumberType()
        {
            
            // Clearing first makes the call repeatable. Handlers compare these entries by text, so
            // the order here only affects display. Float is not among these entries.
            cmbTasksList_NumberType.Items.Clear();
            cmbTasksList_NumberType.Items.Add(_gkResource.GetString("strUnsigned"));
            cmbTasksList_NumberType.Items.Add(_gkResource.GetString("strSigned"));
            cmbTasksList_NumberType.Items.Add(_gkResource.GetString("strHexadecimal"));
            cmbTasksList_NumberType.Items.Add(_gkResource.GetString("strBCD"));
            cmbTasksList_NumberType.Items.Add(_gkResource.GetString("strBinary"));
        }

        /// <summary>
        /// This method shows or hides the groups of the task list.
        /// </summary>
        /// <param name="pGotoScr">visibility of the Goto Screen group</param>
        /// <param name="pRegOper">visibility of the Register Operations group</param>
        /// <param name="pTagOper">visibility of the Tag Operations group</param>
        /// <param name="pBitOper">visibility of the Bit Operations group</param>
        /// <param name="pCopy">visibility of the Tasks List group</param>
        /// <param name="pSetRTC">visibility of the Set RTC group</param>
        /// <param name="pKeysSpecificTasks">visibility of the Keys Specific Tasks group</param>
        /// <param name="pUSBDataUpload">visibility of the USB Data Log Upload group</param>
        private void EnableDisableControlsForTaskList(bool pGotoScr, bool pRegOper, bool pTagOper, bool pBitOper,
            bool pCopy, bool pSetRTC, bool pKeysSpecificTasks, bool pUSBDataUpload)
        {
            // This only sets Visible. Hidden groups keep their values and enabled state.
            gbxTasksList_GotoTask.Visible = pGotoScr;
            gbxTasksList_RegisterOperations.Visible = pRegOper;
            gbxTasksList_TagOperations.Visible = pTagOper;
            gbxTasksList_BitOperations.Visible = pBitOper;
            // pCopy controls the copy block group.
            gbxTasksList_CopyBlock.Visible = pCopy;
            gbxTaskList_SetRTC.Visible = pSetRTC;
            gbxTaskList_KeysSpecificTasks.Visible = pKeysSpecificTasks;
            gbxTasksList_USBDataLogUpload.Visible = pUSBDataUpload;
        }

        #endregion
    }
}
