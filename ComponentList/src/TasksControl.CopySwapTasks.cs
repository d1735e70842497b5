/*
 * Fills the tag pickers of the task editor for three task kinds (copy tag, swap tag and block
 * copy) and, when an existing task is edited, restores its saved choices. The Add methods clear
 * and rebuild the A and B combos from the control's _stlReg tag lists. They keep TagADefaulTagList
 * and TagBDefaultTagList filled alongside them, and then either pick the first entry for a new
 * task or look up the stored task in TaskManager.TaskManagerTasks. The Update methods rebuild the
 * same copy and swap combos but restore the earlier selection by matching its display text. The
 * edit paths assume each _stlReg ID list runs parallel to its info list, entry for entry.
 */
using System;
using System.Windows.Forms;

using ClassList;

namespace ComponentList
{
    public partial class TasksControl : UserControl
    {
        /// <summary>
        /// Builds the copy-tag pickers: tag A comes from _stlRegRWBitTaskInfoList and tag B from
        /// _stlRegBitTaskInfoList, each with its own _ReadWrite filter. pNewTask selects between
        /// defaulting to the first entries and loading the saved task at position pSelectedIndex of
        /// the list chosen by the timing radio buttons.
        /// </summary>
        private void AddCopyTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Every list and both combos are emptied first, so calling this again does not stack
            // duplicate entries on top of the previous contents.
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // With IEC ladder support on, both source lists are replaced by the result of
            // IECTasksTagValidation before anything is listed.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _stlRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegRWBitTaskInfoList);
                _stlRegBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegBitTaskInfoList);

                // The ID lists are rebuilt from the validated info lists so that entry i of each
                // ID list is the _TagTagID of entry i of its info list. The edit path below
                // depends on that pairing. Without IEC support the ID lists are left as they are
                // and must already be parallel.
                _stlRegRWBitTaskIDList.Clear();
                _stlRegBitTaskIDList.Clear();

                for (int i = 0; i < _stlRegRWBitTaskInfoList.Count; i++)
                {
                    _stlRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagTagID);
                }

                for (int i = 0; i < _stlRegBitTaskInfoList.Count; i++)
                {
                    _stlRegBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagTagID);
                }
            }

            // Tag A offers only the entries whose _ReadWrite is 50 or 49. Other entries appear
            // neither in the combo nor in the default lists.
            for (int i = 0; i < _stlRegRWBitTaskInfoList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._ReadWrite == 49)
                {
                    // Under IEC the label is the bare tag name. Otherwise it is the address
                    // followed by the name in parentheses.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        // A _TagType of 51 inserts the bit number after the address. For example,
                        // address 100, bit 3 and name Run give "100_3 (Run)", while the same tag
                        // of another type gives "100 (Run)".
                        if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagType == 51)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._BitNumber + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                        }
                    }
                    // The default lists are appended together with each combo item, so combo
                    // position k and list position k refer to the same tag.
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                }
            }

            // Tag B uses the other list and a different filter: _ReadWrite 50 or 48.
            for (int i = 0; i < _stlRegBitTaskInfoList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._ReadWrite == 48)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        if (((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagType == 51)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._BitNumber + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagName + ")");
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagName + ")");
                        }
                    }
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagName);
                }

            }
            // _cmbWidth is zeroed before each GetLongestString call, and whatever it holds
            // afterwards becomes that combo's drop-down width, so each combo is sized from its own
            // items.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagA);
            cmbTasksList_TagA.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagB);
            cmbTasksList_TagB.DropDownWidth = _cmbWidth;

            // A new task starts on the first entry of each combo. An empty combo is left with no
            // selection rather than being given index 0, which would throw.
            if (pNewTask)
            {
                if (cmbTasksList_TagA.Items.Count > 0)
                {
                    cmbTasksList_TagA.SelectedIndex = 0;
                }
                if (cmbTasksList_TagB.Items.Count > 0)
                {
                    cmbTasksList_TagB.SelectedIndex = 0;
                }
            }
            else
            {
                // Editing an existing task: its ID is read from the list that belongs to the
                // checked timing radio button.
                int i = 0;
                int TaskID = 0;
                // The else branch covers every case where neither of the first two buttons is
                // checked. pSelectedIndex must be a valid index into whichever list is chosen.
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    TaskID = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    TaskID = WhileShowingTaskIDList[pSelectedIndex];
                else
                    TaskID = AfterHidingTaskIDList[pSelectedIndex];

                // The result is used below as the position of the task in
                // TaskManager.TaskManagerTasks.
                int TaskIDIndex = TaskManager.GetTaskIDIndex(TaskID);

                int TaskATagIndex = 0;
                // Worked example: with entries (50, ID 7), (48, ID 8), (49, ID 9) and Tag1 = 9,
                // the first entry counts (index 1), the second fails the filter and is not
                // counted, and the third matches, so combo position 1 is selected.
                for (i = 0; i < _stlRegRWBitTaskInfoList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._ReadWrite == 49)
                    {
                        if (Convert.ToInt32(_stlRegRWBitTaskIDList[i]) == TaskManager.TaskManagerTasks[TaskIDIndex].Tag1)
                        {
                            break;
                        }
                        else
                        {
                            TaskATagIndex++;
                        }
                    }
                }
                // TaskATagIndex counts only the tags that passed the same read/write filter used
                // to fill the combo, so it lines up with combo positions rather than with raw list
                // positions. If no tag matches Tag1, the counter ends equal to the item count and
                // no tag is selected.
                if (TaskATagIndex < cmbTasksList_TagA.Items.Count)
                    cmbTasksList_TagA.SelectedIndex = TaskATagIndex;


                // Tag B is located by the same counting with the 50-or-48 filter. The loop bound
                // comes from _stlRegBitTaskIDList while the filter reads _stlRegBitTaskInfoList,
                // so the two lists must have the same length.
                int TaskBTagIndex = 0;
                for (i = 0; i < _stlRegBitTaskIDList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._ReadWrite == 48)
                    {
                        if (Convert.ToInt32(_stlRegBitTaskIDList[i]) == TaskManager.TaskManagerTasks[TaskIDIndex].Tag2)
                        {
                            break;
                        }
                        else
                        {
                            TaskBTagIndex++;
                        }
                    }
                }
                if (TaskBTagIndex < cmbTasksList_TagB.Items.Count)
                    cmbTasksList_TagB.SelectedIndex = TaskBTagIndex;


                // All three indices start at 0, so any tag not found below falls back to the first
                // internal bit tag.
                int j = 0;
                int enableTagIndex = 0;
                int doneTagIndex = 0;
                int errorTagIndex = 0;

                // Only the exact string "Yes" checks the Yes button. Any other value, including a
                // different letter case, checks No.
                if (TaskManager.TaskManagerTasks[TaskIDIndex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                // InternalBitTagIDList is searched up to the count of
                // InternalBitTagInformationList, so the two must be parallel. The first match
                // wins.
                for (j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[TaskIDIndex].EnableTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        enableTagIndex = j;
                        break;
                    }
                }
                for (j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[TaskIDIndex].DoneTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        doneTagIndex = j;
                        break;
                    }
                }

                for (j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[TaskIDIndex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        errorTagIndex = j;
                        break;
                    }
                }
                // These combos are set by tag name, so the selection only takes effect when an
                // item equal to that _TagName string is present.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[enableTagIndex])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[doneTagIndex])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[errorTagIndex])._TagName;
            }
        }

        /// <summary>
        /// Refreshes the copy-tag pickers with the same sources, filters and label formats as
        /// AddCopyTagTaskInformation, but keeps the user's current choices instead of defaulting or
        /// reading the stored task. The drop-down widths are not recalculated here.
        /// </summary>
        private void UpdateCopyTagTaskInformation(int pSelectedIndex)
        {
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            // The selected labels are saved before Items.Clear, because clearing the items also
            // drops the selection.
            string TempStringA = "";
            string TempStringB = "";
            if (cmbTasksList_TagA.SelectedItem != null) TempStringA = cmbTasksList_TagA.SelectedItem.ToString();
            if (cmbTasksList_TagB.SelectedItem != null) TempStringB = cmbTasksList_TagB.SelectedItem.ToString();
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // The source lists are revalidated and the ID lists rebuilt exactly as in the Add
            // path, so IDs and info entries stay paired.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _stlRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegRWBitTaskInfoList);
                _stlRegBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegBitTaskInfoList);

                _stlRegRWBitTaskIDList.Clear();
                _stlRegBitTaskIDList.Clear();

                for (int i = 0; i < _stlRegRWBitTaskInfoList.Count; i++)
                {
                    _stlRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagTagID);
                }

                for (int i = 0; i < _stlRegBitTaskInfoList.Count; i++)
                {
                    _stlRegBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagTagID);
                }
            }

            // Labels are built in the same format as in AddCopyTagTaskInformation, so a previously
            // chosen tag that still passes the filter produces identical text and can be found
            // again.
            for (int i = 0; i < _stlRegRWBitTaskInfoList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._ReadWrite == 49)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagType == 51)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._BitNumber + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                        }
                    }
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                }
            }

            for (int i = 0; i < _stlRegBitTaskInfoList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._ReadWrite == 48)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        if (((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagType == 51)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._BitNumber + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagName + ")");
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagName + ")");
                        }
                    }
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagName);
                }
            }
            // Selection is restored by text. A label that no longer exists leaves the combo with
            // nothing selected, since its items were cleared above.
            cmbTasksList_TagA.SelectedItem = TempStringA;
            cmbTasksList_TagB.SelectedItem = TempStringB;
        }

        /// <summary>
        /// Builds the swap pickers. Both A and B come from the single list
        /// _stlRegRWBitTaskInfoList, and only entries with _ReadWrite 50 are offered, so the two
        /// combos always hold the same items in the same order.
        /// </summary>
        private void AddSwapTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // Under IEC, every validated entry is copied into both default lists here, not only
            // those that pass the later _ReadWrite filter. Only the read-write ID list is rebuilt.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _stlRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegRWBitTaskInfoList);

                _stlRegRWBitTaskIDList.Clear();
                for (int i = 0; i < _stlRegRWBitTaskInfoList.Count; i++)
                {
                    _stlRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagTagID);
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                }
            }

            // Swap labels never include a bit number. Outside IEC the default lists are filled
            // here, in step with the combos.
            for (int i = 0; i < _stlRegRWBitTaskInfoList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._ReadWrite == 50)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                    }
                }
            }

            // New swap tasks default to the first entry on each side when one exists.
            if (pNewTask)
            {
                if (cmbTasksList_TagA.Items.Count > 0)
                {
                    cmbTasksList_TagA.SelectedIndex = 0;
                }
                if (cmbTasksList_TagB.Items.Count > 0)
                {
                    cmbTasksList_TagB.SelectedIndex = 0;
                }
            }
            else
            {
                // The stored task is found the same way as in the copy-tag edit path.
                int i = 0;
                int TaskID = 0;
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    TaskID = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    TaskID = WhileShowingTaskIDList[pSelectedIndex];
                else
                    TaskID = AfterHidingTaskIDList[pSelectedIndex];

                int TaskIDIndex = TaskManager.GetTaskIDIndex(TaskID);

                int TaskATagIndex = 0;
                // The ID is compared before the filter is checked, and only entries with
                // _ReadWrite 50 advance the counter. For example, with (50, ID 3), (49, ID 4),
                // (50, ID 5) and Tag1 = 5, the count reaches 1 and combo position 1 is selected.
                for (i = 0; i < _stlRegRWBitTaskIDList.Count; i++)
                    if (Convert.ToInt32(_stlRegRWBitTaskIDList[i]) == TaskManager.TaskManagerTasks[TaskIDIndex].Tag1)
                    {
                        break;
                    }
                    else if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._ReadWrite == 50)
                    {
                        TaskATagIndex++;
                    }
                // TaskATagIndex counts only the entries with _ReadWrite == 50, the same filter
                // that filled the swap combo, so it lines up with combo positions. A missing
                // Tag1 leaves it equal to the item count, and no tag is selected.
                if (TaskATagIndex < cmbTasksList_TagA.Items.Count)
                    cmbTasksList_TagA.SelectedIndex = TaskATagIndex;
                int TaskBTagIndex = 0;
                for (i = 0; i < _stlRegRWBitTaskIDList.Count; i++)
                    if (Convert.ToInt32(_stlRegRWBitTaskIDList[i]) == TaskManager.TaskManagerTasks[TaskIDIndex].Tag2)
                    {
                        break;
                    }
                    else if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._ReadWrite == 50)
                    {
                        TaskBTagIndex++;
                    }
                // The same counting applies to tag B: the swap lists A and B are
                // filled from the same source in the same order, so one ID list serves both.
                if (TaskBTagIndex < cmbTasksList_TagB.Items.Count)
                    cmbTasksList_TagB.SelectedIndex = TaskBTagIndex;

                // The enable, done and error tags are restored exactly as for copy tasks, with a
                // fallback to entry 0 when a stored tag is not found.
                int j = 0;
                int enableTagIndex = 0;
                int doneTagIndex = 0;
                int errorTagIndex = 0;

                // Only the exact string "Yes" checks the Yes button.
                if (TaskManager.TaskManagerTasks[TaskIDIndex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                // InternalBitTagIDList and InternalBitTagInformationList are read as parallel
                // lists.
                for (j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[TaskIDIndex].EnableTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        enableTagIndex = j;
                        break;
                    }
                }
                for (j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[TaskIDIndex].DoneTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        doneTagIndex = j;
                        break;
                    }
                }

                for (j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[TaskIDIndex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        errorTagIndex = j;
                        break;
                    }
                }
                // These combos are set by tag name and only change when an equal string item is
                // present.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[enableTagIndex])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[doneTagIndex])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[errorTagIndex])._TagName;
            }
        }

        /// <summary>
        /// Refreshes the swap pickers while keeping the current A and B choices by text. It uses
        /// the same sources and labels as AddSwapTagTaskInformation and does not recalculate
        /// drop-down widths.
        /// </summary>
        private void UpdateSwapTagTaskInformation(int pSelectedIndex)
        {
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            // The selected labels are saved before the items are cleared, because clearing drops
            // the selection.
            string TempStringA = "";
            string TempStringB = "";
            if (cmbTasksList_TagA.SelectedItem != null) TempStringA = cmbTasksList_TagA.SelectedItem.ToString();
            if (cmbTasksList_TagB.SelectedItem != null) TempStringB = cmbTasksList_TagB.SelectedItem.ToString();
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // Under IEC the list is revalidated and the ID list rebuilt, and both default lists
            // receive every validated entry.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _stlRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegRWBitTaskInfoList);

                _stlRegRWBitTaskIDList.Clear();
                for (int i = 0; i < _stlRegRWBitTaskInfoList.Count; i++)
                {
                    _stlRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagTagID);
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                }
            }

            // Like AddSwapTagTaskInformation, this refresh offers only _ReadWrite == 50 tags on
            // both sides.
            for (int i = 0; i < _stlRegRWBitTaskInfoList.Count; i++)
            {
                // Entries that fail the filter are skipped before any label is built.
                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._ReadWrite != 50) continue;
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                    cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                }
                else
                {
                    cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                    cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                }
            }

            // If a saved label no longer exists among the rebuilt items, the combo is left
            // unselected.
            cmbTasksList_TagA.SelectedItem = TempStringA;
            cmbTasksList_TagB.SelectedItem = TempStringB;
        }

        /// <summary>
        /// Builds the block-copy pickers: A lists every entry of _stlRegPrizmPLCTaskInfoList and B
        /// lists every entry of _stlRegPrizmTaskInfoList, both by bare tag name. For an existing
        /// task it also restores the stored block count.
        /// </summary>
        private void AddCopyPrizmPLCBlockInformation(int pSelectedIndex, bool pNewTask)
        {
            // Only the two block combos are rebuilt. The TagA and TagB default lists used by copy
            // and swap are not touched here.
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            for (int i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++)
                cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName);

            for (int i = 0; i < _stlRegPrizmTaskInfoList.Count; i++)
                cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName);

            // Each combo's drop-down width is recalculated from its own items, with _cmbWidth
            // reset before each measurement.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagA);
            cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagB);
            cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

            // A new block task starts on the first entry of each non-empty combo.
            if (pNewTask)
            {
                if (cmbTasksList_CopyBlockTagA.Items.Count > 0)
                    cmbTasksList_CopyBlockTagA.SelectedIndex = 0;
                if (cmbTasksList_CopyBlockTagB.Items.Count > 0)
                    cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
            }
            else
            {
                // i is declared outside the loops because its final value after the search is the
                // combo position to select.
                int i = 0;
                int TaskID = 0;
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    TaskID = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    TaskID = WhileShowingTaskIDList[pSelectedIndex];
                else
                    TaskID = AfterHidingTaskIDList[pSelectedIndex];

                int TaskIDIndex = TaskManager.GetTaskIDIndex(TaskID);

                // The loop stops at the first ID equal to Tag1. _stlRegPrizmPLCTaskIDList must be
                // parallel to the info list that filled combo A.
                for (i = 0; i < _stlRegPrizmPLCTaskIDList.Count; i++)
                    if (Convert.ToInt32(_stlRegPrizmPLCTaskIDList[i]) == TaskManager.TaskManagerTasks[TaskIDIndex].Tag1)
                        break;

                // In the block copy, the combo and the ID list are indexed one-to-one because
                // every entry of _stlRegPrizmPLCTaskInfoList is added without a filter. A Tag1
                // that is not found gives i equal to Count, and no tag is selected.
                if (i < cmbTasksList_CopyBlockTagA.Items.Count)
                    cmbTasksList_CopyBlockTagA.SelectedIndex = i;

                // Tag2 is searched in _stlRegPrizmTaskIDList in the same way. A missing ID leaves
                // i at Count, so combo B keeps its current state.
                for (i = 0; i < _stlRegPrizmTaskIDList.Count; i++)
                    if (Convert.ToInt32(_stlRegPrizmTaskIDList[i]) == TaskManager.TaskManagerTasks[TaskIDIndex].Tag2)
                        break;

                if (i < cmbTasksList_CopyBlockTagB.Items.Count)
                    cmbTasksList_CopyBlockTagB.SelectedIndex = i;

                // The stored NumberOfBlocks is converted to decimal for the NumericUpDown. A value
                // outside the control's Minimum to Maximum range makes the Value setter throw
                // ArgumentOutOfRangeException.
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[TaskIDIndex].NumberOfBlocks);
            }
        }
    }
}
