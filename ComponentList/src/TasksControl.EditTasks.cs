/*
 * Builds and edits entries in a task list. Each method reads the current state of the control's
 * combo boxes, text boxes and radio buttons and registers a task through TaskManager.AddTask. It
 * then keeps two parallel collections in step: pTaskTypeIDList holds task IDs and the pTaskType
 * ListBox holds display strings, so index i in one must match index i in the other. AddWaitTask
 * appends to both collections. EditTask records the selected entry's code and the enable choice in
 * shared fields, then dispatches to a per-kind editor. The goto, constant-value and register
 * editors here overwrite the selected position in both collections. Any validation failure shows a
 * message box and leaves both collections untouched.
 */
#region Using directives

using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using ClassList;

#endregion

namespace ComponentList
{
    /// <summary>
    /// Element TasksList
    /// </summary>
    public partial class TasksControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Method for add wait task
        /// </summary>
        /// <param name="pTaskType">Control used to show Wait Task</param>
        /// <param name="pTaskTypeIDList">Task Id List</param>
        /// <param name="pTaskCode">Wait Task Code</param>
        private void AddWaitTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // Starts empty and is only filled on a valid branch; on every failing branch the
            // method shows a message and adds nothing.
            string strDisplayWaitTask = string.Empty;
            string strWaitTaskTag = cmbTaskList_WaitTag.Text;
            String strEditedWaitTag;
            // Unless IEC ladder support is on, the tag name is the text between the first "(" and
            // the last ")". For example, "Counter (D100)" gives start 9 and length 13 - 9 = 4, so
            // the result is "D100". With no parentheses, the start is 0 and the length is -1, so
            // the whole text is kept. The whole text is also kept when only "(" is present.
            if (CommonConstants.g_Support_IEC_Ladder) { strEditedWaitTag = strWaitTaskTag; }
            else { int WaitIndex1 = (strWaitTaskTag.IndexOf("(") + 1); int WaitLength1 = strWaitTaskTag.LastIndexOf(")") - WaitIndex1; strEditedWaitTag = WaitLength1 >= 0 ? strWaitTaskTag.Substring(WaitIndex1, WaitLength1) : strWaitTaskTag; }
            
            // The operand tag combo goes through the same parenthesis extraction as the wait tag.
            // The result is only used when the operand is another tag rather than a number.
            string strWaitTaskOperandTag = cmbTaskList_WaitOperandTag.Text;
            String strEditedWaitOperandTag;
            if (CommonConstants.g_Support_IEC_Ladder) { strEditedWaitOperandTag = strWaitTaskOperandTag; }
            else { int WaitIndex2 = (strWaitTaskOperandTag.IndexOf("(") + 1); int WaitLength2 = strWaitTaskOperandTag.LastIndexOf(")") - WaitIndex2; strEditedWaitOperandTag = WaitLength2 >= 0 ? strWaitTaskOperandTag.Substring(WaitIndex2, WaitLength2) : strWaitTaskOperandTag; }

            byte datatype = 0;
            // For a bit tag the wait only compares against the chosen operation. No number or
            // operand tag is read, and the operand type passed is Constant with no value.
            if (this.IsBitTag())
            {
                if (this.cmbTaskList_WaitTag.Text != "")
                {
                    // The display string is built from resource fragments plus the tag address,
                    // which is looked up by the extracted name in _stlRegBitTaskInfoList.
                    strDisplayWaitTask = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strCoil") + GetTagAddress(_stlRegBitTaskInfoList, strEditedWaitTag) + _stlResource.GetString("strIs") + this.cmbTaskList_WaitOperation.Text;
                    // The new task ID and the display string are both appended at the end of their
                    // collections, so the positions of the two collections stay aligned.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strEditedWaitTag), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.Constant)));

                    pTaskType.Items.Add(strDisplayWaitTask);
                }
                else
                {
                    // An empty wait tag blocks the add and nothing is appended.
                    MessageBox.Show(_stlResource.GetString("strWaitTaskTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Number operand: the tag is compared with a constant. Otherwise the operand is a
                // second tag, and the task stores that tag's ID instead of a value.
                if (this.rbtnTaskList_WaitOperandTypeNumber.Checked)
                {
                    // Both the wait tag and the number text must be non-empty before any parsing
                    // or AddTask call happens.
                    if (this.cmbTaskList_WaitTag.Text != "" && this.tbxTaskList_WaitOperandNumber.Text != "")
                    {
                        // Unsigned, hexadecimal, binary and BCD share one path. The display string
                        // comes from GetUnsignedStringValueForWaitTask and the stored value from
                        // GetUnsignedConstantValueForWaitTask, so the shown text and the stored
                        // number are produced separately.
                        if (cmbTasksList_WaitDataType.Text == _stlResource.GetString("strUnsigned") || cmbTasksList_WaitDataType.Text == _stlResource.GetString("strHexadecimal") || cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBinary") || cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBCD"))
                        {
                            strDisplayWaitTask = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, strEditedWaitTag) + _stlResource.GetString("strSpace") + this.cmbTaskList_WaitOperation.Text + _stlResource.GetString("strSpace")  + GetUnsignedStringValueForWaitTask();
                            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strEditedWaitTag), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.Constant), GetUnsignedConstantValueForWaitTask(), GetDatatypeForWaitTask()));
                        }
                        else if (cmbTasksList_WaitDataType.Text == _stlResource.GetString("strSigned"))
                        {
                            // For the signed type, both the display text and the stored value come
                            // from GetSignedConstantValueForWaitTask. The display uses that
                            // value's ToString rather than the raw text box.
                            strDisplayWaitTask = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, strEditedWaitTag) + _stlResource.GetString("strSpace") + this.cmbTaskList_WaitOperation.Text + _stlResource.GetString("strSpace") + GetSignedConstantValueForWaitTask().ToString();
                            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strEditedWaitTag), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.Constant), GetSignedConstantValueForWaitTask(), GetDatatypeForWaitTask()));
                        }
                        else
                        {
                            // Any other data type is treated as a float. Convert.ToSingle throws a
                            // FormatException for non-numeric text and uses the current culture's
                            // decimal separator. The display keeps the text exactly as typed.
                            float NumberValue = Convert.ToSingle(tbxTaskList_WaitOperandNumber.Text);
                            strDisplayWaitTask = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, strEditedWaitTag) + _stlResource.GetString("strSpace") + this.cmbTaskList_WaitOperation.Text + _stlResource.GetString("strSpace") + tbxTaskList_WaitOperandNumber.Text;
                            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strEditedWaitTag), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.Constant), NumberValue, GetDatatypeForWaitTask()));
                        }
                        // This is reached for all three number types, so exactly one display
                        // string is appended for each task added.
                        pTaskType.Items.Add(strDisplayWaitTask);
                    }
                    else
                    {
                        // The check picks which field to blame. An empty tag takes priority over
                        // an empty number.
                        if (cmbTaskList_WaitTag.Text == "")
                            MessageBox.Show(_stlResource.GetString("strWaitTaskTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else
                            MessageBox.Show(_stlResource.GetString("strWaitTaskNumberWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // For a tag operand, both tags must be non-empty and their combo texts must
                    // differ. The comparison is on the raw combo text, not on the extracted names.
                    if (this.cmbTaskList_WaitTag.Text != "" && this.cmbTaskList_WaitOperandTag.Text != "" && this.cmbTaskList_WaitTag.Text != this.cmbTaskList_WaitOperandTag.Text)
                    {
                        // The operand tag's address comes from _stlRegTagInformationList, while
                        // the wait tag still comes from the bit task list.
                        strDisplayWaitTask = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, strEditedWaitTag) + _stlResource.GetString("strSpace") + this.cmbTaskList_WaitOperation.Text + _stlResource.GetString("strTag") + GetTagAddress(_stlRegTagInformationList, strEditedWaitOperandTag);
                        if (cmbTasksList_WaitDataType.Items.IndexOf(cmbTasksList_WaitDataType.Text.Trim()) != -1) datatype = Convert.ToByte(this.cmbTasksList_WaitDataType.Items.IndexOf(cmbTasksList_WaitDataType.Text.Trim()));
                        // OperandType.Location tells the task that the last argument is a tag ID,
                        // looked up in the register tag lists, rather than a constant.
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strEditedWaitTag), Convert.ToByte(this.cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.Location), GetTagID(_stlRegTagInformationList, _stlRegTagIDList, strEditedWaitOperandTag)));
                        pTaskType.Items.Add(strDisplayWaitTask);
                    }
                    else
                    {
                        // When the two combo texts are equal, the same-tag error is shown.
                        // Otherwise one of the tags is empty and the generic tag warning is shown.
                        if (cmbTaskList_WaitTag.Text == cmbTaskList_WaitOperandTag.Text)
                            MessageBox.Show("Both the Tags cannot be same", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(_stlResource.GetString("strWaitTaskTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
            }
        }

        /// <summary>
        /// Method for edit task
        /// </summary>
        /// <param name="pTaskType">Control used to show task</param>
        /// <param name="pTaskTypeIDList">Task Id List</param>
        /// <returns></returns>
        private void EditTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // This requires a selected list item. SelectedIndex -1 makes the List indexer throw
            // ArgumentOutOfRangeException. The ListBox index maps to the task ID because the two
            // collections are kept parallel.
            int SelectedIndex = pTaskTypeIDList[pTaskType.SelectedIndex];
            // The selected task's code is published through CommonConstants.SelectedTaskCode
            // before any editor runs, so code that reads it during the edit sees this task.
            CommonConstants.SelectedTaskCode = (int)ClassList.TaskManager.GetTaskCode(SelectedIndex);

            // The code goes through GetTaskName and then back through GetNewTaskCode below. The
            // switch dispatches on the code mapped from the name, not on the stored code directly.
            string taskName = this.GetTaskName(ClassList.TaskManager.GetTaskCode(SelectedIndex));
            

            // strEnableControl is stored as "Yes" or "No" text. The register editors pass it to
            // the extended AddTask overloads along with the enable, done and error tag IDs.
            if (this.rbtnTasksList_Yes.Checked) this.strEnableControl = "Yes";
            else this.strEnableControl = "No";

            // A task code with no case here falls through the switch, and the entry is left as it
            // was.
            switch (this.GetNewTaskCode(taskName))
            {
                case TaskCode.Goto:
                    this.EditGotoTask(pTaskType, pTaskTypeIDList);
                    break;

                // Write, Add and Sub all use the constant-value editor, which picks its display
                // wording from the code passed in.
                case TaskCode.Write:
                    this.EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.Write);
                    break;

                case TaskCode.Add:
                    this.EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.Add);
                    break;

                case TaskCode.Sub:
                    this.EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.Sub);
                    break;

                // The mixed-tag copy and swap codes share the register editor with the arithmetic
                // codes. That editor's final branch handles all four of them.
                case TaskCode.RegAdd:
                    this.EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.RegAdd);
                    break;

                case TaskCode.RegSub:
                    this.EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.RegSub);
                    break;

                case TaskCode.RegCopy_MixTags:
                    this.EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.RegCopy_MixTags);
                    break;

                case TaskCode.RegSwap_MixTags:
                   this.EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.RegSwap_MixTags);
                    break;

                // Set, reset and toggle of a bit tag share one editor, which is told which action
                // through the code argument.
                case TaskCode.BitTagSetTask:
                    this.EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.BitTagSetTask);
                    break;

                case TaskCode.BitTagResetTask:
                   this.EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.BitTagResetTask);
                    break;

                case TaskCode.BitTagToggleTask:
                    this.EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.BitTagToggleTask);
                    break;

                // The bit-tag copy and swap variants go to the register editor too. Inside it they
                // take their own branches, with bit tag lists and type-sameness checks.
                case TaskCode.RegCopy_BitTags:
                    this.EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.RegCopy_BitTags);
                   break;

                case TaskCode.RegSwap_BitTags:
                    this.EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.RegSwap_BitTags);
                   break;

                case TaskCode.WaitTask:
                    this.EditWaitTask(pTaskType, pTaskTypeIDList, TaskCode.WaitTask);
                    break;

                case TaskCode.DelayTask:
                    this.EditDelayTask(pTaskType, pTaskTypeIDList, TaskCode.DelayTask);
                    break;

                // Both PLC block codes share EditCopyPrizmPLCBlock and are told apart only by the
                // code argument.
                case TaskCode.PlcBlock2:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.PlcBlock2);
                    break;

                case TaskCode.PlcBlock1:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.PlcBlock1);
                    break;

                case TaskCode.OpenlinkConnection:
                    EditOpenlinkConnection(pTaskType, pTaskTypeIDList, TaskCode.OpenlinkConnection);
                    break;

                // Opening and closing a CIP connection share one editor, and so do enabling and
                // disabling the barcode scan below.
                case TaskCode.Ciplink_Connection_Open:
                    EditCIPConnection(pTaskType, pTaskTypeIDList, TaskCode.Ciplink_Connection_Open);
                    break;

                case TaskCode.Ciplink_Connection_Close:
                    EditCIPConnection(pTaskType, pTaskTypeIDList, TaskCode.Ciplink_Connection_Close);
                    break;

                case TaskCode.Barcode_Scan_Enable:
                    EditBarcode(pTaskType, pTaskTypeIDList, TaskCode.Barcode_Scan_Enable);
                    break;

                case TaskCode.Barcode_Scan_Disable:
                    EditBarcode(pTaskType, pTaskTypeIDList, TaskCode.Barcode_Scan_Disable);
                    break;

                case TaskCode.Encrypt_and_Decrypt:
                    EditEncryptDecryptData(pTaskType, pTaskTypeIDList, TaskCode.Encrypt_and_Decrypt);
                    break;

                case TaskCode.Ciplink_Send_Data:
                case TaskCode.Ciplink_Receive_Data:
                case TaskCode.OpenLink_Receive_Data:
                case TaskCode.OpenLink_Send_Data:
                case TaskCode.Modbus_Receive_Data:
                case TaskCode.Modbus_Send_Data:
                    // Both shared source and destination strings are cleared before the shared
                    // communication editor runs. This applies to all six send/receive codes, so no
                    // values from a previously edited task carry over.
                    CommonConstants.LS_FLSrcData = string.Empty;
                    CommonConstants.LS_FLDesData = string.Empty;
                    this.EditCommunicationData(pTaskType, pTaskTypeIDList);
                    break;

                // CRC calculation, USB data log upload and EtherNet/IP transfer each have their
                // own editor, which receives its matching code.
                case TaskCode.CalculateCRC:
                    EditCalculateCRC(pTaskType, pTaskTypeIDList, TaskCode.CalculateCRC);
                    break;

                case TaskCode.USBDataLogUpload:
                    EditUSBDataLogUploadtask(pTaskType, pTaskTypeIDList, TaskCode.USBDataLogUpload);
                    break;
                case TaskCode.EtherNetIPDataTransfer:
                    EditEtherNetIP(pTaskType, pTaskTypeIDList, TaskCode.EtherNetIPDataTransfer);
                    break;

                case TaskCode.SendMail:
               case TaskCode.GenericMail:
                    // SendMail and GenericMail both reach EditMailTask, and in both cases it
                    // receives TaskCode.SendMail.
                    EditMailTask(pTaskType, pTaskTypeIDList, TaskCode.SendMail);
                    break;
                case TaskCode.UpdateFirmware:
                    EditUpdateFirmware(pTaskType, pTaskTypeIDList, TaskCode.UpdateFirmware);
                    break;
            }
        }

        /// <summary>
        /// Method for editing goto task
        /// </summary>
        /// <param name="pTaskType">Control used to show goto task</param>
        /// <param name="pTaskTypeIDList">Goto Task Id List</param>
        private void EditGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // The goto task is always registered with device and expression index 0. Only the
            // screen number varies.
            ushort DeviceIndex = 0;
            ushort ExpressionIndex = 0;

            // Both the screen number and the screen name combo must be non-empty, even though only
            // the number is stored.
            if (cmbTasksList_ScreenNumber.Text != "" && cmbTasksList_ScreenName.Text != "")
            {
                // Convert.ToUInt16 throws for text that is not a whole number in the range 0 to
                // 65535. If it throws, the list is not changed.
                int TaskIndex = ClassList.TaskManager.AddTask(TaskCode.Goto, Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), DeviceIndex, ExpressionIndex);
                // The new ID replaces the old one at the same position by removing and then
                // inserting, so later entries keep their indexes.
                int SelectedTaskIndex = pTaskType.SelectedIndex;
                pTaskTypeIDList.RemoveAt(SelectedTaskIndex);
                pTaskTypeIDList.Insert(SelectedTaskIndex, TaskIndex);

                // The display uses the parsed number, so text such as "007" appears as 7.
                string strDisplayGotoTask = _stlResource.GetString("strGotoScreen") + Convert.ToUInt16(cmbTasksList_ScreenNumber.Text);
                pTaskType.Items.RemoveAt(SelectedTaskIndex);
                pTaskType.Items.Insert(SelectedTaskIndex, strDisplayGotoTask);
            }
            else
            {
                // Focus moves to the field that needs input. The empty screen number is checked
                // first.
                if (cmbTasksList_ScreenNumber.Text == "")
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
        /// Method for editing register value tasks
        /// </summary>
        /// <param name="pTaskType">Control used to show register value task</param>
        /// <param name="pTaskTypeIDList">Task Id List</param>
        /// <param name="pTaskCode">Register Value Task Code</param>
        private void EditRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // The selected position is read once, before anything changes, and is reused below for
            // both replacements.
            int SelectedIndex = pTaskType.SelectedIndex;
            string strDisplayTask = string.Empty;
            string strTaskTag = cmbTasksList_Tag.Text;
            String strEditedTag ;
            // The tag name is extracted the same way as in the wait task. With IEC ladder support
            // the combo text is used as it stands; otherwise the text between the first "(" and
            // the last ")" is taken.
            if (CommonConstants.g_Support_IEC_Ladder)  { strEditedTag = strTaskTag; }
           else { int index1 = (strTaskTag.IndexOf("(") + 1); int length1 = strTaskTag.LastIndexOf(")") - index1; strEditedTag = length1 >= 0 ? strTaskTag.Substring(index1, length1) : strTaskTag; }
            // A tag and a number are both required. If either is missing, a warning is shown and
            // the entry keeps its old ID and text.
            if (cmbTasksList_Tag.Text != "" && this.tbxTasksList_Number.Text != "")
            {
                int IDVal;
                // Unsigned, hexadecimal, binary and BCD share the unsigned path. The number type's
                // combo index is passed as the data type byte.
                if (cmbTasksList_NumberType.Text == _stlResource.GetString("strUnsigned") || cmbTasksList_NumberType.Text == _stlResource.GetString("strHexadecimal") || cmbTasksList_NumberType.Text == _stlResource.GetString("strBinary") || cmbTasksList_NumberType.Text == _stlResource.GetString("strBCD"))
                {
                    // The extended overload, which carries the enable flag and the enable, done
                    // and error bit tag IDs, is used only when the "while showing" option is
                    // checked and the selected task is one of the three constant tasks. Those
                    // three bit tag names are looked up as typed, without parenthesis extraction.
                    if (rbtnTasksList_WhileShowingTask.Checked && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))
                        IDVal = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTag), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue(), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                    else
                        IDVal = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTag), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue());

                    // Only Write, Add and Sub produce text. Any other code would leave
                    // strDisplayTask empty while still replacing the ID.
                    switch (pTaskCode)
                    {
                        case TaskCode.Write:
                            // The unsigned display text comes from GetUnsignedStringValue,
                            // separate from the numeric value GetUnsignedConstantValue passed to
                            // AddTask.
                            strDisplayTask = _stlResource.GetString("strWriteToTag") + GetUnsignedStringValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strEditedTag);
                            break;
                        case TaskCode.Add:
                            strDisplayTask = _stlResource.GetString("strAddAConstantToATag") + GetUnsignedStringValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strEditedTag);
                            break;
                        case TaskCode.Sub:
                            strDisplayTask = _stlResource.GetString("strSubtractAConstantFromATag") + GetUnsignedStringValue() + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strEditedTag);
                            break;
                    } // Select Case pTaskCode
                }
                else if (cmbTasksList_NumberType.Text == _stlResource.GetString("strSigned"))
                {
                    // The signed path uses the same enable/done/error rule, with
                    // GetSignedConstantValue as both the stored and the displayed value.
                    if (rbtnTasksList_WhileShowingTask.Checked && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))
                        IDVal = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTag), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue(), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                    else
                        IDVal = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTag), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue());

                    switch (pTaskCode)
                    {
                        case TaskCode.Write:
                            strDisplayTask = _stlResource.GetString("strWriteToTag") + GetSignedConstantValue() + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strEditedTag);
                            break;
                        case TaskCode.Add:
                            strDisplayTask = _stlResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _stlResource.GetString("strValueToTag")  + GetTagAddress(RegisterTagInformationList, strEditedTag);
                            break;
                        case TaskCode.Sub:
                            strDisplayTask = _stlResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strEditedTag);
                            break;
                    }
                }
                else
                {
                    // The text is parsed as both float and double. Either call throws a
                    // FormatException for non-numeric input. The double is only used for "Long
                    // Float".
                    float NumberValue = Convert.ToSingle(this.tbxTasksList_Number.Text);
                    double longNumberValue = System.Convert.ToDouble(this.tbxTasksList_Number.Text);

                    if (rbtnTasksList_WhileShowingTask.Checked && (cmbTasksList_SelectTask.Text == _stlResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _stlResource.GetString("strSubtractAConstantValueFromATag")))
                    {
                        // "Long Float" is matched against the literal item text. It is sent as the
                        // double value, with the data type byte set to the combo index plus 4. For
                        // example, if it sits at index 5, the byte is 9.
                        if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
                        {
                            IDVal = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTag), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex+4), longNumberValue, strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                        }
                        else
                            IDVal = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTag), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), NumberValue, strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                    }
                    else
                    {
                        // Without the "while showing" option, the short overloads are used. The
                        // same Long Float rule applies: double value and index plus 4.
                        if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
                        {
                            IDVal = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTag), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex+4), longNumberValue);
                        }
                        else
                        IDVal = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTag), Convert.ToByte(this.cmbTasksList_NumberType.SelectedIndex), NumberValue);
                    }

                    // For float types the display repeats the text box exactly as typed rather
                    // than the parsed value.
                    switch (pTaskCode)
                    {
                        case TaskCode.Write:
                            strDisplayTask = _stlResource.GetString("strWriteToTag") + this.tbxTasksList_Number.Text + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strEditedTag);
                            break;
                        case TaskCode.Add:
                            strDisplayTask = _stlResource.GetString("strAddAConstantToATag") + this.tbxTasksList_Number.Text + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strEditedTag);
                            break;
                        case TaskCode.Sub:
                            strDisplayTask = _stlResource.GetString("strSubtractAConstantFromATag") + this.tbxTasksList_Number.Text + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strEditedTag);
                            break;
                    }

                }
                // The old ID and text are replaced at the captured index in both collections,
                // keeping them parallel.
                pTaskTypeIDList.RemoveAt(SelectedIndex);
                pTaskTypeIDList.Insert(SelectedIndex, IDVal);
                pTaskType.Items.RemoveAt(SelectedIndex);
                pTaskType.Items.Insert(SelectedIndex, strDisplayTask);
            }
            else
            {

                // An empty tag is reported before an empty number.
                if (cmbTasksList_Tag.Text == "")
                    MessageBox.Show(_stlResource.GetString("strRegConstValueTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(_stlResource.GetString("strRegConstValueNumberWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }

        /// <summary>
        /// Method for edit register tasks
        /// </summary>
        /// <param name="pTaskType">Control used to show register task</param>
        /// <param name="pTaskTypeIDList">Task Id List</param>
        /// <param name="pTaskCode">Register Task Code</param>
        private void EditRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // Copy and swap tasks for bit tags, and add, subtract, copy and swap for register
            // tags, are all rebuilt here from tags A and B.
            string strDisplayTask = string.Empty;
            int SelectedIndex = pTaskType.SelectedIndex;
            string strTaskTagA = cmbTasksList_TagA.Text;
            string strTaskTagB = cmbTasksList_TagB.Text;
            String strEditedTagA, strEditedTagB;
            // Each tag goes through the parenthesis extraction separately, so each combo can be in
            // a different format.
            if (CommonConstants.g_Support_IEC_Ladder) { strEditedTagA = strTaskTagA; }
            else { int index1 = (strTaskTagA.IndexOf("(") + 1); int length1 = strTaskTagA.LastIndexOf(")") - index1; strEditedTagA = length1 >= 0 ? strTaskTagA.Substring(index1, length1) : strTaskTagA; }

            if (CommonConstants.g_Support_IEC_Ladder) { strEditedTagB = strTaskTagB; }
            else { int index1 = (strTaskTagB.IndexOf("(") + 1); int length1 = strTaskTagB.LastIndexOf(")") - index1; strEditedTagB = length1 >= 0 ? strTaskTagB.Substring(index1, length1) : strTaskTagB; }
            // Set when a type check fails. It stops the replacement at the end, so the entry keeps
            // its old ID and text.
            bool returnType = false;
            // Both tag combos must be non-empty. Otherwise only the generic warning is shown.
            if (cmbTasksList_TagA.Text != "" && this.cmbTasksList_TagB.Text != "")
            {
                int ID = 0;
                // For a bit-tag copy, A is looked up in the read/write bit lists and is the
                // destination. B comes from the bit task lists and is the source. The display
                // reads as copying B into A.
                if (pTaskCode == TaskCode.RegCopy_BitTags)
                {
                    // IsCopyTagTypeSame must accept the pair before a task is created. On a
                    // mismatch, an error is shown and returnType is set.
                    if (IsCopyTagTypeSame(GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strEditedTagA), GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strEditedTagB)))
                    {
                        if (rbtnTasksList_WhileShowingTask.Checked)
                            ID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strEditedTagA), GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strEditedTagB), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                        else
                            ID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strEditedTagA), GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strEditedTagB));

                        strDisplayTask = _stlResource.GetString("strCopyTag") + GetTagAddress(_stlRegBitTaskInfoList, strEditedTagB) + _stlResource.GetString("strValueToTag") + GetTagAddress(_stlRegRWBitTaskInfoList, strEditedTagA);
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        returnType = true;
                    }
                }
                else if (pTaskCode == TaskCode.RegSwap_BitTags)
                {
                    // For a bit-tag swap, both tags come from the read/write bit lists, since both
                    // are written. IsTagTypeSame must accept the pair.
                    if (IsTagTypeSame(GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strEditedTagA), GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strEditedTagB)))
                    {
                        // Unlike the constant-value editor, the register editor picks the extended
                        // overload from the "while showing" option alone, without checking the
                        // selected task text.
                        if (rbtnTasksList_WhileShowingTask.Checked)
                            ID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strEditedTagA), GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strEditedTagB), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                        else
                            ID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strEditedTagA), GetTagID(_stlRegRWBitTaskInfoList, _stlRegRWBitTaskIDList, strEditedTagB));

                        strDisplayTask = _stlResource.GetString("strSwapTag") + GetTagAddress(_stlRegRWBitTaskInfoList, strEditedTagA) + _stlResource.GetString("strAndTag") + GetTagAddress(_stlRegRWBitTaskInfoList, strEditedTagB);
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        returnType = true;
                    }
                }
                else
                {
                    // The data type byte starts as the CBDataType combo index. It is changed below
                    // only for "Long Float".
                    byte typeVal = 0;
                    typeVal = (byte)CBDataType.SelectedIndex;
                    // Index 5 requires both register tags to be 4 bytes, and "Long Float" at index
                    // 6 requires 8 bytes. A failed check returns at once, so no task is created
                    // and the list is unchanged.
                    if (typeVal == 5)
                    {
                        if (!CommonConstants.IsBothTagOf4Bytes(RegisterTagInformationList, strEditedTagA, strEditedTagB))
                        {
                            MessageBox.Show("For float data type both tag must be of 4 bytes.", _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else if (typeVal == 6)
                    {
                        if (CBDataType.SelectedItem.ToString() ==  "Long Float")
                        {
                            if (!CommonConstants.IsBothTagOf8Bytes(RegisterTagInformationList, strEditedTagA, strEditedTagB))
                            {
                                MessageBox.Show("For Long float data type both tag must be of 8 bytes.", _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }

                    // "Long Float" is always stored as type 9, whatever its combo index.
                    if (CBDataType.SelectedItem.ToString() == "Long Float")
                    {
                        typeVal = 9;
                    }
                    if (rbtnTasksList_WhileShowingTask.Checked)
                        ID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTagA), GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTagB), typeVal, strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, this.cmbxTaskList_ErrorTag.Text));
                    else
                    {
                        if (CBDataType.SelectedItem.ToString() == "Long Float") {
                            typeVal = 9;
                        }
                        // This short overload omits the enable flag and the enable, done and error
                        // tag IDs.
                        ID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTagA), GetTagID(RegisterTagInformationList, RegisterTagIDList, strEditedTagB), typeVal);
                    }
                    // A is the destination for add, subtract and copy, and B the value applied to
                    // it. Swap names A first.
                    switch (pTaskCode)
                    {
                        case TaskCode.RegAdd:
                            strDisplayTask = _stlResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, strEditedTagB) + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strEditedTagA);
                            break;
                        case TaskCode.RegSub:
                            strDisplayTask = _stlResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, strEditedTagB) + _stlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strEditedTagA);
                            break;
                        case TaskCode.RegCopy_MixTags:
                            strDisplayTask = _stlResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, strEditedTagB) + _stlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strEditedTagA);
                            break;
                        case TaskCode.RegSwap_MixTags:
                            strDisplayTask = _stlResource.GetString("strSwapTag") + GetTagAddress(RegisterTagInformationList, strEditedTagA) + _stlResource.GetString("strAndTag") + GetTagAddress(RegisterTagInformationList, strEditedTagB);
                            break;
                    }
                }
                // Only a successful branch reaches the replacement. It swaps the ID and the
                // display text at the same selected index.
                if (!returnType)
                {
                    pTaskTypeIDList.RemoveAt(SelectedIndex);
                    pTaskTypeIDList.Insert(SelectedIndex, ID);
                    pTaskType.Items.RemoveAt(SelectedIndex);
                    pTaskType.Items.Insert(SelectedIndex, strDisplayTask);
                }
            }
            else
                MessageBox.Show(_stlResource.GetString("strRegTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
