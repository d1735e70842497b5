/*
 * Validates touch-screen key tasks against datalogger group settings, adds data-log upload tasks,
 * and rebuilds an existing task from the form's controls when the user edits it. Each edit handler
 * reads the relevant combo boxes and text boxes and resolves tag names to tag IDs through GetTagID
 * over one of the form's parallel info/ID lists. It then registers a new task with
 * ClassList.TaskManager.AddTask and writes the returned ID and a display string into the selected
 * slot of the caller's ID list and list box. Those two collections are parallel, so every edit
 * removes and re-inserts at the same index in both. EditTask chooses the handler from the task
 * code recovered for the selected entry. On missing or mismatched input a message box is shown and
 * neither collection is changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ScreenInformation
{
    public partial class TouchScreenTasksList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Decides whether a key task may be added for the given group and shows an error box when
        /// it may not. pshGroup is 1-based and is turned into a 0-based index by subtracting 1, so
        /// group 3 is checked at index 2. Key codes with no case below are always accepted.
        /// </summary>
        bool IsValidTouchScreenKeyTask(Byte pNumericKeyCode, short pshGroup)
        {
            bool lbRetValue = false;
            // The byte is cast straight to the enum; a value with no named member lands in the
            // default case and is accepted.
            ClassList.KeyTaskCode lkeyTask = ((ClassList.KeyTaskCode)pNumericKeyCode);
            switch (lkeyTask)
            {
                case ClassList.KeyTaskCode.Prog_Key_11:
                case ClassList.KeyTaskCode.Prog_Key_12:
                    {
                        // Programmable keys 11 and 12 are only valid when the chosen group exists
                        // in the datalogger groups.
                        if (IsValidGroupInDLogGroup(Convert.ToInt32(pshGroup) - 1) == true)
                        {
                            lbRetValue = true;
                        }
                        else
                        {
                            lbRetValue = false;
                            // Returns false immediately, which gives the same result as reaching
                            // the final return with lbRetValue already false.
                            MessageBox.Show("Not a valid Group.  Task cannot be added", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return lbRetValue;
                        }

                        break;
                    }
                // Sampling start and stop need the selected external group's logging mode set to
                // key task.
                case ClassList.KeyTaskCode.SamplingStart:
                case ClassList.KeyTaskCode.SamplingStop:
                    {
                        if (IsLoggingModeAsKeyTaskInGrp(Convert.ToInt32(pshGroup) - 1) == true)
                        {
                            lbRetValue = true;
                        }
                        else
                        {
                            lbRetValue = false;
                            MessageBox.Show("This Datalogger group 'Logging Mode' is not 'Key Task'.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    }
                // The sync variants ignore pshGroup and pass if any of the first
                // iNoOfDataloggerGrpExternal groups uses key-task logging mode; the loop stops at
                // the first match. With a count of 0 the loop never runs, so the result is false
                // and the error is shown.
                case ClassList.KeyTaskCode.SyncSamplingStart:
                case ClassList.KeyTaskCode.SyncSamplingStop:
                    {
                        lbRetValue = false;

                        for (int lCurrGrpCount = 0; lCurrGrpCount < iNoOfDataloggerGrpExternal; lCurrGrpCount++)
                        {
                            //Check for Datalogger Group is Key Task for Sampling OR Trigger Only.
                            if (IsLoggingModeAsKeyTaskInGrp(lCurrGrpCount) == true)
                            {
                                lbRetValue = true;
                                break;
                            }
                        }

                        if (lbRetValue == false)
                        {
                            MessageBox.Show("No Datalogger groups contains logging mode as key task.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    }
                // Same rule as plain sampling start and stop, but checked against the internal
                // datalogger group at pshGroup - 1.
                case ClassList.KeyTaskCode.DataloggerSamplingStart:
                case ClassList.KeyTaskCode.DataloggerSamplingStop:
                    {
                        if (IsLoggingModeAsKeyTaskInInternalGrp(Convert.ToInt32(pshGroup) - 1) == true)
                        {
                            lbRetValue = true;
                        }
                        else
                        {
                            lbRetValue = false;
                            MessageBox.Show("This Datalogger group 'Logging Mode' is not 'Key Task'.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    }
                // Internal counterpart of the sync check: scans the first iNoOfDataloggerGrp
                // internal groups and accepts on the first one using key-task logging mode.
                case ClassList.KeyTaskCode.DataloggerSyncSamplingStart:
                case ClassList.KeyTaskCode.DataloggerSyncSamplingStop:
                    {
                        lbRetValue = false;

                        for (int lCurrGrpCount = 0; lCurrGrpCount < iNoOfDataloggerGrp; lCurrGrpCount++)
                        {
                            //Check for Datalogger Group is Key Task for Sampling OR Trigger Only.
                            if (IsLoggingModeAsKeyTaskInInternalGrp(lCurrGrpCount) == true)
                            {
                                lbRetValue = true;
                                break;
                            }
                        }

                        if (lbRetValue == false)
                        {
                            MessageBox.Show("No Datalogger groups contains logging mode as key task.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    }
                // Key codes not listed above need no group validation.
                default:
                    {
                        lbRetValue = true;
                        break;
                    }
            }
            return lbRetValue;
        }

        /// <summary>
        /// Builds a data-log upload task from the date-time, group, register or file-name, and
        /// status selections. It appends the new task ID to pTaskTypeIDList and a display label to
        /// pTaskType, so both collections grow by one entry together. All tag lookups use the
        /// internal two-byte tag lists.
        /// </summary>
        void AddUSBDataLogUploadTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            string lDataLogGroupStartEndDateTime = this.cmbTasksList_StartEndDateTime.Text;
            string lstrStartEndDateTimeTagValue;

            // With IEC ladder support the full combo text is used as the tag key. Otherwise only
            // the text between the first "(" and the last ")" is kept, so tags of different types
            // that show the same value are not mistaken for each other.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
            {
                //In case of IEC restrict the user to compare only same data type tag.
                lstrStartEndDateTimeTagValue = lDataLogGroupStartEndDateTime;
            }
            else
            {
                //Extract the tag name from the tag value. To avoid compare of  different type tags, which are having same value. 
                int lTagSeparatorStartPos = (((Int32)(lDataLogGroupStartEndDateTime.IndexOf("(")) + 1));
                // Example: "Date (D0010)" has "(" at 5, so the start is 6; ")" is at 11, so the
                // length is 11 - 6 = 5, giving "D0010". Text with no ")" makes the length
                // negative, and Substring then throws ArgumentOutOfRangeException.
                lstrStartEndDateTimeTagValue = lDataLogGroupStartEndDateTime.Substring(lTagSeparatorStartPos, (Int32)(lDataLogGroupStartEndDateTime.LastIndexOf(")") - lTagSeparatorStartPos));
            }

            // The datalogger group selection goes through the same IEC-or-parenthesis extraction
            // as the date-time tag.
            string lDataLogGroup = this.cmbTasksList_DataLoggerGrp.Text;
            string lstrDataLogGroupTagValue;

            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
            {
                //In case of IEC restrict the user to compare only same data type tag.
                lstrDataLogGroupTagValue = lDataLogGroup;
            }
            else
            {
                //Extract the tag name from the tag value. To avoid compare of  different type tags, which are having same value. 
                int lTagSeparatorStartPos = (((Int32)(lDataLogGroup.IndexOf("(")) + 1));
                lstrDataLogGroupTagValue = lDataLogGroup.Substring(lTagSeparatorStartPos, (Int32)(lDataLogGroup.LastIndexOf(")") - lTagSeparatorStartPos));
            }

            // The register tag and the file name are alternatives. Only the one chosen by the
            // radio button is used, and the other stays at its initial value.
            string lDataLogGroupRegister = this.cmbTasksList_StartRegisterFileName.Text;
            string lDataLogGroupRegisterTagValue = "";
            string lDataLogGroupFileName = tbxTasksList_Filename.Text;

            string lUsbFilenameOptn = "";

            // The option string records which alternative was chosen. "No" means a register tag
            // supplies the file name; "Yes" means the typed file name is used.
            if (rbtnTasksList_StartRegisterFileName.Checked == true)
            {
                lUsbFilenameOptn = "No";

                if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
                {
                    //In case of IEC restrict the user to compare only same data type tag.
                    lDataLogGroupRegisterTagValue = lDataLogGroupRegister;
                }
                else
                {
                    ////Extract the tag name from the tag value. To avoid compare of  different type tags, which are having same value. 
                    int lTagSeparatorStartPos = (((Int32)(lDataLogGroupRegister.IndexOf("(")) + 1));
                    lDataLogGroupRegisterTagValue = lDataLogGroupRegister.Substring(lTagSeparatorStartPos, (Int32)(lDataLogGroupRegister.LastIndexOf(")") - lTagSeparatorStartPos));
                }
            }
            else lUsbFilenameOptn = "Yes";

            // The status register is always required and is extracted the same way regardless of
            // the radio button.
            string lDataLogGroupStatusRegister = this.cmbTasksList_StatusRegister.Text;
            string lDataLogGroupStatusRegisterTagValue;

            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
            {
                //In case of IEC restrict the user to compare only same data type tag.
                lDataLogGroupStatusRegisterTagValue = lDataLogGroupStatusRegister;
            }
            else
            {
                //Extract the tag name from the tag value. To avoid compare of  different type tags, which are having same value. 
                int lTagSeparatorStartPos = (((Int32)(lDataLogGroupStatusRegister.IndexOf("(")) + 1));
                lDataLogGroupStatusRegisterTagValue = lDataLogGroupStatusRegister.Substring(lTagSeparatorStartPos, (Int32)(lDataLogGroupStatusRegister.LastIndexOf(")") - lTagSeparatorStartPos));

            }


            // Two AddTask overloads are used. The argument order is the same in both: option,
            // date-time tag ID, group tag ID, then either the register tag ID or the literal file
            // name, and finally the status tag ID.
            if (rbtnTasksList_StartRegisterFileName.Checked == true)
                pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, lUsbFilenameOptn, 
                                                                GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, lstrStartEndDateTimeTagValue),
                                                                GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, lstrDataLogGroupTagValue),
                                                                GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, lDataLogGroupRegisterTagValue), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, lDataLogGroupStatusRegisterTagValue)));
            else
                pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, lUsbFilenameOptn, 
                                                                GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, lstrStartEndDateTimeTagValue),
                                                                GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, lstrDataLogGroupTagValue),
                                                                lDataLogGroupFileName, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, lDataLogGroupStatusRegisterTagValue)));

            // Only the label depends on whether the product supports SD card log upload; the task
            // code passed to AddTask is the same either way.
            if (ClassList.CommonConstants.IsSDCardLogUpload_TaskSupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                pTaskType.Items.Add(_tstlResource.GetString("strSDCardDataLogUpload"));
            }
            else
                pTaskType.Items.Add(_tstlResource.GetString("strUSBDataLogUpload"));
        }

        /// <summary>
        /// Edit a task
        /// </summary>
        void EditTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // Maps the list box selection to its stored task ID through the parallel ID list. With
            // no selection, SelectedIndex is -1 and the list indexer throws
            // ArgumentOutOfRangeException.
            int lTaskTypeID = Convert.ToInt32(pTaskTypeIDList[pTaskType.SelectedIndex]);
            // The stored code is turned into its task name and back into a code, so the switch
            // works on whatever GetNewTaskCode returns for that name.
            string lTaskName = GetTaskName(ClassList.TaskManager.GetTaskCode(lTaskTypeID)); ///Gets the task name
            ClassList.TaskCode lTaskCode = GetNewTaskCode(lTaskName);///Gets the task code corresponding to the task name
            // Related codes share one handler. The handler receives the code so it can pick the
            // right AddTask arguments and display text.
            switch (lTaskCode)
            {
                case ClassList.TaskCode.Go_To_Screen:///Editing Go To Screen task
                    EditGotoTask(pTaskType, pTaskTypeIDList);
                    break;
                case ClassList.TaskCode.WriteConstValue_to_Tag:///Editing Write Constant Value to Tag task
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.WriteConstValue_to_Tag);
                    break;
                case ClassList.TaskCode.AddConstValue_to_Tag:///Editing Add Constant Value to Tag Task
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.AddConstValue_to_Tag);
                    break;
                case ClassList.TaskCode.SubtractConstValue_from_Tag:///Editing Subtract Constant Value from Tag Task
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.SubtractConstValue_from_Tag);
                    break;
                case ClassList.TaskCode.AddTag_To_Tag:///Editing Add Tag to Tag Task
                    EditRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.AddTag_To_Tag);
                    break;
                case ClassList.TaskCode.SubtractTag_from_Tag:///Editing Subtract Tag from Tag Task
                    EditRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.SubtractTag_from_Tag);
                    break;
                case ClassList.TaskCode.Turn_Tag_ON:///Editing Turn Tag ON Task
                    EditBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.Turn_Tag_ON);
                    break;
                case ClassList.TaskCode.Turn_Tag_OFF:///Editing Turn Tag OFF Task
                    EditBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.Turn_Tag_OFF);
                    break;
                case ClassList.TaskCode.Toggle_Tag:///Editing Toggle Tag Task
                     // Bit tasks all go through EditBitTagTask, which builds ON, OFF or toggle
                     // text from the code it is given.
                     EditBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.Toggle_Tag);
                    break;
                case ClassList.TaskCode.Copy_Tag_To_Tag:///Editing Copy Tag to Tag Task
                    EditRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.Copy_Tag_To_Tag);
                    break;
                case ClassList.TaskCode.Swap_Tags:///Editing Swap Tags Task
                    EditRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.Swap_Tags);
                    break;
                case ClassList.TaskCode.MonthlyDataLogUpload_to_USB:///Editing DataLogUpload to USB Task
                    EditUSBDataLogUploadtask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.MonthlyDataLogUpload_to_USB);
                    break;
                case ClassList.TaskCode.Overlay_Screen_Popup://///Editing Overlay Screen Popup Task
                    EditGotoPopUpScreenTask(pTaskType, pTaskTypeIDList);
                    break;
                // These codes have nothing to edit here, so the entry is left unchanged.
                case ClassList.TaskCode.Go_to_Previous_Screen:
                case ClassList.TaskCode.Go_to_New_Screen:
                    break;
                case ClassList.TaskCode.SwitchTo_Screen_From_Tag://///Editing Screen change to value in Tag Task
                    // Screen-from-tag reuses the bit-tag handler, which switches to register tag
                    // lists for this code.
                    EditBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.SwitchTo_Screen_From_Tag);
                    break;
                case ClassList.TaskCode.RTC_Settings:
                    EditRTCTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.RTC_Settings);
                    break;
                case ClassList.TaskCode.CopyBlockofTags:
                    // Both block-copy codes share one handler and differ only in the code stored
                    // with the task.
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, ClassList.TaskCode.CopyBlockofTags);
                    break;
                case ClassList.TaskCode.CopyGlobalBlockToPrizmPLCBlock:
                    //Prizm Global Block (Globals - HMI/PLC Tags) to Prizm Internal Register Block (General - Register Tags)
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, ClassList.TaskCode.CopyGlobalBlockToPrizmPLCBlock);
                    break;
                // No edit handler runs for these codes, so the selected task stays as it was.
                case ClassList.TaskCode.ClearTagData:
                case ClassList.TaskCode.FileOption:
                case ClassList.TaskCode.MonthlyReport_to_USB_SDCARD:
                    break;
                case ClassList.TaskCode.KeysSpecific:
                    EditKeysSpecificTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.KeysSpecific);
                    break;
                case ClassList.TaskCode.Datalog_Upload_to_PC_via_USB:
                    break;
                // Returning here has the same effect as the breaks above: unknown codes leave the
                // list untouched.
                default:
                    return;
            }
        }

        /// <summary>
        /// Edit GO TO Screen Task
        /// </summary>
        void EditGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // Go To Screen tasks carry two further ushort arguments that are always passed as 0.
            ushort lDummy1 = 0;
            ushort lDummy2 = 0;
            // Both the screen number and the screen name must be filled in before a task is
            // created.
            if (cmbTasksList_ScreenNumber.Text != "" && cmbTasksList_ScreenName.Text != "")
            {
                // Convert.ToUInt16 throws FormatException on non-numeric text and
                // OverflowException above 65535, before anything in the lists changes.
                int hTaskID = ClassList.TaskManager.AddTask(ClassList.TaskCode.Go_To_Screen,
                                                    Convert.ToUInt16(cmbTasksList_ScreenNumber.Text),
                                                    lDummy1, lDummy2);
                // Replaces the entry at the selected index in both the ID list and the list box.
                // Removing and inserting at the same index keeps the two collections aligned
                // position by position.
                int lSelectedIndex = pTaskType.SelectedIndex;
                pTaskTypeIDList.RemoveAt(lSelectedIndex);
                pTaskTypeIDList.Insert(lSelectedIndex, hTaskID);
                // The display text is the resource prefix followed by the screen number parsed
                // again, so "007" is shown as 7.
                string strTask = _tstlResource.GetString("strGotoScreen") + Convert.ToUInt16(cmbTasksList_ScreenNumber.Text);
                pTaskType.Items.RemoveAt(lSelectedIndex);
                pTaskType.Items.Insert(lSelectedIndex, strTask);
            }
            else
            {
                // The screen number is checked first, and focus moves to whichever combo box the
                // warning is about.
                if (cmbTasksList_ScreenNumber.Text == "")
                {
                    MessageBox.Show(_tstlResource.GetString("strGotoScreenNameWarning"), _tstlResource.GetString("strWarning"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenNumber.Focus();
                }
                else
                {
                    MessageBox.Show(_tstlResource.GetString("strGotoScreenNumberWarning"), _tstlResource.GetString("strWarning"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenName.Focus();
                }
            }
        }
        /// <summary>
        /// Edit Reg Constant Value Task
        /// </summary>
        void EditRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            // Rebuilds a write, add or subtract constant task. The selection must still be valid
            // when the lists are updated at the end.
            int lSelectedIndex = pTaskType.SelectedIndex;
            string strTask = string.Empty;
            // Both the target tag and the constant are required; otherwise one warning is shown,
            // with the tag checked first.
            if (cmbTasksList_Tag.Text != "" && tbxTasksList_Number.Text != "")
            {
                int htaskID;

                // Unsigned, hexadecimal, binary and BCD share the unsigned constant path. The
                // stored number type is the combo's SelectedIndex, so the combo's item order
                // defines the type codes saved with the task.
                if (cmbTasksList_NumberType.Text == _tstlResource.GetString("strUnsigned")
                    || cmbTasksList_NumberType.Text == _tstlResource.GetString("strHexadecimal")
                    || cmbTasksList_NumberType.Text == _tstlResource.GetString("strBinary")
                    || cmbTasksList_NumberType.Text == _tstlResource.GetString("strBCD"))
                {
                    htaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text)),
                                Convert.ToByte(cmbTasksList_NumberType.SelectedIndex),
                                GetUnsignedConstantValue());

                    // Each operation uses its own prefix, and subtract uses "from" wording. The
                    // constant is shown through GetUnsignedStringValue, so the display follows
                    // that helper's formatting.
                    switch (pTaskCode)
                    {
                        case ClassList.TaskCode.WriteConstValue_to_Tag:
                            strTask = _tstlResource.GetString("strWriteToTag") + GetUnsignedStringValue() + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
                            break;
                        case ClassList.TaskCode.AddConstValue_to_Tag:
                            strTask = _tstlResource.GetString("strAddAConstantToATag") + GetUnsignedStringValue() + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
                            break;
                        case ClassList.TaskCode.SubtractConstValue_from_Tag:
                            strTask = _tstlResource.GetString("strSubtractAConstantFromATag") + GetUnsignedStringValue() + _tstlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
                            break;
                    }
                }
                else
                {
                    // The signed path stores GetSignedConstantValue and shows the same value in
                    // the text.
                    if (cmbTasksList_NumberType.Text == _tstlResource.GetString("strSigned"))
                    {
                        htaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text)),
                                Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue());

                        switch (pTaskCode)
                        {
                            case ClassList.TaskCode.WriteConstValue_to_Tag:
                                strTask = _tstlResource.GetString("strWriteToTag") + GetSignedConstantValue() + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
                                break;
                            case ClassList.TaskCode.AddConstValue_to_Tag:
                                strTask = _tstlResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
                                break;
                            case ClassList.TaskCode.SubtractConstValue_from_Tag:
                                strTask = _tstlResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _tstlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
                                break;
                        }
                    }
                    else
                    {
                        // Any remaining number type is treated as floating point. Both parses
                        // happen before branching, so non-numeric text throws FormatException
                        // before a task is created.
                        float lValueInFloat = Convert.ToSingle(tbxTasksList_Number.Text);
                        double lValueInDouble = Convert.ToDouble(tbxTasksList_Number.Text);

                        // "Long Float" stores the double with SelectedIndex + 4 as its type code,
                        // so an index of 5 would store 9. Other float types store the
                        // single-precision value with the plain index.
                        if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
                        {
                            htaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text)),
                                Convert.ToByte(cmbTasksList_NumberType.SelectedIndex + 4), lValueInDouble);
                        }
                        else
                        {
                            htaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text)),
                                 Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), lValueInFloat);
                        }

                        // For floating-point constants the display shows the text as typed, not
                        // the parsed value.
                        switch (pTaskCode)
                        {
                            case ClassList.TaskCode.WriteConstValue_to_Tag:
                                strTask = _tstlResource.GetString("strWriteToTag") + tbxTasksList_Number.Text + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
                                break;
                            case ClassList.TaskCode.AddConstValue_to_Tag:
                                strTask = _tstlResource.GetString("strAddAConstantToATag") + tbxTasksList_Number.Text + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
                                break;
                            case ClassList.TaskCode.SubtractConstValue_from_Tag:
                                strTask = _tstlResource.GetString("strSubtractAConstantFromATag") + tbxTasksList_Number.Text + _tstlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
                                break;
                        }
                    }
                }

                // Reached by every number-type path, so the selected slot in both collections is
                // replaced with the new ID and text.
                pTaskTypeIDList.RemoveAt(lSelectedIndex);
                pTaskTypeIDList.Insert(lSelectedIndex, htaskID);

                pTaskType.Items.RemoveAt(lSelectedIndex);
                pTaskType.Items.Insert(lSelectedIndex, strTask);
            }
            else
            {
                if (cmbTasksList_Tag.Text == "")
                    MessageBox.Show(_tstlResource.GetString("strRegConstValueTagWarning"), _tstlResource.GetString("strWarning"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(_tstlResource.GetString("strRegConstValueNumberWarning"), _tstlResource.GetString("strWarning"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Edit Tag to Tag Tasks
        /// </summary>
        void EditRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            // Rebuilds a two-tag task. lbError records a failed type check so the collections are
            // only replaced when a task was actually created.
            int lSelectedIndex = pTaskType.SelectedIndex;
            string strTask = string.Empty;
            bool lbError = false;
            // Both tag selections are required; one shared warning covers either missing.
            if (cmbTasksList_TagA.Text != "" && cmbTasksList_TagB.Text != "")
            {
                int htaskID = 0;

                if (pTaskCode == ClassList.TaskCode.Copy_Tag_To_Tag)
                {
                    // For copy, tag A is looked up in the read/write tag list as the destination
                    // and tag B in the general tag list as the source. The task is only created
                    // when IsCopyTagTypeSame accepts the pair.
                    if (IsCopyTagTypeSame(GetTagID(_tstlRegRWBitTaskInfoList, _tstlRegRWBitTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text)), GetTagID(_tstlRegBitTaskInfoList, _tstlRegBitTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text))))
                    {
                        htaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_tstlRegRWBitTaskInfoList, _tstlRegRWBitTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text)), GetTagID(_tstlRegBitTaskInfoList, _tstlRegBitTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text)));
                        // The display reads source first: copy B's value to A.
                        strTask = _tstlResource.GetString("strCopyTag") + GetTagAddress(_tstlRegBitTaskInfoList, GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text)) + _tstlResource.GetString("strValueToTag") + GetTagAddress(_tstlRegRWBitTaskInfoList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text));
                    }
                    else
                    {
                        MessageBox.Show(_tstlResource.GetString("strSameDataTypeError"), _tstlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        lbError = true;
                    }
                }
                else if (pTaskCode == ClassList.TaskCode.Swap_Tags)
                {
                    // Both swap operands come from the read/write list, because each tag is
                    // written to, and they must pass IsTagTypeSame.
                    if (IsTagTypeSame(GetTagID(_tstlRegRWBitTaskInfoList, _tstlRegRWBitTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text)), GetTagID(_tstlRegRWBitTaskInfoList, _tstlRegRWBitTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text))))
                    {
                        htaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_tstlRegRWBitTaskInfoList, _tstlRegRWBitTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text)), GetTagID(_tstlRegRWBitTaskInfoList, _tstlRegRWBitTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text)));
                        strTask = _tstlResource.GetString("strSwapTag") + GetTagAddress(_tstlRegRWBitTaskInfoList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text)) + _tstlResource.GetString("strAndTag") + GetTagAddress(_tstlRegRWBitTaskInfoList, GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text));
                    }
                    else
                    {
                        MessageBox.Show(_tstlResource.GetString("strSameDataTypeError"), _tstlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        lbError = true;
                    }
                }
                else
                {
                    // Add and subtract take their data type from CBDataType's selected index, and
                    // some types also constrain the tag sizes.
                    byte ldataTypeID = 0;

                    ldataTypeID = (byte)CBDataType.SelectedIndex;

                    // Index 5 requires both tags to be 4 bytes. Index 6 labelled "Long Float"
                    // requires 8 bytes. A failed size check returns at once, leaving the task list
                    // unchanged.
                    if (ldataTypeID == 5)
                    {
                        if (!(ClassList.CommonConstants.IsBothTagOf4Bytes(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text), GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text))))
                        {
                            MessageBox.Show("For float data type both tag must be of 4 bytes.", _tstlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else if (ldataTypeID == 6 && CBDataType.SelectedItem.ToString() == "Long Float")
                    {
                        if (!(ClassList.CommonConstants.IsBothTagOf8Bytes(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text), GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text))))
                        {
                            MessageBox.Show("For Long float data type both tag must be of 8 bytes.", _tstlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

                    // "Long Float" is always stored as type code 9, whatever its position in the
                    // combo, and this remapping happens after the size check that used index 6.
                    if (CBDataType.SelectedItem.ToString() == "Long Float")
                    {
                        ldataTypeID = 9;
                    }

                    htaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text)), GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text)), ldataTypeID);
                    // The display names B as the operand and A as the target, so B is added to A
                    // or subtracted from A.
                    switch (pTaskCode)
                    {
                        case ClassList.TaskCode.AddTag_To_Tag:
                            strTask = _tstlResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text)) + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text));
                            break;
                        case ClassList.TaskCode.SubtractTag_from_Tag:
                            strTask = _tstlResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_TagB.Text)) + _tstlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_TagA.Text));
                            break;
                    }
                }
                if (!lbError)
                {
                    pTaskTypeIDList.RemoveAt(lSelectedIndex);
                    pTaskTypeIDList.Insert(lSelectedIndex, htaskID);
                    pTaskType.Items.RemoveAt(lSelectedIndex);
                    pTaskType.Items.Insert(lSelectedIndex, strTask);
                }
            }
            else
            {
                MessageBox.Show(_tstlResource.GetString("strRegTaskWarning"), _tstlResource.GetString("strWarning"),
                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Edit teg with 0 or 1, On, Off operations
        /// </summary>
        void EditBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            // Rebuilds a single-tag task from cmbTasksList_BitOperTag, which is the only required
            // input.
            string strTask = string.Empty;
            int lSelectedIndex = pTaskType.SelectedIndex;
            if (cmbTasksList_BitOperTag.Text != "")
            {
                int htaskID = 0;
                // Screen-from-tag reads a screen number from a register, so it resolves the tag
                // through the register lists; the other codes resolve through the bit tag lists.
                if (pTaskCode == ClassList.TaskCode.SwitchTo_Screen_From_Tag)
                {
                    htaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_BitOperTag.Text)));
                    strTask = _tstlResource.GetString("strSwitchScreenfromTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_BitOperTag.Text)) + _tstlResource.GetString("strTag");
                }
                else
                {
                    htaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_BitOperTag.Text)));
                    // A code that is not ON, OFF or toggle leaves strTask empty, and an empty
                    // label is then written into the list box.
                    switch (pTaskCode)
                    {
                        case ClassList.TaskCode.Turn_Tag_ON:
                            strTask = _tstlResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_BitOperTag.Text)) + _tstlResource.GetString("strBitON");
                            break;
                        case ClassList.TaskCode.Turn_Tag_OFF:
                            strTask = _tstlResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_BitOperTag.Text)) + _tstlResource.GetString("strBitOFF");
                            break;
                        case ClassList.TaskCode.Toggle_Tag:
                            strTask = _tstlResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_BitOperTag.Text));
                            break;
                    }
                }
                // Replaces the selected slot in both collections so IDs and labels stay paired.
                pTaskTypeIDList.RemoveAt(lSelectedIndex);
                pTaskTypeIDList.Insert(lSelectedIndex, htaskID);
                pTaskType.Items.RemoveAt(lSelectedIndex);
                pTaskType.Items.Insert(lSelectedIndex, strTask);
            }
            else
                MessageBox.Show(_tstlResource.GetString("strBitTagTaskWarning"), _tstlResource.GetString("strWarning"),
                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Edit Copy block of tags
        /// </summary>
        void EditCopyPrizmPLCBlock(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            // Rebuilds a block copy task. Both tags must be selected, and both are resolved
            // through the same block-copy tag lists.
            if (cmbTasksList_CopyBlockTagA.Text != "" && cmbTasksList_CopyBlockTagB.Text != "")
            {
                int htaskID = 0;
                string strTask = string.Empty;
                int lSelectedIndex = pTaskType.SelectedIndex;
                string lstrTagAValue = "";
                string lstrTagBValue = "";

                // The task is only created when IsTagTypeSameForBlockCopy accepts the two tags.
                // Otherwise an error is shown and nothing changes.
                if (IsTagTypeSameForBlockCopy(GetTagID(_tstlRegPrizmPLCTaskInfoList, _tstlRegPrizmPLCTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagA.Text)), GetTagID(_tstlRegPrizmPLCTaskInfoList, _tstlRegPrizmPLCTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagB.Text))))
                {
                    // The block size comes from the numeric up-down and is converted to Int16. Tag
                    // A is passed first as the destination and tag B second as the source.
                    htaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_tstlRegPrizmPLCTaskInfoList, _tstlRegPrizmPLCTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagA.Text)), GetTagID(_tstlRegPrizmPLCTaskInfoList, _tstlRegPrizmPLCTaskIDList, GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagB.Text)), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value));

                    lstrTagAValue = GetTagAddressByTagName(GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagA.Text));
                    lstrTagBValue = GetTagAddressByTagName(GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagB.Text));

                    // The label shows B as the source block, then the size, then A as the
                    // destination; with a size of 10 the middle part reads " of 10 ".
                    if (cmbTasksList_SelectTask.Text == _tstlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                        strTask = "Copy HMI Block " + GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagB.Text) + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagA.Text);
                    else
                        strTask = "Copy HMI Block " + GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagB.Text) + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagA.Text);

                    // Uses pTaskType.SelectedIndex directly. The value equals lSelectedIndex
                    // because the ID list change does not alter the list box selection.
                    pTaskTypeIDList.RemoveAt(pTaskType.SelectedIndex);
                    pTaskTypeIDList.Insert(pTaskType.SelectedIndex, htaskID);
                    pTaskType.Items.RemoveAt(lSelectedIndex);
                    pTaskType.Items.Insert(lSelectedIndex, strTask);
                }
                else
                    MessageBox.Show(_tstlResource.GetString("strSameDataTypeError"), _tstlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show(_tstlResource.GetString("strPrizmPLCTagTaskWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
