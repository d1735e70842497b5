/*
 * Builds and rewrites the entries of a screen's task list. Each task is registered through
 * ClassList.TaskManager.AddTask, which returns an integer ID, and a readable description of it is
 * put in a ListBox. The ListBox items and the List<int> of IDs are kept at matching positions:
 * AddWaitTask appends to both, and the Edit methods replace the entry at the ListBox's
 * SelectedIndex in both. EditTask reads the selected task's code back from TaskManager and passes
 * control to the editor for that kind of task. When input is missing or fails a check, a message
 * box is shown and neither list is changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ClassList;
using System.Resources;


namespace ScreenInformation
{
    public partial class ScreenTasksList : Form
    {
        /// <summary>
        /// Registers a wait task that compares a tag with a constant or with a second tag, then
        /// appends its description and ID. For a bit tag only the chosen operation is stored. For a
        /// register tag with a number operand, the data type combo decides how the constant is
        /// read: unsigned, hexadecimal, binary and BCD use the unsigned helpers, signed uses the
        /// signed helper, and any other type parses the text box as a float.
        /// </summary>
        private void AddWaitTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            // str is only filled and appended on a branch that also adds an ID, so the two lists
            // grow together.
            string str = String.Empty;
            string text = cmbTaskList_WaitTag.Text;
            string sStringTag;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                sStringTag = text;
            }
            else
            {
                // Without IEC ladder support the combo text holds the tag between the first "("
                // and the last ")". For example, "Level(D100)" gives pos 6 and the last ")" at 10,
                // so Substring(6, 4) yields "D100". Other text must contain both brackets, in that
                // order; empty text is kept as it is, so the warning below is shown.
                int pos = text.IndexOf("(") + 1;
                sStringTag = text.Length == 0 ? text : text.Substring(pos, text.LastIndexOf(")") - pos);
            }

            // The operand tag is cut out in the same way as the wait tag, before the operand type
            // is checked. Its value is used only when the operand is another tag.
            string operandText = cmbTaskList_WaitOperandTag.Text;
            string sStringOperand;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                sStringOperand = operandText;
            }
            else
            {
                int pos = operandText.IndexOf("(") + 1;
                sStringOperand = operandText.Length == 0 ? operandText : operandText.Substring(pos, operandText.LastIndexOf(")") - pos);
            }
            byte index = 0; //initialisation 
          
            // A bit tag takes the coil layout, which has no operand value. Any other tag takes the
            // register layout, which compares against a number or a tag.
            if (IsBitTag())
            {
                if (cmbTaskList_WaitTag.Text != "")
                {
                    // The description puts the operation combo's text straight after strIs. The
                    // stored operation is that combo's SelectedIndex, so the order of its items
                    // defines the operation codes.
                    str = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strCoil") + GetTagAddress(_stlRegBitTaskInfoList, sStringTag) + _stlResource.GetString("strIs") + this.cmbTaskList_WaitOperation.Text;
                    // Convert.ToByte throws OverflowException for a SelectedIndex of -1, so an
                    // operation must be selected. The coil form passes OperandType.Constant with
                    // no constant value.
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, sStringTag), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(ClassList.OperandType.Constant)));
                    pTaskType.Items.Add(str);
                }
                else
                    MessageBox.Show(_stlResource.GetString("strWaitTaskTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
            {
                // The radio button picks a literal number as the operand. Otherwise the operand is
                // another tag taken from cmbTaskList_WaitOperandTag.
                if (this.rbtnTaskList_WaitOperandTypeNumber.Checked == true)
                {
                    // Both the tag and the number are required. If both are empty, the tag warning
                    // is shown, because the tag is tested first.
                    if (cmbTaskList_WaitTag.Text != "" && tbxTaskList_WaitOperandNumber.Text != "")
                    {
                        // The data type is matched against localized resource strings, so the
                        // combo items must equal those strings exactly.
                        if (this.cmbTasksList_WaitDataType.Text == _stlResource.GetString("strUnsigned") || this.cmbTasksList_WaitDataType.Text == _stlResource.GetString("strHexadecimal") || this.cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBinary") || this.cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBCD"))
                        {
                            // The text shown comes from GetUnsignedStringValueForWaitTask, while
                            // the stored value comes from GetUnsignedConstantValueForWaitTask. The
                            // two helpers must agree for the description to match the task.
                            str = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, sStringTag) + _stlResource.GetString("strSpace") + this.cmbTaskList_WaitOperation.Text + _stlResource.GetString("strSpace") + GetUnsignedStringValueForWaitTask();
                            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, sStringTag), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(ClassList.OperandType.Constant), GetUnsignedConstantValueForWaitTask(), GetDatatypeForWaitTask()));
                        }
                        else if (this.cmbTasksList_WaitDataType.Text == _stlResource.GetString("strSigned"))
                        {
                            // For signed types the same helper supplies both the shown text and
                            // the stored constant.
                            str = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, sStringTag) + _stlResource.GetString("strSpace") + this.cmbTaskList_WaitOperation.Text + _stlResource.GetString("strSpace") + GetSignedConstantValueForWaitTask();
                            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, sStringTag), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(ClassList.OperandType.Constant), GetSignedConstantValueForWaitTask(), GetDatatypeForWaitTask()));
                        }
                        else
                        {
                            // Convert.ToSingle parses with the current culture. For example,
                            // "12.5" gives 12.5f, and text that is not a number throws
                            // FormatException.
                            float decValue = Convert.ToSingle(this.tbxTaskList_WaitOperandNumber.Text);
                            // The description repeats the text box contents as typed, not the
                            // parsed float.
                            str = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, sStringTag) + _stlResource.GetString("strSpace") + this.cmbTaskList_WaitOperation.Text + _stlResource.GetString("strSpace") + this.tbxTaskList_WaitOperandNumber.Text;

                            // Passing a float selects the AddTask overload that takes a float
                            // constant plus the data type.
                            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, sStringTag), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(ClassList.OperandType.Constant), decValue, GetDatatypeForWaitTask()));
                        }
                        // This append is shared by all three data type branches.
                        pTaskType.Items.Add(str);
                    }
                    else if (cmbTaskList_WaitTag.Text == "")
                        MessageBox.Show(_stlResource.GetString("strWaitTaskTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        MessageBox.Show(_stlResource.GetString("strWaitTaskNumberWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // In the tag operand form, both the wait tag and the operand tag must be
                    // chosen.
                    if (cmbTaskList_WaitTag.Text != "" && cmbTaskList_WaitOperandTag.Text != "")
                    {
                        // The raw combo texts are compared, not the extracted tags, so the same
                        // tag cannot be compared with itself.
                        if (cmbTaskList_WaitTag.Text != cmbTaskList_WaitOperandTag.Text)
                        {
                            // The left tag's address comes from _stlRegBitTaskInfoList and the
                            // operand's address from _stlRegTagInformationList, the same lists
                            // used for their IDs below.
                            str = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, sStringTag) + _stlResource.GetString("strSpace") + this.cmbTaskList_WaitOperation.Text + _stlResource.GetString("strTag") + GetTagAddress(_stlRegTagInformationList, sStringOperand);
                            if (this.cmbTasksList_WaitDataType.Items.IndexOf(this.cmbTasksList_WaitDataType.Text.Trim()) != -1)
                                index = Convert.ToByte(this.cmbTasksList_WaitDataType.Items.IndexOf(this.cmbTasksList_WaitDataType.Text.Trim()));
                            // The operand tag's ID is stored with OperandType.Register in place of
                            // a constant. No data type is passed in this form.
                            pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, sStringTag), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(ClassList.OperandType.Register), GetTagID(_stlRegTagInformationList, _stlRegTagIDList, sStringOperand)));
                            pTaskType.Items.Add(str);
                        }
                        else
                        {
                            // This message is literal English text, unlike the other messages,
                            // which come from the resources.
                            MessageBox.Show("Both the Tags cannot be same", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strWaitTaskTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }



        /// <summary>
        /// Edits the task at the ListBox's selected row, so a row must be selected: the List
        /// indexer throws ArgumentOutOfRangeException for -1. The stored code is turned into a name
        /// with GetTaskName and back into a code with GetNewTaskCode, and the switch runs on that
        /// second code.
        /// </summary>
        private void EditTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            int TaskIndexID = pTaskTypeIDList[pTaskType.SelectedIndex];
            string sSelectedTask = GetTaskName(TaskManager.GetTaskCode(TaskIndexID));
            // strEnableControl is a shared field. It must be set before dispatch, because the
            // editors pass it to AddTask when they rebuild a task with enable, done and error
            // tags.
            if (this.rbtnTasksList_Yes.Checked == true)
                strEnableControl = "Yes";
            else
                strEnableControl = "No";

            ClassList.TaskCode TaskCode = GetNewTaskCode(sSelectedTask);

            // Related codes share one editor and pass their own code along, so that editor can
            // pick the description and build the task. Goto has its own editor, which uses its own
            // constant.
            switch (TaskCode)
            {
                case (ClassList.TaskCode.GotoTask):
                    {
                        EditGotoTask(pTaskType, pTaskTypeIDList);
                        break;
                    }
                case (ClassList.TaskCode.WriteToTagValueTask):
                    {
                        EditRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.WriteToTagValueTask);
                        break;
                    }
                case (ClassList.TaskCode.AddConstantToTagValueTask):
                    {
                        EditRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.AddConstantToTagValueTask);
                        break;
                    }
                case (ClassList.TaskCode.SubstractConstantToTagValueTask):
                    {
                        EditRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.SubstractConstantToTagValueTask);
                        break;
                    }
                case (ClassList.TaskCode.AddTagTask):
                    {
                        EditRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.AddTagTask);
                        break;
                    }
                case (ClassList.TaskCode.SubstractTagTask):
                    {
                        EditRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.SubstractTagTask);
                        break;
                    }
                case (ClassList.TaskCode.SetTagTask):
                    {
                        EditBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.SetTagTask);
                        break;
                    }
                case (ClassList.TaskCode.ResetTagTask):
                    {
                        EditBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.ResetTagTask);
                        break;
                    }
                case (ClassList.TaskCode.ToggleTagTask):
                    {
                        EditBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.ToggleTagTask);
                        break;
                    }
                case (ClassList.TaskCode.WriteTagTask):
                    {
                        EditRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.WriteTagTask);
                        break;
                    }
                case (ClassList.TaskCode.SwapTagTask):
                    {
                        EditRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.SwapTagTask);
                        break;
                    }
                case (ClassList.TaskCode.SetBitTask):
                    {
                        EditBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.SetBitTask);
                        break;
                    }
                case (ClassList.TaskCode.ResetBitTask):
                    {
                        EditBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.ResetBitTask);
                        break;
                    }
                case (ClassList.TaskCode.DelayTask):
                    {
                        EditDelayTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.DelayTask);
                        break;
                    }
                case (ClassList.TaskCode.WaitTask):
                    {
                        EditWaitTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.WaitTask);
                        break;
                    }
                case ClassList.TaskCode.CopyPrizmPLCBlock:
                    {
                        EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, ClassList.TaskCode.CopyPrizmPLCBlock);
                        break;
                    }
                case ClassList.TaskCode.CopyPLCPrizmBlock:
                    {
                        EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, ClassList.TaskCode.CopyPLCPrizmBlock);
                        break;
                    }
                // WriteLog, BlankTask, AnalogBAndRate and any code not listed have no editor here,
                // so the selected entry stays as it is.
                case ClassList.TaskCode.WriteLog:
                    break;
                case ClassList.TaskCode.BlankTask:
                    break;
                case ClassList.TaskCode.AnalogBAndRate:
                    break;
                case ClassList.TaskCode.USBDataLogUpload:
                    {
                        EditUSBDataLogUploadtask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.USBDataLogUpload);
                        break;
                    }
                default:
                    break;
            }
        }
        /// <summary>
        /// Registers a new goto task for the typed screen number and puts it in place of the
        /// selected entry in both lists.
        /// </summary>
        private void EditGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // Both actions are always registered as 0 by this editor.
            UInt16 ActionOnExit = 0;
            UInt16 ActionOnVisible = 0;
            // Both the screen number and the screen name must be filled before anything changes.
            if (this.cmbTasksList_ScreenNumber.Text != "" && this.cmbTasksList_ScreenName.Text != "")
            {
                // Convert.ToUInt16 needs a whole number from 0 to 65535. For example, "12" gives
                // 12, "70000" throws OverflowException, and "abc" throws FormatException.
                int iTaskID = TaskManager.AddTask(TaskCode.GotoTask, Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), ActionOnExit, ActionOnVisible);

                // Removing and then inserting at the same index replaces the entry in place. The
                // ID list and the ListBox items are updated at the same position, so they stay
                // aligned.
                int Index = pTaskType.SelectedIndex;
                pTaskTypeIDList.RemoveAt(Index);
                pTaskTypeIDList.Insert(Index, iTaskID);
                string ListEntry = _stlResource.GetString("strGotoScreen") + Convert.ToUInt16(this.cmbTasksList_ScreenNumber.Text);
                pTaskType.Items.RemoveAt(Index);
                pTaskType.Items.Insert(Index, ListEntry);
            }
            else
            {
                // An empty screen number shows strGotoScreenNameWarning and focuses the number
                // combo. Otherwise the name is the empty field, so strGotoScreenNumberWarning is
                // shown and the name combo is focused.
                if (this.cmbTasksList_ScreenNumber.Text == "")
                {
                    MessageBox.Show(_stlResource.GetString("strGotoScreenNameWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenNumber.Focus();
                }
                else
                {
                    MessageBox.Show(_stlResource.GetString("strGotoScreenNumberWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenName.Focus();
                }
            }
        }
        /// <summary>
        /// Rebuilds a write, add or subtract constant task on a register tag. It stores the number
        /// type combo's SelectedIndex as a byte, along with a constant read according to that type,
        /// and then replaces the selected entry.
        /// </summary>
        private void EditRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            int index = pTaskType.SelectedIndex;
            string listEntry = string.Empty;

            string text = this.cmbTasksList_Tag.Text;
            string sText;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                sText = text;
            }
            else
            {
                // Without IEC ladder support, the tag is taken from between the first "(" and the
                // last ")", as in the wait tag parsing.
                int pos = text.IndexOf("(") + 1;
                sText = text.Length == 0 ? text : text.Substring(pos, text.LastIndexOf(")") - pos);
            }
            // A tag and a number are both required. If either is missing, a warning is shown and
            // nothing is replaced.
            if (cmbTasksList_Tag.Text != "" && tbxTasksList_Number.Text != "")
            {
                // Each data type branch assigns iTaskID on both arms of its if, so it is always
                // set before the replacement below.
                int iTaskID;
                if (cmbTasksList_NumberType.Text == _stlResource.GetString("strUnsigned") || cmbTasksList_NumberType.Text == _stlResource.GetString("strHexadecimal") || cmbTasksList_NumberType.Text == _stlResource.GetString("strBinary") || cmbTasksList_NumberType.Text == _stlResource.GetString("strBCD"))
                {
                    // The longer overload, with strEnableControl and the enable, done and error
                    // bit tag IDs, is used only when the task runs while the screen is showing and
                    // the selected task text is one of the three constant-value tasks. Those bit
                    // tag IDs are looked up in the internal bit tag lists.
                    if (rbtnTasksList_WhileShowingTask.Checked == true && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))
                        iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(RegisterTagInformationList, RegisterTagIDList, sText), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue(), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                    else
                        iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(RegisterTagInformationList, RegisterTagIDList, sText), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue());


                    // Only these three codes build a description. For any other code, listEntry
                    // stays string.Empty.
                    switch (pTaskCode)
                    {
                        case (TaskCode.WriteToTagValueTask):
                            // The shown value comes from GetUnsignedStringValue, while the stored
                            // one comes from GetUnsignedConstantValue.
                            listEntry = _stlResource.GetString("strWriteToTag") + this.GetUnsignedStringValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, sText);
                            break;
                        case (TaskCode.AddConstantToTagValueTask):
                            listEntry = _stlResource.GetString("strAddAConstantToATag") + this.GetUnsignedStringValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, sText);
                            break;
                        case (TaskCode.SubstractConstantToTagValueTask):
                            // Subtract uses strValueFromTag where write and add use strValueToTag.
                            listEntry = _stlResource.GetString("strSubtractAConstantFromATag") + this.GetUnsignedStringValue() + _stlResource.GetString("strValueFromTag") + GetTagAddress(this.RegisterTagInformationList, sText);
                            break;
                    }
                }
                else
                {
                    // Signed is checked after the unsigned family. Any remaining type falls
                    // through to the float path.
                    if ((this.cmbTasksList_NumberType.Text == _stlResource.GetString("strSigned")))
                    {
                        if (rbtnTasksList_WhileShowingTask.Checked == true && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))
                            iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(RegisterTagInformationList, RegisterTagIDList, sText), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue(), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                        else
                            iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(RegisterTagInformationList, RegisterTagIDList, sText), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue());


                        switch (pTaskCode)
                        {
                            case (TaskCode.WriteToTagValueTask):
                                // GetSignedConstantValue is called again to build the text, so the
                                // shown value matches the value registered above.
                                listEntry = _stlResource.GetString("strWriteToTag") + this.GetSignedConstantValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, sText);
                                break;
                            case (TaskCode.AddConstantToTagValueTask):
                                listEntry = _stlResource.GetString("strAddAConstantToATag") + this.GetSignedConstantValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, sText);
                                break;
                            case (TaskCode.SubstractConstantToTagValueTask):
                                listEntry = _stlResource.GetString("strSubtractAConstantFromATag") + this.GetSignedConstantValue() + _stlResource.GetString("strValueFromTag") + GetTagAddress(this.RegisterTagInformationList, sText);
                                break;
                        }
                    }
                    else
                    {
                        // The float is parsed with the current culture. Non-numeric text throws
                        // FormatException before any task is registered.
                        float decValue = Convert.ToSingle(this.tbxTasksList_Number.Text);
                        if (rbtnTasksList_WhileShowingTask.Checked == true && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))
                            iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(RegisterTagInformationList, RegisterTagIDList, sText), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), decValue, strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));

                        else
                            iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(RegisterTagInformationList, RegisterTagIDList, sText), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), decValue);



                        switch (pTaskCode)
                        {
                            case (TaskCode.WriteToTagValueTask):
                                // The float description shows the text box contents as typed.
                                listEntry = _stlResource.GetString("strWriteToTag") + this.tbxTasksList_Number.Text + _stlResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, sText);
                                break;
                            case (TaskCode.AddConstantToTagValueTask):
                                listEntry = _stlResource.GetString("strAddAConstantToATag") + this.tbxTasksList_Number.Text + _stlResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, sText);
                                break;
                            case (TaskCode.SubstractConstantToTagValueTask):
                                listEntry = _stlResource.GetString("strSubtractAConstantFromATag") + this.tbxTasksList_Number.Text + _stlResource.GetString("strValueFromTag") + GetTagAddress(this.RegisterTagInformationList, sText);
                                break;
                        }
                    }
                }
                // The IDs are replaced first, then the ListBox items, both at the same index, so
                // the position of each task matches its ID.
                pTaskTypeIDList.RemoveAt(index);
                pTaskTypeIDList.Insert(index, iTaskID);
                pTaskType.Items.RemoveAt(index);
                pTaskType.Items.Insert(index, listEntry);
            }
            else
            {
                // The tag is checked first, so an empty tag gives the tag warning even when the
                // number is also empty.
                if (this.cmbTasksList_Tag.Text == "")
                    MessageBox.Show(_stlResource.GetString("strRegConstValueTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(_stlResource.GetString("strRegConstValueNumberWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Rebuilds a task that works on two tags, A and B. Copy and swap first check that the two
        /// tag types match. Add, subtract and write take a data type from CBDataType. On success
        /// the selected entry is replaced in both lists.
        /// </summary>
        private void EditRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {

            string listEntry = string.Empty;

            string textA = this.cmbTasksList_TagA.Text;
            string sTextA;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                sTextA = textA;
            }
            else
            {
                // Each tag combo is parsed on its own, in the same way as the other tag fields.
                int pos = textA.IndexOf("(") + 1;
                sTextA = textA.Length == 0 ? textA : textA.Substring(pos, textA.LastIndexOf(")") - pos);
            }
            string textB = this.cmbTasksList_TagB.Text;
            string sTextB;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                sTextB = textB;
            }
            else
            {
                int pos = textB.IndexOf("(") + 1;
                sTextB = textB.Length == 0 ? textB : textB.Substring(pos, textB.LastIndexOf(")") - pos);
            }

            // The selected row is read before any message box, and it is used later for the
            // in-place replacement.
            int index = pTaskType.SelectedIndex;
            // ErrorFlag is set when a type check fails, so that the lists are left unchanged.
            // iTaskID stays 0 in that case.
            bool ErrorFlag = false;
            if (cmbTasksList_TagA.Text != "" && cmbTasksList_TagB.Text != "")
            {
                int iTaskID = 0;
                // For a copy, A is looked up in the read-write list as the target and B in
                // _stlRegBitTaskInfoList as the source. The description reads "copy B to A".
                if (pTaskCode == TaskCode.CopyTagTask)
                {
                    // IsCopyTagTypeSame receives the two tag IDs. If the types differ, an error is
                    // shown and no task is registered.
                    if (IsCopyTagTypeSame(this.GetTagID(this._stlRegRWBitTaskInfoList, this._stlRegRWBitTaskIDList, sTextA), this.GetTagID(this._stlRegBitTaskInfoList, this._stlRegBitTaskIDList, sTextB)))
                    {
                        // For copy and swap, the enable, done and error overload depends only on
                        // the while-showing radio button. No selected task text is checked.
                        if (rbtnTasksList_WhileShowingTask.Checked == true)
                            iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(this._stlRegRWBitTaskInfoList, this._stlRegRWBitTaskIDList, sTextA), this.GetTagID(this._stlRegBitTaskInfoList, this._stlRegBitTaskIDList, sTextB), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                        else
                            iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(this._stlRegRWBitTaskInfoList, this._stlRegRWBitTaskIDList, sTextA), this.GetTagID(this._stlRegBitTaskInfoList, this._stlRegBitTaskIDList, sTextB));

                        listEntry = _stlResource.GetString("strCopyTag") + GetTagAddress(this._stlRegBitTaskInfoList, sTextB) + _stlResource.GetString("strValueToTag") + GetTagAddress(this._stlRegRWBitTaskInfoList, sTextA);
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ErrorFlag = true;
                    }
                }
                else if (pTaskCode == TaskCode.SwapTagTask)
                {
                    // For a swap, both tags come from the read-write list, and IsTagTypeSame must
                    // accept their IDs.
                    if (IsTagTypeSame(this.GetTagID(this._stlRegRWBitTaskInfoList, this._stlRegRWBitTaskIDList, sTextA), this.GetTagID(this._stlRegRWBitTaskInfoList, this._stlRegRWBitTaskIDList, sTextB)))
                    {
                        if (rbtnTasksList_WhileShowingTask.Checked == true)
                            iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(this._stlRegRWBitTaskInfoList, this._stlRegRWBitTaskIDList, sTextA), this.GetTagID(this._stlRegRWBitTaskInfoList, this._stlRegRWBitTaskIDList, sTextB), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                        else
                            iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(this._stlRegRWBitTaskInfoList, this._stlRegRWBitTaskIDList, sTextA), this.GetTagID(this._stlRegRWBitTaskInfoList, this._stlRegRWBitTaskIDList, sTextB));

                        // The swap description names A first and B second.
                        listEntry = _stlResource.GetString("strSwapTag") + GetTagAddress(this._stlRegRWBitTaskInfoList, sTextA) + _stlResource.GetString("strAndTag") + GetTagAddress(this._stlRegRWBitTaskInfoList, sTextB);
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ErrorFlag = true;
                    }
                }
                else
                {
                    byte dataTypeIndex = 0; //initialisation
                    // The cast to byte is unchecked, so a SelectedIndex of -1 becomes 255.
                    dataTypeIndex = (byte)this.CBDataType.SelectedIndex;

                    // Data type index 5 is treated as float here, and a float task needs both tags
                    // to be 4 bytes wide.
                    if (dataTypeIndex == 5)
                    {
                        // IsBothTagOf4Bytes checks A and B in the register tag list. If the check
                        // fails, the method returns at once and nothing is registered or replaced.
                        if (!ClassList.CommonConstants.IsBothTagOf4Bytes(this.RegisterTagInformationList, sTextA, sTextB))
                        {
                            MessageBox.Show("For float data type both tag must be of 4 bytes.", _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

                    // Add, subtract and write pass both register tag IDs and the data type index.
                    // The while-showing form also passes strEnableControl and the three bit tag
                    // IDs.
                    if (rbtnTasksList_WhileShowingTask.Checked == true)
                        iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(this.RegisterTagInformationList, this.RegisterTagIDList, sTextA), this.GetTagID(this.RegisterTagInformationList, this.RegisterTagIDList, sTextB), dataTypeIndex, strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                    else
                        iTaskID = TaskManager.AddTask(pTaskCode, this.GetTagID(this.RegisterTagInformationList, this.RegisterTagIDList, sTextA), this.GetTagID(this.RegisterTagInformationList, this.RegisterTagIDList, sTextB), dataTypeIndex);


                    // Only AddTagTask and SubstractTagTask set listEntry here. For any other code
                    // it stays string.Empty when it is inserted.
                    switch (pTaskCode)
                    {
                        case (TaskCode.AddTagTask):
                            // The description reads "add B to A", with B as the value added to A.
                            listEntry = _stlResource.GetString("strAddTag") + GetTagAddress(this.RegisterTagInformationList, sTextB) + _stlResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, sTextA);
                            break;
                        case (TaskCode.SubstractTagTask):
                            listEntry = _stlResource.GetString("strSubtractTag") + GetTagAddress(this.RegisterTagInformationList, sTextB) + _stlResource.GetString("strValueFromTag") + GetTagAddress(this.RegisterTagInformationList, sTextA);
                            break;
                    }
                }
                // When neither type check failed, the new ID and the description replace the
                // selected entry at the same index in both lists.
                if (ErrorFlag != true)
                {
                    pTaskTypeIDList.RemoveAt(index);
                    pTaskTypeIDList.Insert(index, iTaskID);
                    pTaskType.Items.RemoveAt(index);
                    pTaskType.Items.Insert(index, listEntry);
                }
            }
            else
                MessageBox.Show(_stlResource.GetString("strRegTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
