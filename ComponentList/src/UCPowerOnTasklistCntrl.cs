/*
 * Fills and preselects the editing controls of a task-list user control for power-on and global
 * tasks: the data-type list, the copy-block Tag A and Tag B lists, the single tag list of the USB
 * host upload task, and the enable, done and error control group. Tag lists are built by filtering
 * shared tag-info lists on access mode and a nonzero byte count. They show the name alone when IEC
 * ladder support is on, and "address (name)" otherwise. When an existing task is edited, the
 * selected row becomes a task ID through PowerOnTaskIDList or GlobalTaskIDList, chosen by the
 * checked radio button, and TaskManager.GetTaskIDIndex finds the stored task whose fields drive
 * the selections. Selections are restored by assigning rebuilt display text to SelectedItem, so
 * the text built in the fill loops and in the lookups must match exactly.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using ClassList;
namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl : UserControl
    {
        #region Private functions...
        /// <summary>
        /// Rebuilds the data-type choices and selects one. Entries 0 to 4 are always Unsigned,
        /// Signed, Hexadecimal, BCD and Binary. Float and Long Float are appended only on some
        /// products, so their positions depend on the product. For an existing task the stored
        /// NumberType is used directly as the list position, and 9 is the only value that is
        /// remapped.
        /// </summary>
        private void FillDataTypeCBList(int pSelectedIndex, bool pNewTask)
        {
            CBDataType.Items.Clear();
            CBDataType.Items.Add(_tasksListResource.GetString("strUnsigned"));
            CBDataType.Items.Add(_tasksListResource.GetString("strSigned"));
            CBDataType.Items.Add(_tasksListResource.GetString("strHexadecimal"));
            CBDataType.Items.Add(_tasksListResource.GetString("strBCD"));
            CBDataType.Items.Add(_tasksListResource.GetString("strBinary"));
            // The empty branch keeps Float out for the listed product IDs and for any product that
            // IsProductSupportedFP3035 accepts. When Float is left out, a following Long Float
            // entry lands at position 5 instead of 6. The first two IDs are tested against
            // CommonConstants.ProductIdentifier, and the rest against ProductDataInfo.iProductID.
            if (CommonConstants.ProductIdentifier == 1215 || CommonConstants.ProductIdentifier == 1216 || CommonConstants.ProductDataInfo.iProductID == 1218 || CommonConstants.ProductDataInfo.iProductID == 1623 || CommonConstants.ProductDataInfo.iProductID == 1219 || CommonConstants.ProductDataInfo.iProductID == 1220 || CommonConstants.ProductDataInfo.iProductID == 1217 || CommonConstants.ProductDataInfo.iProductID == 1909 || CommonConstants.ProductDataInfo.iProductID == 1910 || CommonConstants.ProductDataInfo.iProductID == 1221 || CommonConstants.ProductDataInfo.iProductID == 1222 || CommonConstants.ProductDataInfo.iProductID == 1223 || CommonConstants.ProductDataInfo.iProductID == 1224 || CommonConstants.ProductDataInfo.iProductID == 1225 || CommonConstants.ProductDataInfo.iProductID == 1303 || CommonConstants.ProductDataInfo.iProductID == 1226 || CommonConstants.ProductDataInfo.iProductID == 1227 || CommonConstants.ProductDataInfo.iProductID == 1301 || CommonConstants.ProductDataInfo.iProductID == 1302 || CommonConstants.ProductDataInfo.iProductID == 1624 || CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
            {      
            }
            else
                CBDataType.Items.Add(_tasksListResource.GetString("strFloat"));
            // Long Float is appended last, and only when ProductsupportLREL accepts the current
            // product ID.
            if (CommonConstants.ProductsupportLREL(CommonConstants.ProductDataInfo.iProductID))
            {
                CBDataType.Items.Add(_tasksListResource.GetString("strLongFloat"));
            }
            // A new task starts at Unsigned, position 0.
            if (pNewTask)
            {
                CBDataType.SelectedIndex = 0;
            }
            else
            {
                int iTaskIDIndex = 0;
                int iTaskID = 0;
                // pSelectedIndex is a row of whichever task list is showing, so the radio button
                // decides which ID list turns it into a task ID. An index at or beyond that list's
                // count throws.
                if (rbtnTasksList_PowerOnTask.Checked == true)
                    iTaskID = PowerOnTaskIDList[pSelectedIndex];
                else
                    iTaskID = GlobalTaskIDList[pSelectedIndex];
                // GetTaskIDIndex turns the task ID into a position in
                // TaskManager.TaskManagerTasks, which is where the stored NumberType is read.
                int iTaskListIndex = TaskManager.GetTaskIDIndex(iTaskID);
                // NumberType 9 is shown at position 6, the seventh entry, which exists only when
                // both Float and Long Float were added above. Any other value is cast straight to
                // a position; for example, 3 selects BCD. A value at or above the item count makes
                // the SelectedIndex assignment throw.
                if (TaskManager.TaskManagerTasks[iTaskListIndex].NumberType == 9)
                {
                    CBDataType.SelectedIndex = 6;
                }
                else
                    CBDataType.SelectedIndex = (int)TaskManager.TaskManagerTasks[iTaskListIndex].NumberType;
            }
        }

        /// <summary>
        /// Shows or hides the group holding the enable, done and error tag controls for the chosen
        /// task, and resets those controls to their defaults when they do not apply. pTask is
        /// compared with resource strings, so it must be display text from the same resource set in
        /// the current culture.
        /// </summary>
        private void EnableDisableControl(string pTask)
        {
            // A power-on task never shows the group: the last else hides it, resets the three tag
            // combos to position 0 and sets the radio choice to No.
            if (rbtnTasksList_GlobalTask.Checked == true)
            {
                // Only these sixteen task kinds can use enable control on a global task. Any other
                // task text falls to the else below, which hides the group and resets the
                // controls.
                if (pTask == _tasksListResource.GetString("strWriteValueToTag")|| pTask == _tasksListResource.GetString("strCopyTagBToTagA") || pTask == _tasksListResource.GetString("strAddAConstantValueToATag") || pTask == _tasksListResource.GetString("strSubtractAConstantValueFromATag") || pTask == _tasksListResource.GetString("strAddTagBToTagA") || pTask == _tasksListResource.GetString("strSubtractTagBFromTagA") || pTask == _tasksListResource.GetString("strSwapTagAAndTagB") || pTask == _tasksListResource.GetString("strCopyTagToLED") || pTask == _tasksListResource.GetString("strTurnBitON") || pTask == _tasksListResource.GetString("strTurnBitOFF") || pTask == _tasksListResource.GetString("strToggleBit") || pTask == _tasksListResource.GetString("strCopyRTCToPLC") || pTask == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock") || pTask == _tasksListResource.GetString("strCopyPLCToPrizm") || pTask == _tasksListResource.GetString("strUSBHostUpload") || pTask == _tasksListResource.GetString("strSDCardUpload"))
                {
                    // On text-based and text-and-graphics products, eight of these tasks still
                    // hide the group. The other eight, such as writing a value or turning a bit
                    // on, keep it visible.
                    if (CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID) || CommonConstants.IsProductIsTextBased(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (pTask == _tasksListResource.GetString("strSubtractAConstantValueFromATag") || pTask == _tasksListResource.GetString("strAddTagBToTagA") || pTask == _tasksListResource.GetString("strSubtractTagBFromTagA") || pTask == _tasksListResource.GetString("strSwapTagAAndTagB") || pTask == _tasksListResource.GetString("strCopyTagToLED") || pTask == _tasksListResource.GetString("strAddAConstantValueToATag") || pTask == _tasksListResource.GetString("strToggleBit") || pTask == _tasksListResource.GetString("strCopyTagBToTagA"))
                            gbxTasksList_EnableDisableControl.Visible = false;
                        else
                            gbxTasksList_EnableDisableControl.Visible = true;
                    }
                    else
                        gbxTasksList_EnableDisableControl.Visible = true;
                    // When iGlobalFlag is 1, the current tag and Yes/No selections are kept. Any
                    // other value resets them to position 0 and No, even while the group stays
                    // visible.
                    if (iGlobalFlag != 1)
                    {
                        cmbxTaskList_EnableTag.SelectedIndex = 0;
                        cmbxTaskList_DoneTag.SelectedIndex = 0;
                        cmbxTaskList_ErrorTag.SelectedIndex = 0;
                        rbtnTasksList_No.Checked = true;
                    }

                }

                else
                {
                    gbxTasksList_EnableDisableControl.Visible = false;
                    cmbxTaskList_EnableTag.SelectedIndex = 0;
                    cmbxTaskList_DoneTag.SelectedIndex = 0;
                    cmbxTaskList_ErrorTag.SelectedIndex = 0;
                    rbtnTasksList_No.Checked = true;
                }
            }
            else
            {
                gbxTasksList_EnableDisableControl.Visible = false;
                cmbxTaskList_EnableTag.SelectedIndex = 0;
                cmbxTaskList_DoneTag.SelectedIndex = 0;
                cmbxTaskList_ErrorTag.SelectedIndex = 0;
                rbtnTasksList_No.Checked = true;
            }
        }
        /// <summary>
        /// Fills the Tag A and Tag B lists for the copy-block task. When editing, it also selects
        /// the stored tags, the block count, the enable choice and the enable, done and error tags.
        /// Tag A comes from the PLC-side info list and accepts writable tags, while Tag B comes
        /// from the Prizm info list and accepts readable tags.
        /// </summary>
        private void AddCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex, bool pNewTask)
        {
            // The working lists, the default lists and both combos are emptied first, so repeated
            // calls start from scratch instead of adding duplicates.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();
            // With IEC ladder support, both info lists are re-filtered through
            // IECTasksTagValidation for the current IEC task name. Their ID lists are then rebuilt
            // from _TagTagID, keeping each ID at the same index as its tag, and the edit lookups
            // below depend on that alignment.
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                _tasksListRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegPrizmPLCTaskInfoList);
                _tasksListRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegPrizmTaskInfoList);
                _tasksListRegPrizmPLCTaskIDList.Clear();
                _tasksListRegPrizmTaskIDList.Clear();
                for (int iTagsListCount = 0; iTagsListCount < _tasksListRegPrizmPLCTaskInfoList.Count; iTagsListCount++)
                {
                    _tasksListRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._TagTagID);
                }
                for (int iTagsListCount = 0; iTagsListCount < _tasksListRegPrizmTaskInfoList.Count; iTagsListCount++)
                {
                    _tasksListRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._TagTagID);
                }

            }
            // Tag A candidates are tags with read-write or write-only access and a nonzero byte
            // count. A read-only or zero-byte tag is skipped and appears neither in the combo nor
            // in the Tag A default lists.
            for (int iTagsListCount = 0; iTagsListCount < _tasksListRegPrizmPLCTaskInfoList.Count; iTagsListCount++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eReadWrite || ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eWriteOnly) && ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._NoOfBytes != 0)
                {
                       
                     // This display text must match the text rebuilt when the edit branch assigns
                     // SelectedItem. It is the name alone under IEC; otherwise a tag with address
                     // 100 and name Level shows as "100 (Level)".
                     if (CommonConstants.g_Support_IEC_Ladder == true)
                   {
                     cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._TagName);
                      }
                    else
                    {
                    cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._TagName + ")");
                    }
                   // The default lists grow only for tags that were added to the combo, so entry N
                   // of each is the tag shown at combo position N.
                   TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._TagName);
                }
            }
            // Tag B uses the mirror rule: read-write or read-only access, again with a nonzero
            // byte count. A write-only tag is therefore excluded here although it is accepted for
            // Tag A.
            for (int iTagsListCount = 0; iTagsListCount < _tasksListRegPrizmTaskInfoList.Count; iTagsListCount++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eReadWrite || ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eReadOnly) && ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._NoOfBytes != 0)
                {
                    
                     if (CommonConstants.g_Support_IEC_Ladder == true)
                  {
                     cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._TagName);
                    }
                    else
                    {
                    cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._TagName + ")");

                    }
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._TagName);
                }
            }
            // Each drop-down width is taken from _cmbWidth after GetLongestString has run on that
            // combo. The field is zeroed before each call so one combo's value does not carry into
            // the other's.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagA);
            cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_CopyBlockTagB);
            cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;
            // A new task picks the first item of each list. The count check is needed because a
            // list is empty when no tag passes the filter.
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
                // When editing, the row index becomes a task ID and then a position in
                // TaskManager.TaskManagerTasks, in the same way as in FillDataTypeCBList.
                int iTaskID = 0;
                int iComboBoxTagtIndex = 0;
                if (rbtnTasksList_PowerOnTask.Checked == true)
                    iTaskID = PowerOnTaskIDList[pSelectedIndex];
                else
                    iTaskID = GlobalTaskIDList[pSelectedIndex];
                int iTaskListIndex = TaskManager.GetTaskIDIndex(iTaskID);
                // Finds Tag1 among the Tag A candidates. The loop index is a position in the
                // unfiltered info list, not in the combo, which is why the display text is rebuilt
                // from the info list instead of being selected by index. If nothing matches,
                // info-list entry 0 is used.
                for (int iTagsListCount = 0; iTagsListCount < _tasksListRegPrizmPLCTaskInfoList.Count; iTagsListCount++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eReadWrite || ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eWriteOnly) && ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._NoOfBytes != 0)
                    {
                        // The stored ID is converted to int for comparison with Tag1. This relies
                        // on the ID list holding an entry at every info-list index.
                        if (Convert.ToInt32(_tasksListRegPrizmPLCTaskIDList[iTagsListCount]) == TaskManager.TaskManagerTasks[iTaskListIndex].Tag1)
                        {
                            iComboBoxTagtIndex = iTagsListCount;
                            break;
                        }
                    }
                }
                if (CommonConstants.g_Support_IEC_Ladder == true)
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iComboBoxTagtIndex])._TagName;
                }
                else
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iComboBoxTagtIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iComboBoxTagtIndex])._TagName + ")";
                }
                // This resets the index so the Tag2 search starts from the same default of 0.
                iComboBoxTagtIndex = 0;
                for (int iTagsListCount = 0; iTagsListCount < _tasksListRegPrizmTaskInfoList.Count; iTagsListCount++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eReadWrite || ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eReadOnly) && ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._NoOfBytes != 0)
                    {
                        // Tag2 is looked up in the Prizm list with the same rule, reusing
                        // iComboBoxTagtIndex. If no tag matches, index 0 is used.
                        if (Convert.ToInt32(_tasksListRegPrizmTaskIDList[iTagsListCount]) == TaskManager.TaskManagerTasks[iTaskListIndex].Tag2)
                        {
                            iComboBoxTagtIndex = iTagsListCount;
                            break;
                        }
                    }
                }
                if (CommonConstants.g_Support_IEC_Ladder == true)
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iComboBoxTagtIndex])._TagName;
                }
                else
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iComboBoxTagtIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iComboBoxTagtIndex])._TagName + ")";
                }
                
                // The stored block count goes into the block-size control. Convert.ToDecimal
                // matches the NumericUpDown's decimal Value, and a count outside the control's
                // Minimum to Maximum range makes the assignment throw.
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[iTaskListIndex].NumberOfBlocks);
                // The enable, done and error positions default to 0, the first internal bit tag,
                // when no stored ID matches.
                iComboBoxTagtIndex = 0;
                int iTagEnableIndex = 0;
                int iTagDoneIndex = 0;
                int iTagErrorrIndex = 0;
                // EnableControl is stored as text. Only the exact string "Yes" selects Yes; any
                // other value, including null or "yes", selects No.
                if (TaskManager.TaskManagerTasks[iTaskListIndex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                //For EnableTag
                for (iComboBoxTagtIndex = 0; iComboBoxTagtIndex < InternalBitTagInformationList.Count; iComboBoxTagtIndex++)
                {
                    // InternalBitTagIDList is read at the same index as
                    // InternalBitTagInformationList, so the two lists must keep the same length
                    // and order.
                    if (TaskManager.TaskManagerTasks[iTaskListIndex].EnableTag == Convert.ToInt32(InternalBitTagIDList[iComboBoxTagtIndex]))
                    {
                        iTagEnableIndex = iComboBoxTagtIndex;
                        break;
                    }
                }

                //For DoneTag
                for (iComboBoxTagtIndex = 0; iComboBoxTagtIndex < InternalBitTagInformationList.Count; iComboBoxTagtIndex++)
                {
                    // This is the same search for the done tag; if an ID appears twice, the first
                    // match wins.
                    if (TaskManager.TaskManagerTasks[iTaskListIndex].DoneTag == Convert.ToInt32(InternalBitTagIDList[iComboBoxTagtIndex]))
                    {
                        iTagDoneIndex = iComboBoxTagtIndex;
                        break;
                    }
                }

                //For ErrorTag
                for (iComboBoxTagtIndex = 0; iComboBoxTagtIndex < InternalBitTagInformationList.Count; iComboBoxTagtIndex++)
                {
                    // This is the same search for the error tag, with the same default of position
                    // 0.
                    if (TaskManager.TaskManagerTasks[iTaskListIndex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[iComboBoxTagtIndex]))
                    {
                        iTagErrorrIndex = iComboBoxTagtIndex;
                        break;
                    }
                }

                // These three combos are selected by tag name alone, unlike the address-and-name
                // text of the copy-block lists. An empty InternalBitTagInformationList would make
                // these index-0 reads throw.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iTagEnableIndex])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iTagDoneIndex])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iTagErrorrIndex])._TagName;
            }
        }
        /// <summary>
        /// Fills the single tag list for the USB host upload task and, when editing, restores the
        /// stored tag, number type and constant. The enable-control group is disabled for this task
        /// in both the new and the edit case.
        /// </summary>
        private void AddUSBHostUploadTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            cmbTasksList_Tag.Items.Clear();
            // Under IEC ladder support, the USB host and Prizm info lists are re-filtered, and
            // their ID lists are rebuilt in index order from _TagTagID.
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                _tasksListUSBHostRegTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListUSBHostRegTaskInfoList);
                  _tasksListRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegPrizmTaskInfoList);
                 _tasksListUSBHostRegTaskIDList.Clear();
                 _tasksListRegPrizmTaskIDList.Clear();
                 for (int iTagsListCount = 0; iTagsListCount < _tasksListUSBHostRegTaskInfoList.Count; iTagsListCount++)
                {
                    _tasksListUSBHostRegTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount])._TagTagID);
                }
                 for (int iTagsListCount = 0; iTagsListCount < _tasksListRegPrizmTaskInfoList.Count; iTagsListCount++)
                 {
                     _tasksListRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._TagTagID);
                 }
            
            }
            // Only writable tags with a nonzero byte count go into the combo. However,
            // _TempTagList and _TempTagNameList receive every info-list entry, so those two lists
            // line up with the info list, not with the combo items.
            for (int iTagsListCount = 0; iTagsListCount < _tasksListUSBHostRegTaskInfoList.Count; iTagsListCount++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eReadWrite || ((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eWriteOnly) && ((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount])._NoOfBytes != 0)
                {
                      
                     if (CommonConstants.g_Support_IEC_Ladder == true)
                  {
                       cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount])._TagName);
                   }
                  else
                  {
                    cmbTasksList_Tag.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount])._TagName + ")");
                    }
                }
                _TempTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount]);
                _TempTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount])._TagName);
            }
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_Tag);
            cmbTasksList_Tag.DropDownWidth = _cmbWidth;
            // Disabling the group keeps the enable, done and error controls unusable while this
            // task is shown.
            gbxTasksList_EnableDisableControl.Enabled = false;
            // A new task starts with the first tag, the first number type and the constant "0".
            if (pNewTask)
            {
                if (cmbTasksList_Tag.Items.Count > 0)
                {
                    cmbTasksList_Tag.SelectedIndex = 0;
                }
                cmbTasksList_NumberType.SelectedIndex = 0;
                tbxTasksList_Number.Text = "0";
            }
            else
            {
                int iTaskID = 0;
                int iComboBoxTagtIndex = 0;
                if (rbtnTasksList_PowerOnTask.Checked == true)
                    iTaskID = PowerOnTaskIDList[pSelectedIndex];
                else
                    iTaskID = GlobalTaskIDList[pSelectedIndex];
                int iTaskListIndex = TaskManager.GetTaskIDIndex(iTaskID);
                // Tag1 is looked up among the writable entries, as in the copy-block method. With
                // no match, the text of info-list entry 0 is assigned.
                for (int iTagsListCount = 0; iTagsListCount < _tasksListUSBHostRegTaskInfoList.Count; iTagsListCount++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eReadWrite || ((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eWriteOnly) && ((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iTagsListCount])._NoOfBytes != 0)
                    {
                        if (Convert.ToInt32(_tasksListUSBHostRegTaskIDList[iTagsListCount]) == TaskManager.TaskManagerTasks[iTaskListIndex].Tag1)
                        {
                            iComboBoxTagtIndex = iTagsListCount;
                            break;
                        }
                    }
                }
               if (CommonConstants.g_Support_IEC_Ladder == true)
                {
                     cmbTasksList_Tag.SelectedItem = ((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iComboBoxTagtIndex])._TagName;
                     }
                else
                {
                cmbTasksList_Tag.SelectedItem = ((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iComboBoxTagtIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListUSBHostRegTaskInfoList[iComboBoxTagtIndex])._TagName + ")";
                 }
                // Unlike in FillDataTypeCBList, the stored NumberType is range-checked here. A
                // value at or beyond the item count, for example 7 when the list holds 6 items,
                // falls back to position 0.
                if (TaskManager.TaskManagerTasks[iTaskListIndex].NumberType < cmbTasksList_NumberType.Items.Count)
                    cmbTasksList_NumberType.SelectedIndex = (int)TaskManager.TaskManagerTasks[iTaskListIndex].NumberType;
                else
                    cmbTasksList_NumberType.SelectedIndex = 0;
                // The branch is chosen by the selected display text, not by the number. The four
                // unsigned-style formats read UnsignedNumber, Signed reads SignedNumber, and every
                // other entry, such as Float, shows FloatNumber through GetFloatToStringValue.
                if (cmbTasksList_NumberType.Text == _tasksListResource.GetString("strUnsigned") || cmbTasksList_NumberType.Text == _tasksListResource.GetString("strHexadecimal") || cmbTasksList_NumberType.Text == _tasksListResource.GetString("strBinary") || cmbTasksList_NumberType.Text == _tasksListResource.GetString("strBCD"))
                {
                    SetUnsignedConstantValue(TaskManager.TaskManagerTasks[iTaskListIndex].UnsignedNumber, iTaskListIndex);
                }
                else if (cmbTasksList_NumberType.Text == _tasksListResource.GetString("strSigned"))
                    SetSignedConstantValue(TaskManager.TaskManagerTasks[iTaskListIndex].SignedNumber);
                else
                    tbxTasksList_Number.Text = GetFloatToStringValue(TaskManager.TaskManagerTasks[iTaskListIndex].FloatNumber);
            }
            // The flag is set at the end of both the new and the edit path.
            _tasklistflag = true;

        }

        /// <summary>
        /// Rebuilds the copy-block Tag A and Tag B lists from the current info lists while keeping
        /// the user's current choices. It uses the same filters and display text as
        /// AddCopyPrizmBlockToPrizmPLCBlock, and it reads no stored task, so nothing else on the
        /// form changes.
        /// </summary>
        private void UpdateCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            // The selected texts are saved before the items are cleared, because clearing the
            // items drops the selection. An empty string stands for no previous selection.
            string selTagANameItem = "";
            string selTagBNameItem = "";
            if (cmbTasksList_CopyBlockTagA.SelectedItem != null)
                selTagANameItem = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
            if (cmbTasksList_CopyBlockTagB.SelectedItem != null)
                selTagBNameItem = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();
            // The IEC re-validation and ID rebuild repeat those of the add method, so tags that
            // the validation now rejects disappear from both lists.
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                _tasksListRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegPrizmPLCTaskInfoList);
                _tasksListRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegPrizmTaskInfoList);
                _tasksListRegPrizmPLCTaskIDList.Clear();
                _tasksListRegPrizmTaskIDList.Clear();
                for (int iTagsListCount = 0; iTagsListCount < _tasksListRegPrizmPLCTaskInfoList.Count; iTagsListCount++)
                {
                    _tasksListRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._TagTagID);
                }
                for (int iTagsListCount = 0; iTagsListCount < _tasksListRegPrizmTaskInfoList.Count; iTagsListCount++)
                {
                    _tasksListRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._TagTagID);
                }

            }
            // The Tag A filter accepts read-write or write-only tags with a nonzero byte count.
            for (int iTagsListCount = 0; iTagsListCount < _tasksListRegPrizmPLCTaskInfoList.Count; iTagsListCount++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eReadWrite || ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eWriteOnly) && ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._NoOfBytes != 0)
                {
                       
                        if (CommonConstants.g_Support_IEC_Ladder == true)
                   {
                    cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._TagName);
                    }
                    else
                    {
                    cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._TagName + ")");
                    }
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[iTagsListCount])._TagName);
                }
            }
            // The Tag B filter accepts read-write or read-only tags with a nonzero byte count.
            for (int iTagsListCount = 0; iTagsListCount < _tasksListRegPrizmTaskInfoList.Count; iTagsListCount++)
            {
                if ((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eReadWrite || ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._ReadWrite == (int)CommonConstants.Access.eReadOnly) && ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._NoOfBytes != 0)
                {
                          if (CommonConstants.g_Support_IEC_Ladder == true)
                     {
                        cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._TagName);
                       }
                     else
                     {
                     cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._TagName + ")");
                     }
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[iTagsListCount])._TagName);
                }
            }
            // The saved text is matched against the new items. A tag that was removed, or whose
            // display form changed because IEC support was toggled, is not re-selected, and no
            // other default is chosen in its place.
            cmbTasksList_CopyBlockTagA.SelectedItem = selTagANameItem;
            cmbTasksList_CopyBlockTagB.SelectedItem = selTagBNameItem;
        }
        #endregion private functions...
    }
}
