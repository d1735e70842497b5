/*
 * Lets the user pick tags for two kinds of task, copying the RTC into a PLC register block and
 * uploading a data log, then records them through TaskManager. Each kind has three methods. A
 * TaskInformation method fills the combo boxes from the control's tag lists and either selects
 * first entries or reloads a stored task. An Update method rebuilds the same combos while keeping
 * the current choices. An Add method reads the combos back, turns each entry into a tag name,
 * resolves tag IDs and appends the new task ID and a list-box label. The combos are shared state,
 * so a TaskInformation method must fill them before the matching Add method reads their text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using System.Resources;
using Prizm3TagStructure = ClassList.CommonConstants.Prizm3TagStructure;

namespace ComponentList
{
    /// <summary>
    /// UCPowerOnTasklistCntrl user control for Power On Tasklist
    /// </summary>
    public partial class UCPowerOnTasklistCntrl : UserControl
    {
        #region CopyRTCToPLCBlock

        /// <summary>
        /// Add Copy RTCToPLCB Task
        /// </summary>
        /// <param name="pTaskType">ListBox pTaskType</param>
        ///<param name="pTaskTypeIDList">Task Type Identifier List</param>
        ///<param name="pTaskCode">Task Code</param>
        /// <exception cref="System.NullReferenceException"></exception>
        private void AddCopyRTCToPLCBlockTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // An empty combo text means no register tag was chosen. In that case no task is added
            // and only the warning box is shown.
            if (cmbTasksList_CopyRTCToPLC.Text != "")
            {
                string strRTCTag, strtag;
                strRTCTag = cmbTasksList_CopyRTCToPLC.Text;
                // With IEC ladder support the combo holds bare tag names. Otherwise its entries
                // read 'address (name)', as built in AddCopyRTCToPLCBlockTaskInformation, and the
                // name between the first '(' and the last ')' is cut out. Example: for 'D0010
                // (Speed)', startIndex is 6 + 1 = 7 and the length is 12 − 7 = 5, which gives
                // 'Speed'. Text lacking both parentheses yields a negative length, and Substring
                // then throws ArgumentOutOfRangeException.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    strtag = strRTCTag;
                }
                else
                {
                    int startIndex = strRTCTag.IndexOf("(") + 1;
                    strtag = strRTCTag.Substring(startIndex, strRTCTag.LastIndexOf(")") - startIndex);
                }

                string strPLCAddress = GetTagAddressByTagName(strtag);
                // Global tasks also store strEnableControl and the enable, done and error bit-tag
                // IDs, looked up by the text of their combos. Power-on tasks store only the
                // register tag ID and the download time. Convert.ToInt16 throws on download text
                // that is not a whole number within the Int16 range, and it does so before any ID
                // is added.
                if (rbtnTasksList_GlobalTask.Checked)
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode,
                        GetTagID(RegisterTagInformationList, RegisterTagIDList, strtag),
                        Convert.ToInt16(tbxTasksList_DownloadTime.Text),
                        this.strEnableControl,
                        GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
                        GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
                        GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text)));
                else
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode,
                     GetTagID(RegisterTagInformationList, RegisterTagIDList, strtag),
                     Convert.ToInt16(tbxTasksList_DownloadTime.Text)));
                // The ID list and the list box each gain one entry per task, in the same order.
                // This keeps a list-box position usable as an index into the ID list, as the
                // TaskInformation methods do with pSelectedIndex.
                pTaskType.Items.Add("Copy RTC TO " + strtag + " PLC Block");
            }
            else
                MessageBox.Show(_tasksListResource.GetString("strBitTagTaskWarning"), _tasksListResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        /// <summary>
        /// Add Copy RTCToPLCB Task Information
        /// </summary>
        /// <param name="pSelectedIndex">Selected Index</param>
        ///<param name="pNewTask">New Task</param>
        /// <exception cref="System.NullReferenceException"></exception>
        private void AddCopyRTCToPLCBlockTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // These four collections are cleared and rebuilt together, so combo item i,
            // _tasklistRTCToPLC[i], _TempTagList[i] and _TempTagNameList[i] all describe the same
            // tag. The restore code below depends on that alignment.
            cmbTasksList_CopyRTCToPLC.Items.Clear();
            _tasklistRTCToPLC.Clear();
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // In IEC ladder mode the register list is replaced by the result of
                // IECTasksTagValidation for the IEC task name. The filtered list is stored back on
                // the control, so later readers of RegisterTagInformationList see it too.
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
            }
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                // A register tag is offered only if its _ReadWrite is 0x32 or 0x31 and both
                // _NoOfBytes and _PLCCode are nonzero.
                if ((((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 0x32 || (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 0x31)) && (((Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes != 0) && (((Prizm3TagStructure)RegisterTagInformationList[i])._PLCCode != 0))
                {
                    _tasklistRTCToPLC.Add(((Prizm3TagStructure)RegisterTagInformationList[i]));
                }
            }
            for (int i = 0; i < _tasklistRTCToPLC.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // Labels here must match the format that AddCopyRTCToPLCBlockTask parses: the
                    // bare name in IEC mode, otherwise 'address (name)'.
                    cmbTasksList_CopyRTCToPLC.Items.Add(((Prizm3TagStructure)_tasklistRTCToPLC[i])._TagName);
                }
                else
                {
                    cmbTasksList_CopyRTCToPLC.Items.Add((((Prizm3TagStructure)_tasklistRTCToPLC[i])._TagAddress) + " (" + ((Prizm3TagStructure)_tasklistRTCToPLC[i])._TagName + ")");
                }
                _TempTagList.Add((Prizm3TagStructure)_tasklistRTCToPLC[i]);
                _TempTagNameList.Add(((Prizm3TagStructure)_tasklistRTCToPLC[i])._TagName);
            }
            // _cmbWidth is zeroed, filled by GetLongestString and then read as the drop-down
            // width, so the width is taken from this combo's items only.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyRTCToPLC);
            cmbTasksList_CopyRTCToPLC.DropDownWidth = _cmbWidth;

            // A new task starts on the first entry when there is one. An existing task has its
            // stored values loaded back into every control.
            if (pNewTask)
            {
                if (cmbTasksList_CopyRTCToPLC.Items.Count > 0)
                    cmbTasksList_CopyRTCToPLC.SelectedIndex = 0;
            }
            else
            {
                int iGivenTaskID = 0;
                int itagid = 0;

                // Which ID list pSelectedIndex indexes depends on the power-on radio button. The
                // task ID found there is then mapped to its position in
                // TaskManager.TaskManagerTasks.
                if (rbtnTasksList_PowerOnTask.Checked) iGivenTaskID = PowerOnTaskIDList[pSelectedIndex];
                else iGivenTaskID = GlobalTaskIDList[pSelectedIndex];

                int init = TaskManager.GetTaskIDIndex(iGivenTaskID);

                // Looks for the first candidate whose _TagTagID equals the task's Tag1. When none
                // matches, itagid stays 0 and the first entry is shown instead.
                for (int i = 0; i < _tasklistRTCToPLC.Count; i++)
                {
                    if (Convert.ToInt32(((Prizm3TagStructure)_tasklistRTCToPLC[i])._TagTagID) == TaskManager.TaskManagerTasks[init].Tag1)
                    {
                        itagid = i;
                        break;
                    }
                }
                cmbTasksList_CopyRTCToPLC.SelectedIndex = itagid;
                tbxTasksList_DownloadTime.Text = Convert.ToString(TaskManager.TaskManagerTasks[init].DownloadTime);

                int j = 0, doneTagIndex = 0, errorTagIndex = 0, enableTagIndex = 0;
                // Only the exact string 'Yes' checks the Yes radio button. Any other stored value
                // checks No.
                if (TaskManager.TaskManagerTasks[init].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }
                j = 0;
                // Each of the three searches walks InternalBitTagInformationList by count but
                // compares against InternalBitTagIDList at the same index, so the two lists must
                // stay parallel. A stored ID that is not found leaves its index at 0, which
                // selects the first bit tag.
                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[init].EnableTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        enableTagIndex = i;
                        break;
                    }
                }
                j = 0;
                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[init].DoneTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        doneTagIndex = i;
                        break;
                    }
                }
                j = 0;
                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[init].ErrorTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        errorTagIndex = i;
                        break;
                    }
                }
                // The bit-tag combos are set by tag name rather than by position. A selection
                // therefore takes effect only when a combo item equals that _TagName string.
                cmbxTaskList_EnableTag.SelectedItem = ((Prizm3TagStructure)InternalBitTagInformationList[enableTagIndex])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((Prizm3TagStructure)InternalBitTagInformationList[doneTagIndex])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((Prizm3TagStructure)InternalBitTagInformationList[errorTagIndex])._TagName;
            }
        }

        /// <summary>
        /// Update Copy RTCToPLCBlock TaskInformation
        /// </summary>
        /// <param name="pSelectedIndex">pSelectedIndex </param>
        private void UpdateCopyRTCToPLCBlockTaskInformation(int pSelectedIndex)
        {
            //create temp taglist and temptagnamelist
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            // The current combo label is saved before Items.Clear removes it. An empty string is
            // saved when nothing is selected.
            string str = "";
            string str1 = "";
            if (cmbTasksList_CopyRTCToPLC.SelectedItem != null)
                str = cmbTasksList_CopyRTCToPLC.SelectedItem.ToString();

            cmbTasksList_CopyRTCToPLC.Items.Clear();
            _tasklistRTCToPLC.Clear();
            // The candidates are rebuilt with the same IEC validation, filter and labels as
            // AddCopyRTCToPLCBlockTaskInformation. The drop-down width is left unchanged.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
            }
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if ((((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 0x32 || (((Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 0x31)) && (((Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes != 0) && (((Prizm3TagStructure)RegisterTagInformationList[i])._PLCCode != 0))
                { _tasklistRTCToPLC.Add(((Prizm3TagStructure)RegisterTagInformationList[i])); }

            }
            for (int i = 0; i < _tasklistRTCToPLC.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyRTCToPLC.Items.Add(((Prizm3TagStructure)_tasklistRTCToPLC[i])._TagName);
                }
                else
                {
                    cmbTasksList_CopyRTCToPLC.Items.Add((((Prizm3TagStructure)_tasklistRTCToPLC[i])._TagAddress) + " (" + ((Prizm3TagStructure)_tasklistRTCToPLC[i])._TagName + ")");
                }
                _TempTagList.Add(((Prizm3TagStructure)_tasklistRTCToPLC[i]));
                _TempTagNameList.Add(((Prizm3TagStructure)_tasklistRTCToPLC[i])._TagName);
            }
            // The earlier choice is restored only if a rebuilt item has exactly the saved text.
            // pSelectedIndex is not read by this method.
            cmbTasksList_CopyRTCToPLC.SelectedItem = str;
        }
        #endregion
        #region Data Log Upload
        /// <summary>
        /// Add USBDataLogUplod
        /// </summary>
        /// <param name="pTaskType">pTaskType</param>
        ///<param name="pTaskCode">pTaskCode</param>
        ///<param name="pTaskTypeIDList">pTaskTypeIDList</param>
        /// <exception cref="System.NullReferenceException"></exception>
        private void AddUSBDataLogUploadTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strfilename = string.Empty;
            string strfilenameortag = "";
            string strStartEndDateTimeTag;//2 byte directtag
            // Only the start/end date-time combo is checked for empty text. When it is empty, the
            // warning is shown and the method returns before any task is added; the other three
            // combos are parsed as they stand.
            string strStartEndDateTimeTagTag = cmbTasksList_StartEndDateTime.Text;
            if (strStartEndDateTimeTagTag == "")
            {
                MessageBox.Show(_tasksListResource.GetString("strBitTagTaskWarning"), _tasksListResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The same label parsing as in AddCopyRTCToPLCBlockTask is applied to each of the four
            // combos. In IEC mode the text is the bare name; otherwise the name is cut from
            // between the parentheses of 'address (name)'.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strStartEndDateTimeTag = strStartEndDateTimeTagTag;
            }
            else
            {
                int startIndex = strStartEndDateTimeTagTag.IndexOf("(") + 1;
                strStartEndDateTimeTag = strStartEndDateTimeTagTag.Substring(startIndex, strStartEndDateTimeTagTag.LastIndexOf(")") - startIndex);
            }


            string strDataLoggerGrpTag;//2 byte directtag
            string strDataLoggerGrpTagTag = cmbTasksList_DataLoggerGrp.Text;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strDataLoggerGrpTag = strDataLoggerGrpTagTag;
            }
            else
            {
                int startIndex = strDataLoggerGrpTagTag.IndexOf("(") + 1;
                strDataLoggerGrpTag = strDataLoggerGrpTagTag.Substring(startIndex, strDataLoggerGrpTagTag.LastIndexOf(")") - startIndex);
            }



            string strStartRegisterFileNameTag = "";//2 byte directtag
            string strfilenametag = "";
            string strStartRegisterFileNameTagTag;//2 byte directtag
            // With the start-register radio button checked, strfilenameortag is 'No' and a
            // two-byte register tag names the file. Otherwise strfilenameortag is 'Yes', and the
            // literal text of the file-name box is stored instead of a tag.
            if (rbtnTasksList_StartRegisterFileName.Checked)
            {
                strfilenameortag = "No";
                strStartRegisterFileNameTagTag = cmbTasksList_StartRegisterFileName.Text;
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    strStartRegisterFileNameTag = strStartRegisterFileNameTagTag;
                }
                else
                {
                    int startIndex = strStartRegisterFileNameTagTag.IndexOf("(") + 1;
                    strStartRegisterFileNameTag = strStartRegisterFileNameTagTag.Substring(startIndex, strStartRegisterFileNameTagTag.LastIndexOf(")") - startIndex);

                }
                strfilename = string.Empty;
            }
            else
            {
                strfilenameortag = "Yes";
                strStartRegisterFileNameTag = string.Empty;
                strfilenametag = tbxTasksList_Filename.Text;
            }
            string strStatusRegisterTag;//2 byte directtag
            string strStatusRegisterTagTag = cmbTasksList_StatusRegister.Text;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strStatusRegisterTag = strStatusRegisterTagTag;
            }
            else
            {
                int startIndex = strStatusRegisterTagTag.IndexOf("(") + 1;
                strStatusRegisterTag = strStatusRegisterTagTag.Substring(startIndex, strStatusRegisterTagTag.LastIndexOf(")") - startIndex);
            }


            // The two AddTask calls differ only in their fifth argument: a tag ID for the start
            // register, or the file-name string. Every tag name is resolved against the internal
            // two-byte tag lists.
            if (rbtnTasksList_StartRegisterFileName.Checked)
            {
                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode,
                     strfilenameortag,
                     GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartEndDateTimeTag),
                     GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLoggerGrpTag),
                     GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartRegisterFileNameTag),
                     GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStatusRegisterTag)));
            }
            else
            {
                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode,
                    strfilenameortag,
                    GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartEndDateTimeTag),
                    GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLoggerGrpTag),
                     strfilenametag,
                    GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStatusRegisterTag)));
            }
            // The list-box label depends on whether the current product ID supports SD-card log
            // upload. The task stored with TaskManager is built the same way in both cases.
            if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
            {
                pTaskType.Items.Add(_tasksListResource.GetString("strSDCardDataLogUpload"));
            }
            else
            {
                pTaskType.Items.Add(_tasksListResource.GetString("strUSBDataLogUpload"));
            }
        }
       
        /// <summary>
        /// Add USBDataLogUplod Task Information
        /// </summary>
        /// <param name="pSelectedIndex">pSelectedIndex</param>
        ///<param name="pNewTask">pNewTask</param>
        /// <exception cref="System.NullReferenceException"></exception>
        private void AddUSBDataLogUploadTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // The scratch lists, the TagA to TagD default lists and all four combos are emptied
            // first, so every one of them is rebuilt from the same source in the same order.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            TagCDefaultTagList.Clear();
            TagCDefaultTagNameList.Clear();
            TagDDefaultTagList.Clear();
            TagDDefaultTagNameList.Clear();
            cmbTasksList_StartEndDateTime.Items.Clear();
            cmbTasksList_DataLoggerGrp.Items.Clear();
            cmbTasksList_StartRegisterFileName.Items.Clear();
            cmbTasksList_StatusRegister.Items.Clear();

            //Start(hh:mm mm/dd/yy) Tag
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // In IEC ladder mode the two-byte list is replaced by its validated subset, and
                // the ID list is rebuilt from each entry's _TagTagID. Position i in both lists and
                // in every combo then names the same tag, and the restore searches below rely on
                // this.
                InternalTwoByteTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, InternalTwoByteTagInformationList);
                InternalTwoByteTagIDList.Clear();
                for (int j = 0; j < InternalTwoByteTagInformationList.Count; j++)
                {
                    InternalTwoByteTagIDList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[j])._TagTagID);
                }
            }
            // All four combos receive the same entries, labelled as the Add method expects. The
            // TagA to TagD default lists and their name lists each get a copy of the full tag
            // list.
            for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_DataLoggerGrp.Items.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StartRegisterFileName.Items.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StatusRegister.Items.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                }
                else
                {
                    cmbTasksList_StartEndDateTime.Items.Add((((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress) + " (" + ((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_DataLoggerGrp.Items.Add((((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress) + " (" + ((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StartRegisterFileName.Items.Add((((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress) + " (" + ((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StatusRegister.Items.Add((((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress) + " (" + ((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                }

                TagADefaulTagList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagADefaulTagNameList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagBDefaultTagList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagBDefaultTagNameList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagCDefaultTagList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagCDefaultTagNameList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagDDefaultTagList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagDDefaultTagNameList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
            }
            GetLongestString(cmbTasksList_StartEndDateTime);
            cmbTasksList_StartEndDateTime.DropDownWidth = _cmbWidth;

            // _cmbWidth is zeroed before each later GetLongestString call, so every combo's
            // drop-down width comes from its own items.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_DataLoggerGrp);
            cmbTasksList_DataLoggerGrp.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_StartRegisterFileName);
            cmbTasksList_StartRegisterFileName.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_StatusRegister);
            cmbTasksList_StatusRegister.DropDownWidth = _cmbWidth;

            // For a new task, each combo starts on its first entry when it has one.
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
                int iGivenTaskID = 0;

                // The power-on radio button decides which ID list pSelectedIndex indexes. The
                // stored task ID is then mapped to its position in TaskManager.TaskManagerTasks.
                if (rbtnTasksList_PowerOnTask.Checked) iGivenTaskID = PowerOnTaskIDList[pSelectedIndex];
                else iGivenTaskID = GlobalTaskIDList[pSelectedIndex];
                int init = TaskManager.GetTaskIDIndex(iGivenTaskID);
                int j = 0, startEndDateTimeIndex = 0, dataLoggerGroupIndex = 0, startRegisterIndex = 0, statusRegisterIndex = 0;
                // 'Yes' selects file-name mode, matching the value AddUSBDataLogUploadTask stores
                // when the file-name radio button is used.
                if (TaskManager.TaskManagerTasks[init].FilenameOrTag == "Yes")
                {
                    rbtnTasksList_Filename.Checked = true;
                    rbtnTasksList_StartRegisterFileName.Checked = false;
                }
                else
                {
                    rbtnTasksList_Filename.Checked = false;
                    rbtnTasksList_StartRegisterFileName.Checked = true;
                }
                j = 0;
                // Each search turns a stored tag ID into a combo position through
                // InternalTwoByteTagIDList. When the ID is absent, the index stays 0 and the first
                // tag is shown.
                for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[init].StartEndDateTimeTag == Convert.ToInt32(InternalTwoByteTagIDList[i]))
                    {
                        startEndDateTimeIndex = i;
                        break;
                    }
                }
                cmbTasksList_StartEndDateTime.SelectedIndex = startEndDateTimeIndex;
                j = 0;
                for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[init].DataLoggerGroupTag == Convert.ToInt32(InternalTwoByteTagIDList[i]))
                    {
                        dataLoggerGroupIndex = i;
                        break;
                    }
                }
                cmbTasksList_DataLoggerGrp.SelectedIndex = dataLoggerGroupIndex;
                j = 0;
                for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[init].StartRegisterFilenameTag == Convert.ToInt32(InternalTwoByteTagIDList[i]))
                    {
                        startRegisterIndex = i;
                        break;
                    }
                }
                cmbTasksList_StartRegisterFileName.SelectedIndex = startRegisterIndex;
                // The stored file name is loaded in both modes, so the register combo and the text
                // box each show what the task holds.
                tbxTasksList_Filename.Text = TaskManager.TaskManagerTasks[init].Filename;
                j = 0;
                for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[init].StatusRegisterTag == Convert.ToInt32(InternalTwoByteTagIDList[i]))
                    {
                        statusRegisterIndex = i;
                        break;
                    }
                }
                cmbTasksList_StatusRegister.SelectedIndex = statusRegisterIndex;
            }
        }

        /// <summary>
        /// Update USBDataLogUplod TaskInformation
        /// </summary>
        /// <param name="pSelectedIndex">pSelectedIndex</param>
        private void UpdateUSBDataLogUploadTaskInformation(int pSelectedIndex)
        {
            // The four combos and all scratch lists are rebuilt as in
            // AddUSBDataLogUploadTaskInformation. The difference is that the current choices are
            // kept rather than reloaded from a task, and pSelectedIndex is not read.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            TagCDefaultTagList.Clear();
            TagCDefaultTagNameList.Clear();
            TagDDefaultTagList.Clear();
            TagDDefaultTagNameList.Clear();
            string _itemSTARTENDDATETIME = "";
            string _itemUSBDATALOGGROUP = "";
            string _itemUSBDATALOGSTART = "";
            string _itemUSBDATALOGSTATUS = "";
            // Each selection is saved as its display string before Items.Clear discards it. An
            // empty string is saved for a combo with nothing selected.
            if (cmbTasksList_StartEndDateTime.SelectedItem != null)
                _itemSTARTENDDATETIME = cmbTasksList_StartEndDateTime.SelectedItem.ToString();
            if (cmbTasksList_DataLoggerGrp.SelectedItem != null)
                _itemUSBDATALOGGROUP = cmbTasksList_DataLoggerGrp.SelectedItem.ToString();
            if (cmbTasksList_StartRegisterFileName.SelectedItem != null)
                _itemUSBDATALOGSTART = cmbTasksList_StartRegisterFileName.SelectedItem.ToString();
            if (cmbTasksList_StatusRegister.SelectedItem != null)
                _itemUSBDATALOGSTATUS = cmbTasksList_StatusRegister.SelectedItem.ToString();
            cmbTasksList_StartEndDateTime.Items.Clear();
            cmbTasksList_DataLoggerGrp.Items.Clear();
            cmbTasksList_StartRegisterFileName.Items.Clear();
            cmbTasksList_StatusRegister.Items.Clear();
            //Start(hh:mm mm/dd/yy) Tag
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // The ID list is rebuilt after the IEC filter, just as in
                // AddUSBDataLogUploadTaskInformation, to keep it parallel with the tag list.
                InternalTwoByteTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, InternalTwoByteTagInformationList);
                InternalTwoByteTagIDList.Clear();
                for (int j = 0; j < InternalTwoByteTagInformationList.Count; j++)
                {
                    InternalTwoByteTagIDList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[j])._TagTagID);
                }
            }
            for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_DataLoggerGrp.Items.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StartRegisterFileName.Items.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StatusRegister.Items.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                }
                else
                {
                    cmbTasksList_StartEndDateTime.Items.Add((((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress) + " (" + ((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_DataLoggerGrp.Items.Add((((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress) + " (" + ((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StartRegisterFileName.Items.Add((((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress) + " (" + ((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StatusRegister.Items.Add((((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress) + " (" + ((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                }
                TagADefaulTagList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagADefaulTagNameList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagBDefaultTagList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagBDefaultTagNameList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagCDefaultTagList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagCDefaultTagNameList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagDDefaultTagList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagDDefaultTagNameList.Add(((Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
            }



            // The saved strings are matched exactly against the rebuilt items. A choice whose
            // label is no longer listed is not matched. Unlike the Add method, this one does not
            // reset the drop-down widths.
            cmbTasksList_StartEndDateTime.SelectedItem = _itemSTARTENDDATETIME;
            cmbTasksList_DataLoggerGrp.SelectedItem = _itemUSBDATALOGGROUP;
            cmbTasksList_StartRegisterFileName.SelectedItem = _itemUSBDATALOGSTART;
            cmbTasksList_StatusRegister.SelectedItem = _itemUSBDATALOGSTATUS;
        }
        #endregion

        /// <summary>
        /// Gets the type of tag.
        /// </summary>
        /// <param name="ptagname">The ptagname.</param>
        /// <returns></returns>
        private byte GetTypeOfTag(string ptagname)
        {
            // This is a linear search by exact tag name. It returns the _NoOfBytes of the first
            // register tag with that name and 0 when none matches, so a caller cannot tell an
            // unknown name from a tag whose byte count is 0.
            for (int i = 0; i < _tasksListRegTagInformationList.Count; i++)
            {
                if (((Prizm3TagStructure)_tasksListRegTagInformationList[i])._TagName == ptagname)
                    return ((Prizm3TagStructure)_tasksListRegTagInformationList[i])._NoOfBytes;
            }

            return 0;
        }


    }
}
