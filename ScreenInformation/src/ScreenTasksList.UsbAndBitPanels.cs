/* This Module contains all the setting of Tasks List
*/
using System;
using System.Collections.Generic;
using System.Collections;
using System.Resources;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
    /// <summary>
    /// Contains Tasks List information
    /// </summary>
    public partial class ScreenTasksList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Add the USB Data Log Upload task 
        /// </summary>
        /// <param name="pTaskType">List box</param>
        /// <param name="pTaskTypeIDList">Task's ID list</param>
        /// <param name="pTaskCode">Task code</param>
        private void AddUSBDataLogUploadTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // The four combo boxes must have text, and the start-register filename combo is
            // checked only while its radio button is on. If a check fails, the method shows the
            // localized warning and returns before anything is added. This keeps pTaskType and
            // pTaskTypeIDList the same length, so a list box row and an ID at the same index
            // always belong to the same task.
            if (cmbTasksList_StartEndDateTime.Text == "" || cmbTasksList_DataLoggerGrp.Text == "" || cmbTasksList_StatusRegister.Text == ""
                || (rbtnTasksList_StartRegisterFileName.Checked && cmbTasksList_StartRegisterFileName.Text == ""))
            {
                MessageBox.Show(_stlResource.GetString("strRegTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // This flag tells the edit path which filename source to restore. "Yes" means a typed
            // filename and "No" means a start-register tag. AddUSBDataLogUploadTaskInformation
            // compares FilenameOrTag with "Yes" exactly, so these two literals have to stay in
            // step with that comparison.
            string strFilenameTagorYes = "";
            string strStartEndDateTime = cmbTasksList_StartEndDateTime.Text;
            string strStartEndDateTempTag;
            // In IEC mode the combo items are bare tag names, as
            // AddUSBDataLogUploadTaskInformation builds them, so the text is already the tag name
            // and needs no parsing.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strStartEndDateTempTag = strStartEndDateTime;
            }
            else
            {
                // Outside IEC mode the items read "address (name)", and the tag name is the text
                // between the first '(' and the last ')'. For example, in "R0010 (Counter)" the
                // '(' is at 6, so the start is 7, and the ')' is at 14, so the length is 7 and the
                // result is "Counter". The text must contain both parentheses for Substring to get
                // a valid range.
                int iStartEndDateTimeValueIndex = strStartEndDateTime.IndexOf("(") + 1;
                strStartEndDateTempTag = strStartEndDateTime.Substring(iStartEndDateTimeValueIndex, strStartEndDateTime.LastIndexOf(")") - iStartEndDateTimeValueIndex);
            }
            // The data logger group combo is turned into a tag name the same way as the start/end
            // date-time combo above: the text is used as-is in IEC mode and parsed out of the
            // parentheses otherwise.
            string strDataLoggerGrp = cmbTasksList_DataLoggerGrp.Text;
            string strDataLoggerGrpTempTag;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strDataLoggerGrpTempTag = strDataLoggerGrp;
            }
            else
            {
                int iDataLoggerGrpValueIndex = strDataLoggerGrp.IndexOf("(") + 1;
                strDataLoggerGrpTempTag = strDataLoggerGrp.Substring(iDataLoggerGrpValueIndex, strDataLoggerGrp.LastIndexOf(")") - iDataLoggerGrpValueIndex);
            }
            string strRegisterFilenameTag = "";
            string strBrowseFilename = "";
            string strStartRegisterFilename;
            // Only one of strRegisterFilenameTag and strBrowseFilename is filled. The other stays
            // "", and that value is never passed on because the two AddTask calls below choose the
            // argument by the same radio button.
            if (rbtnTasksList_StartRegisterFileName.Checked)
            {
                strFilenameTagorYes = "No";
                strStartRegisterFilename = cmbTasksList_StartRegisterFileName.Text;
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    strRegisterFilenameTag = strStartRegisterFilename;
                }
                else
                {
                    int iStartRegisterFilenameValueIndex = strStartRegisterFilename.IndexOf("(") + 1;
                    // This uses the same parenthesis parsing as the date-time and logger-group
                    // combos, applied to the start-register filename item.
                    strRegisterFilenameTag = strStartRegisterFilename.Substring(iStartRegisterFilenameValueIndex, strStartRegisterFilename.LastIndexOf(")") - iStartRegisterFilenameValueIndex);
                }

            }
            else
            {
                strFilenameTagorYes = "Yes";
                // The filename text is stored as typed. No check here rejects an empty textbox on
                // this branch, because the validation above tests only the register combo.
                strBrowseFilename = tbxTasksList_Filename.Text;
            }
            string strStatusRegisterTag;
            string strStatusRegister = cmbTasksList_StatusRegister.Text;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strStatusRegisterTag = strStatusRegister;
            }
            else
            {
                int iStatusRegisterValueIndex = strStatusRegister.IndexOf("(") + 1;
                // The status register combo is parsed last. It is needed in both branches because
                // it is the last argument to AddTask either way.
                strStatusRegisterTag = strStatusRegister.Substring(iStatusRegisterValueIndex, strStatusRegister.LastIndexOf(")") - iStatusRegisterValueIndex);
            }

            // Both calls pass the code, the flag and the same date-time, logger-group and status
            // tag IDs, each looked up by GetTagID against the internal two-byte tag lists. The
            // calls differ only in the fifth argument: the looked-up ID of the start-register tag,
            // or the typed filename string. The ID that AddTask returns is appended to
            // pTaskTypeIDList.
            if (rbtnTasksList_StartRegisterFileName.Checked)
            {
                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, strFilenameTagorYes, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartEndDateTempTag), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLoggerGrpTempTag), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strRegisterFilenameTag), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStatusRegisterTag)));
            }
            else
            {
                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, strFilenameTagorYes, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartEndDateTempTag), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLoggerGrpTempTag), strBrowseFilename, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStatusRegisterTag)));
            }
            // The display label is chosen by product ID between the SD card and USB resource
            // strings. It is added after the ID, so the new list box row and the new ID end up at
            // the same index, which the edit methods later reach through pSelectedIndex.
            if(CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                pTaskType.Items.Add(_stlResource.GetString("strSDCardDataLogUpload"));
            else
                pTaskType.Items.Add(_stlResource.GetString("strUSBDataLogUpload"));

        }

        /// <summary>
        /// Add the USB Data Log Upload Task Information
        /// </summary>
        /// <param name="pSelectedIndex">Selected Index</param>
        /// <param name="pNewTask">New Task</param>
        private void AddUSBDataLogUploadTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // The temporary and A–D default tag lists are cleared because the loop below appends
            // to them. Without the clear, each call would add the whole tag list again.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear(); ;
            TagBDefaultTagNameList.Clear();
            TagCDefaultTagList.Clear();
            TagCDefaultTagNameList.Clear();
            TagDDefaultTagList.Clear();
            TagDDefaultTagNameList.Clear();
            // The combos are emptied before refilling for the same reason. It also drops any
            // current selection, which the pNewTask and edit branches below set again.
            cmbTasksList_StartEndDateTime.Items.Clear();
            cmbTasksList_DataLoggerGrp.Items.Clear();
            cmbTasksList_StartRegisterFileName.Items.Clear();
            cmbTasksList_StatusRegister.Items.Clear();
            // In IEC mode the tag list is first narrowed by the IEC task validation, and the ID
            // list rebuilt from it. Every combo index and the ID lookups below then refer to the
            // narrowed list.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                InternalTwoByteTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, InternalTwoByteTagInformationList);
                InternalTwoByteTagIDList.Clear();
                for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
                {
                    // The ID list is rebuilt from _TagTagID in the same order as the filtered info
                    // list. This keeps InternalTwoByteTagIDList[i] as the ID of
                    // InternalTwoByteTagInformationList[i], which the ID searches in the edit
                    // branch depend on.
                    InternalTwoByteTagIDList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagTagID);
                }
            }


            // All four combos get the same items in the order of
            // InternalTwoByteTagInformationList, so an index i means the same tag in every combo
            // and in the ID list. The "address (name)" text built here is the format that
            // AddUSBDataLogUploadTask parses back.
            for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_DataLoggerGrp.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StartRegisterFileName.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StatusRegister.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                }
                else
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_DataLoggerGrp.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StartRegisterFileName.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StatusRegister.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                }
                // Each of the four default lists, A to D, receives every tag and its name in that
                // same order. No filtering is applied, unlike AddBitInformation.
                TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagCDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagCDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagDDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagDDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
            }
            // After each GetLongestString call the shared _cmbWidth is copied into that combo's
            // DropDownWidth and then zeroed, so a value left from one combo is not carried into
            // the next. The last combo is not followed by a reset. AddBitInformation zeroes
            // _cmbWidth itself before measuring.
            GetLongestString(cmbTasksList_StartEndDateTime);
            cmbTasksList_StartEndDateTime.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_DataLoggerGrp);
            cmbTasksList_DataLoggerGrp.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_StartRegisterFileName);
            cmbTasksList_StartRegisterFileName.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_StatusRegister);
            cmbTasksList_StatusRegister.DropDownWidth = _cmbWidth;

            // A new task starts on the first item of each combo. Each combo is checked separately,
            // and an empty combo is left with no selection instead of having an out-of-range index
            // set.
            if (pNewTask)
            {
                if (cmbTasksList_StartEndDateTime.Items.Count > 0)
                {
                    cmbTasksList_StartEndDateTime.SelectedIndex = 0;
                }
                if (cmbTasksList_DataLoggerGrp.Items.Count > 0)
                {
                    cmbTasksList_DataLoggerGrp.SelectedIndex = 0;
                }
                if (cmbTasksList_StartRegisterFileName.Items.Count > 0)
                {
                    cmbTasksList_StartRegisterFileName.SelectedIndex = 0;
                }
                if (cmbTasksList_StatusRegister.Items.Count > 0)
                {
                    cmbTasksList_StatusRegister.SelectedIndex = 0;
                }
            }
            else
            {
                // pSelectedIndex is a row in the list box of the phase whose radio button is
                // checked (before showing, while showing, or otherwise after hiding). It indexes
                // the matching ID list, and GetTaskIDIndex turns that ID into a position in
                // TaskManager.TaskManagerTasks.
                int TempTask;
                int taskIndex = 0;
                int i = 0;
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    TempTask = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    TempTask = WhileShowingTaskIDList[pSelectedIndex];
                else
                    TempTask = AfterHidingTaskIDList[pSelectedIndex];
                taskIndex = TaskManager.GetTaskIDIndex(TempTask);
                // Each index defaults to 0. If a stored tag ID is not found in the list, its combo
                // falls back to the first tag. For example, a StartEndDateTimeTag that was
                // filtered out in IEC mode shows the first listed tag instead.
                int StartEndDateTimeIndex = 0;
                int DataLoggerGrpIndex = 0;
                int StartRegisterFilenameIndex = 0;
                int StatusRegisterIndex = 0;
                // Only the exact string "Yes" restores the typed-filename radio button. Any other
                // value, including "No" as written by AddUSBDataLogUploadTask, selects the
                // start-register option.
                if (TaskManager.TaskManagerTasks[taskIndex].FilenameOrTag == "Yes")
                {
                    rbtnTasksList_Filename.Checked = true;
                    rbtnTasksList_StartRegisterFileName.Checked = false;
                }
                else
                {
                    rbtnTasksList_Filename.Checked = false;
                    rbtnTasksList_StartRegisterFileName.Checked = true;
                }
                // This is a linear search over the ID list. Convert.ToInt32 unboxes the ArrayList
                // entries for the comparison. The index found can be used directly as a combo
                // index because the combos were filled in the same order just above.
                while (i < InternalTwoByteTagInformationList.Count)
                {
                    if (TaskManager.TaskManagerTasks[taskIndex].StartEndDateTimeTag == Convert.ToInt32(InternalTwoByteTagIDList[i]))
                    {
                        StartEndDateTimeIndex = i;
                        break;
                    }
                    i = i + 1;
                }
                cmbTasksList_StartEndDateTime.SelectedIndex = StartEndDateTimeIndex;
                i = 0;
                // The logger group is searched the same way, with i reset to 0 and a separate
                // index that stays 0 when no ID matches.
                while (i < InternalTwoByteTagInformationList.Count)
                {
                    if (TaskManager.TaskManagerTasks[taskIndex].DataLoggerGroupTag == Convert.ToInt32(InternalTwoByteTagIDList[i]))
                    {
                        DataLoggerGrpIndex = i;
                        break;
                    }
                    i = i + 1;
                }
                cmbTasksList_DataLoggerGrp.SelectedIndex = DataLoggerGrpIndex;
                i = 0;
                // The start-register filename tag is searched and restored even when the
                // typed-filename radio button is on. In that case the stored value was never set
                // from this combo, so the search usually falls back to index 0.
                while (i < InternalTwoByteTagInformationList.Count)
                {
                    if (TaskManager.TaskManagerTasks[taskIndex].StartRegisterFilenameTag == Convert.ToInt32(InternalTwoByteTagIDList[i]))
                    {
                        StartRegisterFilenameIndex = i;
                        break;
                    }
                    i = i + 1;
                }
                cmbTasksList_StartRegisterFileName.SelectedIndex = StartRegisterFilenameIndex;
                // The typed filename is restored regardless of which radio button is set, so both
                // inputs hold their saved values if the user switches between them.
                tbxTasksList_Filename.Text = TaskManager.TaskManagerTasks[taskIndex].Filename;
                i = 0;
                // The status register is matched last with the same search pattern, and its combo
                // falls back to index 0 when the ID is not found.
                while (i < InternalTwoByteTagInformationList.Count)
                {
                    if (TaskManager.TaskManagerTasks[taskIndex].StatusRegisterTag == Convert.ToInt32(InternalTwoByteTagIDList[i]))
                    {
                        StatusRegisterIndex = i;
                        break;
                    }
                    i = i + 1;
                }
                cmbTasksList_StatusRegister.SelectedIndex = StatusRegisterIndex;

            }
        }

        /// <summary>
        /// Update the USB Data Log Upload Task Information
        /// </summary>
        /// <param name="pSelectedIndex">Selected Index</param>
        private void UpdateUSBDataLogUploadTaskInformation(int pSelectedIndex)
        {
            // This method rebuilds the four combos from the current internal two-byte tag list
            // while keeping the user's current choices. It does not reload anything from a stored
            // task.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear(); ;
            TagBDefaultTagNameList.Clear();
            TagCDefaultTagList.Clear();
            TagCDefaultTagNameList.Clear();
            TagDDefaultTagList.Clear();
            TagDDefaultTagNameList.Clear();
            string cmbTasksList_StartEndDateTime_SelectedItem = "";
            string cmbTasksList_DataLoggerGrp_SelectedItem = "";
            string cmbTasksList_cmbTasksList_StartRegister_SelectedItem = "";
            string cmbTasksList_StatusRegister_SelectedItem = "";
            // Each selection is captured as text before Items.Clear, because clearing the items
            // drops the selection. A combo with nothing selected is recorded as "".
            if (cmbTasksList_StartEndDateTime.SelectedItem != null)
            {
                cmbTasksList_StartEndDateTime_SelectedItem = cmbTasksList_StartEndDateTime.SelectedItem.ToString();
            }
            if (cmbTasksList_DataLoggerGrp.SelectedItem != null)
            {
                cmbTasksList_DataLoggerGrp_SelectedItem = cmbTasksList_DataLoggerGrp.SelectedItem.ToString();
            }
            if (cmbTasksList_StartRegisterFileName.SelectedItem != null)
            {
                cmbTasksList_cmbTasksList_StartRegister_SelectedItem = cmbTasksList_StartRegisterFileName.SelectedItem.ToString();
            }
            if (cmbTasksList_StatusRegister.SelectedItem != null)
            {
                cmbTasksList_StatusRegister_SelectedItem = cmbTasksList_StatusRegister.SelectedItem.ToString();
            }
            cmbTasksList_StartEndDateTime.Items.Clear();
            cmbTasksList_DataLoggerGrp.Items.Clear();
            cmbTasksList_StartRegisterFileName.Items.Clear();
            cmbTasksList_StatusRegister.Items.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // As in the add path, IEC mode replaces the info list with its validated form and
                // rebuilds the ID list in the same order. This keeps the two lists index-aligned
                // for later ID lookups.
                InternalTwoByteTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, InternalTwoByteTagInformationList);
                InternalTwoByteTagIDList.Clear();
                for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
                {
                    InternalTwoByteTagIDList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagTagID);
                }
            }

            // The items are rebuilt in the same two display formats as
            // AddUSBDataLogUploadTaskInformation. A saved string then matches only if the IEC mode
            // and the tag's name and address are unchanged.
            for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_DataLoggerGrp.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StartRegisterFileName.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StatusRegister.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                }
                else
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_DataLoggerGrp.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StartRegisterFileName.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StatusRegister.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                }
                TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagCDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagCDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagDDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagDDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
            }
            // Selections are restored by matching the display string. If the saved text is "" or
            // is no longer among the items, for example because the tag was removed, that combo
            // stays unselected after the clear. Unlike the add path, DropDownWidth is not
            // recomputed here.
            cmbTasksList_StartEndDateTime.SelectedItem = cmbTasksList_StartEndDateTime_SelectedItem;
            cmbTasksList_DataLoggerGrp.SelectedItem = cmbTasksList_DataLoggerGrp_SelectedItem;
            cmbTasksList_StartRegisterFileName.SelectedItem = cmbTasksList_cmbTasksList_StartRegister_SelectedItem;
            cmbTasksList_StatusRegister.SelectedItem = cmbTasksList_StatusRegister_SelectedItem;
        }

        /// <summary>
        /// Show/Hide Register and Bit Information
        /// </summary>
        private void ShowHideRegisterBitInformation()
        {


            // When IsBitTag is false, the operand-type label, both operand-type radio buttons and
            // the operand label are shown, and the number/tag choice below decides the rest. When
            // it is true, the else branch hides all nine wait-operand controls.
            if (!IsBitTag())
            {
                lblTaskList_WaitOperandType.Visible = true;
                rbtnTaskList_WaitOperandTypeTag.Visible = true;
                rbtnTaskList_WaitOperandTypeNumber.Visible = true;
                lblTaskList_WaitOperand.Visible = true;

                // The two branches set the same five controls to opposite visibility. Number mode
                // shows the numeric textbox, the max-value label, the data-type combo and its
                // label, while tag mode shows only the operand tag combo.
                if (rbtnTaskList_WaitOperandTypeNumber.Checked)
                {
                    tbxTaskList_WaitOperandNumber.Visible = true;
                    lblTaskList_WaitMaxValOperand.Visible = true;
                    cmbTaskList_WaitOperandTag.Visible = false;
                    cmbTasksList_WaitDataType.Visible = true;
                    lblTaskList_WaitType.Visible = true;
                }
                else
                {
                    tbxTaskList_WaitOperandNumber.Visible = false;
                    lblTaskList_WaitMaxValOperand.Visible = false;
                    cmbTaskList_WaitOperandTag.Visible = true;
                    cmbTasksList_WaitDataType.Visible = false;
                    lblTaskList_WaitType.Visible = false;
                }
            }
            else
            {
                lblTaskList_WaitOperandType.Visible = false;
                rbtnTaskList_WaitOperandTypeTag.Visible = false;
                rbtnTaskList_WaitOperandTypeNumber.Visible = false;
                lblTaskList_WaitOperand.Visible = false;
                cmbTaskList_WaitOperandTag.Visible = false;
                tbxTaskList_WaitOperandNumber.Visible = false;
                lblTaskList_WaitMaxValOperand.Visible = false;
                cmbTasksList_WaitDataType.Visible = false;
                lblTaskList_WaitType.Visible = false;
            }

        }

        /// <summary>
        /// Add Goto Screen Information
        /// </summary>
        /// <param name="pSelectedIndex">Selected Index</param>
        /// <param name="pNewTask">New Task</param>
        private void AddGotoScreenInformation(int pSelectedIndex, bool pNewTask)
        {
            // The screen-number and screen-name combos are rebuilt together from ScreenNumbersList
            // and ScreenNamesList, which are read at the same index. The two combos stay in step
            // because an item is added to both or to neither.
            int iScreenNumber = 0;
            cmbTasksList_ScreenNumber.Items.Clear();
            cmbTasksList_ScreenName.Items.Clear();
            for (int i = 0; i < ScreenNumbersList.Count; i++)
            {
                iScreenNumber = Convert.ToInt32(ScreenNumbersList[i]);
                // Ladder and web screens are skipped. The filtered combos can therefore be shorter
                // than ScreenNumbersList, so a combo index is not a list index.
                if (!CommonConstants.IsLadderScreen(iScreenNumber) && !CommonConstants.IsWebScreen(iScreenNumber))
                {
                    // Together the two bounds admit only numbers below 64901, because that bound
                    // implies the other. For example, 64950 passes the first test but fails the
                    // second and is left out.
                    if (Convert.ToInt32(ScreenNumbersList[i]) < 64991 && Convert.ToInt32(ScreenNumbersList[i]) < 64901)   //Except: Web screens numbers, SD Card screen number
                    {
                        cmbTasksList_ScreenName.Items.Add(Convert.ToString(ScreenNamesList[i]));
                        cmbTasksList_ScreenNumber.Items.Add(Convert.ToInt32(ScreenNumbersList[i]));
                    }
                }
            }
            if (pNewTask)
            {
                // A new task selects the first screen number only when at least one screen passed
                // the filters.
                if (cmbTasksList_ScreenNumber.Items.Count > 0)
                    cmbTasksList_ScreenNumber.SelectedIndex = 0;
            }
            else
            {
                int i = 0;
                int TempTask;
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    TempTask = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    TempTask = WhileShowingTaskIDList[pSelectedIndex];
                else
                    TempTask = AfterHidingTaskIDList[pSelectedIndex];
                // The stored ScreenNumber is searched for in the unfiltered ScreenNumbersList. If
                // the search runs off the end, i equals Count.
                int taskIndex = TaskManager.GetTaskIDIndex(TempTask);
                while (i < ScreenNumbersList.Count)
                {
                    if (Convert.ToInt32(ScreenNumbersList[i]) == TaskManager.TaskManagerTasks[taskIndex].ScreenNumber)
                        break;
                    i = i + 1;
                }
                // The list position is turned back into a combo index with Items.IndexOf on the
                // boxed int, which compares by value. For example, if one earlier screen was
                // filtered out, list position 2 becomes combo index 1. A screen that is missing or
                // filtered out gives -1, which leaves nothing selected.
                cmbTasksList_ScreenNumber.SelectedIndex = (i < ScreenNumbersList.Count) ? cmbTasksList_ScreenNumber.Items.IndexOf(Convert.ToInt32(ScreenNumbersList[i])) : -1;
            }


        }

        /// <summary>
        /// To Add the Bit Information
        /// </summary>
        /// <param name="pTagInfoList">Tag Information List</param>
        /// <param name="pTagIDList">Tag ID List</param>
        /// <param name="pSelectedIndex">Selected Index</param>
        /// <param name="pNewTask">New Task</param>
        /// <param name="pBitTask">Bit task</param>
        private void AddBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pNewTask, bool pBitTask)
        {
            // The tag combo is refilled with either bit tags (pBitTask) or register tags, and in
            // edit mode the method also restores Tag1 and the enable, done and error bit tags from
            // the stored task.
            cmbTasksList_BitOperTag.Items.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (pBitTask)
                {
                    // pTagInfoList is only reassigned as a parameter, so the caller's variable
                    // still refers to its own list. pTagIDList, by contrast, is cleared and
                    // refilled in place, so the caller sees the new IDs.
                    pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);
                    pTagIDList.Clear();
                    for (int i = 0; i < pTagInfoList.Count; i++)
                    {
                        pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagTagID);
                    }
                }
                else
                {
                    // For a register task the passed lists are replaced. The class fields
                    // RegisterTagInformationList and RegisterTagIDList are filtered and rebuilt in
                    // place, then copied into new ArrayLists. Later use of the parameters
                    // therefore works on these copies, not on the fields.
                    RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                    RegisterTagIDList.Clear();
                    for (int i = 0; i < RegisterTagInformationList.Count; i++)
                    {
                        RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                    }
                    pTagInfoList = new ArrayList(RegisterTagInformationList);
                    pTagIDList = new ArrayList(RegisterTagIDList);  

                }
            }
            // Both branches rebuild _TempTagList and _TempTagNameList alongside the combo. Entry k
            // of each is the tag shown at combo index k, so a combo selection can be mapped
            // straight to its tag.
            if (pBitTask)
            {
                _TempTagList.Clear();
                _TempTagNameList.Clear();
                for (int i = 0; i < pTagInfoList.Count; i++)
                {
                    if (cmbTasksList_SelectTask.Text != _stlResource.GetString("strToggleBit"))
                    {
                        // For bit tasks a tag must have _NoOfBytes equal to 0. Its _ReadWrite must
                        // be '2' or '1', except when the selected task text is the Toggle Bit
                        // resource string, in which case the else branch accepts only '2'. For
                        // example, a tag with '1' and 0 bytes is listed for other bit tasks but
                        // not for Toggle Bit.
                        if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == (char)'2' || ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == (char)'1') && (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes == 0))
                        {
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                            }
                            else
                            {
                                // The display text uses the same "address (name)" format as the
                                // other combos. The edit branch below builds this exact string to
                                // select Tag1, so the two must stay identical.
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
                            }
                            _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
                            _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                        }
                    }
                    else
                    {
                        if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == (char)'2') && (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes == 0))
                        {
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                            }
                            else
                            {
                                cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
                            }
                            _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
                            _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                        }
                    }
                }
            }
            else
            {
                _TempTagList.Clear();
                _TempTagNameList.Clear();
                for (int i = 0; i < pTagInfoList.Count; i++)
                {
                    // Register tasks accept only tags with a nonzero _NoOfBytes whose _ReadWrite
                    // is '2' or '0'. This is the complement of the bit filter's size test.
                    if ((((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == (char)'2' && ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes != 0) || (((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._ReadWrite == (char)'0' && ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._NoOfBytes != 0))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                        }
                        else
                        {
                            cmbTasksList_BitOperTag.Items.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")");
                        }
                        _TempTagList.Add((CommonConstants.Prizm3TagStructure)pTagInfoList[i]);
                        _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName);
                    }
                }
            }
            // _cmbWidth is zeroed before GetLongestString so the dropdown width comes from this
            // combo alone and not from a value left by an earlier combo.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_BitOperTag);
            cmbTasksList_BitOperTag.DropDownWidth = _cmbWidth;

            if (pNewTask)
            {
                // A new task selects the first listed tag only when the filter left at least one.
                if (cmbTasksList_BitOperTag.Items.Count > 0)
                    cmbTasksList_BitOperTag.SelectedIndex = 0;
            }
            else
            {
                int i = 0;
                int TempTask;
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    TempTask = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    TempTask = WhileShowingTaskIDList[pSelectedIndex];
                else
                    TempTask = AfterHidingTaskIDList[pSelectedIndex];

                // The stored Tag1 is searched for in pTagIDList, and the index found is used on
                // pTagInfoList. This relies on the two lists being parallel, which the IEC
                // rebuilding above guarantees. If no ID matches, i ends at Count.
                int taskIndex = TaskManager.GetTaskIDIndex(TempTask);

                while (i < pTagIDList.Count)
                {
                    if (Convert.ToInt32(pTagIDList[i]) == TaskManager.TaskManagerTasks[taskIndex].Tag1)
                        break;
                    i = i + 1;
                }

                // The selection is made by display text because the combo holds only the filtered
                // tags, so its indexes differ from pTagInfoList. A Tag1 no longer listed leaves no
                // tag selected.
                if (i >= pTagIDList.Count)
                {
                    cmbTasksList_BitOperTag.SelectedIndex = -1;
                }
                else if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // The selection is set through the same display format that was used when the
                    // combo was filled, so the string matches only if the tag also passed the
                    // filter. A Tag1 that was filtered out matches no item and is not selected.
                    cmbTasksList_BitOperTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName;
                }
                else
                {
                    cmbTasksList_BitOperTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagName + ")";
                }
                i = 0;
                int bitIndex = 0;
                int bitValueIndex = 0;
                int ErrorIndex = 0;
                // Only the exact value "Yes" sets the Yes radio button. Any other EnableControl
                // value selects No.
                if (TaskManager.TaskManagerTasks[taskIndex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }
                i = 0;
                // The enable, done and error tags are each searched for in InternalBitTagIDList
                // with separate indexes that default to 0. A stored ID that is not found restores
                // the first bit tag's name. Convert.ToInt32 unboxes each ArrayList entry for the
                // comparison.
                while (i < InternalBitTagInformationList.Count)
                {
                    if (TaskManager.TaskManagerTasks[taskIndex].EnableTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        bitIndex = i;
                        break;
                    }
                    i = i + 1;
                }
                i = 0;
                while (i < InternalBitTagInformationList.Count)
                {
                    if (TaskManager.TaskManagerTasks[taskIndex].DoneTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        bitValueIndex = i;
                        break;
                    }
                    i = i + 1;
                }
                i = 0;
                while (i < InternalBitTagInformationList.Count)
                {
                    if (TaskManager.TaskManagerTasks[taskIndex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        ErrorIndex = i;
                        break;
                    }
                    i = i + 1;
                }
                // These combos are selected by the bare _TagName, not by "address (name)", so
                // their items must be plain names. If a name is not among a combo's items, that
                // combo keeps its current selection.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[bitIndex])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[bitValueIndex])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[ErrorIndex])._TagName;
            }
        }
    }
}
