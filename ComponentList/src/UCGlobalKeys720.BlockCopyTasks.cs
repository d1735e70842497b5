/*
 * Fills the two tag pickers on the Copy Block task tab and validates the numeric entry box of the
 * same task editor. The two tag pickers are source A and destination B. The four copy-block
 * methods work in two directions: one fills A from _gkRegPrizmPLCTaskInfoList and B from
 * _gkRegPrizmTaskInfoList, and the other swaps the two lists. The Add methods also select items
 * for a new task or an existing task, while the Update methods rebuild the lists and put back the
 * earlier selection by its text. They share TagADefaulTagList, TagBDefaultTagList, their name
 * lists, the tag ID lists and _cmbWidth, which must be zeroed before each GetLongestString call.
 * The remaining members parse typed numbers, open help, hide the keypad panels and pass extra key
 * buttons on to one click handler.
 */
#region "Imports"

using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

using ClassList;

#endregion

namespace ComponentList
{
	public partial class UCGlobalKeys720 : UserControl
	{

		//For DefaultTasks Copy Block Tab to Prizm or Prizm to PLC, to save memory entries
		private void AddCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex, bool pNewTask)
		{
			// The four default lists are rebuilt in step with the combo items below: an entry is
			// added to a combo and to its lists under the same test, so combo index k matches list
			// index k.
			TagADefaulTagList.Clear();
			TagADefaulTagNameList.Clear();
			TagBDefaultTagList.Clear();
			TagBDefaultTagNameList.Clear();

			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear();

			int i;
			if (ClassList.CommonConstants.g_Support_IEC_Ladder)
			{
				// When IEC ladder support is on, both tag-info lists are replaced by the validated
				// result, so every index into them from here on refers to the new lists.
				_gkRegPrizmPLCTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(
					ClassList.CommonConstants.strIECTaskName, _gkRegPrizmPLCTaskInfoList);
				_gkRegPrizmTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(
					ClassList.CommonConstants.strIECTaskName, _gkRegPrizmTaskInfoList);

				//re-build _gkRegPrizmPLCTaskIDList and _gkRegPrizmTaskIDList based on updated taginfo list
				_gkRegPrizmPLCTaskIDList.Clear();
				// The ID lists are rebuilt one entry per info-list entry, in the same order,
				// because the lookups for existing tasks read _gkRegPrizmPLCTaskIDList[i] and
				// _gkRegPrizmTaskIDList[i] with an info-list index i, so the two must stay in
				// step.
				_gkRegPrizmTaskIDList.Clear();
				for (i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
				{
					_gkRegPrizmPLCTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagTagID);
				}
				for (i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
				{
					_gkRegPrizmTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagTagID);
				}
			}

			// Source candidates are tags whose access is Read or None and whose byte count is not
			// zero; tags with a byte count of zero are never offered.
			for (i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
			{
				if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
					|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteNone))
				{
					if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
					{
						// The display text differs by mode: the bare tag name with IEC ladder,
						// otherwise address and name, e.g. address 100 and name Speed give "100
						// (Speed)"; the selection code further down must build exactly the same
						// text to match an item.
						if (ClassList.CommonConstants.g_Support_IEC_Ladder)
						{
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName);
						}
						else
						{
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName + ")");
						}

						TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i]);
						TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName);
					}
				}
			}

			// Destination candidates use a different access test from the source: Read or Write is
			// accepted and None is not, so a None tag can appear under A but never under B.
			for (i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
			{
				if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
					|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteWrite))
				{
					if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._NoOfBytes != 0)
					{
						if (ClassList.CommonConstants.g_Support_IEC_Ladder)
						{
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName);
						}
						else
						{
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName + ")");
						}

						TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i]);
						TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName);
					}
				}
			}

			// _cmbWidth is zeroed before each measurement because GetLongestString only ever
			// raises it; without the reset, B's drop-down would inherit A's width whenever A's
			// items are wider.
			_cmbWidth = 0;
			GetLongestString(cmbTasksList_CopyBlockTagA);
			cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;

			_cmbWidth = 0;
			GetLongestString(cmbTasksList_CopyBlockTagB);
			cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

			// For a new task, the first entry of each non-empty combo is selected; an empty combo
			// is left with no selection.
			if (pNewTask == true)
			{
				//We are here if "New Task" under Tasks found from the Task Navigation Tree is clicked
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
				//We are here if an existing Task under Tasks found from the Task Navigation Tree is clicked
				int iPressedTaskID = 0;
				int iIndex = 0;
				// The radio buttons decide which task-ID list pSelectedIndex indexes; when neither
				// Press nor Pressed is checked, the Released list is used.
				if (rbtnTasksList_PressTask.Checked == true)
					iPressedTaskID = (int)PressTaskIDList[pSelectedIndex];
				else if (rbtnTasksList_PressedTask.Checked == true)
					iPressedTaskID = (int)PressedTaskIDList[pSelectedIndex];
				else //rbtnTasksList_ReleasedTask.Checked == true
					iPressedTaskID = (int)ReleasedTaskIDList[pSelectedIndex];
				int iNewTaskIDIndex = ClassList.TaskManager.GetTaskIDIndex(iPressedTaskID);

				// Looks for the first source candidate, under the same filter as above, whose tag
				// ID equals the task's Tag1; iIndex starts at 0, so with no match entry 0 of the
				// info list is used.
				for (i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
				{
					if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
						|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteNone))
					{
						if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
						{
							if (Convert.ToInt32(_gkRegPrizmPLCTaskIDList[i]) == ClassList.TaskManager.TaskManagerTasks[iNewTaskIDIndex].Tag1)
							{
								iIndex = i;
								break;
							}
						}
					}
				}

				if (ClassList.CommonConstants.g_Support_IEC_Ladder)
				{
					// SelectedItem is set to a newly built string, and it matches because the
					// combo holds strings in the same format and string equality compares values.
					cmbTasksList_CopyBlockTagA.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[iIndex])._TagName;
				}
				else
				{
					cmbTasksList_CopyBlockTagA.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[iIndex])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[iIndex])._TagName + ")";
				}

				// Unlike the source search, the destination search starts at -1, so when no tag
				// matches Tag2, B is left with no selection after the Items.Clear above instead of
				// falling back to entry 0.
				iIndex = -1;

				for (i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
				{
					if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
						|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteWrite))
					{
						if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._NoOfBytes != 0)
						{
							if (Convert.ToInt32(_gkRegPrizmTaskIDList[i]) == ClassList.TaskManager.TaskManagerTasks[iNewTaskIDIndex].Tag2)
							{
								iIndex = i;
								break;
							}
						}
					}
				}

				// iIndex is tested in both branches so that a missing destination match skips the
				// selection in either display mode.
				if (iIndex >= 0 && ClassList.CommonConstants.g_Support_IEC_Ladder)
				{
					cmbTasksList_CopyBlockTagB.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[iIndex])._TagName;
				}
				else if (iIndex >= 0)
				{
					cmbTasksList_CopyBlockTagB.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[iIndex])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[iIndex])._TagName + ")";
				}

				//Add NumberOfBlocks
				nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(ClassList.TaskManager.TaskManagerTasks[iNewTaskIDIndex].NumberOfBlocks);
			}
		}

		/// <summary>
		/// Rebuilds both combos in the same direction as AddCopyPrizmBlockToPrizmPLCBlock without
		/// reading the stored task, which keeps whatever the user had chosen.
		/// </summary>
		private void UpdateCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex)
		{
			TagADefaulTagList.Clear();
			TagADefaulTagNameList.Clear();
			TagBDefaultTagList.Clear();
			TagBDefaultTagNameList.Clear();

			// Remember previously selected item
			string strOldValueInTagSource = "";
			// The selected text is saved before Items.Clear, because clearing the items also
			// clears the selection; it stays empty when nothing was selected.
			if (cmbTasksList_CopyBlockTagA.SelectedItem != null)
				strOldValueInTagSource = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
			string strOldValueInTagDestination = "";
			if (cmbTasksList_CopyBlockTagB.SelectedItem != null)
				strOldValueInTagDestination = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();

			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear();

			int i;
			//First check whether IEC Ladder Enabled
			if (ClassList.CommonConstants.g_Support_IEC_Ladder)
			{
				_gkRegPrizmPLCTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(
					ClassList.CommonConstants.strIECTaskName, _gkRegPrizmPLCTaskInfoList);
				_gkRegPrizmTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(
					ClassList.CommonConstants.strIECTaskName, _gkRegPrizmTaskInfoList);

				//re-build _gkRegPrizmPLCTaskIDList and _gkRegPrizmTaskIDList based on updated taginfo list
				_gkRegPrizmPLCTaskIDList.Clear();
				_gkRegPrizmTaskIDList.Clear();
				for (i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
				{
					_gkRegPrizmPLCTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagTagID);
				}
				for (i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
				{
					_gkRegPrizmTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagTagID);
				}
			}

			for (i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
			{
				if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
					|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteNone))
				{
					if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
					{
						if (ClassList.CommonConstants.g_Support_IEC_Ladder)
						{
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName);
						}
						else
						{
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName + ")");
						}

						TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i]);
						TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName);
					}
				}
			}

			for (i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
			{
				if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
					|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteWrite))
				{
					if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._NoOfBytes != 0)
					{
						if (ClassList.CommonConstants.g_Support_IEC_Ladder)
						{
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName);
						}
						else
						{
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName + ")");
						}

						TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i]);
						TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName);
					}
				}
			}

			// The saved selections are restored by matching their text, which only finds an item
			// if the tag still passes the filter and its display text has not changed, for example
			// after IEC validation replaced the lists.
			cmbTasksList_CopyBlockTagA.SelectedItem = strOldValueInTagSource;
			cmbTasksList_CopyBlockTagB.SelectedItem = strOldValueInTagDestination;
		}

		//For DefaultTasks Copy Block Tab to Prizm or Prizm to PLC, to save memory entries
		private void AddCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex, bool pNewTask)
		{
			TagADefaulTagList.Clear();
			TagADefaulTagNameList.Clear();
			TagBDefaultTagList.Clear();
			TagBDefaultTagNameList.Clear();

			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear();

			int i;

			//First check whether IEC Ladder Enabled
			if (ClassList.CommonConstants.g_Support_IEC_Ladder)
			{
				_gkRegPrizmPLCTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(
					ClassList.CommonConstants.strIECTaskName, _gkRegPrizmPLCTaskInfoList);
				_gkRegPrizmTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(
					ClassList.CommonConstants.strIECTaskName, _gkRegPrizmTaskInfoList);

				//re-build _gkRegPrizmPLCTaskIDList and _gkRegPrizmTaskIDList based on updated taginfo list
				_gkRegPrizmPLCTaskIDList.Clear();
				_gkRegPrizmTaskIDList.Clear();
				for (i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
				{
					_gkRegPrizmPLCTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagTagID);
				}
				for (i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
				{
					_gkRegPrizmTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagTagID);
				}
			}

			// Source entries come from _gkRegPrizmTaskInfoList here, so Tag1 below is matched
			// against _gkRegPrizmTaskIDList, the list that runs in step with it.
			for (i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
			{
				if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
					|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteNone))
				{
					if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._NoOfBytes != 0)
					{
						if (ClassList.CommonConstants.g_Support_IEC_Ladder)
						{
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName);
						}
						else
						{
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName + ")");
						}

						TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i]);
						TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName);
					}
				}
			}

			// Destination entries come from _gkRegPrizmPLCTaskInfoList, and Tag2 below is matched
			// against _gkRegPrizmPLCTaskIDList.
			for (i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
			{
				if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
					|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteWrite))
				{
					if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
					{
						if (ClassList.CommonConstants.g_Support_IEC_Ladder)
						{
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName);
						}
						else
						{
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName + ")");
						}

						TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i]);
						TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName);
					}
				}
			}

			// Same new-task default as the other direction: the first item of each non-empty combo
			// is selected.
			if (pNewTask == true)
			{
				//We are here if "New Task" under Tasks found from the Task Navigation Tree is clicked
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
				//We are here if an existing Task under Tasks found from the Task Navigation Tree is clicked
				int iPressedTaskID = 0;
				int iIndex = 0;
				if (rbtnTasksList_PressTask.Checked == true)
					iPressedTaskID = (int)PressTaskIDList[pSelectedIndex];
				else if (rbtnTasksList_PressedTask.Checked == true)
					iPressedTaskID = (int)PressedTaskIDList[pSelectedIndex];
				else //rbtnTasksList_ReleasedTask.Checked == true
					iPressedTaskID = (int)ReleasedTaskIDList[pSelectedIndex];
				int iNewTaskIDIndex = ClassList.TaskManager.GetTaskIDIndex(iPressedTaskID);

				// As in the other direction, a missing Tag1 match leaves iIndex at 0, and the
				// first entry of _gkRegPrizmTaskInfoList is used for A.
				for (i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
				{
					if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
						|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteNone))
					{
						if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._NoOfBytes != 0)
						{
							if (Convert.ToInt32(_gkRegPrizmTaskIDList[i]) == ClassList.TaskManager.TaskManagerTasks[iNewTaskIDIndex].Tag1)
							{
								iIndex = i;
								break;
							}
						}
					}
				}

				if (ClassList.CommonConstants.g_Support_IEC_Ladder)
				{
					cmbTasksList_CopyBlockTagA.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[iIndex])._TagName;
				}
				else
				{
					cmbTasksList_CopyBlockTagA.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[iIndex])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[iIndex])._TagName + ")";
				}

				// Starting at -1 means a missing Tag2 match leaves B unselected.
				iIndex = -1;

				for (i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
				{
					if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
						|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteWrite))
					{
						if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
						{
							if (Convert.ToInt32(_gkRegPrizmPLCTaskIDList[i]) == ClassList.TaskManager.TaskManagerTasks[iNewTaskIDIndex].Tag2)
							{
								iIndex = i;
								break;
							}
						}
					}
				}

				if (iIndex >= 0 && ClassList.CommonConstants.g_Support_IEC_Ladder)
				{
					cmbTasksList_CopyBlockTagB.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[iIndex])._TagName;
				}
				else if (iIndex >= 0)
				{
					cmbTasksList_CopyBlockTagB.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[iIndex])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[iIndex])._TagName + ")";
				}

				//Add NumberOfBlocks
				nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(ClassList.TaskManager.TaskManagerTasks[iNewTaskIDIndex].NumberOfBlocks);
			}
		}

		/// <summary>
		/// Update counterpart of AddCopyPrizmPLCBlockToPrizmBlock: it refills both combos in the
		/// swapped direction and restores the earlier selections by their text.
		/// </summary>
		private void UpdateCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex)
		{
			TagADefaulTagList.Clear();
			TagADefaulTagNameList.Clear();
			TagBDefaultTagList.Clear();
			TagBDefaultTagNameList.Clear();

			//Remember previously selected item
			string strOldValueInTagSource = "";
			// Both selections are read before the items are cleared, since Items.Clear drops the
			// selection.
			if (cmbTasksList_CopyBlockTagA.SelectedItem != null)
				strOldValueInTagSource = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
			string strOldValueInTagDestination = "";
			if (cmbTasksList_CopyBlockTagB.SelectedItem != null)
				strOldValueInTagDestination = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();

			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear();

			int i;
			//First check whether IEC Ladder Enabled
			if (ClassList.CommonConstants.g_Support_IEC_Ladder)
			{
				_gkRegPrizmPLCTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(
					ClassList.CommonConstants.strIECTaskName, _gkRegPrizmPLCTaskInfoList);
				_gkRegPrizmTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(
					ClassList.CommonConstants.strIECTaskName, _gkRegPrizmTaskInfoList);

				//re-build _gkRegPrizmPLCTaskIDList and _gkRegPrizmTaskIDList based on updated taginfo list
				_gkRegPrizmPLCTaskIDList.Clear();
				_gkRegPrizmTaskIDList.Clear();
				for (i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
				{
					_gkRegPrizmPLCTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagTagID);
				}
				for (i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
				{
					_gkRegPrizmTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagTagID);
				}
			}

			for (i = 0; i < _gkRegPrizmTaskInfoList.Count; i++)
			{
				if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
					|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteNone))
				{
					if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._NoOfBytes != 0)
					{
						if (ClassList.CommonConstants.g_Support_IEC_Ladder)
						{
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName);
						}
						else
						{
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName + ")");
						}

						TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i]);
						TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmTaskInfoList[i])._TagName);
					}
				}
			}

			for (i = 0; i < _gkRegPrizmPLCTaskInfoList.Count; i++)
			{
				if ((((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteRead)
					|| (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._ReadWrite == ClassList.Prizm3RWSerializer.ReadWriteType.enumReadWriteWrite))
				{
					if (((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._NoOfBytes != 0)
					{
						if (ClassList.CommonConstants.g_Support_IEC_Ladder)
						{
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName);
						}
						else
						{
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName + ")");
						}

						TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i]);
						TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_gkRegPrizmPLCTaskInfoList[i])._TagName);
					}
				}
			}

			// If a saved text no longer matches any rebuilt item, that combo is not set to any
			// item here.
			cmbTasksList_CopyBlockTagA.SelectedItem = strOldValueInTagSource;
			cmbTasksList_CopyBlockTagB.SelectedItem = strOldValueInTagDestination;
		}

		private void rbtnTasksList_StartLoggerofGroup_Leave(object sender, EventArgs e)
		{
		}

		private void rbtnTasksList_StopLoggerofGroup_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs on each edit of the number box and blanks the text when it does not parse as the
		/// format chosen in cmbTasksList_NumberType, which is compared against localized resource
		/// strings. Blanking the text raises TextChanged again, so the handler runs once more on
		/// the empty string.
		/// </summary>
		private void tbxTasksList_Number_TextChanged(object sender, EventArgs e)
		{
			int iMin = 0;
			uint uiMin = 0;
			float fltMin = 0;
			string str = cmbTasksList_NumberType.Text;
			CultureInfo ci = CultureInfo.InstalledUICulture;
			// Unsigned accepts only what UInt32.TryParse accepts, e.g. "42" is kept while "-1" and
			// "4.5" are cleared.
			if (str == _gkResource.GetString("strUnsigned"))
			{
				if (!UInt32.TryParse(((TextBox)sender).Text, out uiMin))
					((TextBox)sender).Text = "";
			}
			else if (str == _gkResource.GetString("strSigned"))
			{
				// A lone "-" is let through so that a negative number can be typed one character
				// at a time; "-" followed by digits then has to parse as int.
				if (!int.TryParse(((TextBox)sender).Text, out iMin) && ((TextBox)sender).Text != "-")
					((TextBox)sender).Text = "";
			}
			else if (str == _gkResource.GetString("strHexadecimal"))
			{
				//Tricky, International settings might convert hex to all number, so I have to use Number Format of English
				if (!UInt32.TryParse(((TextBox)sender).Text, NumberStyles.HexNumber, ci.NumberFormat, out uiMin))
					((TextBox)sender).Text = "";
			}
			else if (str == _gkResource.GetString("strBCD"))
			{
				// BCD is only checked as an unsigned decimal number here, so "19" passes this
				// step.
				if (!UInt32.TryParse(((TextBox)sender).Text, out uiMin))
					((TextBox)sender).Text = "";
			}
			else if (str == _gkResource.GetString("strBinary"))
			{
				// Binary text must be only 0s and 1s and at most 16 characters, e.g. "1010" stays,
				// "102" fails IsNumberBinary, and 17 ones fail the length test.
				if (!IsNumberBinary(((TextBox)sender).Text))
					((TextBox)sender).Text = "";
				else
				{
					if (((TextBox)sender).Text.Length > 16)
						((TextBox)sender).Text = "";
				}
			}
			else if (str == _gkResource.GetString("strFloat"))
			{
				// Float parsing uses the current culture's separators, and, as with signed
				// numbers, a lone "-" is kept as a partial entry.
				if (!float.TryParse(((TextBox)sender).Text, out fltMin))
					if (!(((TextBox)sender).Text == "-"))
						((TextBox)sender).Text = "";
			}

			//This is to double-check that the new value is in-bound or not, determined by the currently selected TOI/TAI tag
			System.ComponentModel.CancelEventArgs evnt = new System.ComponentModel.CancelEventArgs();
			// The CancelEventArgs is new and its Cancel flag is not read afterwards, so any effect
			// comes only from what tbxTasksList_Number_Validating itself does to the box.
			tbxTasksList_Number_Validating(sender, evnt);
		}

		/// <summary>
		/// Returns true when every character is '0' or '1', stopping at the first other character;
		/// an empty string has no characters to reject and returns true.
		/// </summary>
		private bool IsNumberBinary(string pstrNumber)
		{
			bool bolReturn = true;
			for (int i = 0; i < pstrNumber.Length; i++)
			{
				//Binary Number is only 0's and 1's
				if (!pstrNumber[i].ToString().Contains("0") && !pstrNumber[i].ToString().Contains("1"))
				{
					bolReturn = false;
					break;
				}
			}
			return bolReturn;
		}

		private void GetLongestString(ComboBox pcmb)
		{
			// The Graphics comes from the combo itself, so text is measured with that control's
			// device context and pcmb.Font.
			Graphics g = pcmb.CreateGraphics();
			int iLen = 0;

			// Only raises _cmbWidth, never lowers it, so callers zero it first; the result is the
			// widest item rounded up plus 10 pixels.
			for (int i = 0; i < pcmb.Items.Count; i++)
			{
				// Example: items measuring 83.2 and 120.4 round up to 84 and 121, and the final
				// width is 131; an empty combo gives 10.
				iLen = Convert.ToInt32(Math.Ceiling(g.MeasureString(pcmb.Items[i].ToString(), pcmb.Font).Width));
				if (iLen > _cmbWidth)
				{
					_cmbWidth = iLen;
				}
			}
			_cmbWidth = _cmbWidth + 10;
			// The Graphics from CreateGraphics is disposed here, after the last measurement.
			g.Dispose();
		}

		private void UCGlobalKeys720_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Help.chm is looked up as a relative path, so it is found in the current working
			// directory, and help opens at the keytasks.html topic only if the file is there.
			if (File.Exists("Help.chm"))
				Help.ShowHelp(this, "Help.chm", "keytasks.html");
		}

		/// <summary>
		/// Hides all eight keypad panels in one call; nothing here shows any of them again.
		/// </summary>
		public void HideFlexipanels()
		{
			panelGK_FP4020.Visible = false;
			panelGK_FP2020.Visible = false;
			panelGK_FP4030.Visible = false;
			panelGK_FP4084.Visible = false;
			panelKPCL.Visible = false;
			panel_FP5121_S0.Visible = false;
			panel1_FP5070T_E_S2.Visible = false;
			panel1_PRIZM_710_S0.Visible = false;
		}

		private void btnGK_FP4020_F4_Click(object sender, EventArgs e)
		{
			// Each of these keypad buttons forwards to btnGK_Key1_Click with its own sender and
			// event args, so the shared handler receives the button that was actually clicked.
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_FP4020_F5_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_FP4020_F6_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_FP4020_PLUS_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_FP4020_ENT_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

		private void btnGK_FP4020_5_Click(object sender, EventArgs e)
		{
			btnGK_Key1_Click(sender, e);
		}

	}

}
