/*
 * Fills the editing controls of the task-list form for several task kinds: block copy, delay,
 * wait, block execution, RTC adjustment and pop-up screen. The data comes from form-level tag
 * lists and the tasks stored in TaskManager. Each Add… method rebuilds a panel's items. For a new
 * task it picks defaults. For an existing task it finds the task ID in whichever press, pressed or
 * released ID list matches the checked radio button, gets that task's TaskManager index and
 * restores the saved values into the controls. The Update… methods rebuild the same items but keep
 * the user's current selection by its display text. When CommonConstants.g_Support_IEC_Ladder is
 * set, items show only the tag name; otherwise they show "address (name)".
 */
#region

using System;
using System.Windows.Forms;
using ClassList;

#endregion

namespace ScreenInformation
{
    /// <summary>
    ///     TouchScreenTasksList Class
    /// </summary>
    public partial class TouchScreenTasksList : Form
    {
        #region "private"

        /// <summary>
        /// Fills the Tag A and Tag B combo boxes of the block-copy panel. Tag A takes entries of
        /// _tstlRegPrizmTaskInfoList whose _ReadWrite is 50 or 49. Tag B takes entries of
        /// _tstlRegPrizmPLCTaskInfoList whose _ReadWrite is 50 or 48. Both skip tags with zero
        /// _NoOfBytes. pSelectedIndex is read only when pNewTask is false, to find the stored task
        /// and restore its Tag1, Tag2 and block count.
        /// </summary>
        private void AddCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex, bool pNewTask)
        {
            // The four default lists are refilled in step with the combo items, so entry k of
            // TagADefaulTagList and TagADefaulTagNameList describes the k-th Tag A item; the same
            // holds for Tag B.
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            // Items are cleared before refilling, so calling this again does not duplicate
            // entries.
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // Under IEC ladder the info lists are replaced by the validated result. The ID
                // lists are then rebuilt from _TagTagID so that ID entry i still belongs to info
                // entry i, which the edit-branch searches below depend on.
                _tstlRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName,
                    _tstlRegPrizmPLCTaskInfoList);
                _tstlRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName,
                    _tstlRegPrizmTaskInfoList);
                _tstlRegPrizmPLCTaskIDList.Clear();
                _tstlRegPrizmTaskIDList.Clear();
                for (var i = 0; i < _tstlRegPrizmPLCTaskInfoList.Count; i++)
                {
                    _tstlRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])
                        ._TagTagID);
                }
                for (var i = 0; i < _tstlRegPrizmTaskInfoList.Count; i++)
                {
                    _tstlRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])
                        ._TagTagID);
                }
            }

            // Only entries that pass the read/write and byte-count test become Tag A items, so a
            // combo position can differ from the position in the full info list.
            for (var i = 0; i < _tstlRegPrizmTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._ReadWrite == 50 ||
                     ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._ReadWrite == 49) &&
                    ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(
                            (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._TagName));
                    }
                    else
                    {
                        // Display text joins address and name. For example, address "X1" and name
                        // "Run" give "X1 (Run)". The edit branch rebuilds this exact string to
                        // select an item.
                        cmbTasksList_CopyBlockTagA.Items.Add(
                            (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._TagAddress +
                             " (" + ((CommonConstants.Prizm3TagStructure)
                                 _tstlRegPrizmTaskInfoList[i])
                                     ._TagName +
                             ")"));
                    }

                    TagADefaulTagList.Add(((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i]));
                    TagADefaulTagNameList.Add((((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])
                        ._TagName));
                }
            }
            // Same pass for Tag B, but over the PLC info list and accepting _ReadWrite 48 where
            // Tag A accepted 49.
            for (var i = 0; i < _tstlRegPrizmPLCTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._ReadWrite == 50
                     ||
                     ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._ReadWrite == 48)
                    && ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(
                            (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._TagName));
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(
                            (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._TagAddress +
                             " (" + ((CommonConstants.Prizm3TagStructure)
                                 _tstlRegPrizmPLCTaskInfoList[i])
                                     ._TagName + ")"));
                    }
                    TagBDefaultTagList.Add(((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i]));
                    TagBDefaultTagNameList.Add((((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])
                        ._TagName));
                }
            }

            // _cmbWidth is zeroed before each GetLongestString call so one combo's width does not
            // carry into the next. The result left in _cmbWidth becomes that combo's
            // DropDownWidth.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagA);
            cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagB);
            cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

            // For a new task the first item of each combo is selected when one exists; an empty
            // combo is left without a selection.
            if (pNewTask)
            {
                if (cmbTasksList_CopyBlockTagA.Items.Count > 0)
                    cmbTasksList_CopyBlockTagA.SelectedIndex = 0;

                if (cmbTasksList_CopyBlockTagB.Items.Count > 0)
                    cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
            }
            else
            {
                // The task ID comes from the press list if that radio button is checked, else the
                // pressed list, and otherwise the released list. pSelectedIndex must be a valid
                // index into whichever list is chosen.
                var taskID = 0;
                var tagIndex = 0;
                if (rbtnTasksList_PressTask.Checked)
                    taskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    taskID = PressedTaskIDList[pSelectedIndex];
                else
                    taskID = ReleasedTaskIDList[pSelectedIndex];
                // Converts the task ID into a position in TaskManager.TaskManagerTasks; every
                // later read of the stored task uses this position.
                var taskTaskIndex = TaskManager.GetTaskIDIndex(taskID);

                // i runs over the full info list with the same filter used for the items, so the
                // match is a list index, not a combo index. That is why the selection below is
                // made by SelectedItem text and not SelectedIndex. Without a match, tagIndex stays
                // 0.
                for (var i = 0; i < _tstlRegPrizmTaskInfoList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._ReadWrite == 50
                         ||
                         ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._ReadWrite == 49)
                        && ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._NoOfBytes != 0)
                    {
                        // The stored ID is converted to int before it is compared with the task's
                        // Tag1.
                        if (System.Convert.ToInt32(_tstlRegPrizmTaskIDList[i]) ==
                            TaskManager.TaskManagerTasks[taskTaskIndex].Tag1)
                        {
                            tagIndex = i;
                            break;
                        }
                    }
                }

                // The selection text is built exactly as the items were built, name alone under
                // IEC ladder or "address (name)" otherwise, so it can equal one of the added
                // strings.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem =
                        (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[tagIndex])._TagName);
                }
                else
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem =
                        (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[tagIndex])._TagAddress +
                         " (" +
                         ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[tagIndex])._TagName + ")");
                }

                // tagIndex is reset so the Tag A result does not leak into the Tag B search.
                tagIndex = 0;
                for (var i = 0; i < _tstlRegPrizmPLCTaskInfoList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._ReadWrite == 50
                         ||
                         ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._ReadWrite == 48)
                        && ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
                    {
                        if (System.Convert.ToInt32(_tstlRegPrizmPLCTaskIDList[i]) ==
                            TaskManager.TaskManagerTasks[taskTaskIndex].Tag2)
                        {
                            // tagIndex is reset to 0 before this search. With no match it stays at
                            // 0, as for Tag A above.
                            tagIndex = i;
                            break;
                        }
                    }
                }
                // Tag B is selected by rebuilding its display text from the PLC info list entry
                // found above.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem =
                        (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[tagIndex])._TagName);
                }
                else
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem =
                        (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[tagIndex])._TagAddress +
                         " (" +
                         ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[tagIndex])._TagName +
                         ")");
                }

                // NumberOfBlocks is converted to decimal for the NumericUpDown. Its value must lie
                // between the control's Minimum and Maximum, because NumericUpDown.Value refuses
                // any value outside them.
                nudTasksList_CopyBlockBlockSize.Value =
                    System.Convert.ToDecimal(TaskManager.TaskManagerTasks[taskTaskIndex].NumberOfBlocks);
            }
        }

        /// <summary>
        /// Rebuilds both block-copy combos from the current tag lists while keeping the user's
        /// choice. The selected texts are saved before Items.Clear, because clearing drops the
        /// selection, and are assigned back after the refill. Unlike
        /// AddCopyPrizmPLCBlockToPrizmBlock, it leaves the dropdown widths and the block count
        /// alone.
        /// </summary>
        private void UpdateCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex)
        {
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            // An empty string stands for "nothing was selected".
            var strTagA = "";
            var strTagB = "";

            if (cmbTasksList_CopyBlockTagA.SelectedItem != null)
                strTagA = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
            if (cmbTasksList_CopyBlockTagB.SelectedItem != null)
                strTagB = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();

            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            // The same IEC validation and ID-list rebuild as in the Add method, so the info and ID
            // lists stay index-aligned after an update.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _tstlRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName,
                    _tstlRegPrizmPLCTaskInfoList);
                _tstlRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName,
                    _tstlRegPrizmTaskInfoList);
                _tstlRegPrizmPLCTaskIDList.Clear();
                _tstlRegPrizmTaskIDList.Clear();
                for (var i = 0; i < _tstlRegPrizmPLCTaskInfoList.Count; i++)
                {
                    _tstlRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])
                        ._TagTagID);
                }
                for (var i = 0; i < _tstlRegPrizmTaskInfoList.Count; i++)
                {
                    _tstlRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])
                        ._TagTagID);
                }
            }

            // The item filter and text format must match AddCopyPrizmPLCBlockToPrizmBlock, or a
            // saved selection text would not be found again.
            for (var i = 0; i < _tstlRegPrizmTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._ReadWrite == 50 ||
                     ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._ReadWrite == 49) &&
                    ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(
                            (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._TagName));
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(
                            (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])._TagAddress +
                             " (" + ((CommonConstants.Prizm3TagStructure)
                                 _tstlRegPrizmTaskInfoList[i])
                                     ._TagName +
                             ")"));
                    }

                    TagADefaulTagList.Add(((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i]));
                    TagADefaulTagNameList.Add((((CommonConstants.Prizm3TagStructure) _tstlRegPrizmTaskInfoList[i])
                        ._TagName));
                }
            }
            for (var i = 0; i < _tstlRegPrizmPLCTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._ReadWrite == 50
                     ||
                     ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._ReadWrite == 48)
                    && ((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(
                            (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._TagName));
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(
                            (((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])._TagAddress +
                             " (" + ((CommonConstants.Prizm3TagStructure)
                                 _tstlRegPrizmPLCTaskInfoList[i])
                                     ._TagName + ")"));
                    }
                    TagBDefaultTagList.Add(((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i]));
                    TagBDefaultTagNameList.Add((((CommonConstants.Prizm3TagStructure) _tstlRegPrizmPLCTaskInfoList[i])
                        ._TagName));
                }
            }

            // Selection is matched by display text. It comes back only if the same tag still
            // passes the filter and produces the same string after the rebuild.
            cmbTasksList_CopyBlockTagA.SelectedItem = strTagA;
            cmbTasksList_CopyBlockTagB.SelectedItem = strTagB;
        }

        /// <summary>
        /// For a new task the delay box shows 1. For an existing task it shows the stored
        /// DelayValue as text, found through the same radio-button and task-ID lookup as the other
        /// panels.
        /// </summary>
        private void AddDelayTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            if (pNewTask)
            {
                tbxTaskList_Delay.Text = System.Convert.ToString(1);
            }
            else
            {
                var taskID = 0;
                if (rbtnTasksList_PressTask.Checked)
                    taskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    taskID = PressedTaskIDList[pSelectedIndex];
                else
                    taskID = ReleasedTaskIDList[pSelectedIndex];
                var taskTaskIndex = TaskManager.GetTaskIDIndex(taskID);
                tbxTaskList_Delay.Text = System.Convert.ToString(TaskManager.TaskManagerTasks[taskTaskIndex].DelayValue);
            }
        }

        /// <summary>
        /// Fills the wait panel. The wait-tag combo lists every entry of _tstlRegBitTaskInfoList.
        /// The operand-tag combo lists entries of _tstlRegTagInformationList with non-zero
        /// _NoOfBytes. The method then sets defaults for a new task or restores the stored task's
        /// tag, operation and operand.
        /// </summary>
        private void AddWaitTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTaskList_WaitTag.Items.Clear();
            cmbTaskList_WaitOperandTag.Items.Clear();

            // Bit tags are added without a filter, so combo position equals list position. The
            // edit branch relies on this when it uses a position in _tstlRegBitTaskIDList directly
            // as SelectedIndex; that ID list must be aligned with _tstlRegBitTaskInfoList.
            for (var i = 0; i < _tstlRegBitTaskInfoList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTaskList_WaitTag.Items.Add((((CommonConstants.Prizm3TagStructure) _tstlRegBitTaskInfoList[i])
                        ._TagName));
                }
                else
                {
                    cmbTaskList_WaitTag.Items.Add((((CommonConstants.Prizm3TagStructure) _tstlRegBitTaskInfoList[i])
                        ._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)
                            _tstlRegBitTaskInfoList[i])
                                ._TagName + ")"));
                }
            }
            // Operand tags are filtered by byte count, so combo positions can differ from list
            // positions, and the edit branch selects the operand by text.
            for (var i = 0; i < _tstlRegTagInformationList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure) _tstlRegTagInformationList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTaskList_WaitOperandTag.Items.Add((((CommonConstants.Prizm3TagStructure)
                            _tstlRegTagInformationList[i])
                            ._TagName));
                    }
                    else
                    {
                        cmbTaskList_WaitOperandTag.Items.Add((((CommonConstants.Prizm3TagStructure)
                            _tstlRegTagInformationList[i])
                            ._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)
                                _tstlRegTagInformationList[i])._TagName + ")"));
                    }
                }
            }

            // Each combo's dropdown width is sized to its own longest item, with _cmbWidth zeroed
            // before each measurement.
            _cmbWidth = 0;
            GetLongestString(cmbTaskList_WaitTag);
            cmbTaskList_WaitTag.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
            GetLongestString(cmbTaskList_WaitOperandTag);
            cmbTaskList_WaitOperandTag.DropDownWidth = _cmbWidth;

            // New-task defaults: the first item in each of the three combos when present, and the
            // operand type set to Tag.
            if (pNewTask)
            {
                if (cmbTaskList_WaitTag.Items.Count > 0)
                    cmbTaskList_WaitTag.SelectedIndex = 0;
                if (cmbTaskList_WaitOperandTag.Items.Count > 0)
                    cmbTaskList_WaitOperandTag.SelectedIndex = 0;
                if (cmbTaskList_WaitOperation.Items.Count > 0)
                    cmbTaskList_WaitOperation.SelectedIndex = 0;
                // The Number button is unchecked before Tag is checked, so both radio buttons end
                // in a known state whatever their earlier values.
                rbtnTaskList_WaitOperandTypeNumber.Checked = false;
                rbtnTaskList_WaitOperandTypeTag.Checked = true;
            }
            else
            {
                var taskID = 0;
                if (rbtnTasksList_PressTask.Checked)
                    taskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    taskID = PressedTaskIDList[pSelectedIndex];
                else
                    taskID = ReleasedTaskIDList[pSelectedIndex];
                var taskTaskIndex = TaskManager.GetTaskIDIndex(taskID);

                // Linear search for the stored Tag1. The loop stops at the first matching position
                // in _tstlRegBitTaskIDList.
                var tagIndex = 0;
                for (; tagIndex < _tstlRegBitTaskIDList.Count; tagIndex++)
                    if (System.Convert.ToInt32(_tstlRegBitTaskIDList[tagIndex]) ==
                        TaskManager.TaskManagerTasks[taskTaskIndex].Tag1)
                    {
                        break;
                    }
                cmbTaskList_WaitTag.SelectedIndex = tagIndex;
                // The stored OperationType, cast to int, is used directly as a combo index, so the
                // order of the operation items must follow that enum's numeric values.
                cmbTaskList_WaitOperation.SelectedIndex = (int) TaskManager.TaskManagerTasks[taskTaskIndex].OperationType;

                // The operand controls are restored only when IsBitTag() returns false.
                if (!IsBitTag())
                {
                    // OperandType is stored as a byte, so the enum members are converted with
                    // Convert.ToByte before comparison.
                    if (TaskManager.TaskManagerTasks[taskTaskIndex].OperandType ==
                        System.Convert.ToByte(OperandType.Number))
                    {
                        rbtnTaskList_WaitOperandTypeNumber.Checked = true;
                        rbtnTaskList_WaitOperandTypeTag.Checked = false;
                        // A numeric operand is shown from UnsignedNumber as text.
                        tbxTaskList_WaitOperandNumber.Text =
                            TaskManager.TaskManagerTasks[taskTaskIndex].UnsignedNumber.ToString();
                    }
                    else if (TaskManager.TaskManagerTasks[taskTaskIndex].OperandType ==
                             System.Convert.ToByte(OperandType.Tag))
                    {
                        rbtnTaskList_WaitOperandTypeNumber.Checked = false;
                        rbtnTaskList_WaitOperandTypeTag.Checked = true;
                        // tagIndex is reused from the wait-tag search and reset before searching
                        // _tstlRegTagIDList for the stored Tag2.
                        tagIndex = 0;
                        for (; tagIndex < _tstlRegTagIDList.Count; tagIndex++)
                            if (System.Convert.ToInt32(_tstlRegTagIDList[tagIndex]) ==
                                TaskManager.TaskManagerTasks[taskTaskIndex].Tag2)
                            {
                                break;
                            }
                        // The operand is selected only if the search stopped before the end of the
                        // list. Because this if has no braces, it governs the whole IEC if/else
                        // that follows.
                        if (tagIndex < _tstlRegTagIDList.Count)
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            // The text is rebuilt from _tstlRegTagInformationList at the position
                            // found in _tstlRegTagIDList, so those two lists must be
                            // index-aligned.
                            cmbTaskList_WaitOperandTag.SelectedItem = (((CommonConstants.Prizm3TagStructure)
                                _tstlRegTagInformationList[tagIndex])._TagName);
                        }
                        else
                        {
                            cmbTaskList_WaitOperandTag.SelectedItem = (((CommonConstants.Prizm3TagStructure)
                                _tstlRegTagInformationList[tagIndex])._TagAddress +
                                                                       " (" + ((CommonConstants.Prizm3TagStructure)
                                                                           _tstlRegTagInformationList[tagIndex])._TagName +
                                                                       ")");
                        }
                    }
                }
                else
                {
                    // In the IsBitTag() branch only the operation selection is set, from the same
                    // stored OperationType as above.
                    cmbTaskList_WaitOperation.SelectedIndex =
                        (int) TaskManager.TaskManagerTasks[taskTaskIndex].OperationType;
                }
            }
        }

        /// <summary>
        /// Rebuilds the wait and operand combos and keeps the current choices. The selected texts
        /// are saved before clearing and assigned back afterwards, so a choice survives only if its
        /// display text is produced again.
        /// </summary>
        private void UpdateWaitTaskInformation(int pSelectedIndex)
        {
            var tagWaitText = "";
            var tagWaitOperandText = "";

            if (cmbTaskList_WaitTag.SelectedItem != null)
                tagWaitText = cmbTaskList_WaitTag.SelectedItem.ToString();
            if (cmbTaskList_WaitOperandTag.SelectedItem != null)
                tagWaitOperandText = cmbTaskList_WaitOperandTag.SelectedItem.ToString();

            cmbTaskList_WaitTag.Items.Clear();
            cmbTaskList_WaitOperandTag.Items.Clear();

            // The items are built the same way as in AddWaitTaskInformation, so saved texts can
            // match the new entries.
            for (var i = 0; i < _tstlRegBitTaskInfoList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTaskList_WaitTag.Items.Add((((CommonConstants.Prizm3TagStructure) _tstlRegBitTaskInfoList[i])
                        ._TagName));
                }
                else
                {
                    cmbTaskList_WaitTag.Items.Add((((CommonConstants.Prizm3TagStructure) _tstlRegBitTaskInfoList[i])
                        ._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)
                            _tstlRegBitTaskInfoList[i])
                                ._TagName + ")"));
                }
            }
            for (var i = 0; i < _tstlRegTagInformationList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure) _tstlRegTagInformationList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTaskList_WaitOperandTag.Items.Add((((CommonConstants.Prizm3TagStructure)
                            _tstlRegTagInformationList[i])
                            ._TagName));
                    }
                    else
                    {
                        cmbTaskList_WaitOperandTag.Items.Add((((CommonConstants.Prizm3TagStructure)
                            _tstlRegTagInformationList[i])
                            ._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)
                                _tstlRegTagInformationList[i])._TagName + ")"));
                    }
                }
            }

            cmbTaskList_WaitTag.SelectedItem = tagWaitText;
            cmbTaskList_WaitOperandTag.SelectedItem = tagWaitOperandText;
        }

        /// <summary>
        /// Fills the block list view with one row per BlockNameList entry: the name in the first
        /// column and the matching BlockDescList entry as a sub-item. BlockDescList needs at least
        /// as many entries as BlockNameList.
        /// </summary>
        private void AddExecutePLCBlockInformation(int pSelectedIndex, bool pNewTask)
        {
            lvTasksList_BlockDesc.Items.Clear();
            for (var i = 0; i < BlockNameList.Count; i++)
            {
                // Items[i] refers to the row just added, because the list view was cleared before
                // the loop and rows are added in order.
                lvTasksList_BlockDesc.Items.Add(System.Convert.ToString(BlockNameList[i]));
                lvTasksList_BlockDesc.Items[i].SubItems.Add(System.Convert.ToString(BlockDescList[i]));
            }
        }

        /// <summary>
        /// Sets the RTC panel. A new task defaults to Year and Increment. An existing task's stored
        /// RTCNumber is mapped to one field radio button (year, month, date, hour, minute, second
        /// or day of week) and one direction button (increment or decrement).
        /// </summary>
        private void AddSetRTCInformation(int pSelectedIndex, bool pNewTask)
        {
            if (pNewTask)
            {
                rBtnTasksList_Year.Checked = true;
                rbtnTasksList_Increment.Checked = true;
            }
            else
            {
                var taskID = 0;
                if (rbtnTasksList_PressTask.Checked)
                    taskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    taskID = PressedTaskIDList[pSelectedIndex];
                else
                    taskID = ReleasedTaskIDList[pSelectedIndex];
                var taskTaskIndex = TaskManager.GetTaskIDIndex(taskID);

                // RTCNumber is cast to RTCSettings without a range check. A value that matches no
                // case changes no button, so the earlier checked state remains.
                switch ((RTCSettings) TaskManager.TaskManagerTasks[taskTaskIndex].RTCNumber)
                {
                    case RTCSettings.IncYear:
                        rBtnTasksList_Year.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case RTCSettings.IncMonth:
                        rBtnTasksList_Month.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case RTCSettings.IncDate:
                        rBtnTasksList_Date.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case RTCSettings.IncHour:
                        rBtnTasksList_Hour.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case RTCSettings.IncMinute:
                        rBtnTasksList_Minute.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case RTCSettings.IncSecond:
                        rBtnTasksList_Second.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case RTCSettings.IncDayofWeek:
                        rBtnTasksList_DayOfWeek.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case RTCSettings.DecYear:
                        rBtnTasksList_Year.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case RTCSettings.DecMonth:
                        rBtnTasksList_Month.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case RTCSettings.DecDate:
                        rBtnTasksList_Date.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case RTCSettings.DecHour:
                        rBtnTasksList_Hour.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case RTCSettings.DecMinute:
                        rBtnTasksList_Minute.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case RTCSettings.DecSecond:
                        rBtnTasksList_Second.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case RTCSettings.DecDayofWeek:
                        rBtnTasksList_DayOfWeek.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the pop-up screen name and number combos from two parallel lists, so position k in
        /// both combos refers to the same screen. PopUpScreenNamesList needs at least as many
        /// entries as PopUpScreenNumbersList.
        /// </summary>
        private void AddGotoPopUpScreenInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_PopUpScreenNumber.Items.Clear();
            cmbTasksList_PopUpScreenName.Items.Clear();

            for (var i = 0; i < PopUpScreenNumbersList.Count; i++)
            {
                cmbTasksList_PopUpScreenName.Items.Add(PopUpScreenNamesList[i]);
                cmbTasksList_PopUpScreenNumber.Items.Add(PopUpScreenNumbersList[i]);
            }

            // For a new task, the first entry of each combo is selected when the combo is not
            // empty.
            if (pNewTask)
            {
                if (cmbTasksList_PopUpScreenNumber.Items.Count > 0)
                    cmbTasksList_PopUpScreenNumber.SelectedIndex = 0;
                if (cmbTasksList_PopUpScreenName.Items.Count > 0)
                    cmbTasksList_PopUpScreenName.SelectedIndex = 0;
            }
            else
            {
                var taskID = 0;
                var PopUpScreenIndex = 0;
                if (rbtnTasksList_PressTask.Checked)
                    taskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    taskID = PressedTaskIDList[pSelectedIndex];
                else
                    taskID = ReleasedTaskIDList[pSelectedIndex];
                var taskTaskIndex = TaskManager.GetTaskIDIndex(taskID);

                // Searches for the stored ScreenNumber among the pop-up numbers. The loop stops at
                // the first matching position, which equals the combo position because items are
                // added unfiltered.
                for (; PopUpScreenIndex < PopUpScreenNumbersList.Count; PopUpScreenIndex++)
                    if (PopUpScreenNumbersList[PopUpScreenIndex] == TaskManager.TaskManagerTasks[taskTaskIndex].ScreenNumber)
                    {
                        break;
                    }
                // Only the number combo's selection is set here; this method does not set the name
                // combo's selection for an existing task.
                cmbTasksList_PopUpScreenNumber.SelectedIndex = PopUpScreenIndex;
            }
        }

        #endregion
    }
}
