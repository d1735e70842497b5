/*
 * Fills and preselects the two tag pickers of the Copy Block task editor on the Power On Task List
 * control, with source tags in combo A and target tags in combo B.
 * AddCopyPrizmPLCBlockToPrizmBlock rebuilds both combos and then either selects their first
 * entries for a new task or loads an existing task's tags, block count, enable choice and
 * Enable/Done/Error bit tags from TaskManager. UpdateCopyPrizmPLCBlockToPrizmBlock runs the same
 * rebuild but keeps whatever the user had already selected. Both methods share the control's tag
 * info lists, their index-aligned ID lists and the TagA/TagB default lists, and both refill these
 * from scratch on every call.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using ClassList;

#endregion

namespace ComponentList
{
	#region Project Class Description

	/// <summary>
	/// Project Class Description ----
	///
	/// This class has code for the Power On Task List control.
	/// </summary>

	#endregion

	public partial class UCPowerOnTasklistCntrl : UserControl
	{
		#region Add/Update Component

		/// <summary>
		/// Add Copy Block Block to Block
		/// </summary>
		private void AddCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex, Boolean pNewTask )
		{
			// Every list and combo is emptied first, so the method can be called again on the same
			// control without duplicating entries. TagADefaulTagList and TagADefaulTagNameList
			// stay index-aligned with the items of combo A, and the TagB lists do the same for
			// combo B.
			TagADefaulTagList.Clear();
			TagADefaulTagNameList.Clear();

			TagBDefaultTagList.Clear();
			TagBDefaultTagNameList.Clear();

            _TempTagList.Clear();
            _TempTagNameList.Clear();

			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear();

			if (CommonConstants.g_Support_IEC_Ladder)
			{
				// get tasks List for only IEC tasks
				_tasksListRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegPrizmPLCTaskInfoList);
				_tasksListRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegPrizmTaskInfoList);
				
				// The filtered info lists replace the old ones, so both ID lists are rebuilt from
				// _TagTagID. This keeps each ID at the same index as its tag, which the Tag1/Tag2
				// lookups further down depend on.
				_tasksListRegPrizmPLCTaskIDList.Clear();
				_tasksListRegPrizmTaskIDList.Clear();

				for (int i = 0; i < _tasksListRegPrizmPLCTaskInfoList.Count; i++)
				{
					_tasksListRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[i])._TagTagID);
				}

				for (int i = 0; i < _tasksListRegPrizmTaskInfoList.Count; i++)
				{
					_tasksListRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[i])._TagTagID);
				}
			}

			// Source candidates come from the task tag list. A tag qualifies when its _ReadWrite
			// is PLCDollarWriteAllowed or PLCReadAllowed and its _NoOfBytes is not zero, so
			// zero-length tags never appear.
			for (int lTagIndex = 0; lTagIndex < _tasksListRegPrizmTaskInfoList.Count; lTagIndex++)
			{
				if (((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._ReadWrite == (int)CommonConstants.RWType.PLCDollarWriteAllowed) ||
					(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._ReadWrite == (int)CommonConstants.RWType.PLCReadAllowed)) &&
					(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._NoOfBytes != 0))
				{
					if (CommonConstants.g_Support_IEC_Ladder)
					{
						cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._TagName);
					}
					else
					{
						// Without IEC support the entry text is the address followed by the name
						// in brackets, so address 100 with name Speed shows as "100 (Speed)". Any
						// code that selects an item by text has to build the same string.
						cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._TagName + ")");
					}
					TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._TagName);
				}
			}

			// Target candidates come from the PLC tag list and use the write-side test,
			// PLCDollarWriteAllowed or PLCWriteAllowed, again skipping tags with zero bytes.
			for (int lTagIndex = 0; lTagIndex < _tasksListRegPrizmPLCTaskInfoList.Count; lTagIndex++)
			{
				if (((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._ReadWrite == (int)CommonConstants.RWType.PLCDollarWriteAllowed) ||
					(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._ReadWrite == (int)CommonConstants.RWType.PLCWriteAllowed)) &&
					(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._NoOfBytes != 0))
				{
					if (CommonConstants.g_Support_IEC_Ladder)
					{
						cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._TagName);
					}
					else
					{
						cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._TagName + ")");
					}
					TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._TagName);
				}
			}
			// GetLongestString is expected to leave the width it measures in _cmbWidth, which is
			// then copied to DropDownWidth. The reset to 0 before each call keeps combo A's width
			// from carrying over into combo B.
			_cmbWidth = 0;
			GetLongestString(cmbTasksList_CopyBlockTagA);
			cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;

            _cmbWidth = 0;
			GetLongestString(cmbTasksList_CopyBlockTagB);
			cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

            // A new task just takes the first entry of each combo. The Count checks leave an empty
            // combo with no selection, because setting SelectedIndex to 0 on an empty combo would
            // throw.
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
                int lTaskID = 0;
                int lTagIndex = 0;

                // pSelectedIndex points into whichever ID list matches the checked radio button:
                // PowerOnTaskIDList for power-on tasks, GlobalTaskIDList otherwise. GetTaskIDIndex
                // then turns that task ID into a position in TaskManager.TaskManagerTasks.
                if (rbtnTasksList_PowerOnTask.Checked)
                    lTaskID = PowerOnTaskIDList[pSelectedIndex];
                else
                    lTaskID = GlobalTaskIDList[pSelectedIndex];

                int lTaskIndex = TaskManager.GetTaskIDIndex(lTaskID);

                // The search runs over the full task info list with the same filter used to fill
                // combo A, looking for the tag whose ID equals the stored Tag1. The index it finds
                // belongs to the info list, not to the combo, which is why the selection
                // afterwards is made by text. If nothing matches, lTagIndex stays 0.
                for (int lTagIndex1 = 0; lTagIndex1 < _tasksListRegPrizmTaskInfoList.Count; lTagIndex1++)
                {
                    if (((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex1])._ReadWrite == (int)CommonConstants.RWType.PLCDollarWriteAllowed) ||
                        (((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex1])._ReadWrite == (int)CommonConstants.RWType.PLCReadAllowed)) &&
                        (((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex1])._NoOfBytes != 0))
                    {
                        if (Convert.ToInt32(_tasksListRegPrizmTaskIDList[lTagIndex1]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag1)
                        {
                            lTagIndex = lTagIndex1;
                            break;
                        }
                    }
                }

                // SelectedItem is given a newly built string, and the combo matches it against its
                // items by value. The format must therefore be the one used when the items were
                // added: the name alone with IEC support, or "address (name)" without it.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._TagName;
                }
                else
                {
                    cmbTasksList_CopyBlockTagA.SelectedItem = ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._TagName + ")";
                }

                // lTagIndex is reset and reused here, so with no match for Tag2 the target falls
                // back to the first tag in the full target list.
                lTagIndex = 0;
                for (int lTagIndex1 = 0; lTagIndex1 < _tasksListRegPrizmPLCTaskInfoList.Count; lTagIndex1++)
                {
                    if (((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex1])._ReadWrite == (int)CommonConstants.RWType.PLCDollarWriteAllowed) ||
                        (((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex1])._ReadWrite == (int)CommonConstants.RWType.PLCWriteAllowed)) &&
                        (((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex1])._NoOfBytes != 0))
                    {
                        if (Convert.ToInt32(_tasksListRegPrizmPLCTaskIDList[lTagIndex1]) == TaskManager.TaskManagerTasks[lTaskIndex].Tag2)
                        {
                            lTagIndex = lTagIndex1;
                            break;
                        }
                    }
                }

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._TagName;
                }
                else
                {
                    cmbTasksList_CopyBlockTagB.SelectedItem = ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._TagName + ")";
                }

                // NumberOfBlocks is converted to decimal for the numeric spinner. NumericUpDown
                // throws if the value lies outside its Minimum and Maximum.
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[lTaskIndex].NumberOfBlocks);


                int enableIndex = 0;
                int doneIndex = 0;
                int errorIndex = 0;

                // Only the exact string "Yes" selects the Yes button. Any other value, including
                // null or "yes", checks No.
                if (TaskManager.TaskManagerTasks[lTaskIndex].EnableControl == "Yes")
                {
                    rbtnTasksList_Yes.Checked = true;
                    rbtnTasksList_No.Checked = false;
                }
                else
                {
                    rbtnTasksList_Yes.Checked = false;
                    rbtnTasksList_No.Checked = true;
                }

                // Each of the three loops looks up one stored bit tag ID in InternalBitTagIDList
                // but takes its bound from InternalBitTagInformationList.Count. The two lists are
                // therefore expected to be the same length and index-aligned. If no match is
                // found, the index stays 0 and the first internal bit tag is shown.
                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[lTaskIndex].EnableTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        enableIndex = i;
                        break;
                    }
                }

                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[lTaskIndex].DoneTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        doneIndex = i;
                        break;
                    }
                }

                for (int i = 0; i < InternalBitTagInformationList.Count; i++)
                {
                    if (TaskManager.TaskManagerTasks[lTaskIndex].ErrorTag == Convert.ToInt32(InternalBitTagIDList[i]))
                    {
                        errorIndex = i;
                        break;
                    }
                }

                // Indexing at enableIndex, doneIndex and errorIndex requires
                // InternalBitTagInformationList to hold at least one entry, even when none of the
                // IDs matched.
                cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[enableIndex])._TagName;
                cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[doneIndex])._TagName;
                cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[errorIndex])._TagName;
            }
        }


		/// <summary>
		/// Update Copy Block to Prizm Block
		/// </summary>
		private void UpdateCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex )
		{
			// The method refills the same lists and combos as AddCopyPrizmPLCBlockToPrizmBlock,
			// using the same IEC filtering and the same read and write tests. It leaves the
			// drop-down widths, the block count and the Enable/Done/Error tags untouched.
			TagADefaulTagList.Clear();
			TagADefaulTagNameList.Clear();

			TagBDefaultTagList.Clear();
			TagBDefaultTagNameList.Clear();

			_TempTagList.Clear();
			_TempTagNameList.Clear();

			// The current selections are saved as text before Items.Clear removes them. A combo
			// with no selection saves an empty string, which later matches no item, so that combo
			// ends up with nothing selected.
			string selTagANameItem = "";
			string selTagBNameItem = "";

			if ( cmbTasksList_CopyBlockTagA.SelectedItem != null )
				selTagANameItem = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();

            if (cmbTasksList_CopyBlockTagB.SelectedItem != null)
				selTagBNameItem = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();

			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear(); 


			if (CommonConstants.g_Support_IEC_Ladder)
			{
				// get tasks List for only IEC tasks
				_tasksListRegPrizmPLCTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegPrizmPLCTaskInfoList);
				_tasksListRegPrizmTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegPrizmTaskInfoList);

				_tasksListRegPrizmPLCTaskIDList.Clear();
				_tasksListRegPrizmTaskIDList.Clear();

				for (int i = 0; i < _tasksListRegPrizmPLCTaskInfoList.Count; i++)
				{
					_tasksListRegPrizmPLCTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[i])._TagTagID);
				}

				for (int i = 0; i < _tasksListRegPrizmTaskInfoList.Count; i++)
				{
					_tasksListRegPrizmTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[i])._TagTagID);
				}
			}

			for (int lTagIndex = 0; lTagIndex < _tasksListRegPrizmTaskInfoList.Count; lTagIndex++)
			{
				if (((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._ReadWrite == (int)CommonConstants.RWType.PLCDollarWriteAllowed) ||
					(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._ReadWrite == (int)CommonConstants.RWType.PLCReadAllowed)) &&
					(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._NoOfBytes != 0))
				{
					if (CommonConstants.g_Support_IEC_Ladder)
					{
						cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._TagName);
					}
					else
					{
						cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._TagName + ")");
					}
					TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex]);
                    TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[lTagIndex])._TagName);
				}
			}

			for (int lTagIndex = 0; lTagIndex < _tasksListRegPrizmPLCTaskInfoList.Count; lTagIndex++)
			{
				if (((((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._ReadWrite == (int)CommonConstants.RWType.PLCDollarWriteAllowed) ||
					(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._ReadWrite == (int)CommonConstants.RWType.PLCWriteAllowed)) &&
					(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._NoOfBytes != 0))
				{
					if (CommonConstants.g_Support_IEC_Ladder)
					{
						cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._TagName);
					}
					else
					{
						cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._TagName + ")");
					}
					TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex]);
                    TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[lTagIndex])._TagName);
				}
            }

            // The saved texts are restored by value. A tag that is missing from the rebuilt list,
            // or whose display text changed because IEC support was switched, simply ends up
            // unselected.
            cmbTasksList_CopyBlockTagA.SelectedItem = selTagANameItem;
            cmbTasksList_CopyBlockTagB.SelectedItem = selTagBNameItem;
        }
		#endregion Add/Update Component
	}
}
