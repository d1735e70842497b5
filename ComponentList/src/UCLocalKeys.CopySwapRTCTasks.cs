/*
 * Fills the task editor's tag combo boxes for copy-tag, swap-tag and Prizm PLC block-copy tasks,
 * and sets the RTC radio buttons. Each task either gets defaults (a new task) or the values stored
 * for an existing task. Each Add method clears its combos and refills them from the control's
 * shared tag info lists, keeping only entries that pass a _ReadWrite filter (plus _NoOfBytes for
 * blocks). It then selects the first item or looks up the stored task and reselects its tags. An
 * existing task is found by taking an ID from the Press, Pressed or Released ID list, chosen by
 * the checked radio button, and mapping it through TaskManager.GetTaskIDIndex into
 * TaskManagerTasks. The restore loops count matching entries to get a combo index, so they rely on
 * each ID list lining up index for index with its info list and on using the same filter as the
 * fill loops.
 */
using System;
using System.Windows.Forms;

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {
        #region Copy Tag Task Add/Update Methods
        /// <summary>
        /// Builds the copy-tag combos: TagA from _lkRegRWBitTaskInfoList and TagB from
        /// _lkRegBitTaskInfoList. The listed structures and names go into
        /// TagADefaulTagList/TagBDefaultTagList in the same order as the combo items. It then
        /// selects either the first items (pNewTask true) or the stored Tag1/Tag2 of the task at
        /// pSelectedIndex; pSelectedIndex is only read when pNewTask is false.
        /// </summary>
        private void AddCopyTagTaskInformation(int pSelectedIndex, Boolean pNewTask)
        {
            // All shared default and temp lists are emptied first so entries from a previously
            // shown task do not remain; the default lists must stay parallel to the combo items
            // rebuilt below.
            _TempTagList.Clear(); _TempTagNameList.Clear();
            TagADefaulTagList.Clear(); TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear(); TagBDefaultTagNameList.Clear();

            // Clearing the items also drops any current selection, so both combos start this
            // method with nothing selected.
            cmbTasksList_TagA.Items.Clear(); cmbTasksList_TagB.Items.Clear();

            // In IEC ladder mode both info lists are replaced by the result of
            // IECTasksTagValidation, so the ID lists are rebuilt from each entry's _TagTagID;
            // otherwise ID index i would no longer refer to info entry i and the restore loops
            // below would compare the wrong IDs.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                _lkRegRWBitTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _lkRegRWBitTaskInfoList);
                _lkRegBitTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _lkRegBitTaskInfoList);

                _lkRegRWBitTaskIDList.Clear(); _lkRegBitTaskIDList.Clear();

                for (int ctrlTagA = 0; ctrlTagA < _lkRegRWBitTaskInfoList.Count; ctrlTagA++)
                {
                    _lkRegRWBitTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagTagID);
                }

                for (int ctrlTagB = 0; ctrlTagB < _lkRegBitTaskInfoList.Count; ctrlTagB++)
                {
                    _lkRegBitTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagTagID);
                }
            }

            // TagA accepts entries whose _ReadWrite is 50 or 49; the TagB loop below accepts 50 or
            // 48. Each accepted entry adds exactly one combo item and one element to each default
            // list, so combo item k corresponds to element k of TagADefaulTagList.
            for (int ctrlTagA = 0; ctrlTagA < _lkRegRWBitTaskInfoList.Count; ctrlTagA++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._ReadWrite == 50 ||
                   ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._ReadWrite == 49)
                {
                    if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);
                    }
                    else
                    {
                        // Outside IEC mode an item shows the address with the tag name in
                        // parentheses, and a _TagType of 51 appends the bit number to the address.
                        // For example, address D100, bit 3 and name Run give "D100_3 (Run)", and
                        // otherwise "D100 (Run)". In IEC mode only the name is shown.
                        if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagType == 51)
                        {
                            cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagAddress + "_" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._BitNumber + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName + ")");
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagAddress + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName + ")");
                        }
                    }
                    TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA]);
                    TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);
                }
            }
            // Same construction for the destination side, reading _lkRegBitTaskInfoList and
            // filling TagBDefaultTagList in step with cmbTasksList_TagB.
            for (int ctrlTagB = 0; ctrlTagB < _lkRegBitTaskInfoList.Count; ctrlTagB++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._ReadWrite == 50 ||
                    ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._ReadWrite == 48)
                {
                    if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagName);
                    }
                    else
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagType == 51)
                        {
                            cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagAddress + "_" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._BitNumber + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagName + ")");
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagAddress + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagName + ")");
                        }
                    }
                    TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB]);
                    TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagName);
                }
            }

            // _cmbWidth is shared by both measurements and read back after each GetLongestString
            // call. It is zeroed before each call so that each drop-down width is computed from
            // zero rather than from the other combo's value.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagA);
            cmbTasksList_TagA.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagB);
            cmbTasksList_TagB.DropDownWidth = _cmbWidth;

            // For a new task the first item of each combo is selected when one exists; an empty
            // combo is left with no selection.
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
                int index = 0;
                int TaskID = 0;
                // The checked event radio button decides which ID list pSelectedIndex indexes, so
                // pSelectedIndex must be a valid position in that list. GetTaskIDIndex then turns
                // the task ID into a position in TaskManagerTasks.
                if (rbtnTasksList_PressTask.Checked)
                    TaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    TaskID = PressedTaskIDList[pSelectedIndex];
                else
                    TaskID = ReleasedTaskIDList[pSelectedIndex];


                int iTaskID = ClassList.TaskManager.GetTaskIDIndex(TaskID);

                int cbIndex = 0;


                // Counts only entries that pass the same _ReadWrite filter as the fill loop, so
                // cbIndex ends as the combo position of the entry whose ID equals the task's Tag1.
                // Example: if the accepted entries have IDs 7, 9 and 12 and Tag1 is 9, the loop
                // stops with cbIndex 1.
                for (index = 0; index < _lkRegRWBitTaskIDList.Count; index++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[index])._ReadWrite == 50 ||
                     ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[index])._ReadWrite == 49)
                    {

                        // Convert.ToInt32 turns the stored ID entry into an int before it is
                        // compared with the task's tag ID.
                        if (System.Convert.ToInt32(_lkRegRWBitTaskIDList[index]) == ClassList.TaskManager.TaskManagerTasks[iTaskID].Tag1)
                        {
                            break;
                        }

                        cbIndex++;
                    }
                }

                // If no accepted entry matches, cbIndex ends equal to the number of accepted
                // entries, which is the item count (3 in the example above). The selection is then
                // cleared with -1 instead of an out-of-range index being assigned.
                cmbTasksList_TagA.SelectedIndex = cbIndex < cmbTasksList_TagA.Items.Count ? cbIndex : -1;

                cbIndex = 0;
                // Same search for the destination tag: entries of _lkRegBitTaskIDList with
                // _ReadWrite 50 or 48 are counted until one equals Tag2.
                for (index = 0; index < _lkRegBitTaskIDList.Count; index++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[index])._ReadWrite == 50 ||
                   ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[index])._ReadWrite == 48)
                    {

                        if (System.Convert.ToInt32(_lkRegBitTaskIDList[index]) == ClassList.TaskManager.TaskManagerTasks[iTaskID].Tag2)
                        {
                            break;
                        }

                        cbIndex++;
                    }
                }

                // As for TagA, a Tag2 that matches no accepted entry leaves cmbTasksList_TagB
                // without a selection.
                cmbTasksList_TagB.SelectedIndex = cbIndex < cmbTasksList_TagB.Items.Count ? cbIndex : -1;

            }
        }

        /// <summary>
        /// Refreshes the copy-tag combos in place, rebuilding the same lists and items as
        /// AddCopyTagTaskInformation but keeping the user's current selections. It neither resets
        /// the drop-down widths nor reads the stored task.
        /// </summary>
        private void UpdateCopyTagTaskInformation(int pSelectedIndex)
        {
            _TempTagList.Clear(); _TempTagNameList.Clear();
            TagADefaulTagList.Clear(); TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear(); TagBDefaultTagNameList.Clear();

            // The selected texts must be captured before Items.Clear below, since clearing the
            // items drops the selection.
            string strCmbTextA = "", strCmbTextB = "";

            if (cmbTasksList_TagA.SelectedItem != null)
                strCmbTextA = cmbTasksList_TagA.SelectedItem.ToString();
            if (cmbTasksList_TagB.SelectedItem != null)
                strCmbTextB = cmbTasksList_TagB.SelectedItem.ToString();



            cmbTasksList_TagA.Items.Clear(); cmbTasksList_TagB.Items.Clear();

            // Same revalidation and ID-list rebuild as in AddCopyTagTaskInformation, keeping each
            // ID list aligned with its info list.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                _lkRegRWBitTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _lkRegRWBitTaskInfoList);
                _lkRegBitTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _lkRegBitTaskInfoList);

                _lkRegRWBitTaskIDList.Clear(); _lkRegBitTaskIDList.Clear();

                for (int ctrl = 0; ctrl < _lkRegRWBitTaskInfoList.Count; ctrl++)
                {
                    _lkRegRWBitTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrl])._TagTagID);
                }
                for (int ctrl = 0; ctrl < _lkRegBitTaskInfoList.Count; ctrl++)
                {
                    _lkRegBitTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrl])._TagTagID);
                }
            }

            // Uses the same filters and display format as AddCopyTagTaskInformation, so a tag
            // whose address and name did not change produces the same string again and can be
            // matched by the saved text.
            for (int ctrlTagA = 0; ctrlTagA < _lkRegRWBitTaskInfoList.Count; ctrlTagA++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._ReadWrite == 50 ||
                   ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._ReadWrite == 49)
                {
                    if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);
                    }
                    else
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagType == 51)
                        {
                            cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagAddress + "_" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._BitNumber + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName + ")");
                        }
                        else
                        {
                            cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagAddress + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName + ")");
                        }
                    }
                    TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA]);
                    TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);
                }
            }

            for (int ctrlTagB = 0; ctrlTagB < _lkRegBitTaskInfoList.Count; ctrlTagB++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._ReadWrite == 50 ||
                    ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._ReadWrite == 48)
                {
                    if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagName);
                    }
                    else
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagType == 51)
                        {
                            cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagAddress + "_" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._BitNumber + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagName + ")");
                        }
                        else
                        {
                            cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagAddress + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagName + ")");
                        }
                    }
                    TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB]);
                    TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[ctrlTagB])._TagName);
                }
            }

            // Reselection is by the saved display string, so only an item whose text equals it
            // after the rebuild is selected again. If a tag's address, bit number or name changed,
            // its text differs and the previous choice is not matched.
            cmbTasksList_TagA.SelectedItem = strCmbTextA;

            cmbTasksList_TagB.SelectedItem = strCmbTextB;
        }
        #endregion

        #region Swap Tag Task Add/Update Methods
        /// <summary>
        /// Builds the swap-tag combos. Unlike copy-tag, both combos are filled from the single
        /// _lkRegRWBitTaskInfoList using only entries whose _ReadWrite is 50. TagA and TagB
        /// therefore offer identical items, and the two default lists hold identical contents.
        /// </summary>
        private void AddSwapTagTaskInformation(int pSelectedIndex, Boolean pNewTask)
        {
            _TempTagList.Clear(); _TempTagNameList.Clear();
            TagADefaulTagList.Clear(); TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear(); TagBDefaultTagNameList.Clear();

            cmbTasksList_TagA.Items.Clear(); cmbTasksList_TagB.Items.Clear();

            // Only the RW bit list is revalidated and re-indexed here, because the swap methods
            // never read _lkRegBitTaskInfoList.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                _lkRegRWBitTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _lkRegRWBitTaskInfoList);

                _lkRegRWBitTaskIDList.Clear();

                for (int ctrlTagA = 0; ctrlTagA < _lkRegRWBitTaskInfoList.Count; ctrlTagA++)
                {
                    _lkRegRWBitTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagTagID);
                }
            }

            // Items never get the bit-number suffix here: outside IEC mode every accepted entry is
            // shown as address plus name in parentheses, whatever its _TagType.
            for (int ctrlTagA = 0; ctrlTagA < _lkRegRWBitTaskInfoList.Count; ctrlTagA++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._ReadWrite == 50)
                {
                    if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);
                        cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);
                    }
                    else
                    {
                        cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagAddress + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName + ")");
                        cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagAddress + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName + ")");
                    }
                    // Each accepted entry is appended to both default lists, keeping each list
                    // parallel to its own combo.
                    TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA]);
                    TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);

                    TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA]);
                    TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);
                }
            }

            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagA);
            cmbTasksList_TagA.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
            GetLongestString(cmbTasksList_TagB);
            cmbTasksList_TagB.DropDownWidth = _cmbWidth;

            // New swap tasks start with the first item in both combos, so both sides initially
            // name the same tag when the list is not empty.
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
                int index = 0;
                int TaskID = 0;
                // Same task lookup as the copy-tag path: the checked radio button picks the ID
                // list and GetTaskIDIndex locates the stored task.
                if (rbtnTasksList_PressTask.Checked)
                    TaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    TaskID = PressedTaskIDList[pSelectedIndex];
                else
                    TaskID = ReleasedTaskIDList[pSelectedIndex];


                int iTaskID = ClassList.TaskManager.GetTaskIDIndex(TaskID);

                int cbIndex = 0;

                // Both restore searches walk the same ID list with the same filter (_ReadWrite 50
                // only), so Tag1 and Tag2 map to positions in the identical TagA and TagB item
                // lists.
                for (index = 0; index < _lkRegRWBitTaskIDList.Count; index++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[index])._ReadWrite == 50)
                    {

                        if (System.Convert.ToInt32(_lkRegRWBitTaskIDList[index]) == ClassList.TaskManager.TaskManagerTasks[iTaskID].Tag1)
                        {
                            break;
                        }

                        cbIndex++;
                    }
                }

                // An unmatched Tag1 leaves cbIndex equal to the item count, which clears the TagA
                // selection.
                cmbTasksList_TagA.SelectedIndex = cbIndex < cmbTasksList_TagA.Items.Count ? cbIndex : -1;

                cbIndex = 0;
                // The Tag2 search restarts from zero over the same entries, so the two tags are
                // located independently and may land on the same position.
                for (index = 0; index < _lkRegRWBitTaskIDList.Count; index++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[index])._ReadWrite == 50)
                    {

                        if (System.Convert.ToInt32(_lkRegRWBitTaskIDList[index]) == ClassList.TaskManager.TaskManagerTasks[iTaskID].Tag2)
                        {
                            break;
                        }

                        cbIndex++;
                    }
                }

                cmbTasksList_TagB.SelectedIndex = cbIndex < cmbTasksList_TagB.Items.Count ? cbIndex : -1;

            }
        }

        /// <summary>
        /// Refreshes the swap combos while keeping each combo's current selection by its display
        /// text, applying the rebuild of AddSwapTagTaskInformation to the single RW bit list.
        /// </summary>
        private void UpdateSwapTagTaskInformation(int pSelectedIndex)
        {
            _TempTagList.Clear(); _TempTagNameList.Clear();
            TagADefaulTagList.Clear(); TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear(); TagBDefaultTagNameList.Clear();

            // Both texts are saved before the items are cleared, as the clear drops the
            // selections.
            string strCmbTextA = "", strCmbTextB = "";

            if (cmbTasksList_TagA.SelectedItem != null)
                strCmbTextA = cmbTasksList_TagA.SelectedItem.ToString();
            if (cmbTasksList_TagB.SelectedItem != null)
                strCmbTextB = cmbTasksList_TagB.SelectedItem.ToString();



            cmbTasksList_TagA.Items.Clear(); cmbTasksList_TagB.Items.Clear();

            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                _lkRegRWBitTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _lkRegRWBitTaskInfoList);

                _lkRegRWBitTaskIDList.Clear();

                for (int ctrlTagA = 0; ctrlTagA < _lkRegRWBitTaskInfoList.Count; ctrlTagA++)
                {
                    _lkRegRWBitTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagTagID);
                }
            }

            // Rebuilds both combos with identical items from entries whose _ReadWrite is 50, in
            // the same format as AddSwapTagTaskInformation.
            for (int ctrlTagA = 0; ctrlTagA < _lkRegRWBitTaskInfoList.Count; ctrlTagA++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._ReadWrite == 50)
                {
                    if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);
                        cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);
                    }
                    else
                    {
                        cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagAddress + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName + ")");
                        cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagAddress + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName + ")");
                    }
                    TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA]);
                    TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);

                    TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA]);
                    TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[ctrlTagA])._TagName);
                }
            }

            // Each combo gets back its own previous text. Because both hold the same items, the
            // two saved texts can be matched independently of each other.
            cmbTasksList_TagA.SelectedItem = strCmbTextA;

            cmbTasksList_TagB.SelectedItem = strCmbTextB;
        }
        #endregion

        #region Prizm PLC Block Task Add/Update Methods
        /// <summary>
        /// Fills the block-copy combos: TagA from _lkRegPrizmPLCTaskInfoList and TagB from
        /// _lkRegPrizmTaskInfoList, each showing only the tag names of entries whose _ReadWrite is
        /// 50 and whose _NoOfBytes is non-zero. Unlike the tag methods, it leaves the shared
        /// default and temp lists untouched and does not set drop-down widths.
        /// </summary>
        private void AddCopyPrizmPLCBlockInformation(int pSelectedIndex, Boolean pNewTask)
        {
            cmbTasksList_CopyBlockTagA.Items.Clear(); cmbTasksList_CopyBlockTagB.Items.Clear();

            for (int ctrlPrizmPLC = 0; ctrlPrizmPLC < _lkRegPrizmPLCTaskInfoList.Count; ctrlPrizmPLC++)
            {
                // Entries whose _NoOfBytes is zero are skipped even when _ReadWrite is 50, and the
                // restore loops below repeat this exact test.
                if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[ctrlPrizmPLC])._ReadWrite == 50 && ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[ctrlPrizmPLC])._NoOfBytes != 0)
                {
                    cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[ctrlPrizmPLC])._TagName);
                }
            }

            for (int ctrlPrizm = 0; ctrlPrizm < _lkRegPrizmTaskInfoList.Count; ctrlPrizm++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[ctrlPrizm])._ReadWrite == 50 && ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[ctrlPrizm])._NoOfBytes != 0)
                {
                    cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[ctrlPrizm])._TagName);
                }
            }

            // For a new task the first item of each non-empty combo is selected; the block size
            // control keeps its current value.
            if (pNewTask)
            {
                if (cmbTasksList_CopyBlockTagA.Items.Count > 0) cmbTasksList_CopyBlockTagA.SelectedIndex = 0;
                if (cmbTasksList_CopyBlockTagB.Items.Count > 0) cmbTasksList_CopyBlockTagB.SelectedIndex = 0;

            }
            else
            {
                int ctrl = 0;
                int TaskID = 0;
                // The checked radio button picks which ID list pSelectedIndex is read from.
                if (rbtnTasksList_PressTask.Checked)
                    TaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    TaskID = PressedTaskIDList[pSelectedIndex];
                else
                    TaskID = ReleasedTaskIDList[pSelectedIndex];

                // The stored task's position in TaskManagerTasks supplies Tag1, Tag2 and
                // NumberOfBlocks for the restore below.
                int iTaskID = ClassList.TaskManager.GetTaskIDIndex(TaskID);

                // As with the copy-tag and swap-tag restores, only entries that pass the
                // _ReadWrite and _NoOfBytes filter above are counted toward the combo index.
                int cbIndex = 0;
                for (ctrl = 0; ctrl < _lkRegPrizmPLCTaskIDList.Count; ctrl++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[ctrl])._ReadWrite == 50 && ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[ctrl])._NoOfBytes != 0)
                    {
                        if (System.Convert.ToInt32(_lkRegPrizmPLCTaskIDList[ctrl]) == ClassList.TaskManager.TaskManagerTasks[iTaskID].Tag1)
                        {
                            break;
                        }
                        cbIndex++;
                    }
                }
                // An unmatched Tag1 leaves cbIndex equal to the item count, so the selection is
                // cleared with -1.
                cmbTasksList_CopyBlockTagA.SelectedIndex = cbIndex < cmbTasksList_CopyBlockTagA.Items.Count ? cbIndex : -1;

                // The same rule applies here for _lkRegPrizmTaskIDList and
                // cmbTasksList_CopyBlockTagB.
                cbIndex = 0;
                for (ctrl = 0; ctrl < _lkRegPrizmTaskIDList.Count; ctrl++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[ctrl])._ReadWrite == 50 && ((ClassList.CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[ctrl])._NoOfBytes != 0)
                    {
                        if (System.Convert.ToInt32(_lkRegPrizmTaskIDList[ctrl]) == ClassList.TaskManager.TaskManagerTasks[iTaskID].Tag2)
                        {
                            break;
                        }
                        cbIndex++;
                    }
                }
                cmbTasksList_CopyBlockTagB.SelectedIndex = cbIndex < cmbTasksList_CopyBlockTagB.Items.Count ? cbIndex : -1;

                // NumberOfBlocks is converted to decimal for the NumericUpDown.
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies
                // outside the control's Minimum and Maximum.
                nudTasksList_CopyBlockBlockSize.Value = System.Convert.ToDecimal(ClassList.TaskManager.TaskManagerTasks[iTaskID].NumberOfBlocks);
            }
        }
        #endregion

        #region RTC Task Add/Update Methods
        /// <summary>
        /// Sets one field radio button (year to day of week) and one direction radio button
        /// (Increment or Decrement). A new task gets Year with Increment; an existing task's
        /// RTCNumber is cast to RTCSettings and mapped to one pair of buttons.
        /// </summary>
        private void AddSetRTCInformation(int pSelectedIndex, Boolean pNewTask)
        {
            if (pNewTask)
            {
                rBtnTasksList_Year.Checked = true;
                rbtnTasksList_Increment.Checked = true;
            }
            else
            {
                // The stored task is located the same way as for the tag tasks, so pSelectedIndex
                // must be valid for the list chosen by the checked radio button.
                int TaskID = 0;
                if (rbtnTasksList_PressTask.Checked)
                    TaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    TaskID = PressedTaskIDList[pSelectedIndex];
                else
                    TaskID = ReleasedTaskIDList[pSelectedIndex];


                int iTaskID = ClassList.TaskManager.GetTaskIDIndex(TaskID);
                // The plain values RTC_YEAR through RTC_DAYOFWEEK check Increment, and the
                // RTC_INC_ values check Decrement together with the same field button. An
                // RTCNumber that matches no case changes no button.
                switch ((ClassList.RTCSettings)(ClassList.TaskManager.TaskManagerTasks[iTaskID].RTCNumber))
                {
                    case ClassList.RTCSettings.RTC_YEAR:
                        rBtnTasksList_Year.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_MONTH:
                        rBtnTasksList_Month.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_DATE:
                        rBtnTasksList_Date.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_HOUR:
                        rBtnTasksList_Hour.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_MINUTE:
                        rBtnTasksList_Minute.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_SECOND:
                        rBtnTasksList_Second.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_DAYOFWEEK:
                        rBtnTasksList_DayOfWeek.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_INC_YEAR:
                        rBtnTasksList_Year.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_INC_MONTH:
                        rBtnTasksList_Month.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_INC_DATE:
                        rBtnTasksList_Date.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_INC_HOUR:
                        rBtnTasksList_Hour.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_INC_MINUTE:
                        rBtnTasksList_Minute.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_INC_SECOND:
                        rBtnTasksList_Second.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                    case ClassList.RTCSettings.RTC_INC_DAYOFWEEK:
                        rBtnTasksList_DayOfWeek.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                }
            }
        }
        #endregion
    }
}
