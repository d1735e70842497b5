/*
 * Fills and restores the task-editing controls of a screen's task-list form, and adds new tasks to
 * it. Each Add...Information method clears and refills combo boxes from the form's tag lists. It
 * keeps a parallel list of tag structures whose indexes match the combo items. For an existing
 * task, it takes the task ID from the list chosen by the before-showing, while-showing or
 * after-hiding radio button and reads the stored values through TaskManager. The Update... methods
 * rebuild the same combos but save the selected text first and reselect it afterwards. AddTask
 * turns the selected task text into a TaskCode with GetNewTaskCode and dispatches to an add
 * routine, which appends the new ID and display text to the given ID list and list box together.
 */
using System;
using System.Collections.Generic;
using System.Media;
using System.Drawing.Text;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ScreenInformation;
using Microsoft.VisualBasic;
using ComponentList;
using ClassList;

namespace ScreenInformation
{
    public partial class ScreenTasksList : System.Windows.Forms.Form
    {

        /// <summary>
        /// Rebuilds the Tag A and Tag B combos of the copy-block task. Tag A takes entries of
        /// _stlRegPrizmTaskInfoList whose _ReadWrite is 50 or 49, and Tag B takes entries of
        /// _stlRegPrizmPLCTaskInfoList whose _ReadWrite is 50 or 48; both skip tags whose
        /// _NoOfBytes is zero. Matching entries go into TagADefaulTagList and TagBDefaultTagList in
        /// the same order as the combo items, so combo index i maps to list index i.
        /// </summary>
        private void UpdateCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex)
        {
            // Every default list is emptied first so entries from an earlier fill do not stay
            // behind the rebuilt combos.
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
            // The current selections are saved as text before Items.Clear drops them, so the same
            // tags can be reselected by text once the combos are refilled.
            string strTagA = "";
            string strTagB = "";
            if (cmbTasksList_CopyBlockTagA.SelectedItem != null)
                strTagA = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
            if (cmbTasksList_CopyBlockTagB.SelectedItem != null)
                strTagB = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();
            int iCount;
            // In IEC ladder mode both info lists are replaced by their validated versions. The two
            // ID lists are then rebuilt from them so each ID sits at the same index as its info
            // entry.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _stlRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegPrizmPLCTaskInfoList);
                _stlRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegPrizmTaskInfoList);
                _stlRegPrizmPLCTaskIDList.Clear();
                _stlRegPrizmTaskIDList.Clear();
                for (iCount = 0; iCount < _stlRegPrizmPLCTaskInfoList.Count; iCount++)
                {
                    _stlRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[iCount])._TagTagID);
                }
                for (iCount = 0; iCount < _stlRegPrizmTaskInfoList.Count; iCount++)
                {
                    _stlRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[iCount])._TagTagID);
                }
            }
            for (int iCount1 = 0; iCount1 < _stlRegPrizmTaskInfoList.Count; iCount1++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[iCount1])._ReadWrite == 50 ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[iCount1])._ReadWrite == 49) &&
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[iCount1])._NoOfBytes != 0)
                {
                    // In IEC mode the item is the bare tag name; otherwise it is "address (name)",
                    // e.g. address 200 with name Speed gives "200 (Speed)".
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[iCount1])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[iCount1])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[iCount1])._TagName + ")");
                    }
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[iCount1]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmTaskInfoList[iCount1])._TagName);
                }
            }
            for (int iCount1 = 0; iCount1 < _stlRegPrizmPLCTaskInfoList.Count; iCount1++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[iCount1])._ReadWrite == 50 ||
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[iCount1])._ReadWrite == 48) &&
                    ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[iCount1])._NoOfBytes != 0)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[iCount1])._TagName);
                    }
                    else
                    {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[iCount1])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[iCount1])._TagName + ")");
                    }
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[iCount1]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegPrizmPLCTaskInfoList[iCount1])._TagName);
                }
            }
            // If a saved text is no longer among the new items, the combo keeps the empty
            // selection left by Items.Clear.
            cmbTasksList_CopyBlockTagA.SelectedItem = strTagA;
            cmbTasksList_CopyBlockTagB.SelectedItem = strTagB;
        }

        /// <summary>
        /// Fills the delay text box. A new task starts with a delay of 1; an existing task shows
        /// the DelayValue stored for it.
        /// </summary>
        private void AddDelayTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            if (pNewTask)
            {
                tbxTaskList_Delay.Text = Convert.ToString(1);
            }
            else
            {
                // pSelectedIndex is the row in the list box of the checked phase, and that phase's
                // ID list holds the task IDs at the same indexes. GetTaskIDIndex then turns the ID
                // into a position in TaskManager.TaskManagerTasks.
                int iTaskID = 0;
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    iTaskID = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    iTaskID = WhileShowingTaskIDList[pSelectedIndex];
                else
                    iTaskID = AfterHidingTaskIDList[pSelectedIndex];
                int iIndex = TaskManager.GetTaskIDIndex(iTaskID);
                tbxTaskList_Delay.Text = Convert.ToString(TaskManager.TaskManagerTasks[iIndex].DelayValue);
            }
        }

        /// <summary>
        /// Fills the wait-task controls: the wait tag combo from the bit task tags and the operand
        /// tag combo from the register tags. For an existing task it also selects the stored tag,
        /// operation, data type and operand. ShowHideRegisterBitInformation runs at the end for
        /// both new and existing tasks.
        /// </summary>
        private void AddWaitTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            TagDefaulTagList.Clear();
            TagDefaulTagNameList.Clear();
            TagDefaulWaitOperandTagList.Clear();
            TagDefaulWaitOperandTagNameList.Clear();
            cmbTaskList_WaitTag.Items.Clear();
            cmbTaskList_WaitOperandTag.Items.Clear();
            _stlWaitTagList.Clear();
            int iLocationIndex;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // IEC mode rebuilds _stlRegBitTaskIDList from the validated bit list, as the
                // update method below does.
                _stlRegBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegBitTaskInfoList);
                _stlRegBitTaskIDList.Clear();
                for (iLocationIndex = 0; iLocationIndex < _stlRegBitTaskInfoList.Count; iLocationIndex++)
                {
                    _stlRegBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[iLocationIndex])._TagTagID);
                }
            }
            // Bit tags whose _ReadWrite is 49 are left out. _stlWaitTagList keeps the rest in
            // order, and the combo items and TagDefaulTagList are built from it, so all three
            // share indexes.
            for (int iCount = 0; iCount < _stlRegBitTaskInfoList.Count; iCount++)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[iCount])._ReadWrite != 49)
                    _stlWaitTagList.Add(_stlRegBitTaskInfoList[iCount]);
            }
            string strConvert = "";
            for (int iCount = 0; iCount < _stlWaitTagList.Count; iCount++)
            {
                strConvert = "";
                // Register-bit tags show their bit number padded to two digits. For example,
                // address 100 with bit 5 gives "100_05 (Name)", and bit 12 gives "100_12 (Name)";
                // a three-digit bit number is used as it is.
                if (((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagType == (int)ComponentList.GeneralType.COMPONENT_PRIZM_54_REGISTER_BIT)
                {
                    string strLocConvert = "";
                    byte location = ((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._BitNumber;
                    strConvert = location.ToString();

                    if (strConvert.Length == 1)
                    {
                        strLocConvert += "0";
                        strLocConvert += strConvert;
                    }
                    else
                    {
                        strLocConvert += (strConvert);
                    }
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTaskList_WaitTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagName);
                    }
                    else
                    {
                        cmbTaskList_WaitTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagAddress.ToString()
                            + "_" + strLocConvert + " (" + ((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagName + ")");
                    }
                }
                else
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTaskList_WaitTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagName);
                    }
                    else
                    {
                        cmbTaskList_WaitTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagAddress.ToString()
                            + " (" + ((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagName + ")");
                    }
                }
                TagDefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount]);
                TagDefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagName);
            }
            // The operand combo takes register tags with a nonzero byte count whose _ReadWrite is
            // not 49. TagDefaulWaitOperandTagList grows in step with it, so the indexes match.
            for (iLocationIndex = 0; iLocationIndex < _stlRegTagInformationList.Count; iLocationIndex++)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._NoOfBytes != 0 &&
                    ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._ReadWrite != 49)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTaskList_WaitOperandTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._TagName);
                    }
                    else
                    {
                        cmbTaskList_WaitOperandTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._TagAddress.ToString()
                            + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._TagName + ")");
                    }
                    TagDefaulWaitOperandTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex]);
                    TagDefaulWaitOperandTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._TagName);
                }
            }

            // GetLongestString measures into the shared _cmbWidth field, so the field is reset to
            // 0 before each combo and then copied into that combo's DropDownWidth.
            _cmbWidth = 0;
            GetLongestString(cmbTaskList_WaitTag);
            cmbTaskList_WaitTag.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
            GetLongestString(cmbTaskList_WaitOperandTag);
            cmbTaskList_WaitOperandTag.DropDownWidth = _cmbWidth;

            // A new task starts on the first entry of each combo that has any, with the operand
            // given by a tag. The number radio is cleared before the tag radio is checked.
            if (pNewTask)
            {
                if (cmbTaskList_WaitTag.Items.Count > 0)
                    cmbTaskList_WaitTag.SelectedIndex = 0;
                if (cmbTaskList_WaitOperandTag.Items.Count > 0)
                    cmbTaskList_WaitOperandTag.SelectedIndex = 0;
                if (cmbTaskList_WaitOperation.Items.Count > 0)
                    cmbTaskList_WaitOperation.SelectedIndex = 0;
                if (cmbTasksList_WaitDataType.Items.Count > 0)
                    cmbTasksList_WaitDataType.SelectedIndex = 0;
                rbtnTaskList_WaitOperandTypeNumber.Checked = false;
                rbtnTaskList_WaitOperandTypeTag.Checked = true;
            }
            else
            {
                // For an existing task, the stored record is found the same way as in
                // AddDelayTaskInformation: phase ID list, then GetTaskIDIndex.
                int iTag1Index = 0;
                int iTag2Index = 0;
                int iTaskID = 0;
                if (rbtnTasksList_BeforeShowingTask.Checked)
                    iTaskID = BeforeShowingTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_WhileShowingTask.Checked)
                    iTaskID = WhileShowingTaskIDList[pSelectedIndex];
                else
                    iTaskID = AfterHidingTaskIDList[pSelectedIndex];
                int iIndex = TaskManager.GetTaskIDIndex(iTaskID);

                // If no wait tag matches Tag1, the loop ends with iTag1Index equal to the count,
                // which is past the last combo item, and no wait tag is selected.
                for (iTag1Index = 0; iTag1Index < _stlWaitTagList.Count; iTag1Index++)
                    if (Convert.ToInt32(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iTag1Index])._TagTagID) == TaskManager.TaskManagerTasks[iIndex].Tag1)
                        break;
                if (iTag1Index < cmbTaskList_WaitTag.Items.Count)
                    cmbTaskList_WaitTag.SelectedIndex = iTag1Index;

                // OperationType and NumberType are used directly as combo indexes, so the item
                // order in those two combos has to follow the values stored in the task.
                cmbTaskList_WaitOperation.SelectedIndex = (int)TaskManager.TaskManagerTasks[iIndex].OperationType;
                cmbTasksList_WaitDataType.SelectedIndex = (int)TaskManager.TaskManagerTasks[iIndex].NumberType;
                // The operand controls are only set when IsBitTag returns false; otherwise only
                // the operation index is applied again.
                if (!IsBitTag())
                {
                    if (TaskManager.TaskManagerTasks[iIndex].OperandType == Convert.ToByte(OperandType.OPERAND_FIX))
                    {
                        rbtnTaskList_WaitOperandTypeNumber.Checked = true;
                        rbtnTaskList_WaitOperandTypeTag.Checked = false;
                        // The data type is chosen by comparing the combo text with localized
                        // resource strings. Unsigned, hexadecimal, binary and BCD share the
                        // unsigned setter, signed has its own setter, and any other type shows the
                        // stored FloatNumber as text.
                        if (cmbTasksList_WaitDataType.Text == _stlResource.GetString("strUnsigned") ||
                            cmbTasksList_WaitDataType.Text == _stlResource.GetString("strHexadecimal") ||
                            cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBinary") ||
                            cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBCD"))
                        {
                            SetUnsignedConstantValueForWaitTask(TaskManager.TaskManagerTasks[iIndex].UnsignedNumber, iIndex);
                        }
                        else if (cmbTasksList_WaitDataType.Text == _stlResource.GetString("strSigned"))
                        {
                            SetSignedConstantValueForWaitTask(TaskManager.TaskManagerTasks[iIndex].SignedNumber);
                        }
                        else
                            tbxTaskList_WaitOperandNumber.Text = TaskManager.TaskManagerTasks[iIndex].FloatNumber.ToString();
                    }
                    else if (TaskManager.TaskManagerTasks[iIndex].OperandType == Convert.ToByte(OperandType.OPERAND_VARIABLE))
                    {
                        rbtnTaskList_WaitOperandTypeNumber.Checked = false;
                        rbtnTaskList_WaitOperandTypeTag.Checked = true;

                        // The search uses the same filter as the operand combo and reads the ID
                        // from _stlRegTagIDList at the same index, so that list has to stay
                        // parallel to _stlRegTagInformationList. If nothing matches, iTag2Index
                        // stays 0 and the text of the first register entry is used.
                        for (iLocationIndex = 0; iLocationIndex < _stlRegTagInformationList.Count; iLocationIndex++)
                        {
                            if (((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._NoOfBytes != 0 &&
                                ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._ReadWrite != 49)
                            {
                                if (Convert.ToInt32(_stlRegTagIDList[iLocationIndex]) == TaskManager.TaskManagerTasks[iIndex].Tag2)
                                {
                                    iTag2Index = iLocationIndex;
                                    break;
                                }
                            }
                        }
                        // The operand is selected by text built in the same format as the combo
                        // items above, so the two formats have to stay identical for the selection
                        // to take effect.
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTaskList_WaitOperandTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iTag2Index])._TagName;
                        }
                        else
                        {
                            cmbTaskList_WaitOperandTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iTag2Index])._TagAddress.ToString()
                            + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iTag2Index])._TagName + ")";
                        }


                    }
                }
                else
                {
                    // For a bit tag, no operand is shown, and only the stored operation index is
                    // applied.
                    cmbTaskList_WaitOperation.SelectedIndex = (int)TaskManager.TaskManagerTasks[iIndex].OperationType;
                }
            }
            // Runs after both branches so the register-bit controls match whatever tag and operand
            // type were just selected.
            ShowHideRegisterBitInformation();
        }

        /// <summary>
        /// Rebuilds the wait tag and operand combos with the same filters and formats as
        /// AddWaitTaskInformation, but keeps the user's current choice: the selected texts are
        /// saved first and reselected after the refill. Unlike the add path, it leaves the dropdown
        /// widths and the other wait controls unchanged.
        /// </summary>
        private void UpdateWaitTaskInformation(int pSelectedIndex)
        {
            TagDefaulTagList.Clear();
            TagDefaulTagNameList.Clear();
            TagDefaulWaitOperandTagList.Clear();
            TagDefaulWaitOperandTagNameList.Clear();
            string strTag = "";
            string strWaitOperationTag = "";
            // The selections are read before the clears below, because Items.Clear removes them.
            if (cmbTaskList_WaitTag.SelectedItem != null)
                strTag = cmbTaskList_WaitTag.SelectedItem.ToString();
            if (cmbTaskList_WaitOperandTag.SelectedItem != null)
                strWaitOperationTag = cmbTaskList_WaitOperandTag.SelectedItem.ToString();
            cmbTaskList_WaitTag.Items.Clear();
            cmbTaskList_WaitOperandTag.Items.Clear();
            _stlWaitTagList.Clear();
            int iLocationIndex;
            // In IEC mode the bit list is validated again before the wait tag list is filtered
            // from it.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // As in the add path, this rebuilds _stlRegBitTaskIDList from the validated bit
                // list.
                _stlRegBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _stlRegBitTaskInfoList);
                _stlRegBitTaskIDList.Clear();
                for (iLocationIndex = 0; iLocationIndex < _stlRegBitTaskInfoList.Count; iLocationIndex++)
                {
                    _stlRegBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[iLocationIndex])._TagTagID);
                }
            }
            for (int iCount = 0; iCount < _stlRegBitTaskInfoList.Count; iCount++)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[iCount])._ReadWrite != 49)
                    _stlWaitTagList.Add(_stlRegBitTaskInfoList[iCount]);
            }
            for (int iCount = 0; iCount < _stlWaitTagList.Count; iCount++)
            {
                string strConvert = "";
                // Register-bit items use the same formats as the add path: the plain tag name in
                // IEC mode, and the address_bit format otherwise.
                if (((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagType == (int)ComponentList.GeneralType.COMPONENT_PRIZM_54_REGISTER_BIT)
                {
                    string strLocConvert = "";
                    byte location = ((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._BitNumber;
                    strConvert = location.ToString();
                    if (strConvert.Length == 1)
                    {
                        strLocConvert += "0";
                        strLocConvert += strConvert;
                    }
                    else
                    {
                        strLocConvert += (strConvert);
                    }
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTaskList_WaitTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagName);
                    }
                    else
                    {
                        cmbTaskList_WaitTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagAddress.ToString()
                            + "_" + strLocConvert + " (" + ((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagName + ")");
                    }
                }
                else
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTaskList_WaitTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagName);
                    }
                    else
                    {
                        cmbTaskList_WaitTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagAddress.ToString()
                            + " (" + ((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagName + ")");
                    }
                }
                TagDefaulTagList.Add((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount]);
                TagDefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlWaitTagList[iCount])._TagName);
            }
            for (iLocationIndex = 0; iLocationIndex < _stlRegTagInformationList.Count; iLocationIndex++)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._NoOfBytes != 0 &&
                    ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._ReadWrite != 49)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTaskList_WaitOperandTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._TagName);
                    }
                    else
                    {
                        cmbTaskList_WaitOperandTag.Items.Add(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._TagAddress.ToString()
                            + " (" + ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._TagName + ")");
                    }
                    TagDefaulWaitOperandTagList.Add((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex]);
                    TagDefaulWaitOperandTagNameList.Add(((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[iLocationIndex])._TagName);
                }
            }
            // Texts that no longer match any rebuilt item leave that combo with no selection.
            cmbTaskList_WaitTag.SelectedItem = strTag;
            cmbTaskList_WaitOperandTag.SelectedItem = strWaitOperationTag;
        }

        /// <summary>
        /// Lists each PLC block as a row of the list view. The name is the main text, and the
        /// description at the same index of BlockDescList is added as a subitem, so BlockDescList
        /// needs at least as many entries as BlockNameList.
        /// </summary>
        private void AddExecutePLCBlockInformation(int pSelectedIndex, bool pNewTask)
        {
            lvTasksList_BlockDesc.Items.Clear();
            for (int iCount = 0; iCount < BlockNameList.Count; iCount++)
            {
                lvTasksList_BlockDesc.Items.Add(Convert.ToString(BlockNameList[iCount]));
                lvTasksList_BlockDesc.Items[iCount].SubItems.Add(Convert.ToString(BlockDescList[iCount]));
            }
            // The first row is selected and the list view focused, so an execute-PLC task can be
            // added through AddTask without the user picking a block.
            if (lvTasksList_BlockDesc.Items.Count > 0)
            {
                lvTasksList_BlockDesc.Focus();
                lvTasksList_BlockDesc.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Maps the localized task text from the select-task combo to a TaskCode. It compares the
        /// text with each resource string in turn and passes the matching internal task name to
        /// TaskManager.GetTaskCode; the first match wins.
        /// </summary>
        private TaskCode GetNewTaskCode(string pTaskText)
        {
            // Text that matches none of the resource strings keeps this starting value of
            // GO_TO_SCREEN.
            TaskCode tcNewTask = TaskCode.GO_TO_SCREEN;
            // The USB and the SD card data log upload texts both map to the same USBDataLogUpload
            // code, so both reach one add routine.
            if (pTaskText == this._stlResource.GetString("strGotoScreen"))
                tcNewTask = TaskManager.GetTaskCode("GoTo Screen");
            else if (pTaskText == this._stlResource.GetString("strNextScreen"))
                tcNewTask = TaskManager.GetTaskCode("Goto Next Screen");
            else if (pTaskText == this._stlResource.GetString("strPreviousScreen"))
                tcNewTask = TaskManager.GetTaskCode("Goto Previous Screen");
            else if (pTaskText == this._stlResource.GetString("strWriteValueToTag"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.WriteValueToTag);
            else if (pTaskText == this._stlResource.GetString("strAddAConstantValueToATag"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.AddAConstantValueToATag);
            else if (pTaskText == this._stlResource.GetString("strSubtractAConstantValueFromATag"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.SubtractAConstantValueFromATag);
            else if (pTaskText == this._stlResource.GetString("strAddTagBToTagA"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.AddTagBToTagA);
            else if (pTaskText == this._stlResource.GetString("strSubtractTagBFromTagA"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.SubtractTagBFromTagA);
            else if (pTaskText == this._stlResource.GetString("strTurnBitON"))
                tcNewTask = TaskManager.GetTaskCode("Set");
            else if (pTaskText == this._stlResource.GetString("strTurnBitOFF"))
                tcNewTask = TaskManager.GetTaskCode("Reset");
            else if (pTaskText == this._stlResource.GetString("strToggleBit"))
                tcNewTask = TaskManager.GetTaskCode("Toggle");
            else if (pTaskText == this._stlResource.GetString("strCopyTagBToTagA"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.CopyTagBToTagA);
            else if (pTaskText == this._stlResource.GetString("strSwapTagAAndTagB"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.SwapTagAAndTagB);
            else if (pTaskText == this._stlResource.GetString("strCopyTagToSTR"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.CopyTagToSTR);
            else if (pTaskText == this._stlResource.GetString("strCopyTagToLED"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.CopyTagToLED);
            else if (pTaskText == this._stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.CopyPrizmToPLC);
            else if (pTaskText == this._stlResource.GetString("strCopyPLCToPrizm"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.CopyPLCToPrizm);
            else if (pTaskText == this._stlResource.GetString("strWait"))
                tcNewTask = TaskManager.GetTaskCode("Wait");
            else if (pTaskText == this._stlResource.GetString("strDelay"))
                tcNewTask = TaskManager.GetTaskCode("Delay");
            else if (pTaskText == this._stlResource.GetString("strExecutePLCLogicBlock"))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.ExecutePLCLogicBlock);
            else if ((pTaskText == this._stlResource.GetString("strUSBDataLogUpload")) || (pTaskText == this._stlResource.GetString("strSDCardDataLogUpload")))
                tcNewTask = TaskManager.GetTaskCode(CommonConstants.USBDataLogUpload);

            return tcNewTask;
        }

        /// <summary>
        /// Adds one task of the type chosen in cmbTasksList_SelectTask to a phase. pTaskType is the
        /// list box showing that phase's tasks, and pTaskTypeIDList holds their task IDs. Each
        /// branch that adds something appends the ID from TaskManager.AddTask and the display text
        /// together, keeping list box row i paired with ID i as the Information methods expect.
        /// </summary>
        private void AddTask(System.Windows.Forms.ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // strEnableControl is set from the Yes radio before any add routine runs.
            if (rbtnTasksList_Yes.Checked)
                strEnableControl = "Yes";
            else
                strEnableControl = "No";
            // Because GetNewTaskCode falls back to GO_TO_SCREEN, text that matches no task ends up
            // in AddGotoTask.
            TaskCode tcNewTask = GetNewTaskCode(cmbTasksList_SelectTask.Text);
            // Task codes without a case here add nothing.
            switch (tcNewTask)
            {
                case TaskCode.GO_TO_SCREEN:
                    AddGotoTask(pTaskType, pTaskTypeIDList);
                    break;
                // Next-screen and previous-screen tasks take no parameters, so they are created
                // here directly and shown with the selected task text.
                case TaskCode.GO_TO_NEXT_SCREEN:
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.GO_TO_NEXT_SCREEN));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;
                case TaskCode.GO_TO_PREVIOUS_SCREEN:
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.GO_TO_PREVIOUS_SCREEN));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;
                case TaskCode.WRITE_VALUE_TO_TAG:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.WRITE_VALUE_TO_TAG);
                    break;
                case TaskCode.ADD_CONST_VALUE:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.ADD_CONST_VALUE);
                    break;
                case TaskCode.SUBTRACT_CONST_VALUE:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.SUBTRACT_CONST_VALUE);
                    break;
                case TaskCode.ADD_FROM_TAG:
                    AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.ADD_FROM_TAG);
                    break;
                case TaskCode.SUBTRACT_FROM_TAG:
                    AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.SUBTRACT_FROM_TAG);
                    break;
                case TaskCode.SET_BIT:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.SET_BIT);
                    break;
                case TaskCode.RESET_BIT:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.RESET_BIT);
                    break;
                case TaskCode.TOGGLE_BIT:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.TOGGLE_BIT);
                    break;
                case TaskCode.COPY_REG_REG:
                    AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.COPY_REG_REG);
                    break;
                case TaskCode.SWAP_REG:
                    AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.SWAP_REG);
                    break;
                case TaskCode.COPY_REG_STR:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.COPY_REG_STR);
                    break;
                case TaskCode.COPY_REG_LED:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.COPY_REG_LED);
                    break;
                case TaskCode.WAIT:
                    AddWaitTask(pTaskType, pTaskTypeIDList, TaskCode.WAIT);
                    break;
                case TaskCode.DELAY:
                    // Only one delay task is allowed per phase. When GetDelayTaskCount already
                    // finds one in the ID list, a warning is shown and nothing is added.
                    if (GetDelayTaskCount(pTaskTypeIDList) < 1)
                        AddDelayTask(pTaskType, pTaskTypeIDList, TaskCode.DELAY);
                    else
                        MessageBox.Show(this._stlResource.GetString("strMoreThanOneDealyTask"),
                            this._stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case TaskCode.COPY_PRIZM_PLC_FIX_FIX:
                    AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, TaskCode.COPY_PRIZM_PLC_FIX_FIX);
                    break;
                case TaskCode.EXECUTE_PLC_LOGIC:
                    // A PLC logic task is only added when a block row is selected. It stores the
                    // trimmed block name and is shown as that name between the strExecute and
                    // strPlc resource strings.
                    if (lvTasksList_BlockDesc.SelectedItems.Count > 0) //Extended PLC Blocks
                    {
                        pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.EXECUTE_PLC_LOGIC, lvTasksList_BlockDesc.SelectedItems[0].Text.Trim()));
                        pTaskType.Items.Add(_stlResource.GetString("strExecute") + lvTasksList_BlockDesc.SelectedItems[0].Text.Trim() + _stlResource.GetString("strPlc"));
                    }
                    break;
                case TaskCode.COPY_PRIZM_PLC_VAR_VAR:
                    AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, TaskCode.COPY_PRIZM_PLC_VAR_VAR);
                    break;
                // Both the USB and the SD card upload texts arrive at this case through
                // GetNewTaskCode.
                case TaskCode.USB_DATA_LOG_UPLOAD_CMD:
                    AddUSBDataLogUploadTask(pTaskType, pTaskTypeIDList, TaskCode.USB_DATA_LOG_UPLOAD_CMD);
                    break;
            }
        }

    }
}
