/*
 * Fills the tag pickers of the task editor for three task kinds: copy tag, swap tag and copy
 * block. Each Add method clears and refills the source and destination comboboxes from the form's
 * tag lists. For a new task it selects the first entry of each; for an existing task it finds the
 * stored task through the selected trigger list and selects its saved tags, enable control and
 * enable, done and error tags. Each Update method rebuilds the same lists but keeps the tag text
 * that was selected before. The Add, Update and Swap methods share the TagA and TagB default
 * lists, the combobox items and, in IEC mode, the ID lists, so each call rebuilds all of them.
 */
using System;
using System.Windows.Forms;

using ClassList;


using Microsoft.VisualBasic;

namespace ScreenInformation
{
    public partial class ScreenTasksList : Form
    {
        #region Copy tag tasks
        //Add tasks
        /// <summary>
        /// This is to add items to tasks
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        /// <param name="pNewTask"></param>
        /// <remarks></remarks>
        private void AddCopyTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Every shared list and both comboboxes are emptied first, because the loops below
            // only append. Without this, items from an earlier task type or an earlier call would
            // pile up, and combobox positions would stop matching the parallel default lists.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();
            int i;
            // In IEC mode both info lists are passed through IECTasksTagValidation and replaced
            // with its result. Both ID lists are then rebuilt from the new info lists, so that
            // position i in each ID list holds the _TagTagID of entry i in its info list. Without
            // IEC mode the ID lists are used as they already stand.
            if ((CommonConstants.g_Support_IEC_Ladder)) {
                //This is to take IEC bit tags into account only
                _stlRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegRWBitTaskInfoList);
                // The filtered result overwrites the field, so later calls and the other task
                // methods in this class see the reduced list.
                _stlRegBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegBitTaskInfoList);

                // Clearing before refilling keeps each ID list the same length as its info list;
                // appending to old IDs would shift every index used by the lookups further down.
                _stlRegRWBitTaskIDList.Clear();
                _stlRegBitTaskIDList.Clear();
                for (i = 0; i <= _stlRegRWBitTaskInfoList.Count - 1; i++) {
                    _stlRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagTagID);
                }

                for (i = 0; i <= _stlRegBitTaskInfoList.Count - 1; i++) {
                    _stlRegBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagTagID);
                }
            }

            // Source list: only entries whose _ReadWrite equals 50 or 49 are shown, so combobox
            // position and info-list position can differ. TagADefaulTagList and
            // TagADefaulTagNameList receive the same filtered entries in the same order, so each
            // stays aligned with cmbTasksList_TagA item by item.
            for (int j = 0; j <= _stlRegRWBitTaskInfoList.Count - 1; j++)
            {
                // The non-short-circuit | evaluates both comparisons, but on these bool operands
                // the outcome is the same as ||.
                if ((((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._ReadWrite == 50 | ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._ReadWrite == 49))
                {
                    if ((CommonConstants.g_Support_IEC_Ladder)) {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagName);
                    }
                    else {
                            // Without IEC mode the text shows the address. A RegisterBit tag also
                            // adds its bit number after an underscore. For example, address 100,
                            // bit 3 and name Start give "100_3 (Start)". Any other tag type with
                            // the same address and name gives "100 (Start)".
                            if ((((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)) {
                                cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagAddress.ToString()
                                    + "_" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._BitNumber + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagName + ")");
                        }                          
                        else {
                                cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagName + ")");
                        }
                    }                     
                        // These adds sit inside the filter but outside the display branch, so
                        // every shown entry gets exactly one default-list entry whatever its
                        // display format.
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagName);                       
                    }
            }

            // Destination list: the same build as the source, but from _stlRegBitTaskInfoList,
            // keeping entries whose _ReadWrite equals 50 or 48. It fills cmbTasksList_TagB and the
            // TagB default lists.
            for (int j = 0; j <= _stlRegBitTaskInfoList.Count - 1; j++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._ReadWrite == 50 | ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._ReadWrite == 48))
                {
                    if ((CommonConstants.g_Support_IEC_Ladder)) {
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagName);
                    }
                    else
                    {
                            if ((((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)) {
                                cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagAddress.ToString()
                                    + "_" + ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._BitNumber + " (" +  ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagName + ")");
                        } 
                                
                        else {
                                cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagName + ")");
                        }
                    }

                    // The TagB default lists grow only for entries that passed the filter, so
                    // their indexes match cmbTasksList_TagB items.
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagName);                    
                }
            }

            // A new task takes the first entry of each combobox. The count checks skip the
            // selection when a list came out empty, because SelectedIndex 0 on an empty combobox
            // throws.
            if ((pNewTask)) {
                if (cmbTasksList_TagA.Items.Count > 0)
                {
                    cmbTasksList_TagA.SelectedIndex = 0;
                }

                if (cmbTasksList_TagB.Items.Count > 0)
                {
                    cmbTasksList_TagB.SelectedIndex = 0;
                }                
            }
            else {
                int tempindex = 0;
                int taskid = 0;
                // The checked trigger radio button picks which ID list pSelectedIndex refers to.
                // pSelectedIndex must be a valid position in that list. GetTaskIDIndex then turns
                // the task ID into the position used with TaskManager.TaskManagerTasks.
                if (this.rbtnTasksList_BeforeShowingTask.Checked) {
                    taskid = this.BeforeShowingTaskIDList[pSelectedIndex];
                } else if (this.rbtnTasksList_WhileShowingTask.Checked) {
                    taskid = this.WhileShowingTaskIDList[pSelectedIndex];
                } else {
                    taskid = this.AfterHidingTaskIDList[pSelectedIndex];
                }
                
                // indx is used without a check, so the task ID is expected to exist in
                // TaskManager.
                int indx = TaskManager.GetTaskIDIndex(taskid);

                //Source tag in dropdownlist/combobox
                tempindex = 0;
                // tempindex counts up until the ID equals the task's Tag1. If nothing matches, it
                // ends equal to the ID list count. The range check below then leaves the selection
                // as it was only when that count is not below the combobox item count.
                for (i = 0; i <= _stlRegRWBitTaskIDList.Count - 1; i++)
                {
                    if ((Convert.ToInt32(_stlRegRWBitTaskIDList[i]) == TaskManager.TaskManagerTasks[indx].Tag1))
                    {
                        break;
                    }
                    tempindex++;
                }
                // The check keeps an unmatched or too-large position from being assigned, which
                // would throw.
                if (tempindex < cmbTasksList_TagA.Items.Count)
                    cmbTasksList_TagA.SelectedIndex = tempindex;

                //Destination tag in dropdownlist/combobox
                tempindex = 0;
                // Here tempindex goes up only for entries that pass the same 50-or-48 filter used
                // to fill cmbTasksList_TagB, so it counts combobox positions, not list positions.
                // For example, if entries 0 and 2 pass and entry 2 holds Tag2, tempindex stops at
                // 1, the second combobox item. The loop reads _stlRegBitTaskInfoList by the ID
                // list's index, so the two lists must be the same length.
                for (i = 0; i <= _stlRegBitTaskIDList.Count - 1; i++)  {
                    if (((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._ReadWrite == 48) {
                        if ((Convert.ToInt32(_stlRegBitTaskIDList[i]) == TaskManager.TaskManagerTasks[indx].Tag2)) {
                            break;
                        }

                        tempindex++;
                    }
                }
                if (tempindex < cmbTasksList_TagB.Items.Count)
                    cmbTasksList_TagB.SelectedIndex = tempindex;

                i = 0;
                tempindex = 0;
                int indx1 = 0;
                int indx2 = 0;
                // Only the exact string "Yes" checks the Yes button; any other value, including
                // null, checks No. Both buttons are set explicitly so the result does not depend
                // on their earlier state.
                if ((TaskManager.TaskManagerTasks[indx].EnableControl == "Yes"))
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                //This is for the tag that acts as the enale tag
                for (i = 0; i < (this.InternalBitTagInformationList.Count); i++)
                {
                    // Each of the three searches maps a stored tag ID to its position in
                    // InternalBitTagIDList, which must run parallel to
                    // InternalBitTagInformationList. If no ID matches, the position stays 0, so
                    // the first internal bit tag is shown.
                    if ((TaskManager.TaskManagerTasks[indx].EnableTag == Convert.ToInt32(this.InternalBitTagIDList[i])))
                    {
                        tempindex = i;
                        break;
                    }
                }

                //Done tag
                for (i = 0; i <= (this.InternalBitTagInformationList.Count) - 1; i++)
                {
                    if ((TaskManager.TaskManagerTasks[indx].DoneTag == Convert.ToInt32(this.InternalBitTagIDList[i])))
                    {
                        indx1 = i;
                        break;
                    }
                }

                //Error tag
                for (i = 0; i <= (this.InternalBitTagInformationList.Count - 1); i++)
                {
                    if ((TaskManager.TaskManagerTasks[indx].ErrorTag == Convert.ToInt32(this.InternalBitTagIDList[i])))
                    {
                        indx2 = i;
                        break;
                    }
                }
                // Selection is by tag name, not index, so these comboboxes must hold the plain
                // _TagName strings. The reads at positions tempindex, indx1 and indx2 require
                // InternalBitTagInformationList to have at least one entry.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)this.InternalBitTagInformationList[tempindex])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)this.InternalBitTagInformationList[indx1])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)this.InternalBitTagInformationList[indx2])._TagName;
            }
        }

        /// <summary>
        /// Update items to tasks
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        /// <remarks></remarks>
        private void UpdateCopyTagTaskInformation(int pSelectedIndex)
        {
            // Rebuilds the copy-tag lists the same way AddCopyTagTaskInformation does, but
            // restores the user's current picks instead of loading them from the stored task.
            // pSelectedIndex is not read here.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            //Make sure where cmbTasksList_TagA.SelectedItem is nothing.
            string strSelectedSourceTag = "";
            // Both strings start empty so that a combobox with nothing selected is restored as
            // nothing selected, rather than throwing on a null ToString call.
            string strSelectedDestinationTag = "";
            // The selected text must be captured before Items.Clear below, because clearing the
            // items drops the selection.
            if ((cmbTasksList_TagA.SelectedItem != null))
            {
                strSelectedSourceTag = cmbTasksList_TagA.SelectedItem.ToString();
            }
            if ((cmbTasksList_TagB.SelectedItem != null))
            {
                strSelectedDestinationTag = cmbTasksList_TagB.SelectedItem.ToString();
            }            

            // Clearing only after the selections are saved is the order this method needs; the
            // saved strings are matched against the rebuilt items at the end.
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            int i;
            // The same IEC filtering and ID-list rebuild as in the Add method, so both methods
            // leave the shared lists in the same state.
            if ((CommonConstants.g_Support_IEC_Ladder))
            {
                //This is to take IEC bit tags into account only
                _stlRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegRWBitTaskInfoList);
                _stlRegBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegBitTaskInfoList);

                _stlRegRWBitTaskIDList.Clear();
                _stlRegBitTaskIDList.Clear();
                for (i = 0; i <= _stlRegRWBitTaskInfoList.Count - 1; i++)
                {
                    _stlRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagTagID);
                }

                for (i = 0; i <= _stlRegBitTaskInfoList.Count - 1; i++)
                {
                    _stlRegBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[i])._TagTagID);
                }
            }

            // The source and destination fill loops repeat the Add method's filters and text
            // formats exactly. The saved strings can only be matched again if the item text is
            // built the same way.
            for (int j = 0; j <= _stlRegRWBitTaskInfoList.Count - 1; j++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._ReadWrite == 50 | ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._ReadWrite == 49))
                {
                    if ((CommonConstants.g_Support_IEC_Ladder)) {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagName);
                    }
                    else
                    {
                            if ((((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)) {
                                cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagAddress.ToString()
                                    + "_" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._BitNumber + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagName + ")");
                        }                   
                        else {
                                cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagName + ")");
                        }
                    }
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[j])._TagName);                     
                }
            }

            for (int j = 0; j <= _stlRegBitTaskInfoList.Count - 1; j++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._ReadWrite == 50 | ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._ReadWrite == 48))
                {
                    if ((CommonConstants.g_Support_IEC_Ladder)) {
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagName);
                    }
                    else
                    {
                            if ((((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)) {
                                cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagAddress.ToString()
                                    + "_" + ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._BitNumber + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagName + ")");
                        }
                        else {
                                cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagName + ")");
                        }
                    }

                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[j])._TagName);
                }                   
            }            

            // The saved text is assigned back as the selected item, so the entry whose text
            // matches is selected again. This works because items and saved values are both
            // strings built by the same formatting.
            cmbTasksList_TagA.SelectedItem = strSelectedSourceTag;
            cmbTasksList_TagB.SelectedItem = strSelectedDestinationTag;
        }
        #endregion Copy tag tasks

        #region Swap tag tasks
        //Add swap tags to Screen Task List
        /// <summary>
        /// This is to add task items to tasks
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        /// <param name="pNewTask"></param>
        /// <remarks></remarks>
        private void AddSwapTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Swap tasks use one list for both sides, because both tags are read and written. Only
            // _stlRegRWBitTaskInfoList is filtered, and only its ID list is rebuilt.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            int i;
            // In IEC mode the read/write list is filtered and its ID list rebuilt, keeping
            // position i in both lists aligned.
            if ((CommonConstants.g_Support_IEC_Ladder)) {
                //This is to take IEC bit tags into account only
                _stlRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegRWBitTaskInfoList);

                _stlRegRWBitTaskIDList.Clear();
                for (i = 0; i <= (_stlRegRWBitTaskInfoList.Count) - 1; i++)
                {
                    _stlRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagTagID);
                }
            }

            // Every entry of the read/write list is added to both comboboxes and all four default
            // lists, with no _ReadWrite filter. Both comboboxes, both ID-list views and both
            // default lists therefore share one indexing.
            for (i = 0; i <= (_stlRegRWBitTaskInfoList.Count) - 1; i++)
            {
                // Unlike copy tasks, the non-IEC text here never adds a bit number: a tag at
                // address 100 named Start shows "100 (Start)" whatever its type.
                if ((CommonConstants.g_Support_IEC_Ladder)) {
                    cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                    cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                }                   
                else {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                }       
                TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
            }

            // A new task starts on the first entry of each side when one exists.
            if ((pNewTask)) {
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
                int tempindex = 0;
                int taskid = 0;
                // The same trigger-list lookup as in the copy-tag method turns pSelectedIndex into
                // a task, through its ID, in TaskManager.TaskManagerTasks.
                if (this.rbtnTasksList_BeforeShowingTask.Checked) {
                     taskid= this.BeforeShowingTaskIDList[pSelectedIndex];
                } else if (this.rbtnTasksList_WhileShowingTask.Checked) {
                     taskid= this.WhileShowingTaskIDList[pSelectedIndex];
                } else {
                    taskid = this.AfterHidingTaskIDList[pSelectedIndex];
                }
                
                int indx = TaskManager.GetTaskIDIndex(taskid);

                //Source tag in dropdownlist/combobox
                tempindex = 0;
                // Because both comboboxes mirror _stlRegRWBitTaskIDList one to one, the matching
                // list position is the combobox position. If nothing matches, tempindex ends equal
                // to the item count and the range check skips the selection.
                for (i = 0; i <= _stlRegRWBitTaskIDList.Count - 1; i++)
                {
                    if ((Convert.ToInt32(_stlRegRWBitTaskIDList[i]) == TaskManager.TaskManagerTasks[indx].Tag1))
                    {
                        break;
                    }                        

                    tempindex++;
                }
                if (tempindex < cmbTasksList_TagA.Items.Count)
                    cmbTasksList_TagA.SelectedIndex = tempindex;

                //Destination tag in dropdownlist/combobox
                tempindex = 0;
                // The destination is looked up by Tag2 in the same read/write ID list, since swap
                // tasks draw both tags from it.
                for (i = 0; i <= _stlRegRWBitTaskIDList.Count - 1; i++)  {
                   if ((Convert.ToInt32(_stlRegRWBitTaskIDList[i]) == TaskManager.TaskManagerTasks[indx].Tag2))
                     {
                        break;
                    }                        
                    tempindex++;
                }
                if (tempindex < cmbTasksList_TagB.Items.Count)
                    cmbTasksList_TagB.SelectedIndex = tempindex;

                i = 0;
                tempindex = 0;
                int indx1 = 0;
                int indx2 = 0;
                if ((TaskManager.TaskManagerTasks[indx].EnableControl == "Yes"))
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                //This is for the tag that acts as the enale tag
                for ( i = 0 ; i < (this.InternalBitTagInformationList.Count); i++)
                {
                    // The enable, done and error lookups work as in the copy-tag method. A stored
                    // tag ID that is not found leaves its position at 0, so the first internal bit
                    // tag is shown.
                    if ((TaskManager.TaskManagerTasks[indx].EnableTag == Convert.ToInt32(this.InternalBitTagIDList[i])))
                    {
                        tempindex = i;
                        break;
                    }
                }

                //Done tag
                for (i = 0; i <= (this.InternalBitTagInformationList.Count) - 1; i++)
                {
                    if ((TaskManager.TaskManagerTasks[indx].DoneTag == Convert.ToInt32(this.InternalBitTagIDList[i])))
                    {
                        indx1 = i;
                        break;
                    }
                }

                //Error tag
                for (i = 0; i <= (this.InternalBitTagInformationList.Count - 1); i++)
                {
                    if ((TaskManager.TaskManagerTasks[indx].ErrorTag == Convert.ToInt32(this.InternalBitTagIDList[i])))
                    {
                        indx2 = i;
                        break;
                    }
                }
                // These name-based selections need a non-empty InternalBitTagInformationList,
                // because position 0 is read when nothing matched.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)this.InternalBitTagInformationList[tempindex])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)this.InternalBitTagInformationList[indx1])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)this.InternalBitTagInformationList[indx2])._TagName;
            }
        }

        /// <summary>
        /// This is to update task items to tasks
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        /// <remarks></remarks>
        private void UpdateSwapTagTaskInformation(int pSelectedIndex)
        {
            // Rebuilds the swap-tag comboboxes and default lists while keeping the current source
            // and destination text. pSelectedIndex is not read.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            //Make sure where cmbTasksList_TagA.SelectedItem is nothing.
            string strSelectedSourceTag = "";
            string strSelectedDestinationTag = "";
            // The current picks are saved as text before the items are cleared, because clearing
            // the items drops the selection.
            if ((cmbTasksList_TagA.SelectedItem != null))
            {
                strSelectedSourceTag = cmbTasksList_TagA.SelectedItem.ToString();
            }
            if ((cmbTasksList_TagB.SelectedItem != null))
            {
                strSelectedDestinationTag = cmbTasksList_TagB.SelectedItem.ToString();
            }

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            int i;
            if ((CommonConstants.g_Support_IEC_Ladder))
            {
                //This is to take IEC bit tags into account only
                _stlRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegRWBitTaskInfoList);

                _stlRegRWBitTaskIDList.Clear();
                for (i = 0; i <= (_stlRegRWBitTaskInfoList.Count) - 1; i++)
                {
                    _stlRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagTagID);
                }
            }

            // This must build items in the same text format as AddSwapTagTaskInformation, or the
            // saved strings would not match any rebuilt item.
            for (i = 0; i <= (_stlRegRWBitTaskInfoList.Count) - 1; i++)
            {
                if ((CommonConstants.g_Support_IEC_Ladder)) {
                    cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                    cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                }
                else {
                    cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                    cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName + ")");
                }
                TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
                TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i]);
                TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[i])._TagName);
            }

            // Assigning the saved strings re-selects the items whose text matches, keeping the
            // user's picks across the rebuild.
            cmbTasksList_TagA.SelectedItem = strSelectedSourceTag;
            cmbTasksList_TagB.SelectedItem = strSelectedDestinationTag;
        }
        #endregion Swap tag tasks

        #region Copy Prizm PLC block tasks
        /// <summary>
        /// This is to add items to task
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        /// <param name="pNewTask"></param>
        /// <remarks></remarks>
        private void AddCopyPrizmPLCBlockInformation(int pSelectedIndex, bool pNewTask)
        {
            // Copy block tasks use their own pair of comboboxes and fill them by tag name only.
            // The source comes from _stlRegPrizmPLCTaskInfoList and the destination from
            // _stlRegPrizmTaskInfoList. Neither list is filtered, so each combobox position equals
            // its list position.
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            // Items are added in list order, which the later ID search relies on when it treats
            // the ID-list position as the combobox position.
            for (int i = 0; i <= (_stlRegPrizmPLCTaskInfoList.Count) - 1; i++)
            {
                cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[i])._TagName);
            }

            for (int i = 0; i <= _stlRegPrizmTaskInfoList.Count - 1; i++)
                cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[i])._TagName);

            // The width is read from _cmbWidth after GetLongestString runs. Resetting it to 0
            // before each call keeps the source width from carrying over into the destination
            // dropdown.
            _cmbWidth = 0;
            //Set the width of the combobox
            GetLongestString(cmbTasksList_CopyBlockTagA);
            cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagB);
            cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

            // A new block task starts on the first entry of each side; the count checks avoid
            // setting an index on an empty combobox.
            if ((pNewTask))
            {
                if ((cmbTasksList_CopyBlockTagA.Items.Count > 0))
                    cmbTasksList_CopyBlockTagA.SelectedIndex = 0;

                if ((cmbTasksList_CopyBlockTagB.Items.Count > 0))
                    cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
            }
            else
            {
                int tempindex = 0;
                int taskid = 0;
                // The radio buttons pick the trigger ID list that pSelectedIndex indexes, and
                // GetTaskIDIndex gives the task's position in TaskManager.TaskManagerTasks.
                if (this.rbtnTasksList_BeforeShowingTask.Checked) {
                    taskid = this.BeforeShowingTaskIDList[pSelectedIndex];
                } else if (this.rbtnTasksList_WhileShowingTask.Checked) {
                    taskid= this.WhileShowingTaskIDList[pSelectedIndex];
                } else {
                    taskid = this.AfterHidingTaskIDList[pSelectedIndex];
                }
                
                int indx =TaskManager.GetTaskIDIndex(taskid);

                //Prizm PLC in dropdownlist/combobox
                tempindex = 0;
                // The position of Tag1 in _stlRegPrizmPLCTaskIDList is taken directly as the
                // combobox index. This list must therefore run parallel to
                // _stlRegPrizmPLCTaskInfoList.
                for (int i = 0; i <= _stlRegPrizmPLCTaskIDList.Count - 1; i++)
                {
                    if ((Convert.ToInt32(_stlRegPrizmPLCTaskIDList[i]) == TaskManager.TaskManagerTasks[indx].Tag1))
                    {
                        break;
                    }
                    tempindex=tempindex+1;
                }
                // There is no range check here. The stored Tag1 must be found, because an
                // unmatched search leaves tempindex equal to the list count and that index is
                // assigned directly.
                cmbTasksList_CopyBlockTagA.SelectedIndex = tempindex;

                //Destination tag in dropdownlist/combobox
                tempindex = 0;
                // The same search for Tag2 runs over _stlRegPrizmTaskIDList, which must run
                // parallel to _stlRegPrizmTaskInfoList that fills the destination combobox.
                for (int i = 0; i <= _stlRegPrizmTaskIDList.Count - 1; i++) {
                    if ((Convert.ToInt32(_stlRegPrizmTaskIDList[i]) == TaskManager.TaskManagerTasks[indx].Tag2)) {
                        break;
                    }
                    tempindex=tempindex+1;
                }
                // As with the source, Tag2 must be present in the list. The stored NumberOfBlocks
                // is then converted to decimal for the numeric box, and it must lie within that
                // control's Minimum and Maximum or the assignment throws.
                cmbTasksList_CopyBlockTagB.SelectedIndex = tempindex;

                //Block size
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[indx].NumberOfBlocks);
            }
        }
        #endregion Copy Prizm PLC block tasks
    }
}
