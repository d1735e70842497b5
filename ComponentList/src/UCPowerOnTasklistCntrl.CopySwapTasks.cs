/*
 * Fills the two tag pickers of the task editor for copy-tag and swap-tag tasks. When an existing
 * task is opened, it also sets those pickers, the Yes/No radios and the enable, done and error
 * pickers from the stored task. All three methods share the same fields: two tag-info lists with
 * parallel ID lists, the TagA and TagB default lists with their name lists, and the pickers
 * themselves, which each method clears and then rebuilds. In IEC ladder mode the info lists are
 * first passed through CommonConstants.IECTasksTagValidation, and the ID lists are rebuilt from
 * them so that index i in both lists describes the same tag. A stored task is found by reading its
 * global ID from the power-on or global ID list at the selected row, then resolving that ID
 * through TaskManager.GetTaskIDIndex.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl
    {
        /// <summary>
        /// Fills the copy-tag pickers, TagA from the read/write bit list and TagB from the bit
        /// list. With pNewTask set, the first entry of each picker is chosen; otherwise the task at
        /// row pSelectedIndex drives every selection.
        /// </summary>
        private void AddCopyTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Clearing first means that calling this again, for another task or row, starts from
            // empty lists instead of appending to what an earlier call built.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            // The pickers are emptied here so that their item indices start at 0 and match the
            // counters used in the lookup further down.
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // In IEC mode both info lists are replaced by the validated result, and both ID lists
            // are rebuilt from _TagTagID. Position i in an ID list then names the same tag as
            // position i in its info list, which the index lookups below rely on.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _tasksListRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegRWBitTaskInfoList);
                _tasksListRegBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegBitTaskInfoList);
                _tasksListRegRWBitTaskIDList.Clear();
                _tasksListRegBitTaskIDList.Clear();
                for (int i = 0; i < _tasksListRegRWBitTaskInfoList.Count; i++)
                {
                    _tasksListRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagTagID);
                }
                for (int i = 0; i < _tasksListRegBitTaskInfoList.Count; i++)
                {
                    _tasksListRegBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagTagID);
                }
            }

            // For these three ENC products, every tag of each list goes into the default lists,
            // while the pickers are filtered by access. The default lists can therefore be longer
            // than the pickers.
            if ((CommonConstants.ProductDataInfo.iProductID == (int)CommonConstants.ProductInfo.ProductID_ENC_RIO) ||
                (CommonConstants.ProductDataInfo.iProductID == (int)CommonConstants.ProductInfo.ProductID_ENC_Host) ||
                (CommonConstants.ProductDataInfo.iProductID == (int)CommonConstants.ProductInfo.ProductID_ENC_SIO))
            {
                for (int i = 0; i < _tasksListRegRWBitTaskInfoList.Count; i++)
                {
                    // In IEC mode the TagA picker receives every tag name with no access check.
                    // Otherwise only Write or Read_Write tags are shown.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        if ((((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Write) ||
                            (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write))
                        {
                            // BitArray tags are labelled as address, underscore, bit number, then
                            // name in parentheses; a tag at address 40, bit 3, named Run gives
                            // "40_3 (Run)". Any other type gives "40 (Run)".
                            if (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagType == (int)CommonConstants.TagType.BitArray)
                            {
                                cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._BitNumber.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName + ")");
                            }
                            else
                                cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName + ")");
                        }
                    }
                    // These adds sit outside the access check, so for these products each tag of
                    // the list reaches the default lists whether or not it was shown.
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName);
                }

                for (int i = 0; i < _tasksListRegBitTaskInfoList.Count; i++)
                {
                    // TagB accepts Read_Write or Read_Only tags, while TagA accepts Write or
                    // Read_Write. A Read_Write tag can therefore appear in both pickers.
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write) ||
                       (((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Only))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName);
                        }
                        else
                        {
                            if (((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagType == (int)CommonConstants.TagType.BitArray)
                            {
                                cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._BitNumber.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName + ")");
                            }
                            else
                                cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName + ")");
                        }

                    }
                    // As with TagA, every tag of the bit list is added to the TagB default lists
                    // here, including those the filter kept out of the picker.
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName);
                }
            }
            else
            {
                // For all other products, a tag reaches the default lists only together with its
                // picker entry. Picker index i and default-list index i then describe the same
                // tag.
                for (int i = 0; i < _tasksListRegRWBitTaskInfoList.Count; i++)
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Write) ||
                       (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName);
                        }
                        else
                        {
                            if (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagType == (int)CommonConstants.TagType.BitArray)
                            {
                                cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._BitNumber.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName + ")");
                            }
                            else
                                cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName + ")");
                        }
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName);
                    }

                // TagB is built with the same Read_Write or Read_Only filter as in the ENC branch,
                // but here the default lists stay aligned with the picker.
                for (int i = 0; i < _tasksListRegBitTaskInfoList.Count; i++)
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write) ||
                       (((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Only))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName);
                        }
                        else
                        {
                            if (((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagType == (int)CommonConstants.TagType.BitArray)
                            {
                                cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._BitNumber.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName + ")");
                            }
                            else
                                cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName + ")");
                        }
                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName);
                    }
            }

            // For a new task, the first entry of each non-empty picker is selected. An empty
            // picker is left with no selection.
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
                int TagA_Index = 0;
                int iGlobalTaskID = 0;
                // The power-on radio decides which ID list pSelectedIndex refers to, so the row
                // index must be within range for the list currently in use.
                if (rbtnTasksList_PowerOnTask.Checked)
                    iGlobalTaskID = PowerOnTaskIDList[pSelectedIndex];
                else
                    iGlobalTaskID = GlobalTaskIDList[pSelectedIndex];

                // The global ID is resolved to a position in TaskManager.TaskManagerTasks. Tag1,
                // Tag2, EnableControl, EnableTag, DoneTag and ErrorTag are all read from that
                // entry below.
                int iPID_CopyTag_TaskIndex = TaskManager.GetTaskIDIndex(iGlobalTaskID);
                TagA_Index = 0;
                // The counter rises only for entries that pass the same Write or Read_Write filter
                // used to fill TagA, so it ends as the picker index of the stored Tag1. For
                // example, with entries Read_Only, Write and Read_Write, where the third holds
                // Tag1, the result is 1. The ID list is walked by index while the info list is
                // read at the same index, so the two lists must be parallel.
                for (int i = 0; i < _tasksListRegRWBitTaskIDList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Write) ||
                        (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write))
                    {
                        if (Convert.ToInt32(_tasksListRegRWBitTaskIDList[i]) ==
                            TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].Tag1)
                            break;

                        TagA_Index++;
                    }
                }
                // If Tag1 is not among the filtered entries, the counter ends at the number of
                // those entries. Where the picker holds exactly those entries, that equals
                // Items.Count, and the guard leaves the selection as it was.
                if (TagA_Index < cmbTasksList_TagA.Items.Count)
                    cmbTasksList_TagA.SelectedIndex = TagA_Index;

                // The same counter is reused for TagB, with that picker's Read_Write or Read_Only
                // filter, and is compared against Tag2. Example: with entries Write, Read_Only and
                // Read_Write, where the third holds Tag2, the Write entry is skipped, the
                // Read_Only entry counts 1, and the result is 1.
                TagA_Index = 0;
                for (int i = 0; i < _tasksListRegBitTaskIDList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write) ||
                        (((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Only))
                    {
                        if (Convert.ToInt32(_tasksListRegBitTaskIDList[i]) ==
                            TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].Tag2)
                            break;

                        TagA_Index++;
                    }
                }
                if (TagA_Index < cmbTasksList_TagB.Items.Count)
                    cmbTasksList_TagB.SelectedIndex = TagA_Index;

                TagA_Index = 0;
                int TagB_Index = 0;
                int TagC_Index = 0;
                // Only the exact, case-sensitive text "Yes" checks the Yes radio. Any other stored
                // value, including null, checks No.
                if (TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                TagA_Index = 0;
                // Searches the internal bit tags for the stored enable tag, comparing against the
                // parallel InternalBitTagIDList. The loop is bounded by the info list, so the ID
                // list must be at least as long. When nothing matches, the index stays 0 and the
                // first internal bit tag is shown.
                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].EnableTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        TagA_Index = i;
                        break;
                    }
                }

                // The done tag is found by the same search; an unmatched ID again falls back to
                // position 0.
                TagB_Index = 0;
                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].DoneTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        TagB_Index = i;
                        break;
                    }
                }

                // The error tag is found by the same search, with the same fallback to position 0.
                TagC_Index = 0;
                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        TagC_Index = i;
                        break;
                    }
                }

                // SelectedItem matches by equality, so these pickers must hold the plain tag-name
                // strings. Because index 0 is read whenever nothing matched, the internal bit tag
                // list needs at least one entry.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[TagA_Index])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[TagB_Index])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[TagC_Index])._TagName;
            }
        }

        /// <summary>
        /// Rebuilds both copy-tag pickers from the current tag lists while keeping the labels the
        /// user had chosen. Unlike AddCopyTagTaskInformation, it reads no stored task.
        /// </summary>
        private void UpdateCopyTagTaskInformation(int pSelectedIndex)
        {
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            string TagA_Name = "";
            string TagB_Name = "";

            // The selected labels are saved as text before the pickers are cleared, because
            // clearing drops the selection. A picker with nothing selected saves an empty string.
            if (cmbTasksList_TagA.SelectedItem != null)
                TagA_Name = cmbTasksList_TagA.SelectedItem.ToString();
            if (cmbTasksList_TagB.SelectedItem != null)
                TagB_Name = cmbTasksList_TagB.SelectedItem.ToString();

            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // As in AddCopyTagTaskInformation, IEC mode revalidates both info lists and rebuilds
            // their ID lists so they stay parallel.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _tasksListRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegRWBitTaskInfoList);
                _tasksListRegBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegBitTaskInfoList);
                _tasksListRegRWBitTaskIDList.Clear();
                _tasksListRegBitTaskIDList.Clear();
                for (int i = 0; i < _tasksListRegRWBitTaskInfoList.Count; i++)
                {
                    _tasksListRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagTagID);
                }
                for (int i = 0; i < _tasksListRegBitTaskInfoList.Count; i++)
                {
                    _tasksListRegBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagTagID);
                }
            }


            // Only ENC_RIO takes this branch; Host and SIO fall to the general branch here, unlike
            // in AddCopyTagTaskInformation. This branch always builds address labels, even in IEC
            // mode, and adds nothing to the default lists, which stay empty after the clear above.
            if (CommonConstants.ProductDataInfo.iProductID == (int)CommonConstants.ProductInfo.ProductID_ENC_RIO)
            {
                for (int i = 0; i < _tasksListRegRWBitTaskInfoList.Count; i++)
                {
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Write) ||
                        (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write))
                    {
                        if (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagType == (int)CommonConstants.TagType.BitArray)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._BitNumber.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName + ")");
                        }
                        else
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName + ")");
                    }
                }
                // TagB keeps the Read_Write or Read_Only filter and the same address labelling,
                // BitArray tags carrying their bit number.
                for (int i = 0; i < _tasksListRegBitTaskInfoList.Count; i++)
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write) ||
                       (((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Only))
                    {
                        if (((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagType == (int)CommonConstants.TagType.BitArray)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._BitNumber.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName + ")");
                        }
                        else
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName + ")");
                    }
            }
            else
            {
                // Same filtering and labels as the general branch of AddCopyTagTaskInformation,
                // with each default-list entry added alongside its picker entry.
                for (int i = 0; i < _tasksListRegRWBitTaskInfoList.Count; i++)
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Write) ||
                        (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName);
                        }
                        else
                        {
                            if (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagType == (int)CommonConstants.TagType.BitArray)
                            {
                                cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._BitNumber.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName + ")");
                            }
                            else
                                cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName + ")");
                        }
                        TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i]);
                        TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName);
                    }
                for (int i = 0; i < _tasksListRegBitTaskInfoList.Count; i++)
                    if ((((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write) ||
                       (((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Only))
                    {
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName);
                        }
                        else
                        {
                            if (((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagType == (int)CommonConstants.TagType.BitArray)
                            {
                                cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagAddress.ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._BitNumber.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName + ")");
                            }
                            else
                                cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName + ")");
                        }
                        TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i]);
                        TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagName);
                    }
            }

            // The saved text is compared by value with the rebuilt items, so a selection comes
            // back only if the same label is built again. A tag whose label changed, or that no
            // longer passes its filter, will not be found.
            cmbTasksList_TagA.SelectedItem = TagA_Name;
            cmbTasksList_TagB.SelectedItem = TagB_Name;
        }

        /// <summary>
        /// Fills the swap-tag pickers, both from the read/write bit list and with the same entries
        /// in the same order. An index therefore means the same tag in either picker and in any of
        /// the four default lists.
        /// </summary>
        private void AddSwapTagTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            // Only the read/write bit list is revalidated and its ID list rebuilt, since the swap
            // pickers draw on no other list.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _tasksListRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegRWBitTaskInfoList);
                _tasksListRegRWBitTaskIDList.Clear();
                for (int i = 0; i < _tasksListRegRWBitTaskInfoList.Count; i++)
                {
                    _tasksListRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagTagID);
                }
            }

            // Only exact Read_Write tags qualify, so Write-only tags are left out. Labels carry no
            // bit number, even for BitArray tags; address 40 named Run gives "40 (Run)".
            for (int i = 0; i < _tasksListRegRWBitTaskInfoList.Count; i++)
                if (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName);
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName);
                    }
                    else
                    {
                        cmbTasksList_TagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName + ")");
                        cmbTasksList_TagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName + ")");
                    }
                    // All four default lists receive the same tag at the same step, keeping them
                    // aligned with both pickers.
                    TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName);
                    TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagName);
                }

            // For a new task, the first entry of each non-empty picker is selected, just as in
            // AddCopyTagTaskInformation.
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
                int TagA_Index = 0;
                int TagB_Index = 0;
                int iGlobalTaskID = 0;
                // As in the copy method, the power-on radio decides which ID list the row index
                // refers to.
                if (rbtnTasksList_PowerOnTask.Checked)
                    iGlobalTaskID = PowerOnTaskIDList[pSelectedIndex];
                else
                    iGlobalTaskID = GlobalTaskIDList[pSelectedIndex];


                // The stored task's Tag1 and Tag2 are then searched among the same Read_Write
                // entries the pickers hold.
                int iPID_CopyTag_TaskIndex = TaskManager.GetTaskIDIndex(iGlobalTaskID);
                // The counter goes up only for Read_Write tags, so it counts among the shown
                // entries. It is used as the picker index only when the tag was found.
                for (int i = 0; i < _tasksListRegRWBitTaskIDList.Count; i++)
                    if (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write)
                    {
                        if (Convert.ToInt32(_tasksListRegRWBitTaskIDList[i]) ==
                            TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].Tag1)
                            break;
                        TagA_Index++;
                    }
                // When Tag1 is not found, the counter equals the number of Read_Write entries,
                // which is the picker's item count, so no selection is made.
                if (TagA_Index < cmbTasksList_TagA.Items.Count)
                    cmbTasksList_TagA.SelectedIndex = TagA_Index;

                // Tag2 is counted against the same filtered entries. With entries Read_Write,
                // Write and Read_Write, where the third holds Tag2, the Write entry is skipped and
                // the result is 1.
                for (int i = 0; i < _tasksListRegRWBitTaskIDList.Count; i++)
                    if (((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._ReadWrite == (int)CommonConstants.ReadWriteTag.Read_Write)
                    {
                        if (Convert.ToInt32(_tasksListRegRWBitTaskIDList[i]) ==
                            TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].Tag2)
                            break;
                        TagB_Index++;
                    }
                // The same guard keeps TagB unchanged when Tag2 is not among the Read_Write
                // entries.
                if (TagB_Index < cmbTasksList_TagB.Items.Count)
                    cmbTasksList_TagB.SelectedIndex = TagB_Index;

                TagA_Index = 0;
                TagB_Index = 0;
                int TagC_Index = 0;
                // As in the copy method, only the exact text "Yes" checks the Yes radio; any other
                // value checks No.
                if (TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                TagA_Index = 0;
                // The enable, done and error tags are located the same way as in the copy method,
                // each falling back to position 0 when no ID matches.
                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].EnableTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        TagA_Index = i;
                        break;
                    }
                }

                TagB_Index = 0;
                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].DoneTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        TagB_Index = i;
                        break;
                    }
                }

                TagC_Index = 0;
                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[iPID_CopyTag_TaskIndex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        TagC_Index = i;
                        break;
                    }
                }

                // As in the copy method, the pickers are set by tag-name string, and the internal
                // bit tag list must not be empty.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[TagA_Index])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[TagB_Index])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[TagC_Index])._TagName;
            }
        }
    }
}
