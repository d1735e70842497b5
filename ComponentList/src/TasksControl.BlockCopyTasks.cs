/*
 * Fills and preselects the task-editor controls for the two block-copy task kinds and for the
 * delay task. Each copy routine clears the tag-A and tag-B combo boxes and their parallel default
 * lists. When IEC ladder support is on, it also revalidates both register tag lists and rebuilds
 * their ID lists. It then lists source tags that can be read and target tags that can be written,
 * skipping zero-size tags. The Add routines either select the first entries for a new task or,
 * when editing, find the task record through the checked phase's ID list and
 * TaskManager.GetTaskIDIndex and restore its stored choices. The Update routines rebuild the same
 * lists and keep the current selection text.
 */
using ClassList;
using System;
using System.Windows.Forms;


namespace ComponentList
{
    public partial class TasksControl : UserControl
    {

        /// <summary>
        /// Prepares the editor for a copy from the _stlRegPrizmTaskInfoList side into the
        /// _stlRegPrizmPLCTaskInfoList side. Tag A (source) comes from the PLC list and tag B
        /// (target) from the other list. pNewTask picks between default selection and reloading the
        /// stored task at pSelectedIndex within the checked phase's list.
        /// </summary>
        void AddCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex, bool pNewTask)
        {
            // TagADefaulTagList and TagADefaulTagNameList are filled in the same branch as tag A's
            // combo items. Clearing all three together keeps index i of the combo matched to index
            // i of both lists.
            TagADefaulTagList.Clear(); TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear(); TagBDefaultTagNameList.Clear();
            // _TempTagList and _TempTagNameList are only cleared in this method; nothing here
            // refills them.
            _TempTagList.Clear(); _TempTagNameList.Clear();

            // Items are cleared before the refill so that calling this method again does not add
            // duplicate entries.
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            // In IEC mode both info lists are replaced by the result of IECTasksTagValidation for
            // strIECTaskName. The ID lists are then rebuilt from the new entries so that ID list
            // index j still describes info list index j, which the edit lookups below rely on.
            if (CommonConstants.g_Support_IEC_Ladder)
            {

                _stlRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegPrizmPLCTaskInfoList);
                _stlRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegPrizmTaskInfoList);

                // Outside IEC mode these ID lists are not rebuilt here, so they must already be
                // index-aligned with their info lists when this method runs.
                _stlRegPrizmPLCTaskIDList.Clear();
                _stlRegPrizmTaskIDList.Clear();
                for (int i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++)
                {
                    _stlRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagTagID);
                }
                for (int i = 0; i < _stlRegPrizmTaskInfoList.Count; i++)
                {
                    _stlRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagTagID);
                }


            }
            // A source tag must be readable: ReadWrite or ReadOnly, with a non-zero byte count. A
            // WriteOnly tag or an empty tag never appears in tag A.
            for (int i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
                {
                    // In IEC mode the item text is the bare tag name; otherwise it is "address
                    // (name)". The edit branch builds the same text again, because a selection
                    // matches only an item string that is exactly equal.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName + ")");

                    }

                    // The structure and its name are appended only for listed tags, so these lists
                    // grow in step with the combo items.
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName);
                }
            }

            // A target tag must be writable: ReadWrite or WriteOnly, with a non-zero byte count. A
            // ReadOnly tag is left out of tag B.
            for (int i = 0; i < _stlRegPrizmTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.WriteOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._NoOfBytes != 0)
                {

                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName);
                    }
                    else
                    {

                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName + ")");

                    }


                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName);
                }
            }
            // GetLongestString reports its result through the shared _cmbWidth field. The field is
            // reset before each call and read right after it, so each combo gets the width from
            // its own call.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagA);
            cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagB);
            cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

            // A new task starts on the first entry of each combo. The Count check is needed
            // because setting SelectedIndex to 0 on an empty ComboBox throws
            // ArgumentOutOfRangeException.
            if (pNewTask)
            {
                if (cmbTasksList_CopyBlockTagA.Items.Count > 0)
                {
                    cmbTasksList_CopyBlockTagA.SelectedIndex = 0;
                }

                if (cmbTasksList_CopyBlockTagB.Items.Count > 0)
                {
                    cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
                }
            }
            else
            {
                //edit task
                int _ID = 0, count1 = 0, count2 = 0;

                // pSelectedIndex is a position in the ID list of whichever phase radio button is
                // checked. If neither before-showing nor while-showing is checked, the
                // after-hiding list is used.
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    _ID = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    _ID = WhileShowingTaskIDList[pSelectedIndex];
                else
                    _ID = AfterHidingTaskIDList[pSelectedIndex];

                // index locates the task record in TaskManager.TaskManagerTasks; every stored
                // field read below comes from that record.
                int index = TaskManager.GetTaskIDIndex(_ID);

                // The search uses the same read filter as the tag A fill, so only a tag that is
                // listed in the combo can match Tag1. count1 is an index into
                // _stlRegPrizmPLCTaskInfoList, not into the combo items. The selection below is
                // made by text, so the two indexes may differ. Example: with entries 0 WriteOnly,
                // 1 ReadOnly id 7 and 2 ReadWrite id 12, and Tag1 = 12, count1 becomes 2 while the
                // combo shows that tag at item 1.
                for (int j = 0; j < _stlRegPrizmPLCTaskInfoList.Count; j++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[j])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                        ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[j])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[j])._NoOfBytes != 0)
                    {
                        // The stored ID is converted with Convert.ToInt32 before it is compared
                        // with the task's integer Tag1. The search stops at the first match.
                        if (Convert.ToInt32(_stlRegPrizmPLCTaskIDList[j])  == TaskManager.TaskManagerTasks[index].Tag1)
                        {
                            count1 = j;
                            break;
                        }
                    }

                }
                // The text is rebuilt in the same format used during the fill, so SelectedItem can
                // find the matching item. If no tag matched, count1 stays 0 and entry 0's text is
                // used.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[count1])._TagName;
                }
                else
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[count1])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[count1])._TagName + ")";

                }


                // count1 is reused here for the target tag. If nothing matches Tag2, entry 0 is
                // used.
                count1 = 0;
                // The target search uses the write filter and _stlRegPrizmTaskIDList, mirroring
                // the tag B fill, and compares against the task's Tag2.
                for (int j = 0; j < _stlRegPrizmTaskInfoList.Count; j++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[j])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[j])._ReadWrite == (int)CommonConstants.ReadWriteType.WriteOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[j])._NoOfBytes != 0)
                    {
                        if (Convert.ToInt32(_stlRegPrizmTaskIDList[j])  == TaskManager.TaskManagerTasks[index].Tag2)
                        {
                            count1 = j;
                            break;
                        }
                    }

                }

                // Uses the same display format as the tag B fill, chosen by the IEC flag.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[count1])._TagName;
                }
                else
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[count1])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[count1])._TagName + ")";

                }


                // NumberOfBlocks goes into the NumericUpDown. Assigning a Value outside its
                // Minimum–Maximum range throws ArgumentOutOfRangeException.
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[index].NumberOfBlocks);
                // The counters are reset and reused as positions in InternalBitTagInformationList
                // for the enable, done and error tags. Each falls back to 0 when its ID is not
                // found.
                count1 = 0; count2 = 0;
                int count3 = 0;

                // The comparison is exact and case-sensitive, so any value other than "Yes",
                // including null, selects No. Both buttons are set explicitly so the form never
                // shows both or neither checked.
                if (TaskManager.TaskManagerTasks[index].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }



                // InternalBitTagIDList is read at the same index j as
                // InternalBitTagInformationList, so the two lists must stay aligned and
                // InternalBitTagIDList must be at least as long. The first ID equal to EnableTag
                // wins.
                for (int j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[index].EnableTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        count1 = j;
                        break;
                    }

                }
                // Same search for DoneTag. count2 is left at 0 when no ID matches.
                for (int j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[index].DoneTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        count2 = j;
                        break;
                    }

                }
                // Same search for ErrorTag. count3 is left at 0 when no ID matches.
                for (int j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[index].ErrorTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        count3 = j;
                        break;
                    }

                }

                // The three bit-tag combos are selected by the bare tag name and are not refilled
                // in this method. Their items must already hold these names for the selection to
                // land.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[count1])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[count2])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[count3])._TagName;

            }


        }

        /// <summary>
        /// Refills the tag A and tag B combos for the Prizm-to-PLC copy after the tag lists may
        /// have changed, keeping whatever text was selected. It repeats the fill of
        /// AddCopyPrizmBlockToPrizmBlockToPrizmPLCBlock without selecting defaults or reading the
        /// task record.
        /// </summary>
        void UpdateCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex)
        {
            TagADefaulTagList.Clear(); TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear(); TagBDefaultTagNameList.Clear();
            _TempTagList.Clear(); _TempTagNameList.Clear();

            // An empty string stands for "nothing selected" and is what gets reassigned below in
            // that case.
            string selTagANameItem = "";
            string selTagBNameItem = "";           

            // The selected text has to be captured before Items.Clear, because clearing the items
            // drops the current selection.
            if (cmbTasksList_CopyBlockTagA.SelectedItem != null)
                selTagANameItem = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
            if (cmbTasksList_CopyBlockTagB.SelectedItem != null)
                selTagBNameItem = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();

            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            // Revalidation and ID-list rebuilding match the Add routine, so both methods leave the
            // lists in the same aligned state.
            if (CommonConstants.g_Support_IEC_Ladder)
            {

                _stlRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegPrizmPLCTaskInfoList);
                _stlRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegPrizmTaskInfoList);

                _stlRegPrizmPLCTaskIDList.Clear();
                _stlRegPrizmTaskIDList.Clear();
                for (int i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++)
                {
                    _stlRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagTagID);
                }
                for (int i = 0; i < _stlRegPrizmTaskInfoList.Count; i++)
                {
                    _stlRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagTagID);
                }


            }
            // Tag A again takes readable, non-empty entries from _stlRegPrizmPLCTaskInfoList.
            for (int i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName + ")");

                    }

                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName);
                }
            }

            // Tag B again takes writable, non-empty entries from _stlRegPrizmTaskInfoList.
            for (int i = 0; i < _stlRegPrizmTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.WriteOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._NoOfBytes != 0)
                {

                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName);
                    }
                    else
                    {

                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName + ")");

                    }


                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName);
                }
            }
            // The earlier selection is restored by string equality, which works because the item
            // text format is unchanged. DropDownWidth is not recomputed in this method.
            cmbTasksList_CopyBlockTagA.SelectedItem = selTagANameItem;
            cmbTasksList_CopyBlockTagB.SelectedItem = selTagBNameItem;

        }

        /// <summary>
        /// Prepares the editor for the opposite copy direction. Tag A (source) now comes from
        /// _stlRegPrizmTaskInfoList with the read filter, and tag B (target) from
        /// _stlRegPrizmPLCTaskInfoList with the write filter. The new-task and edit handling
        /// otherwise follows AddCopyPrizmBlockToPrizmPLCBlock.
        /// </summary>
        void AddCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex, bool pNewTask)
        {
            TagADefaulTagList.Clear(); TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear(); TagBDefaultTagNameList.Clear();
            _TempTagList.Clear(); _TempTagNameList.Clear();

            // Both combos are emptied before refilling so repeated calls do not add duplicate
            // entries.
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();


            if (CommonConstants.g_Support_IEC_Ladder)
            {

                // Same IEC revalidation and ID-list rebuild as the other copy direction, so the
                // edit lookups below can index ID and info lists together.
                _stlRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegPrizmPLCTaskInfoList);
                _stlRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegPrizmTaskInfoList);

                _stlRegPrizmPLCTaskIDList.Clear();
                _stlRegPrizmTaskIDList.Clear();
                for (int i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++)
                {
                    _stlRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagTagID);
                }
                for (int i = 0; i < _stlRegPrizmTaskInfoList.Count; i++)
                {
                    _stlRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagTagID);
                }


            }

            //the order is reversed this time because the copy goes
            //from the PLC to the Prizm
            for (int i = 0; i < _stlRegPrizmTaskInfoList.Count; i++)
            {
                // A source tag must be ReadWrite or ReadOnly with a non-zero byte count.
                if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName + ")");

                    }
                    // These entries land in the TagA lists at the same positions as their combo
                    // items.
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName);
                }
            }

            for (int i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++)
            {
                // A target tag must be ReadWrite or WriteOnly with a non-zero byte count.
                if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.WriteOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
                {

                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName);
                    }
                    else
                    {

                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName + ")");

                    }


                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName);
                }
            }

            // This method sets no DropDownWidth on either combo, so their widths stay as
            // previously set. The Count checks guard SelectedIndex against empty combos.
            if (pNewTask)
            {
                if (cmbTasksList_CopyBlockTagA.Items.Count > 0)
                {
                    cmbTasksList_CopyBlockTagA.SelectedIndex = 0;
                }

                if (cmbTasksList_CopyBlockTagB.Items.Count > 0)
                {
                    cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
                }
            }
            else
            {
                //edit task
                int _ID = 0, count1 = 0, count2 = 0;

                // The checked phase radio button chooses which ID list pSelectedIndex indexes,
                // with after-hiding as the fallback.
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    _ID = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    _ID = WhileShowingTaskIDList[pSelectedIndex];
                else
                    _ID = AfterHidingTaskIDList[pSelectedIndex];

                // The stored task is located once here and reused for every field read below.
                int index = TaskManager.GetTaskIDIndex(_ID);


                // The Tag1 lookup runs against _stlRegPrizmTaskInfoList with the read filter,
                // matching the tag A fill. The result count1 is an info-list index and stays 0
                // when nothing matches.
                for (int j = 0; j < _stlRegPrizmTaskInfoList.Count; j++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[j])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                        ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[j])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[j])._NoOfBytes != 0)
                    {
                        if (Convert.ToInt32(_stlRegPrizmTaskIDList[j])  == TaskManager.TaskManagerTasks[index].Tag1)
                        {
                            count1 = j;
                            break;
                        }
                    }

                }
                // The display text is rebuilt in the fill format so that SelectedItem can match an
                // existing item.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[count1])._TagName;
                }
                else
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[count1])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[count1])._TagName + ")";
                }

                // The target lookup runs against the controller-side list with the write filter,
                // mirroring the tag B fill. count1 falls back to entry 0 when Tag2 is not found.
                count1 = 0;
                for (int j = 0; j < _stlRegPrizmPLCTaskInfoList.Count; j++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[j])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[j])._ReadWrite == (int)CommonConstants.ReadWriteType.WriteOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[j])._NoOfBytes != 0)
                    {
                        if (Convert.ToInt32(_stlRegPrizmPLCTaskIDList[j])  == TaskManager.TaskManagerTasks[index].Tag2)
                        {
                            count1 = j;
                            break;
                        }
                    }

                }
                // Tag B's text comes from the controller-side entry found for Tag2, in the same
                // format as the tag B fill.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[count1])._TagName;
                }
                else
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[count1])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[count1])._TagName + ")";
                }

                // A NumberOfBlocks value outside the NumericUpDown's Minimum–Maximum range makes
                // this assignment throw ArgumentOutOfRangeException.
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[index].NumberOfBlocks);
                // The counters are reused as bit-tag positions; each stays 0 when its ID is not
                // found.
                count1 = 0; count2 = 0;
                int count3 = 0;

                // Only the exact string "Yes" checks Yes; every other stored value checks No.
                if (TaskManager.TaskManagerTasks[index].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                // The EnableTag search relies on InternalBitTagIDList being index-aligned with
                // InternalBitTagInformationList.
                for (int j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[index].EnableTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        count1 = j;
                        break;
                    }

                }
                // The DoneTag search keeps the first matching position.
                for (int j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[index].DoneTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        count2 = j;
                        break;
                    }

                }
                // The ErrorTag search keeps the first matching position.
                for (int j = 0; j < InternalBitTagInformationList.Count; j++)
                {
                    if (TaskManager.TaskManagerTasks[index].ErrorTag == Convert.ToInt32(InternalBitTagIDList[j]))
                    {
                        count3 = j;
                        break;
                    }

                }

                // The selection is made by bare tag name. The bit-tag combos are not refilled
                // here, so their items must already hold those names.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[count1])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[count2])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[count3])._TagName;


            }


        }

        /// <summary>
        /// Refills the combos for the PLC-to-Prizm direction while keeping the current selection
        /// text. It uses the same list-to-combo pairing and filters as
        /// AddCopyPrizmPLCBlockToPrizmBlock.
        /// </summary>
        void UpdateCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex)
        {
            TagADefaulTagList.Clear(); TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear(); TagBDefaultTagNameList.Clear();
            _TempTagList.Clear(); _TempTagNameList.Clear();

            string selTagANameItem = "";
            string selTagBNameItem = "";
            

            // The selected text is captured before the items are cleared; an empty string is kept
            // when nothing is selected.
            if (cmbTasksList_CopyBlockTagA.SelectedItem != null)
                selTagANameItem = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
            if (cmbTasksList_CopyBlockTagB.SelectedItem != null)
                selTagBNameItem = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();

            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            // The IEC revalidation keeps the ID lists aligned with the refreshed info lists, as in
            // the other three copy routines.
            if (CommonConstants.g_Support_IEC_Ladder)
            {

                _stlRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegPrizmPLCTaskInfoList);
                _stlRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegPrizmTaskInfoList);

                _stlRegPrizmPLCTaskIDList.Clear();
                _stlRegPrizmTaskIDList.Clear();
                for (int i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++)
                {
                    _stlRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagTagID);
                }
                for (int i = 0; i < _stlRegPrizmTaskInfoList.Count; i++)
                {
                    _stlRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagTagID);
                }


            }
            // Tag A is filled from _stlRegPrizmTaskInfoList with the read filter, matching this
            // direction's Add routine.
            for (int i = 0; i < _stlRegPrizmTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName + ")");

                    }

                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName);
                }
            }

            // Tag B is filled from _stlRegPrizmPLCTaskInfoList with the write filter.
            for (int i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.ReadWrite ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteType.WriteOnly) && ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
                {

                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName);
                    }
                    else
                    {

                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName + ")");

                    }


                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName);
                }
            }

            // The earlier text is reassigned to each combo; it can only be matched when an item
            // with exactly that text was listed again.
            cmbTasksList_CopyBlockTagA.SelectedItem = selTagANameItem;
            cmbTasksList_CopyBlockTagB.SelectedItem = selTagBNameItem;

        }

        /// <summary>
        /// Loads the delay text box. A new task gets a default; an edited task gets the stored
        /// delay of the task at pSelectedIndex within the checked phase's list.
        /// </summary>
        void AddDelayTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            if (pNewTask)
            {
                // New delay tasks start with the text "1".
                tbxTaskList_Delay.Text = Convert.ToString(1);
            }
            else
            {
                int _ID = 0;

                // The ID list is chosen by phase radio button in the same way as in the copy
                // routines, with after-hiding as the fallback.
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    _ID = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    _ID = WhileShowingTaskIDList[pSelectedIndex];
                else
                    _ID = AfterHidingTaskIDList[pSelectedIndex];


                int index = TaskManager.GetTaskIDIndex(_ID);

                // The stored DelayValue is shown as text through Convert.ToString.
                tbxTaskList_Delay.Text = Convert.ToString(TaskManager.TaskManagerTasks[index].DelayValue);
            }


        }
    }
}
