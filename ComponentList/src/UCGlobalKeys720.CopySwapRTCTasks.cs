/*
 * Fills the tag drop-downs for copy-tag, swap-tag and copy-block tasks, and sets the RTC adjust
 * radio buttons, using defaults for a new task or values read from a task stored in TaskManager.
 * Each Add method clears its combos and refills them from the control's cached tag info lists,
 * keeping only entries whose _ReadWrite and related fields pass a filter. It then selects either
 * the first item or the position that matches the task's saved Tag1 and Tag2 IDs. The Update
 * methods refill the copy and swap combos the same way but restore the earlier selection by its
 * text. The stored task is found through whichever of the Press, Pressed or Released radio buttons
 * is checked.
 */
using System;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCGlobalKeys720 : UserControl
    {
        // Copy Tag Task

        private void AddCopyTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Added the () so that the plc tags did not default to Register Bit.  The internal plc tags can only be mapped to Direct Address
            TagADefaulTagList.Clear();
            // The tag and name lists are refilled in step with the combo items below. That way a
            // combo index also indexes TagADefaulTagList and TagADefaulTagNameList, and the B
            // lists in the same way. Clearing all of them together keeps that alignment.
            TagADefaulTagNameList.Clear();

            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            // Clearing the items also drops the current selection. The end of this method picks
            // one again: the first item for a new task, or the item matching the task's saved tag.
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // In IEC ladder mode both info lists are replaced by what IECTasksTagValidation
            // returns. The ID lists are then rebuilt from them in the same order, because the
            // lookup loops further down read the ID list and the info list with the same index i.
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                _gkRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _gkRegRWBitTaskInfoList);
                _gkRegBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _gkRegBitTaskInfoList);

                _gkRegRWBitTaskIDList.Clear();
                _gkRegBitTaskIDList.Clear();

                for (int i = 0; i < _gkRegRWBitTaskInfoList.Count; i++)
                {
                    _gkRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagTagID);
                }

                for (int i = 0; i < _gkRegBitTaskInfoList.Count; i++)
                {
                    _gkRegBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagTagID);
                }
            }

            // Tag A is filled from _gkRegRWBitTaskInfoList, using entries whose _ReadWrite is 50
            // or 49. The for statement has no braces, so its body is the single if below.
            for (int i = 0; i < _gkRegRWBitTaskInfoList.Count; i++)

                if (((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._ReadWrite == 49)
                {
                    // In IEC mode the item text is only the tag name. Otherwise it is the address,
                    // with the tag name in parentheses.
                    if (CommonConstants.g_Support_IEC_Ladder == true)
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);
                    }
                    else
                    {   
                        // When _TagType is 51 the address is joined to the bit number with an
                        // underscore. For example, address R10, bit 4 and name Start give "R10_4
                        // (Start)", while any other type gives "R10 (Start)".
                        if ( ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagType == 51 )
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagAddress+"_"+((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._BitNumber + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName + ")");
                        else
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName + ")");
                    }

                    // The struct and its name are added only for listed entries, so they land at
                    // the same position as the combo item just added.
                    TagADefaulTagList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i]));
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);
                }

            // Tag B reads _gkRegBitTaskInfoList with the filter 50 or 48, so the two combos can
            // offer different sets of tags.
            for (int i = 0; i < _gkRegBitTaskInfoList.Count; i++)

                if (((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._ReadWrite == 48)
                {
                    if (CommonConstants.g_Support_IEC_Ladder == true)
                    {
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagName);
                    }
                    else
                    { 
                        if ( ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagType == 51 )
                             cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagAddress + "_" + ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._BitNumber + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagName + ")");
                        else
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagName + ")");
                    }

                    TagBDefaultTagList.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i]));
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagName);
                }

            // For a new task each combo gets its first item if it has any. An empty combo is left
            // with no selection.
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
                int i = 0;
                int x = 0;
                int y = 0;

                // The checked radio button decides which of the three ID lists pSelectedIndex
                // indexes. The task ID found there is mapped to an index into
                // TaskManager.TaskManagerTasks, whose Tag1 and Tag2 hold the saved tag IDs.
                if (rbtnTasksList_PressTask.Checked)
                    x = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    x = PressedTaskIDList[pSelectedIndex];
                else
                    x = ReleasedTaskIDList[pSelectedIndex];


                int taskIDIndex = TaskManager.GetTaskIDIndex(x);

                // Example: the list holds IDs 5, 7 and 9, and only 7 fails the filter. For a Tag1
                // of 9, the loop counts 5, skips 7 and stops at 9 with the counter at 1, which is
                // the position of ID 9 in the combo.
                int cmbACounter = 0;

                // The loop runs to the ID list count but reads _ReadWrite from the info list at
                // the same index. Both lists must therefore have the same length and order, or the
                // counter points at the wrong item.
                for (i = 0; i < _gkRegRWBitTaskIDList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._ReadWrite == 49)
                    {
                        if (Convert.ToInt32(_gkRegRWBitTaskIDList[i]) == TaskManager.TaskManagerTasks[taskIDIndex].Tag1)
                        {
                            break;
                        }
                        else
                        {
                            cmbACounter++;
                        }
                    }
                }

                // The counter skips entries that fail the same filter used to fill the combo, so
                // it maps the saved tag ID to its position among the listed items only. If Tag1 is
                // not found, the counter equals the item count and nothing is selected.
                cmbTasksList_TagA.SelectedIndex = cmbACounter < cmbTasksList_TagA.Items.Count ? cmbACounter : -1;

                // Tag B has its own counter because its filter and its list differ from Tag A's,
                // so a position found for A means nothing for B.
                int cmbBCounter = 0;

                for (i = 0; i < _gkRegBitTaskIDList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._ReadWrite == 48)
                    {
                        if (Convert.ToInt32(_gkRegBitTaskIDList[i]) == TaskManager.TaskManagerTasks[taskIDIndex].Tag2)
                        {
                            break;
                        }
                        else
                        {
                            cmbBCounter++;
                        }
                    }
                }

                // Same position mapping as for Tag A, using the Tag B filter (50 or 48). A Tag2
                // missing from the filtered list leaves the counter at the item count and nothing
                // is selected.
                cmbTasksList_TagB.SelectedIndex = cmbBCounter < cmbTasksList_TagB.Items.Count ? cmbBCounter : -1;
            }
        }

        /// <summary>
        /// Refills both copy-tag combos with the same filters and item text as
        /// AddCopyTagTaskInformation. Instead of loading the task's saved tags, it keeps whatever
        /// item was selected in each combo before the refill.
        /// </summary>
        private void UpdateCopyTagTaskInformation(int pSelectedIndex)
        {
            // Added the () so that the plc tags did not default to Register Bit.  The internal plc tags can only be mapped to Direct Address
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();

            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            string cmbKeyToSelected = "";
            string cmbOtherToSelected = "";

            // The selected text is saved before Items.Clear, because clearing would lose the
            // selection. With no selection, the saved value stays as initialised.
            if (cmbTasksList_TagA.SelectedItem != null) cmbKeyToSelected = cmbTasksList_TagA.SelectedItem.ToString();
            if (cmbTasksList_TagB.SelectedItem != null) cmbOtherToSelected = cmbTasksList_TagB.SelectedItem.ToString();

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // The IEC revalidation and ID rebuild repeat here so the ID lists stay in the same
            // order as the refreshed info lists that other lookups index together.
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                _gkRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _gkRegRWBitTaskInfoList);
                _gkRegBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _gkRegBitTaskInfoList);
                
                _gkRegRWBitTaskIDList.Clear();
                _gkRegBitTaskIDList.Clear();

                for (int i = 0; i < _gkRegRWBitTaskInfoList.Count; i++)
                {
                    _gkRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagTagID);
                }
                for (int i = 0; i < _gkRegBitTaskInfoList.Count; i++)
                {
                    _gkRegBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagTagID);
                }
            }

            // Same Tag A filter (50 or 49) and the same text forms as the Add method, so an
            // unchanged tag produces the same item text as before the refill.
            for (int i = 0; i < _gkRegRWBitTaskInfoList.Count; i++)

                if (((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._ReadWrite == 49)
                {
                    if (CommonConstants.g_Support_IEC_Ladder == true)
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        if (((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagType == 51)
                             cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagAddress + "_" + ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._BitNumber + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName + ")");
                        else
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName + ")");
                    }

                    TagADefaulTagList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i]));
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);
                }

            // Same Tag B filter (50 or 48), so Tag B keeps its own, possibly different, set of
            // tags.
            for (int i = 0; i < _gkRegBitTaskInfoList.Count; i++)

                if (((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._ReadWrite == 48)
                {
                    if (CommonConstants.g_Support_IEC_Ladder == true)
                    {
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        if (((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagType == 51)
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagAddress + "_" + ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._BitNumber + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagName + ")");
                        else
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagName + ")");
                    }

                    TagBDefaultTagList.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i]));
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_gkRegBitTaskInfoList[i])._TagName);
                }

            // The earlier items are reselected by matching their display text. A tag whose address
            // or name changed, or that no longer passes the filter after revalidation, is not
            // found among the new items.
            cmbTasksList_TagA.SelectedItem = cmbKeyToSelected;
            cmbTasksList_TagB.SelectedItem = cmbOtherToSelected;
        }

        // Swap Tag Task

        private void AddSwapTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Added the () so that the plc tags did not default to Register Bit.  The internal plc tags can only be mapped to Direct Address
            TagADefaulTagList.Clear();
            // A swap reads both sides from the RW-bit list only, so the B lists are filled from
            // the same source as the A lists.
            TagADefaulTagNameList.Clear();

            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // Only the RW-bit info list is revalidated and its ID list rebuilt in IEC mode, since
            // the bit-only list is not read by the swap methods.
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                _gkRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _gkRegRWBitTaskInfoList);

                _gkRegRWBitTaskIDList.Clear();

                for (int i = 0; i < _gkRegRWBitTaskInfoList.Count; i++)
                {
                    _gkRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagTagID);
                }
            }

            // Only entries whose _ReadWrite is 50 qualify for either side. Both combos receive the
            // same items in the same order, so index k names the same tag in A and in B.
            for (int i = 0; i < _gkRegRWBitTaskInfoList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._ReadWrite == 50)
                {
                    if (CommonConstants.g_Support_IEC_Ladder == true)
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        // Outside IEC mode the text here is always the address plus the name in
                        // parentheses. The underscore and bit-number form used for copy tasks is
                        // not built, whatever _TagType is.
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName + ")");
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName + ")");
                    }

                    // Both default lists receive the same struct and name, each at the position of
                    // its combo item.
                    TagADefaulTagList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i]));
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);

                    TagBDefaultTagList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i]));
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);
                }
            }

            // As with copy tasks, a new swap defaults to the first item in each combo if it has
            // any.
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
                int i = 0;
                int x = 0;

                // The stored task is located the same way as for copy tasks: the checked radio
                // button selects the ID list, and pSelectedIndex indexes it.
                if (rbtnTasksList_PressTask.Checked)
                    x = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    x = PressedTaskIDList[pSelectedIndex];
                else
                    x = ReleasedTaskIDList[pSelectedIndex];

                int taskIDIndex = TaskManager.GetTaskIDIndex(x);

                int cmbCounter = 0;

                // The Tag A and Tag B searches use the same filter over the same list, so one
                // counter is reused and reset between them. A missing ID makes the counter equal
                // the item count, and then nothing is selected.
                for (i = 0; i < _gkRegRWBitTaskIDList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._ReadWrite == 50)
                    {
                        if (Convert.ToInt32(_gkRegRWBitTaskIDList[i]) == TaskManager.TaskManagerTasks[taskIDIndex].Tag1)
                        {
                            break;
                        }
                        else
                        {
                            cmbCounter++;
                        }
                    }
                }

                cmbTasksList_TagA.SelectedIndex = cmbCounter < cmbTasksList_TagA.Items.Count ? cmbCounter : -1;

                // The counter must go back to zero here. Otherwise the Tag2 search would start
                // from the position found for Tag1, and the B index would be too large.
                cmbCounter = 0;

                for (i = 0; i < _gkRegRWBitTaskIDList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._ReadWrite == 50)
                    {
                        if (Convert.ToInt32(_gkRegRWBitTaskIDList[i]) == TaskManager.TaskManagerTasks[taskIDIndex].Tag2)
                        {
                            break;
                        }
                        else
                        {
                            cmbCounter++;
                        }
                    }
                }

                // Because both combos hold the same items, the Tag2 position is valid for the B
                // combo under the same filter.
                cmbTasksList_TagB.SelectedIndex = cmbCounter < cmbTasksList_TagB.Items.Count ? cmbCounter : -1;
            }
        }

        /// <summary>
        /// Refills both swap combos from the RW-bit list with the same filter and text as
        /// AddSwapTagTaskInformation. It then restores each combo's earlier selection by its text
        /// rather than reading the stored task.
        /// </summary>
        private void UpdateSwapTagTaskInformation(int pSelectedIndex)
        {
            // Added the () so that the plc tags did not default to Register Bit.  The internal plc tags can only be mapped to Direct Address
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();

            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            string cmbKeyToSelected = "";
            string cmbOtherToSelected = "";

            // The selection text is captured before the items are cleared, as the Update method
            // for copy tasks does.
            if (cmbTasksList_TagA.SelectedItem != null) cmbKeyToSelected = cmbTasksList_TagA.SelectedItem.ToString();
            if (cmbTasksList_TagB.SelectedItem != null) cmbOtherToSelected = cmbTasksList_TagB.SelectedItem.ToString();

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                // The IEC revalidation and ID rebuild cover only the RW-bit list, which is the
                // only list both swap combos read.
                _gkRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _gkRegRWBitTaskInfoList);

                _gkRegRWBitTaskIDList.Clear();

                for (int i = 0; i < _gkRegRWBitTaskInfoList.Count; i++)
                {
                    _gkRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagTagID);
                }
            }

            // Same filter (_ReadWrite 50 only) and the same items for both combos, so a tag text
            // that was selected before still matches if the tag is still listed.
            for (int i = 0; i < _gkRegRWBitTaskInfoList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._ReadWrite == 50)
                {
                    if (CommonConstants.g_Support_IEC_Ladder == true)
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName + ")");
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName + ")");
                    }

                    TagADefaulTagList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i]));
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);

                    TagBDefaultTagList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i]));
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[i])._TagName);
                }
            }

            // Reselection matches display text. A tag that dropped out of the list or changed its
            // text is not found again.
            cmbTasksList_TagA.SelectedItem = cmbKeyToSelected;
            cmbTasksList_TagB.SelectedItem = cmbOtherToSelected;
        }


        // Copy Prizm PLC Block

        private void AddCopyPrizmPLCBlockInformation(int pSelectedIndex, bool pNewTask)
        { 
            // Copy block fills A from the PLC tag list and B from the Prizm tag list. Unlike copy
            // and swap, it does no IEC revalidation, and the item text is always the bare tag
            // name.
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            // An entry is listed only if its _ReadWrite is 50 and its _NoOfBytes is nonzero, so
            // zero-length tags never appear in either combo.
            for (int i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == 50 && ((CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
                {
                    cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName);
                }
            }

            for (int i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == 50 && ((CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._NoOfBytes != 0)
                {
                    cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName);
                }
            }

            // _cmbWidth is reset before each call and read afterwards as the drop-down width. This
            // keeps the width measured for list A from carrying over into list B.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagA);
            cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagB);
            cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

            // A new task selects the first item of each non-empty combo and leaves the block size
            // as it is.
            if (pNewTask)
            {
                if (cmbTasksList_CopyBlockTagA.Items.Count > 0) cmbTasksList_CopyBlockTagA.SelectedIndex = 0;
                if (cmbTasksList_CopyBlockTagB.Items.Count > 0) cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
            }
            else
            {

                int i = 0;
                int x = 0;

                // The stored task is found through the checked radio button and pSelectedIndex, as
                // in the other Add methods.
                if (rbtnTasksList_PressTask.Checked)
                    x = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    x = PressedTaskIDList[pSelectedIndex];
                else
                    x = ReleasedTaskIDList[pSelectedIndex];

                int taskIDIndex = TaskManager.GetTaskIDIndex(x);


                int cmbACounter = 0;

                // The loop runs to the PLC ID list count but reads _ReadWrite and _NoOfBytes from
                // the PLC info list at the same index. The two lists must therefore match in
                // length and order.
                for (i = 0; i < _gkRegPrizmPLCTaskIDList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == 50 && ((CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
                    {
                        if (Convert.ToInt32(_gkRegPrizmPLCTaskIDList[i]) == TaskManager.TaskManagerTasks[taskIDIndex].Tag1)
                        {
                            break;
                        }
                        // The counter rises only inside the filter test, so filtered-out entries
                        // never move the position. A match leaves through break before it is
                        // counted.
                        cmbACounter++;
                    }
                }

                // Like the copy and swap lookups, the counter skips entries that fail the combo's
                // filter (_ReadWrite 50 and a nonzero _NoOfBytes), so it maps the saved ID to its
                // position among the listed items; if the ID is not found, the counter equals
                // the item count and nothing is selected.
                cmbTasksList_CopyBlockTagA.SelectedIndex = cmbACounter < cmbTasksList_CopyBlockTagA.Items.Count ? cmbACounter : -1;

                int cmbBCounter = 0;

                for (i = 0; i < _gkRegPrizmTaskIDList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == 50 && ((CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._NoOfBytes != 0)
                    {
                        if (Convert.ToInt32(_gkRegPrizmTaskIDList[i]) == TaskManager.TaskManagerTasks[taskIDIndex].Tag2)
                        {
                            break;
                        }
                        cmbBCounter++;
                    }
                }

                // Same filtered lookup as for Tag A, against _gkRegPrizmTaskIDList and Tag2; the
                // list order must match the order of the items added to the B combo.
                cmbTasksList_CopyBlockTagB.SelectedIndex = cmbBCounter < cmbTasksList_CopyBlockTagB.Items.Count ? cmbBCounter : -1;

                // The block size comes from the task's NumberOfBlocks. NumericUpDown.Value throws
                // ArgumentOutOfRangeException if the value lies outside the control's Minimum and
                // Maximum.
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[taskIDIndex].NumberOfBlocks);
            }
        }

        // Set RTC Setting
        // Set Copy Increment or Decrement Setting

        private void AddSetRTCInformation(int pSelectedIndex, bool pNewTask)
        {
            // A new RTC task defaults to Year with Increment.
            if (pNewTask)
            {
                rBtnTasksList_Year.Checked = true;
                rbtnTasksList_Increment.Checked = true;
            }
            else
            {
                int x = 0;

                // The radio button and pSelectedIndex pick the task ID, which GetTaskIDIndex turns
                // into the index of the stored task.
                if (rbtnTasksList_PressTask.Checked)
                    x = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    x = PressedTaskIDList[pSelectedIndex];
                else
                    x = ReleasedTaskIDList[pSelectedIndex];

                int taskIDIndex = TaskManager.GetTaskIDIndex(x);

                // RTCNumber is cast to RTCSettings, and each of the fourteen cases checks one
                // field button and one direction button. A value that matches no case leaves both
                // groups as they were.
                switch ((RTCSettings)TaskManager.TaskManagerTasks[taskIDIndex].RTCNumber)
                {

                    case RTCSettings.RTC_YEAR_UP:
                        rBtnTasksList_Year.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.RTC_MONTH_UP:
                        rBtnTasksList_Month.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;
                        

                    case RTCSettings.RTC_DATE_UP:
                        rBtnTasksList_Date.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.RTC_HOUR_UP:
                        rBtnTasksList_Hour.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.RTC_MINUTE_UP:
                        rBtnTasksList_Minute.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.RTC_SECOND_UP:
                        rBtnTasksList_Second.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    case RTCSettings.RTC_DAY_UP:
                        rBtnTasksList_DayOfWeek.Checked = true;
                        rbtnTasksList_Increment.Checked = true;
                        break;

                    // The DOWN cases mirror the UP cases, pairing the same field buttons with
                    // Decrement instead of Increment.
                    case RTCSettings.RTC_YEAR_DOWN:
                        rBtnTasksList_Year.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.RTC_MONTH_DOWN:
                        rBtnTasksList_Month.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.RTC_DATE_DOWN:
                        rBtnTasksList_Date.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.RTC_HOUR_DOWN:
                        rBtnTasksList_Hour.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.RTC_MINUTE_DOWN:
                        rBtnTasksList_Minute.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.RTC_SECOND_DOWN:
                        rBtnTasksList_Second.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;

                    case RTCSettings.RTC_DAY_DOWN:
                        rBtnTasksList_DayOfWeek.Checked = true;
                        rbtnTasksList_Decrement.Checked = true;
                        break;
                }
            }
        }

    }
}
