/*
 * Filters what can be typed into the task number box and checks its value against the chosen
 * number format. When the format changes, it resets an out-of-range value and sets the range label
 * and length limit for the current tag's size. It keeps the screen-name and screen-number combos
 * on the same index, and sends every key button click to one shared handler. That handler colours
 * the clicked button for the selected product, then loads the key's press, pressed and released
 * task lists from GlobalKeysList, or shows a disabled key's lists read-only from
 * DisableGlobalKeysList. The keystroke filter and the format handler both match the combo text
 * against the same localized strings from _lkResource, and GetTaskName and the two Add...TaskItems
 * methods use that resource set for task names and the task picker.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ClassList;

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {
        #region Control Events

        /// <summary>
        /// Filters each keystroke in tbxTasksList_Number by the format text in
        /// cmbTasksList_NumberType, compared against the localized names in _lkResource. A rejected
        /// key is replaced with character 0 so it is not inserted. If the text matches none of the
        /// listed formats, every key passes. Length is limited separately through MaxLength, so
        /// this handler only checks which characters are typed.
        /// </summary>
        private void tbxTasksList_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // VARIABLE 
            string strVal = cmbTasksList_NumberType.Text;
            // tagSize is looked up here but not used by this handler. The tag-size limits are
            // applied through MaxLength in cmbTasksList_NumberType_SelectedIndexChanged.
            byte tagSize = 0;
            tagSize = GetTypeOfTag(strTag);
            // FUNCTION'S PROCESSING STARTS HERE 

            try
            {
                // Condition if the input to the textbox is only for the format type of number, the other keys are not accepted
                if (strVal == _lkResource.GetString("strUnsigned"))
                {
                    // Codes 48 to 57 are the ASCII digits '0' to '9'. The other codes let editing
                    // keys through: 8 backspace, 127 delete, and the control codes 1, 3, 22, 24
                    // and 26 that Ctrl+A, Ctrl+C, Ctrl+V, Ctrl+X and Ctrl+Z produce. The Signed,
                    // BCD, Binary, Hexadecimal and Float branches below allow the same editing
                    // set.
                    if ((((e.KeyChar > 47) && (e.KeyChar < 58)) || (e.KeyChar == 8) || (e.KeyChar == 127) || (e.KeyChar == 24) || (e.KeyChar == 22) || (e.KeyChar == 1) || (e.KeyChar == 3) || (e.KeyChar == 26)))
                    {
                    }
                    else
                        e.KeyChar = (char)0;
                }
                else if (strVal == _lkResource.GetString("strSigned"))
                {
                    // 008 is just the decimal literal 8 (backspace), because C# has no octal
                    // literals. Code 45 adds the minus sign to the digits and editing keys.
                    if ((((e.KeyChar > 47) && (e.KeyChar < 58)) || (e.KeyChar == 008) || (e.KeyChar == 127) || (e.KeyChar == 45) || (e.KeyChar == 24) || (e.KeyChar == 22) || (e.KeyChar == 1) || (e.KeyChar == 3) || (e.KeyChar == 26)))
                    {
                        // isminusrepeated is a field, so it carries over between keystrokes. It is
                        // bumped while the box already holds a '-' and reset to 0 once it holds
                        // none.
                        if (tbxTasksList_Number.Text.Contains(@"-"))
                        { isminusrepeated++; }
                        else
                            isminusrepeated = 0;

                        // Blocks a second '-' only. For example, with "-12" in the box the counter
                        // is above 0, so typing '-' is suppressed, while digits still pass.
                        if ((isminusrepeated > 0 && e.KeyChar == 45))
                            e.KeyChar = (char)0;
                    }
                    else
                    {
                        e.KeyChar = (char)0;
                    }
                }
                else if (strVal == _lkResource.GetString("strHexadecimal"))
                {
                    // Accepts 'A' to 'F' (65 to 70), digits, and 'a' to 'f' (97 to 102). For
                    // 2-byte and 4-byte tags, the format handler sets CharacterCasing to Upper, so
                    // lower-case letters are shown in capitals.
                    if ((((e.KeyChar > 64) && (e.KeyChar < 71)) || ((e.KeyChar > 47) && (e.KeyChar < 58)) || ((e.KeyChar > 96) && (e.KeyChar < 103)) || (e.KeyChar == 008) || (e.KeyChar == 127) || (e.KeyChar == 24) || (e.KeyChar == 22) || (e.KeyChar == 1) || (e.KeyChar == 3) || (e.KeyChar == 26)))
                    {
                    }
                    else
                    {
                        e.KeyChar = (char)0;
                    }
                }
                else if (strVal == _lkResource.GetString("strBCD"))
                {
                    // BCD accepts exactly the same keys as Unsigned. The 0 to 9999 range is
                    // checked only when the format changes.
                    if ((((e.KeyChar > 47) && (e.KeyChar < 58)) || (e.KeyChar == 008) || (e.KeyChar == 127) || (e.KeyChar == 24) || (e.KeyChar == 22) || (e.KeyChar == 1) || (e.KeyChar == 3) || (e.KeyChar == 26)))
                    {
                    }
                    else
                        e.KeyChar = (char)0;
                }
                else if (strVal == _lkResource.GetString("strBinary"))
                {
                    // Only codes 48 and 49, '0' and '1', plus the editing keys, are accepted for
                    // Binary.
                    if ((((e.KeyChar > 47) && (e.KeyChar < 50)) || (e.KeyChar == 008) || (e.KeyChar == 127) || (e.KeyChar == 24) || (e.KeyChar == 22) || (e.KeyChar == 1) || (e.KeyChar == 3) || (e.KeyChar == 26)))
                    {
                    }
                    else
                        e.KeyChar = (char)0;
                }
                else if (strVal == _lkResource.GetString("strFloat"))
                {
                    // Float also accepts 46 '.' and 45 '-'. Repeated dots are checked below; the
                    // minus sign is not counted here.
                    if (((e.KeyChar == 46) || ((e.KeyChar > 47) && (e.KeyChar < 58)) || (e.KeyChar == 008) || (e.KeyChar == 127) || (e.KeyChar == 24) || (e.KeyChar == 22) || (e.KeyChar == 1) || (e.KeyChar == 3) || (e.KeyChar == 26) || (e.KeyChar == 45)))
                    {
                        // Works the same way as the minus counter: isdotrepeated is a field that
                        // grows while the text already contains '.' and drops back to 0 when it
                        // has none.
                        if (tbxTasksList_Number.Text.Contains(@"."))
                            isdotrepeated++;
                        else
                            isdotrepeated = 0;

                        // With "3.5" in the box, another '.' is replaced with character 0, so a
                        // value keeps at most one decimal point.
                        if ((isdotrepeated > 0 && e.KeyChar == 46))
                            e.KeyChar = (char)0;
                    }
                    else
                        e.KeyChar = (char)0;
                }
            }
            catch (Exception excep)
            {
                // Any exception while checking the key also blocks the key, so nothing unchecked
                // is inserted. The error is then logged with the task-error resource text.
                e.KeyChar = (char)0;
                ExceptionLogger.Operationslog(excep, @"Error occurred while changing Number value", _lkResource.GetString("strKyTaskEr"));
            }

        }

        /// <summary>
        /// Runs when the number format changes. It first checks the current number against the new
        /// format's range, writing "0" when the number is out of range or cannot be read. It then
        /// sets the range label and MaxLength from the format and the size of strTag. MaxLength
        /// only limits typing, so the reset here is what corrects text that is already in the box.
        /// </summary>
        private void cmbTasksList_NumberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen format in strCurrNumberTypeSel before any check, so the field
            // holds the new format even if the checks below throw.
            strCurrNumberTypeSel = cmbTasksList_NumberType.Text;
            try
            {
                short intval = 0;

                //Validating the number when the number type is changed
                if (tbxTasksList_Number.Text != " ")
                {
                    // Every branch below runs only for text that parses as a 16-bit signed
                    // integer. Anything else, including an empty box, becomes "0".
                    if (short.TryParse(tbxTasksList_Number.Text, out intval))
                    {
                        if (strCurrNumberTypeSel == _lkResource.GetString("strUnsigned"))
                        {
                            // Convert.ToUInt64 throws on a negative number. For example, "-5"
                            // parses as a short, then throws here, and the catch below sets "0".
                            if ((Convert.ToUInt64(tbxTasksList_Number.Text) >= 0) && (Convert.ToUInt64(tbxTasksList_Number.Text) <= 65535))
                            {
                                //Inserted data within limit
                            }
                            else
                                tbxTasksList_Number.Text = @"0";
                        }
                        else if (strCurrNumberTypeSel == _lkResource.GetString("strSigned"))
                        {
                            // Accepts -32768 to 32767. For example, "-300" stays as it is.
                            if ((Convert.ToInt64(tbxTasksList_Number.Text) >= -32768) && (Convert.ToInt64(tbxTasksList_Number.Text) <= 32767))
                            {
                                //Inserted data within limit
                            }
                            else
                                tbxTasksList_Number.Text = @"0";
                        }
                        else if (strCurrNumberTypeSel == _lkResource.GetString("strHexadecimal"))
                        {
                            // The text is read as a decimal number here, so "100" passes as the
                            // value 100 and a negative number fails the 0 check and becomes "0".
                            if ((Convert.ToInt64(tbxTasksList_Number.Text) >= 0) && (Convert.ToInt64(tbxTasksList_Number.Text) <= 65535))
                            {
                                //Inserted data within limit
                            }
                            else
                                tbxTasksList_Number.Text = @"0";
                        }
                        else if (strCurrNumberTypeSel == _lkResource.GetString("strBCD"))
                        {
                            // Limits BCD to four decimal digits: "9999" stays, and "-1" becomes
                            // "0".
                            if ((Convert.ToInt64(tbxTasksList_Number.Text) >= 0) && (Convert.ToInt64(tbxTasksList_Number.Text) <= 9999))
                            {
                                //Inserted data within limit
                            }
                            else
                                tbxTasksList_Number.Text = @"0";
                        }
                        else if (strCurrNumberTypeSel == _lkResource.GetString("strBinary"))
                        {
                            // Only the values 0 and 1 pass. For example, "10" passes the short
                            // parse but becomes "0" here.
                            if ((Convert.ToInt64(tbxTasksList_Number.Text) == 0) || (Convert.ToInt64(tbxTasksList_Number.Text) == 1))
                            {
                                //Inserted data within limit
                            }
                            else
                                tbxTasksList_Number.Text = @"0";
                        }
                    }
                    else
                        tbxTasksList_Number.Text = @"0";
                }
            }
            catch (Exception)
            {
                // Any conversion error, such as the overflow from a negative number under
                // Unsigned, leaves "0" in the box.
                tbxTasksList_Number.Text = @"0";
            }

            #region Tag Size conversion of Tag
            //Variable decares
            byte tagSize = 0;
            // The tag size picks the row used below. Sizes 4 and 1 get their own limits, and any
            // other value uses the default row.
            tagSize = GetTypeOfTag(strTag);
            #endregion Tag Size conversion of Tag

            //Display the range depends on tag and number type

            //Unsigned
            if (strCurrNumberTypeSel == _lkResource.GetString("strUnsigned"))
            {
                // Each MaxLength below matches the widest value of that size. For an unsigned tag,
                // 4294967295 has 10 characters, 255 has 3 and 65535 has 5.
                if (tagSize == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strUnsignedValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 10;
                }
                else if (tagSize == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strOneByteUnsigned");
                    tbxTasksList_Number.MaxLength = 3;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strUnsignedVal");
                    tbxTasksList_Number.MaxLength = 5;
                }
            }
            //Signed
            else if (strCurrNumberTypeSel == _lkResource.GetString("strSigned"))
            {
                // Signed widths include the minus sign. -2147483648 has 11 characters, -128 has 4
                // and -32768 has 6.
                if (tagSize == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strSignedValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 11;
                }
                else if (tagSize == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strOneBytesigned");
                    tbxTasksList_Number.MaxLength = 4;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strSignedVal");
                    tbxTasksList_Number.MaxLength = 6;
                }
            }
            //Hexadecimal
            else if (strCurrNumberTypeSel == _lkResource.GetString("strHexadecimal"))
            {
                // Hexadecimal allows two digits per byte: 8 for a 4-byte tag, 2 for a 1-byte tag
                // and 4 otherwise.
                if (tagSize == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strHexadecimalValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 8;
                    // Upper casing is set for the 4-byte and default rows. The 1-byte row leaves
                    // CharacterCasing as it was.
                    tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                }
                else if (tagSize == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strOneByteHexadecimal");
                    tbxTasksList_Number.MaxLength = 2;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strHexadecimalVal");
                    tbxTasksList_Number.MaxLength = 4;
                    tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                }
            }
            //BCD
            else if (strCurrNumberTypeSel == _lkResource.GetString("strBCD"))
            {
                // BCD stores two decimal digits per byte, giving 8, 2 and 4 characters for the
                // three tag sizes.
                if (tagSize == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strBCDValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 8;
                }
                else if (tagSize == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strOneByteBCD");
                    tbxTasksList_Number.MaxLength = 2;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _lkResource.GetString("strBCDVal");
                    tbxTasksList_Number.MaxLength = 4;
                }
            }
            //Binary
            else if (strCurrNumberTypeSel == _lkResource.GetString("strBinary"))
            {
                // Binary allows one character per bit, and the label shows the bit count.
                if (tagSize == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = @"[16 Bits]";
                    tbxTasksList_Number.MaxLength = 16;
                }
                else if (tagSize == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = @"[8 Bits]";
                    // MaxLength of 8 fits the 8 bits shown in the label.
                    tbxTasksList_Number.MaxLength = 8;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = @"[16 Bits]";
                    tbxTasksList_Number.MaxLength = 16;
                }
            }
            //Float
            else if (strCurrNumberTypeSel == _lkResource.GetString("strFloat"))
            {
                // Both rows set the same label and a 9-character limit, so the Float limit does
                // not depend on tag size.
                if (tagSize == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = @"[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = @"[Max 9 Digits]";
                    tbxTasksList_Number.MaxLength = 9;
                }
            }
        }

        /// <summary>
        /// Keeps the screen-number combo on the same index as the screen-name combo.
        /// </summary>
        private void cmbTasksList_ScreenName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises the other combo's SelectedIndexChanged. This inequality
            // guard, and the one in the mirror handler, stops the two handlers from calling each
            // other without end.
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenNumber.SelectedIndex = cmbTasksList_ScreenName.SelectedIndex;
        }

        /// <summary>
        /// Mirrors the handler above, copying the number combo's index to the name combo.
        /// </summary>
        private void cmbTasksList_ScreenNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenName.SelectedIndex = cmbTasksList_ScreenNumber.SelectedIndex;
        }

        /// <summary>
        /// Enables only the numeric inputs that belong to the checked radio button and disables the
        /// rest. If no listed radio button is checked, all five are disabled.
        /// </summary>
        private void rBtnTasksList_ClearDataEntry_Click(object sender, EventArgs e)
        {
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
                // The two print options also enable nudTasksList_Port, which the logger options
                // keep disabled.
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
                // Disables every numeric input, the same as the fallback when no listed option is
                // checked.
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;

                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
        }

        #region Local Keys click

        /// <summary>
        /// Shared handler for all key buttons; the other key handlers below pass their sender
        /// straight through. It colours the clicked button with the method listed for the selected
        /// product ID, then loads that key's task lists. A global key entry shows as editable,
        /// while a disabled key's entry shows with its list boxes disabled.
        /// </summary>
        private void btnGK_Key1_Click(object sender, EventArgs e)          //event for row 1- button 1
        {
            byte index, subIndex;
            int iitems, idisableitems;
            // Several product IDs share one colouring method. IDs not listed here get no colouring
            // from this switch.
            switch (iSelProductID)
            {
                case 500: AssignColorToPrizm140Buttons(sender); break;
                case 501: AssignColorToPrizm10Buttons(sender); break;
                case 502: AssignColorToPrizm12Buttons(sender); break;
                case 503: AssignColorToPrizm18Buttons(sender); break;
                case 504: AssignColorToPrizm22Buttons(sender); break;
                case 505: AssignColorToPrizm50Buttons(sender); break;
                case 507: AssignColorToPrizm120Buttons(sender); break;
                case 508: AssignColorToPrizmHIO05Buttons(sender); break;
                case 509: AssignColorToPrizm140Buttons(sender); break;
                case 688: AssignColorToPrizm720Buttons(sender); break;
                case 721: AssignColorToPrizm720Buttons(sender); break;
                case 1256: AssignColorToPrizm720Buttons(sender); break;
                case 5706: AssignColorToPrizm720Buttons(sender); break;
                case 5707: AssignColorToPrizm720Buttons(sender); break;
                case 5708: AssignColorToPrizm720Buttons(sender); break;
                case 5709: AssignColorToPrizm720Buttons(sender); break;
                case 5710: AssignColorToPrizm720Buttons(sender); break;
                case 5711: AssignColorToPrizm720Buttons(sender); break;
                case 5712: AssignColorToPrizm720Buttons(sender); break;
                case 5713: AssignColorToPrizm720Buttons(sender); break;
                case 3503: AssignColorToNQ3Buttons(sender); break;
                case 3504: AssignColorToNQ3Buttons(sender); break;
                case 3801: AssignColorToNQ3Buttons(sender); break;
            }
            // Runs after the switch and independently of it, so a product that matches both has
            // the NQ3 colouring applied again.
            if (ClassList.CommonConstants.IsProductEv4(iSelProductID))
            {
                AssignColorToNQ3Buttons(sender);
            }

            // This check reads CommonConstants.ProductDataInfo.iProductID rather than the
            // iSelProductID field that the switch uses.
            if (ClassList.CommonConstants.ProductDataInfo.iProductID == 526)
            {
                AssignColorToPrizm760nkButtons(sender);
            }
            #region Global KeysBit Button Events

            if (GlobalKeysList.Count > 0)
            {
                // GetKeyIndex returns -1 when the clicked key has no entry. The out values index
                // and subIndex are not used in this handler.
                iitems = GetKeyIndex(out index, out subIndex);

                if (iitems != -1)
                {
                    // Each task list field is set to the found entry's list and then shown through
                    // AddExistingTasks. The field is set first so it points at the entry of the
                    // key now on screen.
                    PressTaskIDList =GlobalKeysList[iitems].PressTaskIDList ;
                    AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);


                    PressedTaskIDList = GlobalKeysList[iitems].PressedTaskIDList;
                    AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);


                    ReleasedTaskIDList = GlobalKeysList[iitems].ReleasedTaskIDList;
                    AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);

                    // After loading, Add is enabled and Edit disabled, so an edit needs a task to
                    // be picked from a list first. The task picker goes back to its first item.
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                    cmbTasksList_SelectTask.SelectedIndex = 0;

                    // The list boxes are enabled here because the disabled-key branches below
                    // switch them off.
                    lbxTasksList_PressTask.Enabled = true;
                    lbxTasksList_ReleasedTask.Enabled = true;
                    lbxTasksList_PressedTask.Enabled = true;


                }
                else
                {
                    //Clear all the task list and selecttask combobox on every key button click
                    lbxTasksList_PressTask.Items.Clear();
                    // A key with no global entry gets empty lists. The disabled-key block below
                    // can then fill them for a disabled key.
                    lbxTasksList_PressedTask.Items.Clear();
                    lbxTasksList_ReleasedTask.Items.Clear();
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                }
            }
            else
            {
                // With no global entries at all, the lists are cleared before the disabled-key
                // block below adds anything, so that block starts from empty lists.
                lbxTasksList_PressTask.Items.Clear();
                lbxTasksList_PressedTask.Items.Clear();
                lbxTasksList_ReleasedTask.Items.Clear();
                cmbTasksList_SelectTask.SelectedIndex = 0;
                btnTasksList_AddTask.Enabled = true;
                btnTasksList_EditTask.Enabled = false;
            }
            #endregion


            #region Disable Global Key events

            #region Local Keys Display

            // Disabled-key tasks are shown when there are disabled entries and either no global
            // entries, or the clicked key has no global entry (the else branch).
            if (DisableGlobalKeysList.Count > 0 && GlobalKeysList.Count == 0)
            {
                // GetKeyIndex is called again here, and index and subIndex are overwritten. Only
                // idisableitems decides what this branch shows.
                idisableitems = GetDisableKeyIndex(out index, out subIndex);
                iitems = GetKeyIndex(out index, out subIndex);

                if (idisableitems != -1)
                {
                    PressTaskIDList = DisableGlobalKeysList[idisableitems].PressTaskIDList;
                    AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);
                    // Each list box is disabled after it is filled, so a disabled key's tasks can
                    // be seen but not picked.
                    lbxTasksList_PressTask.Enabled = false;

                    PressedTaskIDList = DisableGlobalKeysList[idisableitems].PressedTaskIDList;
                    AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);
                    lbxTasksList_PressedTask.Enabled = false;

                    ReleasedTaskIDList = DisableGlobalKeysList[idisableitems].ReleasedTaskIDList;
                    AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);
                    lbxTasksList_ReleasedTask.Enabled = false;

                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                    cmbTasksList_SelectTask.SelectedIndex = 0;
                }
            }
            else
            {
                if (GlobalKeysList.Count > 0 && DisableGlobalKeysList.Count > 0)
                {
                    idisableitems = GetDisableKeyIndex(out index, out subIndex);
                    iitems = GetKeyIndex(out index, out subIndex);
                    // Only a key without a global entry shows disabled tasks; a key with a global
                    // entry keeps what the block above loaded.
                    if (iitems == -1)
                    {
                        // Checks that idisableitems is a valid index into DisableGlobalKeysList
                        // before reading the three task lists.
                        if ((DisableGlobalKeysList.Count > idisableitems) && (idisableitems != -1))
                        {
                            PressTaskIDList = DisableGlobalKeysList[idisableitems].PressTaskIDList;
                            AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);
                            lbxTasksList_PressTask.Enabled = false;

                            PressedTaskIDList = DisableGlobalKeysList[idisableitems].PressedTaskIDList;
                            AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);
                            lbxTasksList_PressedTask.Enabled = false;

                            ReleasedTaskIDList = DisableGlobalKeysList[idisableitems].ReleasedTaskIDList;
                            AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);
                            lbxTasksList_ReleasedTask.Enabled = false;

                            btnTasksList_AddTask.Enabled = true;
                            btnTasksList_EditTask.Enabled = false;
                            cmbTasksList_SelectTask.SelectedIndex = 0;
                        }
                    }
                }
            }
            #endregion

            #endregion
        }
        /// <summary>
        /// Passes the original sender on, so the shared handler colours the button that was
        /// actually clicked.
        /// </summary>
        private void btnGK_Key2_Click(object sender, EventArgs e)          //event for row 1- button 2
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_Key3_Click(object sender, EventArgs e)          //event for row 1- button 3
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_Key4_Click(object sender, EventArgs e)          //event for row 2- button 1
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_Key5_Click(object sender, EventArgs e)          //event for row 2- button 2
        {
            #region Global KeysBit Button Events
            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_Key6_Click(object sender, EventArgs e)          //event for row 2- button 3
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_Key7_Click(object sender, EventArgs e)          //event for row 3- button 1
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_Key8_Click(object sender, EventArgs e)          //event for row 3- button 2
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_Key9_Click(object sender, EventArgs e)          //event for row 3- button 3
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        /// <summary>
        /// Like the other named keys, Esc has no logic of its own and uses the same colouring and
        /// task loading as the number keys.
        /// </summary>
        private void btnGK_EscKey_Click(object sender, EventArgs e)     // For ESCKEY
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_Key0_Click(object sender, EventArgs e)       // For NUMBER 0
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        /// <summary>
        /// Same delegation as the other keys, with no region markers.
        /// </summary>
        private void btnGK_EntKey_Click(object sender, EventArgs e)     //For ENTKEY
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_F4Key_Click(object sender, EventArgs e)     //For F4KEY
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_F3Key_Click(object sender, EventArgs e)     //For F3KEY
        {

            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_F2Key_Click(object sender, EventArgs e)     //For F2KEY
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_F1Key_Click(object sender, EventArgs e)     //For F1KEY
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_DownKey_Click(object sender, EventArgs e)     //For DOWNKEY
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_UpKey_Click(object sender, EventArgs e)         //For UPKey
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        /// <summary>
        /// The Left Shift and Next buttons also go through the shared key handler, so they follow
        /// the same global and disabled entry lookups.
        /// </summary>
        private void btnGK_Panel50_LeftShiftKey_Click(object sender, EventArgs e) //For Left SHIFTButton
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }
        private void btnGK_Panel50_NextKey_Click(object sender, EventArgs e)      //For NEXT Button
        {
            #region Global KeysBit Button Events

            btnGK_Key1_Click(sender, e);

            #endregion
        }

        #endregion Local Keys click

        /// <summary>
        /// Maps a TaskCode to its localized display name. Both the goto-screen code and any
        /// unlisted code get the goto-screen name, so this method never returns a name that has no
        /// resource key here.
        /// </summary>
        private string GetTaskName(TaskCode pTaskCode)
        {
            // The starting value is the same as the default case, so the result is set even before
            // the switch runs.
            string sTaskName = _lkResource.GetString("strGotoScreen");
            switch (pTaskCode)
            {
                case TaskCode.GOTOSCR:
                    sTaskName = _lkResource.GetString("strGotoScreen");
                    break;
                case TaskCode.NEXTSCR:
                    sTaskName = _lkResource.GetString("strNextScreen");
                    break;
                case TaskCode.PREVSCR:
                    sTaskName = _lkResource.GetString("strPreviousScreen");
                    break;
                case TaskCode.WTOTag:
                    sTaskName = _lkResource.GetString("strWriteValueToTag");
                    break;
                case TaskCode.ATOB:
                    sTaskName = _lkResource.GetString("strAddAConstantValueToATag");
                    break;
                case TaskCode.USBDLOG:
                    sTaskName = _lkResource.GetString("strUSBDataLogUpload");
                    break;
                case TaskCode.ATOBSUB:
                    sTaskName = _lkResource.GetString("strSubtractAConstantValueFromATag");
                    break;
                case TaskCode.BTOA:
                    sTaskName = _lkResource.GetString("strAddTagBToTagA");
                    break;
                case TaskCode.BTOASUB:
                    sTaskName = _lkResource.GetString("strSubtractTagBFromTagA");
                    break;
                case TaskCode.BONTAG:
                    sTaskName = _lkResource.GetString("strTurnBitON");
                    break;
                case TaskCode.BOFTAG:
                    sTaskName = _lkResource.GetString("strTurnBitOFF");
                    break;
                case TaskCode.TOGTAG:
                    sTaskName = _lkResource.GetString("strToggleBit");
                    break;
                case TaskCode.COPYTAGBTOTAGA:
                    sTaskName = _lkResource.GetString("strCopyTagBToTagA");
                    break;
                case TaskCode.SWAPTAGBTOTAGA:
                    sTaskName = _lkResource.GetString("strSwapTagAAndTagB");
                    break;
                case TaskCode.PRINTDATA:
                    sTaskName = _lkResource.GetString("strPrintData");
                    break;
                case TaskCode.RTCWRITE:
                    sTaskName = _lkResource.GetString("strSetRTC");
                    break;
                case TaskCode.COPYTAGTOOTHER:
                    sTaskName = _lkResource.GetString("strCopyTagToSTR");
                    break;
                case TaskCode.COPYTAGTOOTHER_LED:
                    sTaskName = _lkResource.GetString("strCopyTagToLED");
                    break;
                case TaskCode.KEYSPECTASK:
                    sTaskName = _lkResource.GetString("strKeysSpecificTask");
                    break;
                case TaskCode.CPBLOCKTOOTHERBLOCK:
                    sTaskName = _lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock");
                    break;
                case TaskCode.CPPLCTOPRIZM:
                    sTaskName = _lkResource.GetString("strCopyPLCToPrizm");
                    break;
                case TaskCode.CPrtcTOPLC:
                    sTaskName = _lkResource.GetString("strCopyRTCToPLC");
                    break;
                // Any TaskCode not listed above, including new enum members, shows as goto-screen.
                default:
                    sTaskName = _lkResource.GetString("strGotoScreen");
                    break;
            }

            return sTaskName;
        }

        /// <summary>
        /// Appends the tasks offered for the pressed event. The list has no screen-navigation, bit
        /// or print tasks. Items are appended and nothing is cleared, so the caller must clear
        /// cmbTasksList_SelectTask first or the names appear twice. This method uses SelProductID,
        /// not the iSelProductID field read by the key handler.
        /// </summary>
        private void AddPressedTaskItems()
        {
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strWriteValueToTag"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strAddAConstantValueToATag"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSubtractAConstantValueFromATag"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strAddTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSubtractTagBFromTagA"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyPLCToPrizm"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strKeysSpecificTask"));

            // USB data-log upload is offered only when the product has an RTC and neither of the
            // two product checks below matches.
            if (!CommonConstants.IsProductWithoutRTC(SelProductID))
            {
                if (!(CommonConstants.IsProductSupportedFP4020MR(SelProductID)) && !(CommonConstants.IsProductSupportedFP4030MR(SelProductID)))
                {
                    cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strUSBDataLogUpload"));
                }
            }
        }

        /// <summary>
        /// Appends the full task set for the press event, in the order shown in the picker. Some
        /// entries are added only when the product checks below allow them. Like
        /// AddPressedTaskItems, this method does not clear the combo first.
        /// </summary>
        private void AddPressTaskItems()
        {
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strGotoScreen"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strPreviousScreen"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strNextScreen"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strWriteValueToTag"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strAddAConstantValueToATag"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSubtractAConstantValueFromATag"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strAddTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSubtractTagBFromTagA"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strTurnBitON"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strTurnBitOFF"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strToggleBit"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSwapTagAAndTagB"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strPrintData"));

            // Set RTC is offered only to products that have an RTC.
            if (!ClassList.CommonConstants.IsProductWithoutRTC(SelProductID))
            {
                cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSetRTC"));
            }

            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyTagToSTR"));

            // Copy-tag-to-LED is offered only to the listed product IDs and to products that
            // CommonConstants.IsProductFlexiPanels accepts.
            if (SelProductID == 501 || SelProductID == 502 || SelProductID == 503 || SelProductID == 505 || SelProductID == 507 || SelProductID == 509 || SelProductID == 500 || CommonConstants.IsProductFlexiPanels(SelProductID))
            {
                cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyTagToLED"));
            }

            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyPLCToPrizm"));

            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strKeysSpecificTask"));

            // Uses the same RTC and product conditions as AddPressedTaskItems, so the upload task
            // appears in both pickers or in neither.
            if (!CommonConstants.IsProductWithoutRTC(SelProductID))
            {
                if (!(CommonConstants.IsProductSupportedFP4020MR(SelProductID)) && !(CommonConstants.IsProductSupportedFP4030MR(SelProductID)))
                {
                    cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strUSBDataLogUpload"));
                }
            }

        }

        #endregion
    }
}
