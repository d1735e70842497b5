/*
 * Builds and rewrites the entries in a key's task lists: each list is a ListBox of readable task
 * text paired with a List<int> of task IDs from TaskManager, and the two must stay index-aligned.
 * The Add methods create a task from the current form controls, append its ID to the ID list and
 * append matching text to the ListBox. EditTask reads the task code behind the selected row and
 * sends it to one Edit method per task family. Each Edit method creates a fresh task with
 * TaskManager.AddTask and swaps that ID and new text into the selected slot. The properties expose
 * the form's screen, tag and task-ID lists to callers.
 */
using System;
using ClassList;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;

namespace ScreenInformation
{
    public partial class LocalKeys : Form
    {

        //Control Procedures----------------------------------------------------------------------------------------------

        private void AddBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // Stays empty if pTaskCode matches none of the handled codes, so an empty row would be
            // added to the ListBox while an ID is still appended.
            string strTask = string.Empty;

            // Empty text means no tag was chosen; nothing is added to either list, so the ListBox
            // and ID list stay aligned.
            if (cmbTasksList_BitOperTag.Text != "")
            {

                // Copy tasks take their tag from the register tag lists, while the bit tasks in
                // the else branch use the bit tag lists, so the same combo text is resolved
                // against different tables.
                if (pTaskCode == TaskCode.BitCopy || pTaskCode == TaskCode.LEDBitCopy) //Buffer to ST or LED in PRIZM
                {
                    // The ID is appended before the text, and the text is appended after the
                    // if/else, so both lists grow by exactly one entry per call.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_BitOperTag.Text)));
                    // The row text is built from resource strings around the tag's address, looked
                    // up from the same list the tag ID came from, so the text matches the stored
                    // tag.
                    if (pTaskCode == TaskCode.BitCopy) strTask = _lkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_BitOperTag.Text) + _lkResource.GetString("strToSTR");
                    if (pTaskCode == TaskCode.LEDBitCopy) strTask = _lkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_BitOperTag.Text) + _lkResource.GetString("strToLED");
                }
                else //Normal Bit Tasks
                {
                    // Ordinary bit tasks (set on, set off, toggle) resolve the combo text against
                    // the bit tag tables instead of the register tables.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, cmbTasksList_BitOperTag.Text)));

                    // Only the three bit operations get text here; other codes routed into this
                    // branch still get a task ID but keep the empty string.
                    switch (pTaskCode)
                    {
                        case TaskCode.SetBitON:
                            strTask = _lkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text) + _lkResource.GetString("strBitON");
                            break;
                        case TaskCode.SetBitOFF:
                            strTask = _lkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text) + _lkResource.GetString("strBitOFF");
                            break;
                        case TaskCode.ToggleBit:
                            strTask = _lkResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text);
                            break;
                    }

                }// Normal Bit Tasks

                // Appended at the end, so the new row's index equals the index of the ID just
                // appended, as long as both lists were the same length before the call.
                pTaskType.Items.Add(strTask);

            }
            else
            {
                // The warning is the only effect on empty input: no task is created in
                // TaskManager.
                MessageBox.Show(_lkResource.GetString("strBitTagTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }//AddBitTagTask

        /// <summary>
        /// Adds a block-copy task with two tags and a block size; callers use it for both delayed
        /// and no-delay copy codes.
        /// </summary>
        private void AddCopyPrizmPLCBlockTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // Both source and destination must be chosen; if either is empty no task is created
            // and only the warning is shown.
            if (cmbTasksList_CopyBlockTagA.Text != "" && cmbTasksList_CopyBlockTagB.Text != "")
            {
                // Tag A is looked up in the PLC-side register tables and tag B in the display-side
                // register tables; the block size comes from the numeric control, and
                // Convert.ToInt16 throws OverflowException if the value is outside the short
                // range.
                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_lkRegPrizmPLCTaskInfoList, _lkRegPrizmPLCTaskIDList, cmbTasksList_CopyBlockTagA.Text), GetTagID(_lkRegPrizmTaskInfoList, _lkRegPrizmTaskIDList, cmbTasksList_CopyBlockTagB.Text), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value)));

                // The row text is the name chosen in the task selector, so it shows neither the
                // tags nor the block size.
                pTaskType.Items.Add(cmbTasksList_SelectTask.Text);

            }
            else
            {
                MessageBox.Show(_lkResource.GetString("strPrizmPLCTagTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//AddCopyPrizmPLCBlockTask


        /// <summary>
        /// Has no input check: an RTC task is always created from whatever GetRTCNumber returns.
        /// </summary>
        private void AddSetRTCTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            ushort sLowValue = 0;
            ushort sHighValue = 0;
            string strResult = string.Empty;

            // The RTC number is read once and used both for the stored task and for the row text,
            // so the two always agree.
            ushort sRTC = GetRTCNumber(); //Get Selected RTC

            // Both extra task values are passed as zero; only the RTC number varies between tasks
            // of this kind.
            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, sRTC, sLowValue, sHighValue));
            // The row text is derived from the RTC number alone, which is why the same helper can
            // serve EditRTCTask.
            strResult = GetRTCTaskInformation(sRTC);

            pTaskType.Items.Add(strResult);

        }//AddSetRTCTask


        /// <summary>
        /// Always stores TaskCode.SetKeysSpecific, taking no task code parameter, and like
        /// AddSetRTCTask performs no validation.
        /// </summary>
        private void AddKeysSpecificTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            string strResult = string.Empty;
            // The key code is read once and reused for the stored task and the row text.
            byte bKeyCode = GetNumericKeyCode();

            short sLoggerNumber = 0;

            // The logger number comes from whichever start or stop radio button is checked; with
            // neither checked it stays 0. For example, with start checked and its control at 3,
            // the task is stored as (3, keyCode).
            if (rbtnTasksList_StartLoggerofGroup.Checked) sLoggerNumber = Convert.ToInt16(nudTasksList_StartLoggerOfGroup.Value);
            else if (rbtnTasksList_StopLoggerofGroup.Checked) sLoggerNumber = Convert.ToInt16(nudTasksList_StopLoggerOfGroup.Value);

            //Save New Task
            pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.SetKeysSpecific, sLoggerNumber, (short)bKeyCode));

            // The final false argument is passed to GetKeysSpecificTaskName unchanged; the row
            // text is built from the same key code and logger number that were stored.
            strResult = GetKeysSpecificTaskName(bKeyCode, sLoggerNumber, false);

            pTaskType.Items.Add(strResult);

        }//AddKeysSpecificTask

        //Control Procedures----------------------------------------------------------------------------------------------

        private void EditTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // Reads the ID at the selected row, so a row must be selected: with SelectedIndex -1
            // the list indexer throws ArgumentOutOfRangeException.
            int nTaskID = Convert.ToInt32(pTaskTypeIDList[pTaskType.SelectedIndex]);
            // The stored code is turned into its display name and then mapped back to a TaskCode
            // below; the switch acts on that remapped code, not directly on the stored one.
            string strTaskName = GetTaskName(TaskManager.GetTaskCode(nTaskID));   //Retrieve Current Task Name
            TaskCode tOldTaskCode = GetNewTaskCode(strTaskName); //Retrieve Current Task Code

            // Codes with no case fall through silently, so the selected row and its ID are left
            // unchanged.
            switch (tOldTaskCode)
            {

                // Goto edits take no code argument, because EditGotoTask always stores
                // TaskCode.Goto.
                case TaskCode.Goto:
                    EditGotoTask(pTaskType, pTaskTypeIDList);
                    break;

                // The three constant-value codes share one editor and differ only in the code
                // passed and the text it builds.
                case TaskCode.WriteConstValue:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.WriteConstValue);
                    break;

                case TaskCode.AddConstValue:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.AddConstValue);
                    break;

                case TaskCode.SubtractConstValue:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.SubtractConstValue);
                    break;

                // The retained-memory arithmetic, register bit write, swap and internal copy codes
                // all take two tags, so they share EditRegTask.
                case TaskCode.AddInRetainedMem:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.AddInRetainedMem);
                    break;

                case TaskCode.SubtractInRetainedMem:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.SubtractInRetainedMem);
                    break;

                case TaskCode.WriteRegBitValue:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.WriteRegBitValue);
                    break;

                // Bit set, clear and toggle, plus the two bit copy codes below, share
                // EditBitTagTask, which picks register or bit tag tables from the code.
                case TaskCode.SetBitON:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.SetBitON);
                    break;


                case TaskCode.SetBitOFF:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.SetBitOFF);
                    break;


                case TaskCode.ToggleBit:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.ToggleBit);
                    break;

                case TaskCode.SwapRegBitValue:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.SwapRegBitValue);
                    break;

                case TaskCode.InternalCopy:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.InternalCopy);
                    break;

                case TaskCode.BitCopy:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.BitCopy);
                    break;

                case TaskCode.LEDBitCopy:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.LEDBitCopy);
                    break;

                // RTC tasks are rebuilt from the currently selected RTC number, as in
                // AddSetRTCTask.
                case TaskCode.SetRTCDatatHexToBuffer:
                    EditRTCTask(pTaskType, pTaskTypeIDList, TaskCode.SetRTCDatatHexToBuffer);
                    break;

                // Both block-copy codes keep their original code through the edit, so a no-delay
                // copy stays no-delay.
                case TaskCode.CopyPrizmPLCBlock:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.CopyPrizmPLCBlock);
                    break;

                case TaskCode.CopyPrizmPLCBlockNoDelay:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.CopyPrizmPLCBlockNoDelay);
                    break;

                // The code is passed through, but the new task is stored as
                // TaskCode.SetKeysSpecific by the callee.
                case TaskCode.SetKeysSpecific:
                    EditKeysSpecificTask(pTaskType, pTaskTypeIDList, TaskCode.SetKeysSpecific);
                    break;


            }

        }//EditTask


        /// <summary>
        /// Replaces the selected row with a Goto task built from the screen-number combo; the old
        /// row and ID are overwritten in place rather than appended.
        /// </summary>
        private void EditGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {

            // Goto tasks store only the screen number, so both extra values are zero.
            ushort sLowValue = 0;
            ushort sHighValue = 0;

            // Both screen number and screen name must be non-empty; the number text must also
            // parse as a ushort, or Convert.ToUInt16 throws before anything in the lists changes.
            if (cmbTasksList_ScreenNumber.Text != "" && cmbTasksList_ScreenName.Text != "")
            {
                //Save New Task
                int nTaskID = TaskManager.AddTask(TaskCode.Goto, Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), sLowValue, sHighValue);
                // Read after the new task is created but before either list changes, so the same
                // index is used for both lists.
                int nIndex = pTaskType.SelectedIndex;
                // RemoveAt then Insert at the same index keeps row order. For example, IDs [10,
                // 11, 12, 13] with row 2 selected and a new ID 20 become [10, 11, 13] and then
                // [10, 11, 20, 13].
                pTaskTypeIDList.RemoveAt(nIndex);
                pTaskTypeIDList.Insert(nIndex, nTaskID);

                //Create and String and Insert
                string strTaskInformation = _lkResource.GetString("strGotoScreen") + Convert.ToInt16(cmbTasksList_ScreenNumber.Text);

                // The ListBox is updated the same way after the ID list, so row 2 of the ListBox
                // again matches ID 20.
                pTaskType.Items.RemoveAt(nIndex);
                pTaskType.Items.Insert(nIndex, strTaskInformation);

            }

            else
            {
                // When only one box is empty, focus moves to that box; when both are empty, the
                // number box takes precedence.
                if (cmbTasksList_ScreenNumber.Text == "")
                {
                    MessageBox.Show(_lkResource.GetString("strGotoScreenNameWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    cmbTasksList_ScreenNumber.Focus();
                }
                else
                {
                    MessageBox.Show(_lkResource.GetString("strGotoScreenNumberWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    cmbTasksList_ScreenName.Focus();
                }

            }


        }//EditGotoTask


        /// <summary>
        /// Rebuilds a write, add or subtract constant task on a register tag and writes it into the
        /// selected row; the number type decides whether the constant is read as signed or
        /// unsigned.
        /// </summary>
        private void EditRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // Captured before any change, so the slot the user selected is the one replaced even
            // though the lists change later.
            int nIndex = pTaskType.SelectedIndex;
            string strTaskInformation = string.Empty;

            // Both a tag and a constant must be given; otherwise neither list changes and a
            // warning is shown.
            if (cmbTasksList_Tag.Text != "" && tbxTasksList_Number.Text != "")
            {
                int nTaskID;

                // The type is chosen by comparing the combo text with the localized names, so
                // unsigned, hexadecimal and binary all use the unsigned path, and any other text
                // uses the signed path.
                if (cmbTasksList_NumberType.Text == _lkResource.GetString("strUnsigned") || cmbTasksList_NumberType.Text == _lkResource.GetString("strHexadecimal") || cmbTasksList_NumberType.Text == _lkResource.GetString("strBinary"))
                {
                    // The number type is stored as the combo's SelectedIndex converted to a byte;
                    // with no selection the index is -1 and Convert.ToByte throws
                    // OverflowException. The unsigned value is cast to int for storage, but the
                    // text below shows the uncast value.
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_Tag.Text), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), (int)GetUnsignedConstantValue());

                    //Create Task String
                    switch (pTaskCode)
                    {
                        case TaskCode.WriteConstValue:
                            strTaskInformation = _lkResource.GetString("strWriteToTag") + GetUnsignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                        case TaskCode.AddConstValue:
                            strTaskInformation = _lkResource.GetString("strAddAConstantToATag") + GetUnsignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                        case TaskCode.SubtractConstValue:
                            strTaskInformation = _lkResource.GetString("strSubtractAConstantFromATag") + GetUnsignedConstantValue() + _lkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                    }


                }
                else
                {
                    // The signed path stores GetSignedConstantValue directly and shows the same
                    // value in the text, so stored and displayed constants match.
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_Tag.Text), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue());

                    //Create Task String
                    switch (pTaskCode)
                    {
                        case TaskCode.WriteConstValue:
                            strTaskInformation = _lkResource.GetString("strWriteToTag") + GetSignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                        case TaskCode.AddConstValue:
                            strTaskInformation = _lkResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                        case TaskCode.SubtractConstValue:
                            strTaskInformation = _lkResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _lkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;

                    }


                }

                // Done only after the text is built in either branch, so the ID list and ListBox
                // are replaced together at the saved index.
                pTaskTypeIDList.RemoveAt(nIndex);
                pTaskTypeIDList.Insert(nIndex, nTaskID);

                pTaskType.Items.RemoveAt(nIndex);
                pTaskType.Items.Insert(nIndex, strTaskInformation);

            }
            else
            {
                // If both fields are empty, the tag warning is shown, since the tag is checked
                // first.
                if (cmbTasksList_Tag.Text == "")
                    MessageBox.Show(_lkResource.GetString("strRegConstValueTagWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(_lkResource.GetString("strRegConstValueNumberWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }//EditRegConstValueTask

        /// <summary>
        /// Rebuilds a two-tag register task and replaces the selected row; which tag tables A and B
        /// are resolved against depends on the code.
        /// </summary>
        private void EditRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {

            string strTaskInformation = string.Empty;

            int nIndex = pTaskType.SelectedIndex;

            if (cmbTasksList_TagA.Text != "" && cmbTasksList_TagB.Text != "")
            {

                // Starts at 0 and is set in every branch below, so an ID is always written back
                // when the tags are present.
                int nTaskID = 0;

                // Source: Register RW Bit (Register-Bit), Destination: Register Bit
                if (pTaskCode == TaskCode.InternalCopy)
                {
                    // For InternalCopy, tag A is read from the read/write register-bit tables and
                    // tag B from the register-bit tables, so the two combos must hold names from
                    // those two different lists.
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, cmbTasksList_TagA.Text), GetTagID(_lkRegBitTaskInfoList, _lkRegBitTaskIDList, cmbTasksList_TagB.Text));
                    // The text names tag B first and tag A second, so the row reads as a copy from
                    // B into A.
                    strTaskInformation = _lkResource.GetString("strCopyTag") + GetTagAddress(_lkRegBitTaskInfoList, cmbTasksList_TagB.Text) + _lkResource.GetString("strValueToTag") + GetTagAddress(_lkRegRWBitTaskInfoList, cmbTasksList_TagA.Text);
                }

                else if (pTaskCode == TaskCode.SwapRegBitValue)
                {
                    // A swap resolves both tags in the same read/write register-bit tables.
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, cmbTasksList_TagA.Text), GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, cmbTasksList_TagB.Text));
                    strTaskInformation = _lkResource.GetString("strSwapTag") + GetTagAddress(_lkRegRWBitTaskInfoList, cmbTasksList_TagA.Text) + _lkResource.GetString("strAndTag") + GetTagAddress(_lkRegRWBitTaskInfoList, cmbTasksList_TagB.Text);
                }

                else //Others
                {
                    // All remaining codes resolve both tags in the general register tables.
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_TagA.Text), GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_TagB.Text));

                    // Codes without a case here still store a task but leave the row text empty.
                    switch (pTaskCode)
                    {
                        case TaskCode.AddInRetainedMem:
                            // As with the copy text, B is named first and A second, so the row
                            // reads as B added to A.
                            strTaskInformation = _lkResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagB.Text) + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagA.Text);
                            break;

                        case TaskCode.SubtractInRetainedMem:
                            strTaskInformation = _lkResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagB.Text) + _lkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagA.Text);
                            break;

                        case TaskCode.WriteRegBitValue:
                            strTaskInformation = _lkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagB.Text) + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagA.Text);
                            break;
                    }
                }

                // Both lists are replaced at the same saved index, keeping each row paired with
                // its ID.
                pTaskTypeIDList.RemoveAt(nIndex);
                pTaskTypeIDList.Insert(nIndex, nTaskID);
                pTaskType.Items.RemoveAt(nIndex);
                pTaskType.Items.Insert(nIndex, strTaskInformation);

            }
            else
            {
                // One warning covers a missing A, a missing B or both.
                MessageBox.Show(_lkResource.GetString("strRegTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }//EditRegTask



        /// <summary>
        /// Replaces the selected row with a bit task; it uses the same table choice and text as
        /// AddBitTagTask but writes into the selected slot instead of appending.
        /// </summary>
        private void EditBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strTaskInformation = string.Empty;

            int nIndex = pTaskType.SelectedIndex;

            if (cmbTasksList_BitOperTag.Text != "")
            {
                int nTaskID = 0;

                // The two copy codes use register tables, and the rest use bit tables, as in
                // AddBitTagTask.
                if (pTaskCode == TaskCode.BitCopy || pTaskCode == TaskCode.LEDBitCopy) //Buffer to ST or LED in PRIZM
                {
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_BitOperTag.Text));
                    if (pTaskCode == TaskCode.BitCopy) strTaskInformation = _lkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_BitOperTag.Text) + _lkResource.GetString("strToSTR");
                    if (pTaskCode == TaskCode.LEDBitCopy) strTaskInformation = _lkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_BitOperTag.Text) + _lkResource.GetString("strToLED");
                }
                else //Normal Bit Tasks
                {
                    nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, cmbTasksList_BitOperTag.Text));

                    switch (pTaskCode)
                    {
                        case TaskCode.SetBitON:
                            strTaskInformation = _lkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text) + _lkResource.GetString("strBitON");
                            break;
                        case TaskCode.SetBitOFF:
                            strTaskInformation = _lkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text) + _lkResource.GetString("strBitOFF");
                            break;
                        case TaskCode.ToggleBit:
                            strTaskInformation = _lkResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, cmbTasksList_BitOperTag.Text);
                            break;
                    }
                }


                // SelectedIndex was saved before AddTask, so the slot replaced is the row that was
                // selected when editing started.
                pTaskTypeIDList.RemoveAt(nIndex);
                pTaskTypeIDList.Insert(nIndex, nTaskID);

                pTaskType.Items.RemoveAt(nIndex);
                pTaskType.Items.Insert(nIndex, strTaskInformation);

            }
            else
            {
                MessageBox.Show(_lkResource.GetString("strBitTagTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }//EditBitTagTask


        /// <summary>
        /// Rebuilds a block-copy task from the two block-copy combos and block size, replacing only
        /// the ID at the selected slot.
        /// </summary>
        private void EditCopyPrizmPLCBlock(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            if (cmbTasksList_CopyBlockTagA.Text != "" && cmbTasksList_CopyBlockTagB.Text != "")
            {
                int nTaskID = 0;
                // Tag A comes from the PLC-side tables and tag B from the display-side tables, as
                // in AddCopyPrizmPLCBlockTask; the block size must fit in a short.
                nTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_lkRegPrizmPLCTaskInfoList, _lkRegPrizmPLCTaskIDList, cmbTasksList_CopyBlockTagA.Text), GetTagID(_lkRegPrizmTaskInfoList, _lkRegPrizmTaskIDList, cmbTasksList_CopyBlockTagB.Text), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value));

                // SelectedIndex is read again for the Insert; only the ID list changes in between,
                // so both reads return the same slot.
                pTaskTypeIDList.RemoveAt(pTaskType.SelectedIndex);
                pTaskTypeIDList.Insert(pTaskType.SelectedIndex, nTaskID);
            }
            else
            {
                MessageBox.Show(_lkResource.GetString("strPrizmPLCTagTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//EditCopyPrizmPLCBlock


        /// <summary>
        /// Has no validation: the selected row is always replaced with an RTC task for the current
        /// RTC number.
        /// </summary>
        private void EditRTCTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {

            // The extra values are zero, matching AddSetRTCTask, so an edited task carries the
            // same values as a freshly added one.
            ushort sLowValue = 0;
            ushort sHighValue = 0;
            ushort sNumber;
            // One read feeds both the stored task and the row text.
            sNumber = GetRTCNumber();

            //Save New Task
            int nTaskID = TaskManager.AddTask(pTaskCode, sNumber, sLowValue, sHighValue);
            // Read after AddTask but before either list changes; the ID and text are written to
            // this same slot.
            int nIndex = pTaskType.SelectedIndex;
            pTaskTypeIDList.RemoveAt(nIndex);
            pTaskTypeIDList.Insert(nIndex, nTaskID);

            //Create and String and Insert
            string strTaskInformation = GetRTCTaskInformation(sNumber);

            pTaskType.Items.RemoveAt(nIndex);
            pTaskType.Items.Insert(nIndex, strTaskInformation);

        }// EditRTCTask

        /// <summary>
        /// Rebuilds a SetKeysSpecific task from the key code and logger controls and replaces the
        /// selected row, using the same value choice as AddKeysSpecificTask.
        /// </summary>
        private void EditKeysSpecificTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {

            string strResult = string.Empty;
            byte bKeyCode = GetNumericKeyCode();
            short sLoggerNumber = 0;

            // The start radio takes precedence over stop; with neither checked the logger number
            // stays 0.
            if (rbtnTasksList_StartLoggerofGroup.Checked) sLoggerNumber = Convert.ToInt16(nudTasksList_StartLoggerOfGroup.Value);
            else if (rbtnTasksList_StopLoggerofGroup.Checked) sLoggerNumber = Convert.ToInt16(nudTasksList_StopLoggerOfGroup.Value);

            //Save New Task
            int nTaskID = TaskManager.AddTask(TaskCode.SetKeysSpecific, sLoggerNumber, (short)bKeyCode);
            // The row must still be selected here; with SelectedIndex -1, RemoveAt throws
            // ArgumentOutOfRangeException.
            int nIndex = pTaskType.SelectedIndex;
            pTaskTypeIDList.RemoveAt(nIndex);
            pTaskTypeIDList.Insert(nIndex, nTaskID);

            // Built from the same values that were stored, so the row text describes the new task.
            strResult = GetKeysSpecificTaskName(bKeyCode, sLoggerNumber, false);

            pTaskType.Items.RemoveAt(nIndex);
            pTaskType.Items.Insert(nIndex, strResult);

        }//EditKeysSpecificTask


        //----------Properties-----------------------------------------------------------------------------------------
        //List Procedures

        /// <summary>
        /// Get and Set Screen Number Key Press Task ID List
        /// </summary>
        public List<int> PressTaskIDList
        {
            get
            {
                // Returns the list object itself, so changes a caller makes to it affect the task
                // IDs this form uses.
                return _lkPressTaskIDList;
            }

            set
            {
                // Replaces the reference; any ListBox rows built from the old list are not rebuilt
                // here.
                _lkPressTaskIDList = value;
            }
        }//PressTaskIDList

        /// <summary>
        /// Get and Set Screen Number Key Pressed Task ID List
        /// </summary>
        public List<int> PressedTaskIDList
        {
            get
            {
                // Same sharing as PressTaskIDList: the caller gets the live list.
                return _lkPressedTaskIDList;
            }

            set
            {
                _lkPressedTaskIDList = value;
            }
        }//PressedTaskIDList

        /// <summary>
        /// Get and Set Screen Number Key Released Task ID List
        /// </summary>
        public List<int> ReleasedTaskIDList
        {
            get
            {
                // Same sharing: the caller gets the live list rather than a snapshot.
                return _lkReleasedTaskIDList;
            }

            set
            {
                _lkReleasedTaskIDList = value;
            }
        }//ReleasedTaskIDList


        /// <summary>
        /// Get and Set Screen Numbers
        /// </summary>
        public List<int> ScreenNumbersList
        {
            get
            {
                // Returns the live list of screen numbers.
                return _lkScreenNumbersList;
            }

            set
            {
                _lkScreenNumbersList = value;
            }
        }//ScreenNumbersList

        /// <summary>
        /// Get and Set Screen Names
        /// </summary>
        public List<string> ScreenNamesList
        {
            get
            {
                // Returns the live list of screen names.
                return _lkScreenNamesList;
            }

            set
            {
                _lkScreenNamesList = value;
            }
        }//ScreenNamesList

        /// <summary>
        /// Get and Set OK CLick
        /// </summary>
        public bool OK
        {
            get
            {
                // Plain flag with no side effects; reading it does not close or change the form.
                return _lkOK;
            }

            set
            {
                _lkOK = value;
            }
        }//OK


        //Tags Procedures----------------------------------------------------------------------------------------------
        /// <summary>
        /// Get and Set Register Tag Information List
        /// </summary>
        public ArrayList RegisterTagInformationList
        {
            get
            {
                // This list and RegisterTagIDList are passed together to GetTagID, so they are
                // expected to describe the same register tags.
                return _lkRegTagInformationList;
            }

            set
            {
                _lkRegTagInformationList = value;
            }
        }//RegisterTagInformationList

        /// <summary>
        /// Get and Set Bit Tag Information List
        /// </summary>
        public ArrayList BitTagInformationList
        {
            get
            {
                // Paired with BitTagIDList in GetTagID calls for bit set, clear and toggle tasks.
                return _lkBitTagInformationList;
            }

            set
            {
                _lkBitTagInformationList = value;
            }
        }//BitTagInformationList

        /// <summary>
        /// Get and Set Register Tag ID
        /// </summary>
        public ArrayList RegisterTagIDList
        {
            get
            {
                // The register ID counterpart passed with RegisterTagInformationList.
                return _lkRegTagIDList;
            }

            set
            {
                _lkRegTagIDList = value;
            }
        }//RegisterTagIDList

        /// <summary>
        /// Get and Set Bit Tag ID List
        /// </summary>
        public ArrayList BitTagIDList
        {
            get
            {
                // The bit ID counterpart passed with BitTagInformationList.
                return _lkBitTagIDList;
            }

            set
            {
                _lkBitTagIDList = value;
            }
        }//BitTagIDList

        //Internal Data Type 4------------------------------------------------------------------------------------------
        /// <summary>
        /// Get and Set Internal Two Byte Tag Information List
        /// </summary>
        public ArrayList InternalTwoByteTagInformationList
        {
            get
            {
                // Returns the live list; like the other tag lists, the setter only swaps the
                // reference.
                return _lkInternalTwoByteTagInformationList;
            }

            set
            {
                _lkInternalTwoByteTagInformationList = value;
            }
        }//InternalTwoByteTagInformationList

        /// <summary>
        /// Get and Set Internal Two Byte Tag ID List
        /// </summary>
        public ArrayList InternalTwoByteTagIDList
        {
            get
            {
                // Returns the live list; callers share it.
                return _lkInternalTwoByteTagIDList;
            }

            set
            {
                _lkInternalTwoByteTagIDList = value;
            }
        }//InternalTwoByteTagIDList

        /// <summary>
        /// Get and Set Key Tasks List
        /// </summary>
        public List<GlobalKeys> ScreenKeysList
        {
            get
            {
                // Returns the live list of GlobalKeys entries; the setter replaces it by
                // reference.
                return _lkScreenKeysList;
            }

            set
            {
                _lkScreenKeysList = value;
            }
        }//ScreenKeysList

        //----------End Properties-------------------------------------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in every case so the base Form releases its own resources after the
            // components are disposed.
            base.Dispose(disposing);
        }


        //----------End Methodes--------------------------------------------------------------------------------------

    }
}
