/*
 * Edits entries in the control's task lists. Each list is a pair kept in step: a List<int> of task
 * IDs, and a ListBox whose item at the same index describes that task. EditTask reads the stored
 * code of the selected row and routes to one Edit method per task family. Each Edit method reads
 * the task-editor controls, validates them and turns combo text into tag keys. It then resolves
 * tag IDs through GetTagID, creates a task with TaskManager.AddTask, and writes the new ID and
 * description back at the selected index. AddUSBDataLogUploadTask instead appends a new entry to
 * the end of the pair, and the file also holds a product ID test, a Leave handler for
 * NumericUpDown controls and two list properties.
 */
#region Namespace

using ClassList;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
#endregion

namespace ComponentList
{
    public partial class UCGlobalKeys720 : UserControl
    {
        #region Variables

        #region Tasks

        #region AddUSBDataLogUploadTask
        /// <summary>
        /// This method Add task for USBDataLogUpload task.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        private void AddUSBDataLogUploadTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {

            // Appends a USB data-log upload task. The new ID goes to the end of pTaskTypeIDList
            // and the description to the end of pTaskType, so index i of the ID list still matches
            // item i of the ListBox. Unlike EditUSBDataLogUploadtask, it never reads or changes
            // the selected row.
            string lTaskInformation = string.Empty;
            string lIsFileNameTakenFromRegister = "";

            // An empty start/end date-time selection shows a warning and returns before any task
            // is created, so both lists are left as they were.
            string lStartDateTimeIndex = cmbTasksList_StartEndDateTime.Text;
            if (lStartDateTimeIndex == "")
            {
                MessageBox.Show(_gkResource.GetString("strBitTagTaskWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strStartDateTimeIndex;

            // With g_Support_IEC_Ladder set, the whole combo text is the tag key; otherwise the
            // key is the text between the first "(" and the last ")". Example: "Tag1 (D0001)"
            // gives IndexOf 5, start 6, LastIndexOf 11, length 11 - 6 = 5, key "D0001". A text
            // with no ")", or whose last ")" comes before its first "(", gives a negative length,
            // and Substring throws ArgumentOutOfRangeException.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strStartDateTimeIndex = lStartDateTimeIndex;
            }
            else
            {
                int iStartRange = lStartDateTimeIndex.IndexOf("(") + 1;
                strStartDateTimeIndex = lStartDateTimeIndex.Substring(iStartRange, lStartDateTimeIndex.LastIndexOf(")") - iStartRange);
            }

            // The data-logger group combo is reduced to its key by the same rule as the date-time
            // combo.
            string lDataLogerGroupIndex = cmbTasksList_DataLoggerGrp.Text;
            string strDataLogerGroupIndex;

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strDataLogerGroupIndex = lDataLogerGroupIndex;
            }
            else
            {
                int iDataLogRange = lDataLogerGroupIndex.IndexOf("(") + 1;
                strDataLogerGroupIndex = lDataLogerGroupIndex.Substring(iDataLogRange, lDataLogerGroupIndex.LastIndexOf(")") - iDataLogRange);
            }

            string lReadFileIndex = "";
            string lFileName = "";

            // This radio button decides the form of the fourth task argument. When checked, the
            // flag string is "No" and the argument is a tag key from
            // cmbTasksList_StartRegisterFileName. When unchecked, the flag is "Yes" and the
            // argument is the literal text of tbxTasksList_Filename.
            if (rbtnTasksList_StartRegisterFileName.Checked == true)
            {
                lIsFileNameTakenFromRegister = "No";
                string lStartRegFileNameIndex = cmbTasksList_StartRegisterFileName.Text;

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    lReadFileIndex = lStartRegFileNameIndex;
                }
                else
                {
                    int iStartFileRange = lStartRegFileNameIndex.IndexOf("(") + 1;
                    lReadFileIndex = lStartRegFileNameIndex.Substring(iStartFileRange, lStartRegFileNameIndex.LastIndexOf(")") - iStartFileRange);
                }
            }
            else
            {
                lIsFileNameTakenFromRegister = "Yes";
                lFileName = tbxTasksList_Filename.Text;
            }

            // The status register combo is reduced to its key by the same rule as the other
            // combos.
            string lStatusRegIndex = cmbTasksList_StatusRegister.Text;
            string strStatusRegIndex;

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strStatusRegIndex = lStatusRegIndex;
            }
            else
            {
                int iStatusRegRange = lStatusRegIndex.IndexOf("(") + 1;
                strStatusRegIndex = lStatusRegIndex.Substring(iStatusRegRange, lStatusRegIndex.LastIndexOf(")") - iStatusRegRange);
            }

            // The two AddTask calls differ only in the fourth argument: either a tag ID or the raw
            // file name string. Every tag here is resolved in InternalTwoByteTagInformationList
            // and InternalTwoByteTagIDList.
            if (rbtnTasksList_StartRegisterFileName.Checked == true)
            {
                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode,
                       lIsFileNameTakenFromRegister,
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartDateTimeIndex),
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLogerGroupIndex),
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, lReadFileIndex),
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStatusRegIndex)));
            }
            else
            {
                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode,
                       lIsFileNameTakenFromRegister,
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartDateTimeIndex),
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLogerGroupIndex),
                       lFileName,
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStatusRegIndex)));
            }

            // The description is only the resource text, with no tag names, so several upload
            // tasks show identical rows and are told apart only by position.
            pTaskType.Items.Add(_gkResource.GetString("strUSBDataLogUpload"));
        }
        #endregion
        #region EditTask
        /// <summary>
        /// This method Edit task.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        private void EditTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // The selected row's position indexes the ID list, so a row must be selected. A
            // SelectedIndex of -1 makes the List indexer throw ArgumentOutOfRangeException.
            int lTaskID = Convert.ToInt32(pTaskTypeIDList[pTaskType.SelectedIndex]);
            // The stored task's code is turned into a name by GetTaskName and back into a TaskCode
            // by GetNewTaskCode. That result, not the raw stored code, picks the Edit method
            // below.
            string strTaskName = GetTaskName(TaskManager.GetTaskCode(lTaskID));

            TaskCode objTaskCode = GetNewTaskCode(strTaskName);
            // Every Edit method builds the replacement from the editor controls, not from the
            // stored task, so the row takes whatever the controls hold now. A code not listed here
            // falls through and leaves the row unchanged. Bit copy and bit swap are handled by
            // EditRegTask, while screen switching and LED copy go to EditBitTagTask with the bit
            // on/off/toggle tasks.
            switch (objTaskCode)
            {
                case TaskCode.TASK_GOTO_SCREEN:
                    EditGotoTask(pTaskType, pTaskTypeIDList);
                    break;
                case TaskCode.TASK_ADD_A_CONST_TO_A_REG:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_ADD_A_CONST_TO_A_REG);
                    break;
                case TaskCode.TASK_ASSIGN_A_CONST_TO_A_REG:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_ASSIGN_A_CONST_TO_A_REG);
                    break;
                case TaskCode.TASK_SUBTRACT_A_CONST_TO_A_REG:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_SUBTRACT_A_CONST_TO_A_REG);
                    break;
                case TaskCode.TASK_ADD_A_REG_TO_A_REG:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_ADD_A_REG_TO_A_REG);
                    break;
                case TaskCode.TASK_SUBTRACT_A_REG_TO_A_REG:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_SUBTRACT_A_REG_TO_A_REG);
                    break;
                case TaskCode.TASK_TURN_A_BIT_ON:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_TURN_A_BIT_ON);
                    break;
                case TaskCode.TASK_TURN_A_BIT_OFF:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_TURN_A_BIT_OFF);
                    break;
                case TaskCode.TASK_TOGGLE_A_BIT:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_TOGGLE_A_BIT);
                    break;
                case TaskCode.TASK_COPY_BIT_TAG_TO_BIT_TAG:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_COPY_BIT_TAG_TO_BIT_TAG);
                    break;
                case TaskCode.TASK_SWAP_BIT_TAGS:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_SWAP_BIT_TAGS);
                    break;
                case TaskCode.TASK_SWITCH_SCREEN_FROM_BIT_TAG:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_SWITCH_SCREEN_FROM_BIT_TAG);
                    break;
                case TaskCode.TASK_COPY_BIT_TAG_TO_LED:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_COPY_BIT_TAG_TO_LED);
                    break;
                case TaskCode.TASK_CLIENTSERVER_RTC:
                    EditRTCTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_CLIENTSERVER_RTC);
                    break;
                case TaskCode.TASK_COPY_HMI_BLOCK_TO_REMOTE_PLC_BLOCK:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.TASK_COPY_HMI_BLOCK_TO_REMOTE_PLC_BLOCK);
                    break;
                case TaskCode.TASK_COPY_REMOTE_PLC_BLOCK_TO_HMI_BLOCK:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.TASK_COPY_REMOTE_PLC_BLOCK_TO_HMI_BLOCK);
                    break;
                case TaskCode.TASK_KEYS:
                    EditKeysSpecificTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_KEYS);
                    break;
                case TaskCode.TASK_USB_DATALOG_UPLOAD:
                    EditUSBDataLogUploadtask(pTaskType, pTaskTypeIDList, TaskCode.TASK_USB_DATALOG_UPLOAD);
                    break;
            }
        }
        #endregion

        #region EditGotoTask
        /// <summary>
        /// This method Edit Goto task.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        private void EditGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // Both extra AddTask arguments are always zero for this task; only the screen number
            // varies.
            ushort lTypeOfNum = 0, lWithWhat = 0;

            // Both screen combos must be non-empty. The number text must parse as a UInt16 (0 to
            // 65535); otherwise Convert.ToUInt16 throws FormatException or OverflowException.
            if ((cmbTasksList_ScreenNumber.Text != string.Empty) && (cmbTasksList_ScreenName.Text != string.Empty))
            {
                // AddTask returns a new ID, which takes the old ID's place at the selected
                // position.
                int lTaskID = TaskManager.AddTask(TaskCode.TASK_GOTO_SCREEN, Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), lTypeOfNum, lWithWhat);
                // The index is read before Items.RemoveAt, because removing the selected ListBox
                // item can change SelectedIndex, and the Insert has to go back to the same
                // position.
                int lIndex = pTaskType.SelectedIndex;
                // RemoveAt followed by Insert at the same index replaces the entry in place, so
                // the ID list and the ListBox keep matching positions. Example: IDs [4, 9, 12]
                // with row 1 selected and new ID 15 become [4, 15, 12].
                pTaskTypeIDList.RemoveAt(lIndex);
                pTaskTypeIDList.Insert(lIndex, lTaskID);

                // The description shows the parsed number, not the typed text, so an entry of
                // "007" is listed as 7.
                string lTaskInformation = _gkResource.GetString("strGotoScreen") + Convert.ToUInt16(cmbTasksList_ScreenNumber.Text);
                pTaskType.Items.RemoveAt(lIndex);
                pTaskType.Items.Insert(lIndex, lTaskInformation);
            }
            else if (cmbTasksList_ScreenNumber.Text == string.Empty)
            {
                MessageBox.Show(_gkResource.GetString("strGotoScreenNameWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbTasksList_ScreenNumber.Focus();
            }
            else
            {
                MessageBox.Show(_gkResource.GetString("strGotoScreenNumberWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbTasksList_ScreenName.Focus();
            }
        }
        #endregion

        #region EditRegConstValueTask
        /// <summary>
        /// This method Edit Register Constant value task.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        private void EditRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // lIndex is captured before any list is changed, so the later ListBox Insert lands on
            // the row that was edited.
            int lIndex = pTaskType.SelectedIndex, lTaskID = 0;
            string lTaskInformation = string.Empty;
            string lFirstTagIndex = cmbTasksList_Tag.Text;
            string strFirstTagIndex;

            // The empty-text test keeps the parenthesis parsing away from an empty combo, where
            // Substring(0, -1) would throw. The empty case is reported by the warning further down
            // instead.
            if (CommonConstants.g_Support_IEC_Ladder || lFirstTagIndex == string.Empty)
            {
                strFirstTagIndex = lFirstTagIndex;
            }
            else
            {
                int iFirstTagRange = lFirstTagIndex.IndexOf("(") + 1;
                strFirstTagIndex = lFirstTagIndex.Substring(iFirstTagRange, lFirstTagIndex.LastIndexOf(")") - iFirstTagRange);
            }

            // Both the tag and the number text must be non-empty. Otherwise no task is created and
            // a warning is shown; when both are empty, the tag warning wins.
            if ((cmbTasksList_Tag.Text != string.Empty) && (tbxTasksList_Number.Text != string.Empty))
            {                                
                #region Select Format and Add task                
                // Unsigned, hexadecimal, binary and BCD share one path. The value comes from
                // GetUnsignedConstantValue, and the combo's SelectedIndex is stored beside it as a
                // byte. The format is therefore recorded by its position in
                // cmbTasksList_NumberType, so reordering that combo's items changes what is
                // stored.
                if ((cmbTasksList_NumberType.Text == _gkResource.GetString("strUnsigned")) ||
                    (cmbTasksList_NumberType.Text == _gkResource.GetString("strHexadecimal")) ||
                    (cmbTasksList_NumberType.Text == _gkResource.GetString("strBinary")) ||
                    (cmbTasksList_NumberType.Text == _gkResource.GetString("strBCD")))
                {
                    lTaskID = TaskManager.AddTask(pTaskCode,
                        GetTagID(RegisterTagInformationList, RegisterTagIDList, strFirstTagIndex),
                        Convert.ToByte(cmbTasksList_NumberType.SelectedIndex),
                        GetUnsignedConstantValue());

                    #region Set lTaskInformation
                    // The three codes share their wording except subtraction, which uses
                    // strValueFromTag in place of strValueToTag. Any other pTaskCode would leave
                    // the description empty; EditTask passes only these three.
                    switch (pTaskCode)
                    {
                        case TaskCode.TASK_ASSIGN_A_CONST_TO_A_REG:
                            lTaskInformation = _gkResource.GetString("strWriteToTag") + GetUnsignedStringValue() +
                                _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex);
                            break;
                        case TaskCode.TASK_ADD_A_CONST_TO_A_REG:
                            lTaskInformation = _gkResource.GetString("strAddAConstantToATag") + GetUnsignedStringValue() +
                                _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex);
                            break;
                        case TaskCode.TASK_SUBTRACT_A_CONST_TO_A_REG:
                            lTaskInformation = _gkResource.GetString("strSubtractAConstantFromATag") + GetUnsignedStringValue() +
                                _gkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex);
                            break;
                    }
                    #endregion
                }
                else
                {
                    // A signed type takes GetSignedConstantValue for both the stored value and the
                    // shown text, so the row shows exactly what was stored.
                    if (cmbTasksList_NumberType.Text == _gkResource.GetString("strSigned"))
                    {
                        lTaskID = TaskManager.AddTask(pTaskCode,
                            GetTagID(RegisterTagInformationList, RegisterTagIDList, strFirstTagIndex),
                            Convert.ToByte(cmbTasksList_NumberType.SelectedIndex),
                            GetSignedConstantValue());

                        #region Set lTaskInformation
                        switch (pTaskCode)
                        {
                            case TaskCode.TASK_ASSIGN_A_CONST_TO_A_REG:
                                lTaskInformation = _gkResource.GetString("strWriteToTag") + GetSignedConstantValue() +
                                    _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex);
                                break;
                            case TaskCode.TASK_ADD_A_CONST_TO_A_REG:
                                lTaskInformation = _gkResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() +
                                    _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex);
                                break;
                            case TaskCode.TASK_SUBTRACT_A_CONST_TO_A_REG:
                                lTaskInformation = _gkResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() +
                                    _gkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex);
                                break;
                        }
                        #endregion
                    }
                    else
                    {
                        // Every remaining number type is parsed as Single from the text box using
                        // the current culture. Text that is not a number makes Convert.ToSingle
                        // throw FormatException before any list is touched.
                        Single lNumber = Convert.ToSingle(tbxTasksList_Number.Text);
                        lTaskID = TaskManager.AddTask(pTaskCode,
                            GetTagID(RegisterTagInformationList, RegisterTagIDList, strFirstTagIndex),
                            Convert.ToByte(cmbTasksList_NumberType.SelectedIndex),
                            lNumber);

                        #region Set lTaskInformation
                        switch (pTaskCode)
                        {
                            case TaskCode.TASK_ASSIGN_A_CONST_TO_A_REG:
                                // This branch shows the number text as typed, not the parsed
                                // Single, so "2.50" stays "2.50" in the row.
                                lTaskInformation = _gkResource.GetString("strWriteToTag") + tbxTasksList_Number.Text +
                                    _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex);
                                break;
                            case TaskCode.TASK_ADD_A_CONST_TO_A_REG:
                                lTaskInformation = _gkResource.GetString("strAddAConstantToATag") + tbxTasksList_Number.Text +
                                    _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex);
                                break;
                            case TaskCode.TASK_SUBTRACT_A_CONST_TO_A_REG:
                                lTaskInformation = _gkResource.GetString("strSubtractAConstantFromATag") + tbxTasksList_Number.Text +
                                    _gkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex);
                                break;
                        }
                        #endregion
                    }
                }
                #endregion

                // The new ID replaces the old one in place at the index captured at the start.
                pTaskTypeIDList.RemoveAt(lIndex);
                pTaskTypeIDList.Insert(lIndex, lTaskID);

                // The ListBox is updated after the ID list and with the captured lIndex, because
                // removing the selected item can shift SelectedIndex.
                pTaskType.Items.RemoveAt(lIndex);
                pTaskType.Items.Insert(lIndex, lTaskInformation);
            }
            else
            {
                // When both inputs are empty, only the tag warning is shown.
                if (cmbTasksList_Tag.Text == string.Empty)
                    MessageBox.Show(_gkResource.GetString("strRegConstValueTagWarning"),
                        _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else MessageBox.Show(_gkResource.GetString("strRegConstValueNumberWarning"),
                    _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region EditRegTask
        /// <summary>
        /// This method Edit Register task.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        private void EditRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string lTaskInformation = string.Empty;
            // This flag is set only when a type check fails, and it stops the replacement below,
            // so a rejected pair leaves the row as it was.
            bool lIsTagSame = false;
            int lIndex = pTaskType.SelectedIndex;
            string lFirstTagIndex = cmbTasksList_TagA.Text;
            string strFirstTagIndex, strSecondTagIndex;
            // Each tag combo is parsed on its own, with the same empty-text guard as in
            // EditRegConstValueTask.
            if (CommonConstants.g_Support_IEC_Ladder || lFirstTagIndex == string.Empty)
            {
                strFirstTagIndex = lFirstTagIndex;
            }
            else
            {
                int iFirstTagRange = lFirstTagIndex.IndexOf("(") + 1;
                strFirstTagIndex = lFirstTagIndex.Substring(iFirstTagRange, lFirstTagIndex.LastIndexOf(")") - iFirstTagRange);
            }
            string lSecondTagIndex = cmbTasksList_TagB.Text;
            if (CommonConstants.g_Support_IEC_Ladder || lSecondTagIndex == string.Empty)
            {
                strSecondTagIndex = lSecondTagIndex;
            }
            else
            {
                int iSecondTagRange = lSecondTagIndex.IndexOf("(") + 1;
                strSecondTagIndex = lSecondTagIndex.Substring(iSecondTagRange, lSecondTagIndex.LastIndexOf(")") - iSecondTagRange);
            }
            
            // Both tag combos must be non-empty; otherwise only strRegTaskWarning is shown and
            // nothing changes.
            if (cmbTasksList_TagA.Text != string.Empty && cmbTasksList_TagB.Text != string.Empty)
            {
                #region Add Task
                int lTaskID = 0;
                // For bit copy, tag A is resolved in the read/write bit lists and tag B in the bit
                // lists. IsCopyTagTypeSame must accept that pair before a task is created.
                if (pTaskCode == TaskCode.TASK_COPY_BIT_TAG_TO_BIT_TAG)
                {
                    //Write TagIDFirst--TagIDSecond in Scriptfile
                    if (IsCopyTagTypeSame(GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, strFirstTagIndex),
                        GetTagID(_gkRegBitTaskInfoList, _gkRegBitTaskIDList, strSecondTagIndex)))
                    {
                        lTaskID = TaskManager.AddTask(pTaskCode,
                        GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, strFirstTagIndex),
                        GetTagID(_gkRegBitTaskInfoList, _gkRegBitTaskIDList, strSecondTagIndex));
                        // The description names tag B first and tag A after strValueToTag, so it
                        // reads as copying B's value into A.
                        lTaskInformation = _gkResource.GetString("strCopyTag") + GetTagAddress(_gkRegBitTaskInfoList, strSecondTagIndex) +
                            _gkResource.GetString("strValueToTag") + GetTagAddress(_gkRegRWBitTaskInfoList, strFirstTagIndex);
                    }
                    else
                    {
                        MessageBox.Show(_gkResource.GetString("strSameDataTypeError"), _gkResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        lIsTagSame = true;
                    }
                }
                else if (pTaskCode == TaskCode.TASK_SWAP_BIT_TAGS)
                {
                    //Write TagIDFirst-TagIDSecond in Scriptfile
                    if (IsCopyTagTypeSame(GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, strFirstTagIndex),
                        GetTagID(_gkRegBitTaskInfoList, _gkRegBitTaskIDList, strSecondTagIndex)))
                    {
                        lTaskID = TaskManager.AddTask(pTaskCode,
                        GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, strFirstTagIndex),
                        GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, strSecondTagIndex));
                        // The swap description lists tag A, then strAndTag, then tag B.
                        lTaskInformation = _gkResource.GetString("strSwapTag") + GetTagAddress(_gkRegRWBitTaskInfoList, strFirstTagIndex) +
                            _gkResource.GetString("strAndTag") + GetTagAddress(_gkRegRWBitTaskInfoList, strSecondTagIndex);
                    }
                    else
                    {
                        MessageBox.Show(_gkResource.GetString("strSameDataTypeError"), _gkResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        lIsTagSame = true;
                    }
                }
                else
                {
                    byte CopyDataType = 0; // Initially CopyDataType is unsigned int,if Data type is float than CopyDataType is 5.
                    // The data type is the position of CBDataType's selection cast to a byte. It
                    // is passed to AddTask as the last argument, so its meaning depends on that
                    // combo's item order.
                    CopyDataType = (byte)(CBDataType.SelectedIndex);
                    if (CopyDataType == 5) // For Float Datatype, Register Size Should be 4
                    {
                        // A float copy where the tags are not both 4 bytes shows a message and
                        // returns at once, so no task is created and the row is untouched.
                        if (!(CommonConstants.IsBothTagOf4Bytes(RegisterTagInformationList,strFirstTagIndex, strSecondTagIndex)))
                        {
                            MessageBox.Show("For float data type both tag must be of 4 bytes.", _gkResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                        
                    // Add and subtract resolve both tags in the register tag lists.
                    lTaskID = TaskManager.AddTask(pTaskCode,
                        GetTagID(RegisterTagInformationList, RegisterTagIDList, strFirstTagIndex),
                        GetTagID(RegisterTagInformationList, RegisterTagIDList, strSecondTagIndex),
                        CopyDataType);

                    #region Set lTaskInformation
                    // Both descriptions name tag B first and tag A last, as in "add B to A" or
                    // "subtract B from A". A is the tag named as the target.
                    switch (pTaskCode)
                    {
                        case TaskCode.TASK_ADD_A_REG_TO_A_REG:
                            lTaskInformation = _gkResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, strSecondTagIndex) +
                                _gkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex);
                            break;
                        case TaskCode.TASK_SUBTRACT_A_REG_TO_A_REG:
                            lTaskInformation = _gkResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, strSecondTagIndex) +
                                _gkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex);
                            break;
                    }
                    #endregion
                }
                #endregion

                #region Write lTaskInformation
                // The entry is replaced only when no type check failed; after a failure lTaskID
                // would still be 0.
                if (!lIsTagSame)
                {
                    pTaskTypeIDList.RemoveAt(lIndex);
                    pTaskTypeIDList.Insert(lIndex, lTaskID);

                    pTaskType.Items.RemoveAt(lIndex);
                    pTaskType.Items.Insert(lIndex, lTaskInformation);
                }
                #endregion
            }
            else MessageBox.Show(_gkResource.GetString("strRegTaskWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region EditBitTagTask
        /// <summary>
        /// This method Edit bit task.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        private void EditBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string lTaskInformation = string.Empty;
            int lIndex = pTaskType.SelectedIndex;
            string lFirstTagIndex = cmbTasksList_BitOperTag.Text;
            string strFirstTagIndex;

            // The same empty-text guard applies here, so an empty combo skips parsing and reaches
            // the warning at the end.
            if (CommonConstants.g_Support_IEC_Ladder || lFirstTagIndex == string.Empty)
            {
                strFirstTagIndex = lFirstTagIndex;
            }
            else
            {
                int iFirstTagRange = lFirstTagIndex.IndexOf("(") + 1;
                strFirstTagIndex = lFirstTagIndex.Substring(iFirstTagRange, lFirstTagIndex.LastIndexOf(")") - iFirstTagRange);
            }

            // Only this one combo is required; an empty one shows strBitTagTaskWarning and leaves
            // the row unchanged.
            if (cmbTasksList_BitOperTag.Text != string.Empty)
            {
                int lTaskID = 0;
                // Screen switching and LED copy resolve their tag in the register tag lists, while
                // bit on/off/toggle use the bit tag lists. The same combo text can therefore map
                // to different lists depending on the code.
                if (pTaskCode == TaskCode.TASK_SWITCH_SCREEN_FROM_BIT_TAG)
                {                    
                    lTaskID = TaskManager.AddTask(pTaskCode,
                        GetTagID(RegisterTagInformationList, RegisterTagIDList, strFirstTagIndex));

                    // The description puts a space after the resource prefix, then the tag
                    // address, then the strTag suffix.
                    lTaskInformation = _gkResource.GetString("strSwitchScreenfromTag") + " " + GetTagAddress(RegisterTagInformationList, strFirstTagIndex) + _gkResource.GetString("strTag");
                }
                else if (pTaskCode == TaskCode.TASK_COPY_BIT_TAG_TO_LED)
                {                    
                    lTaskID = TaskManager.AddTask(pTaskCode,
                        GetTagID(RegisterTagInformationList, RegisterTagIDList, strFirstTagIndex));

                    lTaskInformation = _gkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, strFirstTagIndex) + _gkResource.GetString("strToLED");
                }
                else
                {                    
                    // Bit on, bit off and toggle look the tag up in BitTagInformationList and
                    // BitTagIDList.
                    lTaskID = TaskManager.AddTask(pTaskCode,
                        GetTagID(BitTagInformationList, BitTagIDList, strFirstTagIndex));

                    #region Set lTaskInformation
                    // On and off share the strTurnBit prefix and differ only in the suffix; toggle
                    // has no suffix. Any other code would leave the description empty.
                    switch (pTaskCode)
                    {
                        case TaskCode.TASK_TURN_A_BIT_ON:
                            lTaskInformation = _gkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, strFirstTagIndex) + _gkResource.GetString("strBitON");
                            break;
                        case TaskCode.TASK_TURN_A_BIT_OFF:
                            lTaskInformation = _gkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, strFirstTagIndex) + _gkResource.GetString("strBitOFF");
                            break;
                        case TaskCode.TASK_TOGGLE_A_BIT:
                            lTaskInformation = _gkResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, strFirstTagIndex);
                            break;
                    }
                    #endregion
                }
                // The ID and the description are replaced at the captured index, keeping the two
                // lists aligned.
                pTaskTypeIDList.RemoveAt(lIndex);
                pTaskTypeIDList.Insert(lIndex, lTaskID);

                pTaskType.Items.RemoveAt(lIndex);
                pTaskType.Items.Insert(lIndex, lTaskInformation);
            }
            else MessageBox.Show(_gkResource.GetString("strBitTagTaskWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region EditCopyPrizmPLCBlock
        /// <summary>
        /// This method Edit Prizm Block Copy task.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        private void EditCopyPrizmPLCBlock(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string lFirstTagIndex = cmbTasksList_CopyBlockTagA.Text;
            string strFirstTagIndex;

            // Both block tags use the same empty-text guard before parenthesis parsing.
            if (CommonConstants.g_Support_IEC_Ladder || lFirstTagIndex == string.Empty)
            {
                strFirstTagIndex = lFirstTagIndex;
            }
            else
            {
                int iFirstTagRange = lFirstTagIndex.IndexOf("(") + 1;
                strFirstTagIndex = lFirstTagIndex.Substring(iFirstTagRange, lFirstTagIndex.LastIndexOf(")") - iFirstTagRange);
            }

            string lSecondTagIndex = cmbTasksList_CopyBlockTagB.Text;
            string strSecondTagIndex;

            if (CommonConstants.g_Support_IEC_Ladder || lSecondTagIndex == string.Empty)
            {
                strSecondTagIndex = lSecondTagIndex;
            }
            else
            {
                int iSecondTagRange = lSecondTagIndex.IndexOf("(") + 1;
                strSecondTagIndex = lSecondTagIndex.Substring(iSecondTagRange, lSecondTagIndex.LastIndexOf(")") - iSecondTagRange);
            }

            // Both block tags must be non-empty; otherwise strPrizmPLCTagTaskWarning is shown.
            if (cmbTasksList_CopyBlockTagA.Text != string.Empty && cmbTasksList_CopyBlockTagB.Text != string.Empty)
            {
                int lTaskID = 0;
                string lTaskInformation = string.Empty;
                int lIndex = pTaskType.SelectedIndex;

                // Both tags are resolved in the same PLC block lists, and
                // IsTagTypeSameForBlockCopy must accept them; otherwise an error is shown and the
                // row is kept. The block size is the NumericUpDown value passed through
                // Convert.ToInt16. That call rounds a decimal to the nearest whole number, with
                // halves going to even, and throws OverflowException outside the Int16 range.
                if (IsTagTypeSameForBlockCopy(GetTagID(_gkRegPrizmPLCTaskInfoList, _gkRegPrizmPLCTaskIDList, strFirstTagIndex),
                    GetTagID(_gkRegPrizmPLCTaskInfoList, _gkRegPrizmPLCTaskIDList, strSecondTagIndex)))
                {
                    //Write TagIDFirst-TagIDSecond in Scriptfile
                    lTaskID = TaskManager.AddTask(pTaskCode,
                        GetTagID(_gkRegPrizmPLCTaskInfoList, _gkRegPrizmPLCTaskIDList, strFirstTagIndex),
                        GetTagID(_gkRegPrizmPLCTaskInfoList, _gkRegPrizmPLCTaskIDList, strSecondTagIndex),
                        (Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value)));

                	string strFirstTagAddress=GetTagAddressByTagName(strFirstTagIndex);
                  	   string strSecondTagAddress=GetTagAddressByTagName(strSecondTagIndex);


                    // The wording is chosen by comparing cmbTasksList_SelectTask's text with a
                    // resource string, not by pTaskCode, and the description uses the tag keys
                    // rather than addresses. Example: size 10, B "D0002", A "D0001" gives "Copy
                    // HMI Block D0002 of 10 to HMI/PLC Block D0001".
                    if (cmbTasksList_SelectTask.Text == _gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock")) 
                        lTaskInformation = "Copy HMI Block " + strSecondTagIndex + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + strFirstTagIndex;
                    else lTaskInformation = "Copy HMI/PLC Block " + strSecondTagIndex + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI Block " + strFirstTagIndex;

                    // SelectedIndex is read directly here. It still equals lIndex because the ID
                    // list is changed before the ListBox items, and List<int> changes do not touch
                    // the ListBox selection.
                    pTaskTypeIDList.RemoveAt(pTaskType.SelectedIndex);
                    pTaskTypeIDList.Insert(pTaskType.SelectedIndex, lTaskID);

                    // The ListBox row is swapped with the captured lIndex, since RemoveAt on the
                    // selected item can alter SelectedIndex.
                    pTaskType.Items.RemoveAt(lIndex);
                    pTaskType.Items.Insert(lIndex, lTaskInformation);
                }
                else MessageBox.Show(_gkResource.GetString("strSameDataTypeError"), _gkResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else MessageBox.Show(_gkResource.GetString("strPrizmPLCTagTaskWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region EditRTCTask
        /// <summary>
        /// This method Edit task for RTC.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        private void EditRTCTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // RTC edits have no input check. GetRTCNumber supplies the value and the other two
            // arguments are zero.
            ushort lTypeOfNum = 0, lWithWhat = 0;
            ushort lRegisterRTC = GetRTCNumber();
            int lTaskID = TaskManager.AddTask(pTaskCode, lRegisterRTC, lTypeOfNum, lWithWhat);
            // The index is read after AddTask but before either list changes.
            int lIndex = pTaskType.SelectedIndex;
            pTaskTypeIDList.RemoveAt(lIndex);
            pTaskTypeIDList.Insert(lIndex, lTaskID);

            // The description is built from the same lRegisterRTC that was stored, so the row
            // matches the task.
            string lTaskInformation = GetRTCTaskInformation(lRegisterRTC);
            pTaskType.Items.RemoveAt(lIndex);
            pTaskType.Items.Insert(lIndex, lTaskInformation);
        }
        #endregion

        #region EditKeysSpecificTask
        /// <summary>
        /// This method Edit Key Set task.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        private void EditKeysSpecificTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string lTaskInformation = string.Empty;
            // The key code comes from GetNumericKeyCode. The two-byte value and the port stay 0
            // unless a matching radio button below is checked.
            byte lKeyCode = GetNumericKeyCode();
            short lTwoByteValue = 0;
            short lPort = 0;
            // Only a checked logger radio fills the group value here; the print checks after it
            // form a separate chain.
            if (rbtnTasksList_StartLoggerofGroup.Checked == true) lTwoByteValue = Convert.ToInt16(nudTasksList_StartLoggerOfGroup.Value);
            else if (rbtnTasksList_StopLoggerofGroup.Checked == true) lTwoByteValue = Convert.ToInt16(nudTasksList_StopLoggerOfGroup.Value);

        // A checked print radio runs after the logger checks, so it overrides lTwoByteValue and
        // also sets the port. The port is left at 0 for every other key.
        if(rbtnTasksList_StartPrintGroups.Checked==true)
             {
                 lTwoByteValue = Convert.ToInt16(nudTasksList_StartPrintOfGroup.Value);
                 lPort=  Convert.ToInt16(nudTasksList_Port.Value);
             }
             else if(rbtnTasksList_StopPrintGroups.Checked==true)
             {
                 lTwoByteValue = Convert.ToInt16(nudTasksList_StopPrintOfGroup.Value);
                 lPort=  Convert.ToInt16(nudTasksList_Port.Value);
             }


            // If IsValidTouchScreenKeyTask rejects the key and value, this method creates no task
            // and leaves the row unchanged.
            if (IsValidTouchScreenKeyTask(lKeyCode, lTwoByteValue))
            {
                int lTaskID;
                // The four report key codes use the AddTask overload that carries value, port and
                // key code. Every other key stores only the value and the key code. Both calls
                // pass TaskCode.TASK_KEYS itself, and pTaskCode is not read.
                if(lKeyCode ==Convert.ToByte(KeyTaskCode.START_A_REPORT)||lKeyCode ==Convert.ToByte(KeyTaskCode.STOP_A_REPORT)||
                    lKeyCode ==Convert.ToByte(KeyTaskCode.START_REPORTS_OF_GROUP)||lKeyCode ==Convert.ToByte(KeyTaskCode.STOP_REPORT_OF_GROUP) )  
                    lTaskID = TaskManager.AddTask(TaskCode.TASK_KEYS, Convert.ToInt16(lTwoByteValue),Convert.ToInt16(lPort), Convert.ToByte(lKeyCode));
                else
                    lTaskID = TaskManager.AddTask(TaskCode.TASK_KEYS, (int)lTwoByteValue, (short)lKeyCode);//Write lKeyCode-lTwoByteValue in Scriptfile

                // The index is read just before the lists change, after the task has been created.
                int lIndex = pTaskType.SelectedIndex;
                pTaskTypeIDList.RemoveAt(lIndex);
                pTaskTypeIDList.Insert(lIndex, lTaskID);

                //Write task information inside Tasks list box.
                lTaskInformation = GetKeysSpecificTaskName(lKeyCode, lTwoByteValue, false, lPort);
                // The row text comes from GetKeysSpecificTaskName with the same key code, value
                // and port that were stored, and with false as its third argument.
                pTaskType.Items.RemoveAt(lIndex);
                pTaskType.Items.Insert(lIndex, lTaskInformation);
            }
        }
        #endregion

        #region EditUSBDataLogUploadtask
        /// <summary>
        /// This method Edit task for USBDataLogUpload.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        private void EditUSBDataLogUploadtask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string lTaskInformation = string.Empty;
            string lIsFileNameTakenFromRegister = "";
            int lTaskID = 0;
            int lIndex = pTaskType.SelectedIndex;
            // Every combo that the parsing below reads must be non-empty; the file-name register
            // combo is checked only when its radio is checked. Any empty one shows the warning and
            // returns, so Substring never receives empty text.
            if (cmbTasksList_StartEndDateTime.Text == "" || cmbTasksList_DataLoggerGrp.Text == "" || cmbTasksList_StatusRegister.Text == ""
                || (rbtnTasksList_StartRegisterFileName.Checked && cmbTasksList_StartRegisterFileName.Text == ""))
            {
                MessageBox.Show(_gkResource.GetString("strBitTagTaskWarning"), _gkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string lStartDateTimeIndex = cmbTasksList_StartEndDateTime.Text;
            string strStartDateTimeIndex;

            // Tag keys are extracted with the same parenthesis rule as in AddUSBDataLogUploadTask.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strStartDateTimeIndex = lStartDateTimeIndex;
            }
            else
            {
                int iStartRange = lStartDateTimeIndex.IndexOf("(") + 1;
                strStartDateTimeIndex = lStartDateTimeIndex.Substring(iStartRange, lStartDateTimeIndex.LastIndexOf(")") - iStartRange);
            }

            string lDataLogerGroupIndex = cmbTasksList_DataLoggerGrp.Text;
            string strDataLogerGroupIndex;

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strDataLogerGroupIndex = lDataLogerGroupIndex;
            }
            else
            {
                int iDataLogRange = lDataLogerGroupIndex.IndexOf("(") + 1;
                strDataLogerGroupIndex = lDataLogerGroupIndex.Substring(iDataLogRange, lDataLogerGroupIndex.LastIndexOf(")") - iDataLogRange);
            }

            string lReadFileIndex = "";
            string lFileName = "";

            // With the register radio checked, the flag string is "No" and a tag key is read.
            // Otherwise the flag is "Yes" and the text box's file name is used as is.
            if (rbtnTasksList_StartRegisterFileName.Checked == true)
            {
                lIsFileNameTakenFromRegister = "No";
                string lStartRegFileNameIndex = cmbTasksList_StartRegisterFileName.Text;

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    lReadFileIndex = lStartRegFileNameIndex;
                }
                else
                {
                    int iStartFileRange = lStartRegFileNameIndex.IndexOf("(") + 1;
                    lReadFileIndex = lStartRegFileNameIndex.Substring(iStartFileRange, lStartRegFileNameIndex.LastIndexOf(")") - iStartFileRange);
                }
            }
            else
            {
                lIsFileNameTakenFromRegister = "Yes";
                lFileName = tbxTasksList_Filename.Text;
            }

            string lStatusRegIndex = cmbTasksList_StatusRegister.Text;
            string strStatusRegIndex;

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strStatusRegIndex = lStatusRegIndex;
            }
            else
            {
                int iStatusRegRange = lStatusRegIndex.IndexOf("(") + 1;
                strStatusRegIndex = lStatusRegIndex.Substring(iStatusRegRange, lStatusRegIndex.LastIndexOf(")") - iStatusRegRange);
            }

            // The two AddTask calls differ only in the fourth argument: a tag ID from the internal
            // two-byte lists, or the literal file name.
            if (rbtnTasksList_StartRegisterFileName.Checked == true)
            {
                lTaskID = TaskManager.AddTask(pTaskCode,
                       lIsFileNameTakenFromRegister,
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartDateTimeIndex),
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLogerGroupIndex),
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, lReadFileIndex),
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStatusRegIndex));
            }
            else
            {
                lTaskID = TaskManager.AddTask(pTaskCode,
                       lIsFileNameTakenFromRegister,
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartDateTimeIndex),
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLogerGroupIndex),
                       lFileName,
                       GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStatusRegIndex));
            }

            // The row text is only the resource string, so the edit changes the stored task but
            // the visible row stays the same.
            lTaskInformation = _gkResource.GetString("strUSBDataLogUpload");
            // The new ID replaces the old one at the index read at the start.
            pTaskTypeIDList.RemoveAt(lIndex);
            pTaskTypeIDList.Insert(lIndex, lTaskID);

            //Write task information inside Tasks list box.
            pTaskType.Items.RemoveAt(lIndex);
            pTaskType.Items.Insert(lIndex, lTaskInformation);
        }
        #endregion

        #endregion

        #region IsProductVertical
        /// <summary>
        /// Method to check whether product is vertical or not
        /// </summary>
        /// <param name="pProductID"></param>
        /// <returns>Returns true if product is vertical otherwise false</returns>
        private bool IsProductVertical(int pProductID)
        {
            // Returns true only for the four product IDs 5710, 5711, 5712 and 5713; every other
            // value, including 0 or a negative ID, gives false.
            if (pProductID == 5710 || pProductID == 5711 ||
                pProductID == 5712 || pProductID == 5713)
            {
                return true;
            }
            else return false;
        }
        #endregion

        #endregion

        #region numericUpDown_Leave
        /// <summary>
        /// Show minimum value to when empty is writtern in text box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_Leave(object sender, System.EventArgs e)
        {
            // A sender that is not a NumericUpDown is ignored, so other controls can share this
            // Leave handler without effect.
            if (sender is NumericUpDown)
            {
                // A cleared box gets Minimum's text. Otherwise the text is rewritten from Value,
                // so what is shown matches the control's value. Example: with Minimum 1, a cleared
                // box shows "1" after leaving.
                if (((Control)sender).Text == "")
                {
                    ((Control)sender).Text = ((NumericUpDown)sender).Minimum.ToString();
                }
                else
                {
                    ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
                }
            }
        }
        #endregion

        #region Properties

        #region PressTaskIDList
        /// <summary>
        /// The getter returns the backing list itself, so a caller that adds or removes IDs changes
        /// the control's list. The setter replaces the reference without copying.
        /// </summary>
        public List<int> PressTaskIDList
        {
            get { return _gkPressTaskIDList; }
            set { _gkPressTaskIDList = value; }
        }
        #endregion

        #region PressedTaskIDList
        /// <summary>
        /// Like PressTaskIDList, this exposes _gkPressedTaskIDList by reference, and assigning
        /// replaces the list object the control uses.
        /// </summary>
        public List<int> PressedTaskIDList
        {
            get { return _gkPressedTaskIDList; }
            set { _gkPressedTaskIDList = value; }
        }
        #endregion

        #endregion
    }
}
