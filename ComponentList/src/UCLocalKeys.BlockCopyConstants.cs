/*
 * Fills and reads the UCLocalKeys controls for the two block-copy tasks and for numeric constants.
 * For each copy direction between the PrizmPLC and Prizm tag lists, an Add method rebuilds both
 * tag combos and the TagA/TagB default lists from the registered tag info lists, then either
 * selects the first entries for a new task or the tags and block count stored in TaskManager for
 * an existing one. The matching Update method rebuilds the same combos but restores the selections
 * that were showing before. The info lists and their ID lists are shared state: in IEC ladder mode
 * every fill re-validates the info lists and rebuilds both ID lists from them. The remaining
 * helpers convert between the number text box and integer or text values according to a number
 * type, and GetTagID maps a tag name to its ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Resources;
using System.Globalization;
using ClassList;

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {
        /// <summary>
        /// Registered PrizmPLC tags as Prizm3TagStructure entries; the fill loops filter this list
        /// into the combos, and the lookups read _lkRegPrizmPLCTaskIDList at the same index i.
        /// </summary>
        private ArrayList _lkRegPrizmPLCTaskInfoList;
        /// <summary>
        /// Tag IDs read by index alongside _lkRegPrizmPLCTaskInfoList; in IEC mode it is cleared
        /// and refilled from each entry's _TagTagID, so both lists have the same length and order.
        /// </summary>
        private ArrayList _lkRegPrizmPLCTaskIDList;
        /// <summary>
        /// Registered Prizm tags, filtered and indexed the same way as the PrizmPLC list but
        /// against _lkRegPrizmTaskIDList.
        /// </summary>
        private ArrayList _lkRegPrizmTaskInfoList;
        /// <summary>
        /// Tag IDs read by index alongside _lkRegPrizmTaskInfoList and rebuilt from it in IEC mode.
        /// </summary>
        private ArrayList _lkRegPrizmTaskIDList;

        /// <summary>
        /// Its Text is compared with localized resource strings (strSigned, strUnsigned,
        /// strHexadecimal, strBinary, strBCD) to pick how the number text is parsed or written.
        /// </summary>
        private ComboBox cmbTasksList_NumberType;
        /// <summary>
        /// Holds the constant as typed, without the H, B or D suffix that GetUnsignedStringValue
        /// adds.
        /// </summary>
        private TextBox tbxTasksList_Number;
        /// <summary>
        /// Shows the stored NumberOfBlocks when an existing copy-block task is loaded.
        /// </summary>
        private NumericUpDown nudTasksList_CopyBlockBlockSize;
        /// <summary>
        /// Together with rbtnTasksList_PressTask this picks the task ID list: Press, then Pressed,
        /// and the Released list when neither is checked.
        /// </summary>
        private RadioButton rbtnTasksList_PressedTask;
        private RadioButton rbtnTasksList_PressTask;

        #region Copy PrizmPLC TagA Block to Prizm TagB Block Functions

        /// <summary>
        /// Fills the Tag A combo with writable Prizm tags and the Tag B combo with readable
        /// PrizmPLC tags. With pNewTask true it selects the first entry of each; otherwise
        /// pSelectedIndex indexes the task ID list chosen by the radio buttons, and the tags and
        /// block count come from that TaskManager task.
        /// </summary>
        private void AddCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex, bool pNewTask)
        {
            // The default lists are emptied together with the combos so that, after the fill,
            // index n in each combo matches index n in its TagA or TagB default lists.
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            // In IEC ladder mode both info lists are replaced by what IECTasksTagValidation
            // returns, so the ID lists are rebuilt afterwards to stay index-aligned with them.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _lkRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _lkRegPrizmPLCTaskInfoList);
                _lkRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _lkRegPrizmTaskInfoList);
                _lkRegPrizmPLCTaskIDList.Clear();
                _lkRegPrizmTaskIDList.Clear();
                for (int i = 0; i < _lkRegPrizmPLCTaskInfoList.Count; i++)
                {
                    _lkRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagTagID);
                }
                for (int i = 0; i < _lkRegPrizmTaskInfoList.Count; i++)
                {
                    _lkRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagTagID);
                }
            }

            // Tag A accepts only tags whose _ReadWrite is Write or ReadWrite and whose _NoOfBytes
            // is non-zero.
            for (int i = 0; i < _lkRegPrizmTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Write
                    || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite)
                    && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._NoOfBytes != 0))
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        // Outside IEC mode an item reads as address then name in parentheses, e.g.
                        // address D100 and name Speed give "D100 (Speed)"; the selection code
                        // further down builds the same text to match it.
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName + ")");
                    }
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName);
                }
            }
            // Tag B accepts only tags whose _ReadWrite is ReadWrite or Read and whose _NoOfBytes
            // is non-zero.
            for (int i = 0; i < _lkRegPrizmPLCTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite
                    || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Read)
                    && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0))
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName + ")");
                    }
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName);
                }
            }

            // _cmbWidth is zeroed before each GetLongestString call and read back after it, so
            // each combo's dropdown width is set from its own items.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagA);
            cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagB);
            cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

            // A new task gets the first entry of each combo, and a combo with no items is left
            // with no selection.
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
                // tempTagID starts at 0, so if no tag matches Tag1 the selection is built from
                // entry 0 of the Prizm info list.
                int taskID = 0, tempTagID = 0;
                // pSelectedIndex indexes whichever of the three task ID lists matches the checked
                // radio button.
                if (rbtnTasksList_PressTask.Checked)
                    taskID = (int)PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    taskID = (int)PressedTaskIDList[pSelectedIndex];
                else
                    taskID = (int)ReleasedTaskIDList[pSelectedIndex];

                // Turns the task ID into an index into TaskManager.TaskManagerTasks, which every
                // later read uses.
                int taskIDIndex = TaskManager.GetTaskIDIndex(taskID);
                // Searches the full info list with the same Tag A filter; i is an info-list index,
                // not a combo index, so the selection is made by text and not by SelectedIndex.
                for (int i = 0; i < _lkRegPrizmTaskInfoList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Write
                    || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite)
                    && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._NoOfBytes != 0))
                    {
                        // The stored Tag1 is compared with the ID at the same index in
                        // _lkRegPrizmTaskIDList, and the first match wins.
                        if ((Convert.ToInt32(_lkRegPrizmTaskIDList[i])) ==
                            TaskManager.TaskManagerTasks[taskIDIndex].Tag1)
                        {
                            tempTagID = i;
                            break;
                        }
                    }
                }

                // SelectedItem finds the item by string equality, so this text must be built
                // exactly as in the fill loop above for the selection to take.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[tempTagID])._TagName;
                }
                else
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[tempTagID])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[tempTagID])._TagName + ")";
                }

                // For Tag B, -1 marks no match, and in that case no selection is made.
                tempTagID = -1;
                for (int i = 0; i < _lkRegPrizmPLCTaskInfoList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite
                        || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Read)
                        && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0))
                    {
                        if ((Convert.ToInt32(_lkRegPrizmPLCTaskIDList[i])) ==
                            TaskManager.TaskManagerTasks[taskIDIndex].Tag2)
                        {
                            tempTagID = i;
                            break;
                        }
                    }
                }
                // When no PrizmPLC tag matches Tag2, neither branch runs and the Tag B combo keeps
                // the empty selection left by clearing its items.
                if (tempTagID >= 0 && CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[tempTagID])._TagName;
                }
                else if (tempTagID >= 0)
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[tempTagID])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[tempTagID])._TagName + ")";
                }
                // NumericUpDown throws ArgumentOutOfRangeException if the stored block count lies
                // outside its Minimum and Maximum.
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[taskIDIndex].NumberOfBlocks);
            }
        }

        /// <summary>
        /// Rebuilds both combos for the PrizmPLC-to-Prizm copy with the same filters as
        /// AddCopyPrizmPLCBlockToPrizmBlock, keeping whatever tags were selected; it does not read
        /// a task or change the block count.
        /// </summary>
        private void UpdateCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex)
        {
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            // The current selections are saved as text before the items are cleared, since
            // clearing drops the selection; an empty combo saves an empty string.
            string tempTagA = "", tempTagB = "";
            if(cmbTasksList_CopyBlockTagA.SelectedItem != null)
                tempTagA = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
            if (cmbTasksList_CopyBlockTagB.SelectedItem != null)
                tempTagB = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();
            // Clearing happens only after both selections have been saved.
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _lkRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _lkRegPrizmPLCTaskInfoList);
                _lkRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _lkRegPrizmTaskInfoList);
                _lkRegPrizmPLCTaskIDList.Clear();
                _lkRegPrizmTaskIDList.Clear();
                for (int i = 0; i < _lkRegPrizmPLCTaskInfoList.Count; i++)
                {
                    _lkRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagTagID);
                }
                for (int i = 0; i < _lkRegPrizmTaskInfoList.Count; i++)
                {
                    _lkRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagTagID);
                }
            }

            // Same filters and display format as the Add method, so the saved texts can match the
            // rebuilt items.
            for (int i = 0; i < _lkRegPrizmTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Write
                    || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite)
                    && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._NoOfBytes != 0))
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName + ")");
                    }
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName);
                }
            }
            for (int i = 0; i < _lkRegPrizmPLCTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite
                    || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Read)
                    && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0))
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName + ")");
                    }
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName);
                }
            }
            // The saved text is matched by string equality, so a tag is re-selected only if its
            // rebuilt text is identical, e.g. the same address and name outside IEC mode.
            cmbTasksList_CopyBlockTagA.SelectedItem = tempTagA;
            cmbTasksList_CopyBlockTagB.SelectedItem = tempTagB;
        }
        #endregion

        #region Copy Prizm TagA Block to PrizmPLC TagB Functions
        /// <summary>
        /// Mirror of AddCopyPrizmPLCBlockToPrizmBlock with the lists swapped: Tag A is filled with
        /// writable PrizmPLC tags and Tag B with readable Prizm tags, and for an existing task Tag1
        /// is looked up in the PrizmPLC list and Tag2 in the Prizm list.
        /// </summary>
        private void AddCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex, bool pNewTask)
        {
            // This direction also empties _TempTagList and _TempTagNameList before filling.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _lkRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _lkRegPrizmPLCTaskInfoList);
                _lkRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _lkRegPrizmTaskInfoList);
                _lkRegPrizmPLCTaskIDList.Clear();
                _lkRegPrizmTaskIDList.Clear();
                for (int i = 0; i < _lkRegPrizmPLCTaskInfoList.Count; i++)
                {
                    _lkRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagTagID);
                }
                for (int i = 0; i < _lkRegPrizmTaskInfoList.Count; i++)
                {
                    _lkRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagTagID);
                }
            }

            // Tag A here draws from the PrizmPLC list, keeping Write or ReadWrite tags with a
            // non-zero byte count.
            for (int i = 0; i < _lkRegPrizmPLCTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Write
                    || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite)
                    && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0))
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName + ")");
                    }
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName);
                }
            }
            // Tag B here draws from the Prizm list, keeping ReadWrite or Read tags with a non-zero
            // byte count.
            for (int i = 0; i < _lkRegPrizmTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite
                    || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Read)
                    && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._NoOfBytes != 0))
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName + ")");
                    }

                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName);
                }
            }

            // Each combo's dropdown width is measured separately, starting from zero.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagA);
            cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagB);
            cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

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
                // As in the other direction, Tag A falls back to entry 0 of its info list when
                // nothing matches, while Tag B uses -1 and stays unselected.
                int taskID = 0, tempTagID = 0;
                if (rbtnTasksList_PressTask.Checked)
                    taskID = (int)PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    taskID = (int)PressedTaskIDList[pSelectedIndex];
                else
                    taskID = (int)ReleasedTaskIDList[pSelectedIndex];
                int taskIDIndex = TaskManager.GetTaskIDIndex(taskID);

                // Tag1 of the task is searched for among the PrizmPLC IDs, using the Tag A filter
                // so that only tags present in the combo can match.
                for (int i = 0; i < _lkRegPrizmPLCTaskInfoList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Write
                    || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite)
                    && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0))
                    {
                        if ((Convert.ToInt32(_lkRegPrizmPLCTaskIDList[i])) ==
                            TaskManager.TaskManagerTasks[taskIDIndex].Tag1)
                        {
                            tempTagID = i;
                            break;
                        }
                    }
                }
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[tempTagID])._TagName;
                }
                else
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[tempTagID])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[tempTagID])._TagName + ")";
                }

                tempTagID = -1;
                // Tag2 of the task is searched for among the Prizm IDs, using the Tag B filter.
                for (int i = 0; i < _lkRegPrizmTaskInfoList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite
                        || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Read)
                        && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._NoOfBytes != 0))
                    {
                        if ((Convert.ToInt32(_lkRegPrizmTaskIDList[i])) ==
                            TaskManager.TaskManagerTasks[taskIDIndex].Tag2)
                        {
                            tempTagID = i;
                            break;
                        }
                    }
                }
                if (tempTagID >= 0 && CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[tempTagID])._TagName;
                }
                else if (tempTagID >= 0)
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[tempTagID])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[tempTagID])._TagName + ")";
                }
                // Loads the stored block count; values outside the control's range raise
                // ArgumentOutOfRangeException.
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[taskIDIndex].NumberOfBlocks);
            }
        }

        /// <summary>
        /// Mirror of UpdateCopyPrizmPLCBlockToPrizmBlock for the Prizm-to-PrizmPLC direction: it
        /// rebuilds both combos and restores the previous selections by text.
        /// </summary>
        private void UpdateCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            // Selections are captured as text before the items are cleared.
            string tempTagA = "", tempTagB = "";
            if (cmbTasksList_CopyBlockTagA.SelectedItem != null)
                tempTagA = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
            if (cmbTasksList_CopyBlockTagB.SelectedItem != null)
                tempTagB = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _lkRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _lkRegPrizmPLCTaskInfoList);
                _lkRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _lkRegPrizmTaskInfoList);
                _lkRegPrizmPLCTaskIDList.Clear();
                _lkRegPrizmTaskIDList.Clear();
                for (int i = 0; i < _lkRegPrizmPLCTaskInfoList.Count; i++)
                {
                    _lkRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagTagID);
                }
                for (int i = 0; i < _lkRegPrizmTaskInfoList.Count; i++)
                {
                    _lkRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagTagID);
                }
            }

            // Tag A again comes from the PrizmPLC list with the same filter as in
            // AddCopyPrizmBlockToPrizmPLCBlock.
            for (int i = 0; i < _lkRegPrizmPLCTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Write
                    || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite)
                    && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0))
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName + ")");
                    }
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[i])._TagName);
                }
            }
            for (int i = 0; i < _lkRegPrizmTaskInfoList.Count; i++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3ReadWrite
                    || ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._ReadWrite == CommonConstants.Int_Prizm3Read)
                    && (((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._NoOfBytes != 0))
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagAddress + " (" + ((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName + ")");
                    }
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_lkRegPrizmTaskInfoList[i])._TagName);
                }
            }
            // Re-selects only if the rebuilt combos contain exactly the saved strings.
            cmbTasksList_CopyBlockTagA.SelectedItem = tempTagA;
            cmbTasksList_CopyBlockTagB.SelectedItem = tempTagB;
        }
        #endregion

        /// <summary>
        /// Finds the first entry in pTagInfoList whose _TagName equals pTagName and returns the ID
        /// at that index in pTagIDList. The two lists must be index-aligned; on duplicate names the
        /// first one wins.
        /// </summary>
        private int GetTagID(ArrayList pTagInfoList, ArrayList pTagIDList, string pTagName)
        {
            int tempTagIndex = 0;
            for (tempTagIndex = 0; tempTagIndex < pTagInfoList.Count; tempTagIndex++)
            {
                if (((CommonConstants.Prizm3TagStructure)pTagInfoList[tempTagIndex])._TagName == pTagName)
                {
                    break;
                }
            }
            // When no name matches, the loop ends with the index equal to pTagInfoList.Count, and
            // that index is what gets read from pTagIDList.
            return Convert.ToInt32(pTagIDList[tempTagIndex]);
        }

        /// <summary>
        /// Parses the text box as a decimal Int32 when the number type is Signed or BCD, and
        /// returns 0 for any other type. Convert.ToInt32 throws FormatException or
        /// OverflowException on text it cannot parse or fit.
        /// </summary>
        private int GetSignedConstantValue()
        {
            int pTempValue = 0;
            string pTempStr = cmbTasksList_NumberType.Text;
            if (pTempStr == _lkResource.GetString("strSigned"))
            {
                // A lone minus sign is rewritten to "0" in the text box itself before parsing, so
                // "-" yields 0 and leaves "0" showing; "-25" parses to -25.
                if (tbxTasksList_Number.Text == "-") tbxTasksList_Number.Text = "0";
                pTempValue = Convert.ToInt32(tbxTasksList_Number.Text);
            }
            else if (pTempStr == _lkResource.GetString("strBCD"))
            {
                // BCD is read as decimal here, which differs from GetUnsignedConstantValue where
                // BCD text is read in base 16.
                pTempValue = Convert.ToInt32(tbxTasksList_Number.Text);
            }
            return pTempValue;
        }

        /// <summary>
        /// Parses the text box as UInt32 in the base given by the number type, and returns 0 when
        /// the type is none of the four handled ones.
        /// </summary>
        private UInt32 GetUnsignedConstantValue()
        {
            UInt32 pTempValue = 0;
            string pTempStr = cmbTasksList_NumberType.Text;
            if (pTempStr == _lkResource.GetString("strUnsigned"))
            {
                pTempValue = Convert.ToUInt32(tbxTasksList_Number.Text);
            }
            else if (pTempStr == _lkResource.GetString("strHexadecimal"))
            {
                // Base 16: "1F" gives 31.
                pTempValue = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }
            else if (pTempStr == _lkResource.GetString("strBinary"))
            {
                // Base 2: "101" gives 5.
                pTempValue = Convert.ToUInt32(tbxTasksList_Number.Text, 2);
            }
            else if (pTempStr == _lkResource.GetString("strBCD"))
            {
                // BCD text is read in base 16, so each decimal digit lands in its own 4-bit
                // nibble: "12" gives 0x12, which is 18; SetUnsignedConstantValue prints it back
                // with "X" to round-trip.
                pTempValue = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }
            return pTempValue;
        }

        /// <summary>
        /// Returns the text box content tagged with its number type: no suffix for Unsigned, H for
        /// hexadecimal, B for binary and D for BCD, e.g. "1F" as hexadecimal becomes "1FH". Any
        /// other type returns an empty string.
        /// </summary>
        private string GetUnsignedStringValue()
        {
            string pTempValue = "";
            string pTempStr = cmbTasksList_NumberType.Text;
            if (pTempStr == _lkResource.GetString("strUnsigned"))
            {
                pTempValue = tbxTasksList_Number.Text;
            }
            else if (pTempStr == _lkResource.GetString("strHexadecimal"))
            {
                pTempValue = tbxTasksList_Number.Text + "H";
            }
            else if (pTempStr == _lkResource.GetString("strBinary"))
            {
                pTempValue = tbxTasksList_Number.Text + "B";
            }
            else if (pTempStr == _lkResource.GetString("strBCD"))
            {
                pTempValue = tbxTasksList_Number.Text + "D";
            }
            return pTempValue;
        }

        /// <summary>
        /// Formats a float with at most four decimal places and at least one integer digit, using
        /// en-US so the separator is always a dot: 3.14159 gives "3.1416", 0.5 gives "0.5" and 2
        /// gives "2".
        /// </summary>
        private string GetFloatToStringValue(float f)
        {
            double tempValue = Convert.ToSingle(f);            
            
            // The already formatted number is passed to string.Format as a format string with no
            // arguments; numeric output holds no braces, so it comes back unchanged.
            string temp = string.Format(tempValue.ToString("#0.####", 
                System.Globalization.CultureInfo.CreateSpecificCulture("en-us")));

            return temp;
        }

        /// <summary>
        /// Writes the value as decimal text when the number type combo shows Signed or BCD; for any
        /// other type the text box is left as it was. Unlike SetUnsignedConstantValue, it reads the
        /// type from the combo, not from the stored task.
        /// </summary>
        private void SetSignedConstantValue(int pConstValue)
        {
            string pTempStr = cmbTasksList_NumberType.Text;
            if (pTempStr == _lkResource.GetString("strSigned"))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
            }
            else if (pTempStr == _lkResource.GetString("strBCD"))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
            }
        }

        /// <summary>
        /// Writes pConstValue to the text box in the NumberType stored on the task at index pIndex
        /// in TaskManager.TaskManagerTasks, and returns the same value with its type suffix. pIndex
        /// is a list index, such as the one GetTaskIDIndex returns, not a task ID. If the stored
        /// type matches none of the four, the text box is unchanged and an empty string is
        /// returned.
        /// </summary>
        private string SetUnsignedConstantValue(UInt32 pConstValue, int pIndex)
        {
            string pTempStr = cmbTasksList_NumberType.Text;
            string pTempValue = "";

            // Unsigned: both the text box and the returned string hold plain decimal, e.g. 42
            // gives "42".
            if (TaskManager.TaskManagerTasks[pIndex].NumberType == (Convert.ToByte(NumberType.NtUnSigned)))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
                pTempValue = pConstValue.ToString();
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.NtHexadecimal))
            {
                // Hexadecimal in upper case: 255 puts "FF" in the text box and returns "FFH".
                tbxTasksList_Number.Text = pConstValue.ToString("X");
                pTempValue = pConstValue.ToString("X") + "H";
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == (Convert.ToByte(NumberType.NtBinary)))
            {
                // Binary text comes from CommonConstants.DecimalToBinary, but for zero the text
                // box is overwritten with "0"; the returned string still uses the DecimalToBinary
                // output plus "B".
                tbxTasksList_Number.Text = CommonConstants.DecimalToBinary(pConstValue);
                if (pConstValue == 0)
                {
                    tbxTasksList_Number.Text = pConstValue.ToString();
                }
                pTempValue = CommonConstants.DecimalToBinary(pConstValue).ToString() + "B";
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == (Convert.ToByte(NumberType.NtBCD)))
            {
                // BCD uses the hex digits of the stored value, so 0x12 (18) shows "12" and returns
                // "12D", matching the base-16 parse in GetUnsignedConstantValue.
                tbxTasksList_Number.Text = pConstValue.ToString("X");
                pTempValue = pConstValue.ToString("X") + "D";
            }
            // Empty when the stored number type is none of Unsigned, Hexadecimal, Binary or BCD.
            return pTempValue;
        }
    }
}
