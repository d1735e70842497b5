/*
 * Fills the tag combo boxes of the task editor for swap-tag, copy-tag and copy-block tasks from
 * cached lists of Prizm3TagStructure entries. The three Add methods rebuild the items and then
 * either pick the first entry for a new task, or find the stored task and preselect its Tag1 and
 * Tag2. They find the task through the Press, Pressed or Released ID list chosen by the radio
 * buttons, then TaskManager.GetTaskIDIndex. The three Update methods rebuild the same items but
 * keep the current selections by their text. When IEC ladder support is on, most methods first
 * pass the info lists through IECTasksTagValidation and rebuild the parallel ID lists, so position
 * N of an ID list always holds the _TagTagID of entry N of its info list.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
namespace ScreenInformation
{
	public partial class TouchScreenTasksList : Form
	{

		// For the Screen
		private System.Collections.ArrayList _tstlRegRWBitTaskInfoList;
		/// <summary>
		/// Holds the _TagTagID of each _tstlRegRWBitTaskInfoList entry at the same position. The
		/// swap-tag edit path uses a match position here directly as a combo index, so this list
		/// must stay the same length and order as the info list.
		/// </summary>
		private System.Collections.ArrayList _tstlRegRWBitTaskIDList = new System.Collections.ArrayList();
		/// <summary>
		/// Source of the TagB items for copy-tag tasks; the TagA items come from
		/// _tstlRegRWBitTaskInfoList.
		/// </summary>
		private System.Collections.ArrayList _tstlRegBitTaskInfoList;
		/// <summary>
		/// Parallel ID list for _tstlRegBitTaskInfoList, rebuilt only in IEC mode.
		/// </summary>
		private System.Collections.ArrayList _tstlRegBitTaskIDList = new System.Collections.ArrayList();
		/// <summary>
		/// Source of the CopyBlockTagA items for block-copy tasks. Edit mode looks up Tag1 in it
		/// through the parallel ID list on the next line.
		/// </summary>
		private System.Collections.ArrayList _tstlRegPrizmPLCTaskInfoList;
		private System.Collections.ArrayList _tstlRegPrizmPLCTaskIDList = new System.Collections.ArrayList();
		/// <summary>
		/// Source of the CopyBlockTagB items for block-copy tasks, matched against Tag2 through
		/// _tstlRegPrizmTaskIDList.
		/// </summary>
		private System.Collections.ArrayList _tstlRegPrizmTaskInfoList;
		private System.Collections.ArrayList _tstlRegPrizmTaskIDList = new System.Collections.ArrayList();


		// UI Elements
		private NumericUpDown nudTasksList_CopyBlockBlockSize;
		private ComboBox cmbTasksList_CopyBlockTagB;
		private ComboBox cmbTasksList_CopyBlockTagA;
		/// <summary>
		/// Together with the Pressed button, these choose which event's task ID list pSelectedIndex
		/// indexes in edit mode. When neither is checked, the Released list is used.
		/// </summary>
		private RadioButton rbtnTasksList_PressedTask;
		private RadioButton rbtnTasksList_PressTask;
		private ComboBox cmbTasksList_TagB;
		private ComboBox cmbTasksList_TagA;



		/// <summary>
		/// Zeroed before each GetLongestString call and read straight back as that combo's
		/// DropDownWidth. The two block combos are therefore measured separately.
		/// </summary>
		private int _cmbWidth;
		/// <summary>
		/// Refilled on most calls with the entries offered in TagA, in combo order, so position N
		/// here is combo item N even when entries were filtered out. The name list beside it and
		/// the TagB pair follow the same rule.
		/// </summary>
		private ArrayList TagADefaulTagList = new System.Collections.ArrayList();
		private ArrayList TagADefaulTagNameList = new System.Collections.ArrayList();
		private ArrayList TagBDefaultTagList = new System.Collections.ArrayList();
		private ArrayList TagBDefaultTagNameList = new System.Collections.ArrayList();
		/// <summary>
		/// Cleared at the start of several methods here; none of the methods shown adds to it.
		/// </summary>
		private ArrayList _TempTagList = new System.Collections.ArrayList();
		private ArrayList _TempTagNameList = new System.Collections.ArrayList();



		/// <summary>
		/// Rebuilds the copy-tag TagA and TagB combos while keeping the current choices. Each
		/// selection is saved as its display text, the items are cleared and refilled, and the
		/// saved text is assigned back. A choice survives only if the rebuilt list holds an item
		/// with exactly the same text.
		/// </summary>
		private void UpdateCopyTagTaskInformation(int pSelectedIndex)
		{
			_TempTagList.Clear();
			_TempTagNameList.Clear();

			string selectedTagAStr = "";
			string selectedTagBStr = "";

			if (cmbTasksList_TagA.SelectedItem != null)
				selectedTagAStr = cmbTasksList_TagA.SelectedItem.ToString();

			if (cmbTasksList_TagB.SelectedItem != null)
				selectedTagBStr = cmbTasksList_TagB.SelectedItem.ToString();

			// Clearing the items drops the current selection, which is why the texts were read
			// first.
			cmbTasksList_TagA.Items.Clear();
			cmbTasksList_TagB.Items.Clear();


			// In IEC mode both info lists are replaced by what IECTasksTagValidation returns, and
			// the ID lists are rebuilt entry by entry to match. Outside IEC mode the ID lists are
			// left exactly as they were.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
				_tstlRegRWBitTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _tstlRegRWBitTaskInfoList);
				_tstlRegBitTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _tstlRegBitTaskInfoList);

				_tstlRegRWBitTaskIDList.Clear();
				_tstlRegBitTaskIDList.Clear();

				for (int loop = 0; loop < _tstlRegRWBitTaskInfoList.Count; loop++) {
					_tstlRegRWBitTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[loop])._TagTagID);
				}

				for (int loop = 0; loop < _tstlRegBitTaskInfoList.Count; loop++) {
					_tstlRegBitTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[loop])._TagTagID);
				}


			}


			_TempTagList.Clear();
			_TempTagNameList.Clear();


			TagADefaulTagList.Clear();
			TagADefaulTagNameList.Clear();

			// TagA takes RWBit entries whose _ReadWrite is 0x32 or 0x31; TagB below takes RegBit
			// entries with 0x32 or 0x30. An entry at 0x32 therefore qualifies for either side.
			// Because of this filter, a combo index need not equal the info list index, but it
			// does equal the TagADefaulTagList index.
			for (int index = 0; index < _tstlRegRWBitTaskInfoList.Count; index++) {
				// The | operator on two bools evaluates both comparisons and yields their OR.
				if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._ReadWrite == 0x32 | ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._ReadWrite == 0x31) {
					if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
						cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName);
					}
					else {

						// Outside IEC mode a register-bit tag is shown as address, underscore, bit
						// and name. For example, address 100, bit 3 and name Run give "100_3
						// (Run)". Any other tag is shown as "100 (Run)"; IEC mode shows the bare
						// name.
						if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit) {
							cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagAddress.ToString() + @"_" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._BitNumber.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName + ")");
						}

						else {
							cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName + ")");
						}
					}
					// Kept in the same order as the combo items, so the chosen index can be read
					// back from these lists.
					TagADefaulTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index]));
					TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName);
				}
			}

			TagBDefaultTagList.Clear();
			TagBDefaultTagNameList.Clear();

			for (int index = 0; index < _tstlRegBitTaskInfoList.Count; index++) {
				if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[index])._ReadWrite == 0x32 | ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[index])._ReadWrite == 0x30) {
					if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
						cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[index])._TagName);
					}
					else {
						// Convert.ToInt32('3') is the character code 51, so the bit suffix is
						// added here for entries whose _TagType equals 51.
						if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[index])._TagType == Convert.ToInt32('3')) {
							cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[index])._TagAddress.ToString() + @"_" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[index])._BitNumber.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[index])._TagName + ")");
						}
						else {
							cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[index])._TagName + ")");
						}
					}
					TagBDefaultTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[index]));
					TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegBitTaskInfoList[index])._TagName);
				}
			}


			// Assigning the saved text selects the rebuilt item equal to it. An empty string saved
			// from a combo with no selection matches no tag text.
			cmbTasksList_TagA.SelectedItem = selectedTagAStr;
			cmbTasksList_TagB.SelectedItem = selectedTagBStr;
		}


		/// <summary>
		/// Loads the swap-tag combos. TagA and TagB get the same unfiltered RWBit entries in info
		/// list order, so combo index N, info index N and ID index N all describe one tag. Edit
		/// mode relies on this to turn a match position into SelectedIndex.
		/// </summary>
		private void AddSwapTagTaskInformation(int pSelectedIndex, bool pNewTask)
		{
			// Finds Tasks That Have the Specific Read and Write Task

			_TempTagList.Clear();
			_TempTagNameList.Clear();

			TagADefaulTagList.Clear();
			TagADefaulTagNameList.Clear();

			TagBDefaultTagList.Clear();
			TagBDefaultTagNameList.Clear();

			cmbTasksList_TagA.Items.Clear();
			cmbTasksList_TagB.Items.Clear();


			// Only the RWBit list is validated here, since both swap combos are built from it
			// alone.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
				_tstlRegRWBitTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _tstlRegRWBitTaskInfoList);

				_tstlRegRWBitTaskIDList.Clear();

				for (int loop = 0; loop < _tstlRegRWBitTaskInfoList.Count; loop++) {
					_tstlRegRWBitTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[loop])._TagTagID);
				}


			}


			// Unlike the copy-tag path, there is no _ReadWrite filter and no bit suffix; every
			// entry goes into both combos in IEC name form or "address (name)" form.
			for (int index = 0; index < _tstlRegRWBitTaskInfoList.Count; index++) {

				if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
					cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName);
					cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName);
				}
				else {
					cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName + ")");
					cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName + ")");
				}

				TagADefaulTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index]));
				TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName);
				TagBDefaultTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index]));
				TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName);
			}




			// For a new task each non-empty combo starts on its first item; an empty combo keeps
			// no selection.
			if (pNewTask) {
				// This is a new Task

				if (cmbTasksList_TagA.Items.Count > 0) {
					cmbTasksList_TagA.SelectedIndex = 0;
				}

				if (cmbTasksList_TagB.Items.Count > 0) {
					cmbTasksList_TagB.SelectedIndex = 0;
				}

			}
			else {
				// Get the selected Task ID
				Int32 loop = 0;
				// The task is found in two steps. pSelectedIndex picks an ID from the event list
				// chosen by the radio buttons, and GetTaskIDIndex turns that ID into a position in
				// TaskManagerTasks.
				Int32 taskID = 0;
				// Determine which tag is selected
				if (rbtnTasksList_PressTask.Checked)
					taskID = PressTaskIDList[pSelectedIndex];
				else if (rbtnTasksList_PressedTask.Checked)
					taskID = PressedTaskIDList[pSelectedIndex];
				else
					taskID = ReleasedTaskIDList[pSelectedIndex];

				// selectedTaskID is used as an index into TaskManagerTasks to read the stored Tag1
				// and Tag2.
				Int32 selectedTaskID = ClassList.TaskManager.GetTaskIDIndex(taskID);

				// The loop index doubles as the combo index. When no ID matches, loop ends equal
				// to Count, which is one past the last item. In that case the combo is left
				// without a selection.
				for (loop = 0; loop < _tstlRegRWBitTaskIDList.Count; loop++) {
					// For example, with IDs [5, 9, 12] and Tag1 equal to 9, the loop stops at 1
					// and TagA shows item 1. Outside IEC mode this ID list is not rebuilt here, so
					// it must already line up with _tstlRegRWBitTaskInfoList.
					if (Convert.ToInt32(_tstlRegRWBitTaskIDList[loop]) == ClassList.TaskManager.TaskManagerTasks[selectedTaskID].Tag1) {
						break;
					}
				}

				cmbTasksList_TagA.SelectedIndex = (loop < cmbTasksList_TagA.Items.Count) ? loop : -1;

				// Tag2 is searched in the same RWBit ID list, because TagB holds the same items as
				// TagA.
				for (loop = 0; loop < _tstlRegRWBitTaskIDList.Count; loop++) {
					if (Convert.ToInt32(_tstlRegRWBitTaskIDList[loop]) == ClassList.TaskManager.TaskManagerTasks[selectedTaskID].Tag2) {
						break;
					}
				}

				cmbTasksList_TagB.SelectedIndex = (loop < cmbTasksList_TagB.Items.Count) ? loop : -1;



			}
		}


		/// <summary>
		/// Rebuilds the swap-tag combos exactly as AddSwapTagTaskInformation does, then restores
		/// each previous choice by its text instead of reading the stored task.
		/// </summary>
		private void UpdateSwapTagTaskInformation(int pSelectedIndex)
		{
			_TempTagList.Clear();
			_TempTagNameList.Clear();

			TagADefaulTagList.Clear();
			TagADefaulTagNameList.Clear();

			TagBDefaultTagList.Clear();
			TagBDefaultTagNameList.Clear();

			string selectedTagAStr = "";
			string selectedTagBStr = "";

			if (cmbTasksList_TagA.SelectedItem != null)
				selectedTagAStr = cmbTasksList_TagA.SelectedItem.ToString();

			if (cmbTasksList_TagB.SelectedItem != null)
				selectedTagBStr = cmbTasksList_TagB.SelectedItem.ToString();

			cmbTasksList_TagA.Items.Clear();
			cmbTasksList_TagB.Items.Clear();


			// The ID list is rebuilt together with the validated info list, so the two keep the
			// same positions.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
				_tstlRegRWBitTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _tstlRegRWBitTaskInfoList);

				_tstlRegRWBitTaskIDList.Clear();

				for (int loop = 0; loop < _tstlRegRWBitTaskInfoList.Count; loop++) {
					_tstlRegRWBitTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[loop])._TagTagID);
				}


			}


			// Both combos receive the same item text, so one saved string can be restored in
			// either.
			for (int index = 0; index < _tstlRegRWBitTaskInfoList.Count; index++) {

				if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
					cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName);
					cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName);
				}
				else {
					cmbTasksList_TagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName + ")");
					cmbTasksList_TagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName + ")");
				}

				TagADefaulTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index]));
				TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName);
				TagBDefaultTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index]));
				TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegRWBitTaskInfoList[index])._TagName);
			}

			// A saved text that has no equal among the rebuilt items does not select any of them.
			cmbTasksList_TagA.SelectedItem = selectedTagAStr;
			cmbTasksList_TagB.SelectedItem = selectedTagBStr;

		}


		/// <summary>
		/// Fills the block combos from the PrizmPLC list for A and the Prizm list for B, with no
		/// filter and always in "address (name)" form. This method neither validates for IEC nor
		/// rebuilds the ID lists, so edit mode depends on the ID lists already matching the info
		/// lists position for position.
		/// </summary>
		private void AddCopyPrizmPLCBlockInformation(int pSelectedIndex, bool pNewTask)
		{
			// Finds Tasks That Have the Specific Read and Write Task
			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear();

			// One item per info entry, in order, which is what lets a match position in the ID
			// list be used as SelectedIndex below.
			for (int index = 0; index < _tstlRegPrizmPLCTaskInfoList.Count; index++) {
				cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._TagName + ")");
			}

			for (int index = 0; index < _tstlRegPrizmTaskInfoList.Count; index++) {
				cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._TagName + ")");
			}

			// The width is measured after the items are added, so the drop-down fits the longest
			// entry of each combo.
			_cmbWidth = 0;

			GetLongestString(cmbTasksList_CopyBlockTagA);
			cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;

			_cmbWidth = 0;
			GetLongestString(cmbTasksList_CopyBlockTagB);
			cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

			// A new task selects the first item of each non-empty combo and leaves the block size
			// box unchanged.
			if (pNewTask) {
				// This is a new Task

				if (cmbTasksList_CopyBlockTagA.Items.Count > 0)
					cmbTasksList_CopyBlockTagA.SelectedIndex = 0;

				if (cmbTasksList_CopyBlockTagB.Items.Count > 0)
					cmbTasksList_CopyBlockTagB.SelectedIndex = 0;



			}
			else {
				// Get the selected Task ID
				Int32 loop = 0;
				Int32 taskID = 0;
				// Determine which tag is selected
				if (rbtnTasksList_PressTask.Checked)
					taskID = PressTaskIDList[pSelectedIndex];
				else if (rbtnTasksList_PressedTask.Checked)
					taskID = PressedTaskIDList[pSelectedIndex];
				else
					taskID = ReleasedTaskIDList[pSelectedIndex];

				// As in the swap path, the radio buttons and pSelectedIndex give the task ID, and
				// GetTaskIDIndex turns it into a TaskManagerTasks position.
				Int32 selectedTaskID = ClassList.TaskManager.GetTaskIDIndex(taskID);

				// As with swap tags, the matching position in the ID list is used directly as the
				// combo index. A stored tag missing from its list leaves that combo unselected.
				for (loop = 0; loop < _tstlRegPrizmPLCTaskIDList.Count; loop++) {
					if (Convert.ToInt32(_tstlRegPrizmPLCTaskIDList[loop]) == ClassList.TaskManager.TaskManagerTasks[selectedTaskID].Tag1) {
						break;
					}
				}

				cmbTasksList_CopyBlockTagA.SelectedIndex = (loop < cmbTasksList_CopyBlockTagA.Items.Count) ? loop : -1;

				// Tag2 is matched against the Prizm ID list because CopyBlockTagB is filled from
				// the Prizm info list.
				for (loop = 0; loop < _tstlRegPrizmTaskIDList.Count; loop++) {
					if (Convert.ToInt32(_tstlRegPrizmTaskIDList[loop]) == ClassList.TaskManager.TaskManagerTasks[selectedTaskID].Tag2) {
						break;
					}
				}

				// After both tags are set, the block size box is loaded from the task's
				// NumberOfBlocks. NumericUpDown throws if that value lies outside its Minimum and
				// Maximum.
				cmbTasksList_CopyBlockTagB.SelectedIndex = (loop < cmbTasksList_CopyBlockTagB.Items.Count) ? loop : -1;

				// Task Parameters
				nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(ClassList.TaskManager.TaskManagerTasks[selectedTaskID].NumberOfBlocks);

			}
		}


		/// <summary>
		/// Loads the block combos for a Prizm-to-PLC copy. A keeps PrizmPLC entries with _ReadWrite
		/// 0x32 or 0x31, and B keeps Prizm entries with 0x32 or 0x30. Both drop entries whose
		/// _NoOfBytes is 0. Since filtering shifts combo positions away from info positions, edit
		/// mode selects items by their text rather than by index.
		/// </summary>
		private void AddCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex, bool pNewTask)
		{
			// Finds Tasks That Have the Specific Read and Write Task

			_TempTagList.Clear();
			_TempTagNameList.Clear();

			TagADefaulTagList.Clear();
			TagADefaulTagNameList.Clear();

			TagBDefaultTagList.Clear();
			TagBDefaultTagNameList.Clear();

			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear();


			// Both info lists are validated and both ID lists rebuilt in IEC mode, keeping each
			// pair aligned for the index-based search below.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
				_tstlRegPrizmPLCTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _tstlRegPrizmPLCTaskInfoList);
				_tstlRegPrizmTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _tstlRegPrizmTaskInfoList);

				_tstlRegPrizmPLCTaskIDList.Clear();
				_tstlRegPrizmTaskIDList.Clear();

				for (int loop = 0; loop < _tstlRegPrizmPLCTaskInfoList.Count; loop++) {
					_tstlRegPrizmPLCTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[loop])._TagTagID);
				}

				for (int loop = 0; loop < _tstlRegPrizmTaskInfoList.Count; loop++) {
					_tstlRegPrizmTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[loop])._TagTagID);
				}
			}




			for (int index = 0; index < _tstlRegPrizmPLCTaskInfoList.Count; index++) {
				if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._ReadWrite == 0x32 | ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._ReadWrite == 0x31) {
					// A zero-byte entry is left out of both the combo and the default lists, so
					// those two stay the same length.
					if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._NoOfBytes != 0) {

						if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._TagName);
						}
						else {
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._TagName + ")");
						}

						TagADefaulTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index]));
						TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._TagName);
					}
				}
			}

			for (int index = 0; index < _tstlRegPrizmTaskInfoList.Count; index++) {
				if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._ReadWrite == 0x32 | ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._ReadWrite == 0x30) {

					if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._NoOfBytes != 0) {
						if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._TagName);
						}
						else {
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._TagName + ")");
						}

						TagBDefaultTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index]));
						TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._TagName);
					}
				}
			}

			// Each combo is measured on its own, with _cmbWidth zeroed in between.
			_cmbWidth = 0;

			GetLongestString(cmbTasksList_CopyBlockTagA);
			cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;

			_cmbWidth = 0;
			GetLongestString(cmbTasksList_CopyBlockTagB);
			cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

			// For a new task each non-empty combo selects its first entry.
			if (pNewTask) {
				// This is a new Task

				if (cmbTasksList_CopyBlockTagA.Items.Count > 0) {
					cmbTasksList_CopyBlockTagA.SelectedIndex = 0;
				}

				if (cmbTasksList_CopyBlockTagB.Items.Count > 0) {
					cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
				}

			}
			else {
				// Get the selected Task ID
				Int32 loop = 0;
				Int32 taskID = 0;
				// Holds the info list position of the matched tag. It starts at 0, so when nothing
				// matches, entry 0's text is assigned.
				Int32 selectedTagID = 0;
				// Determine which tag is selected
				if (rbtnTasksList_PressTask.Checked)
					taskID = PressTaskIDList[pSelectedIndex];
				else if (rbtnTasksList_PressedTask.Checked)
					taskID = PressedTaskIDList[pSelectedIndex];
				else
					taskID = ReleasedTaskIDList[pSelectedIndex];

				Int32 selectedTaskID = ClassList.TaskManager.GetTaskIDIndex(taskID);

				// The search applies the same _ReadWrite and _NoOfBytes filters as the fill loop,
				// so only tags present in CopyBlockTagA can match. It reads the info and ID lists
				// at the same loop index, so both must have the same length and order.
				for (loop = 0; loop < _tstlRegPrizmPLCTaskInfoList.Count; loop++) {
					if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[loop])._ReadWrite == 0x32 | ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[loop])._ReadWrite == 0x31) {
						if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[loop])._NoOfBytes != 0) {

							if (Convert.ToInt32(_tstlRegPrizmPLCTaskIDList[loop]) == ClassList.TaskManager.TaskManagerTasks[selectedTaskID].Tag1) {
								selectedTagID = loop;
								break;
							}
						}
					}
				}




				// The display text is rebuilt in the same form used to fill the combo, so
				// SelectedItem finds the matching item; address 40 with name Speed gives "40
				// (Speed)". With an empty PrizmPLC info list, reading entry 0 throws
				// ArgumentOutOfRangeException.
				if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
					cmbTasksList_CopyBlockTagA.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[selectedTagID])._TagName;
				}
				else {
					cmbTasksList_CopyBlockTagA.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[selectedTagID])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[selectedTagID])._TagName + ")";
				}





				// selectedTagID is reset here, so if Tag2 has no match the first panel info entry
				// is the one chosen, as with Tag1.
				selectedTagID = 0;
				// Mirrors the B fill filter, 0x32 or 0x30 with a nonzero byte count, and compares
				// Tag2 against the Prizm ID list at the same position.
				for (loop = 0; loop < _tstlRegPrizmTaskInfoList.Count; loop++) {
					if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[loop])._ReadWrite == 0x32 | ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[loop])._ReadWrite == 0x30) {

						if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[loop])._NoOfBytes != 0) {

							if (Convert.ToInt32(_tstlRegPrizmTaskIDList[loop]) == ClassList.TaskManager.TaskManagerTasks[selectedTaskID].Tag2) {
								selectedTagID = loop;
								break;
							}
						}
					}
				}

				// As for A, the text is built in the fill format so that it equals one of the
				// combo items.
				if (ClassList.CommonConstants.g_Support_IEC_Ladder)
					cmbTasksList_CopyBlockTagB.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[selectedTagID])._TagName;
				else
					cmbTasksList_CopyBlockTagB.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[selectedTagID])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[selectedTagID])._TagName + ")";

				// Task Parameters

				nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(ClassList.TaskManager.TaskManagerTasks[selectedTaskID].NumberOfBlocks);

			}
		}


		/// <summary>
		/// Rebuilds the block-copy combos with the same filters and text as
		/// AddCopyPrizmBlockToPrizmPLCBlock, then restores the previous choices by text. This keeps
		/// the current picks when the lists are refreshed.
		/// </summary>
		private void UpdateCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex)
		{
			_TempTagList.Clear();
			_TempTagNameList.Clear();

			TagADefaulTagList.Clear();
			TagADefaulTagNameList.Clear();

			TagBDefaultTagList.Clear();
			TagBDefaultTagNameList.Clear();

			string selectedTagAStr = "";
			string selectedTagBStr = "";

			// The selections are saved before Items.Clear, because clearing drops them.
			if (cmbTasksList_CopyBlockTagA.SelectedItem != null)
				selectedTagAStr = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();

			if (cmbTasksList_CopyBlockTagB.SelectedItem != null)
				selectedTagBStr = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();

			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear();


			// In IEC mode the lists are validated again, so tags that no longer pass
			// IECTasksTagValidation disappear from the rebuilt combos.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
				_tstlRegPrizmPLCTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _tstlRegPrizmPLCTaskInfoList);
				_tstlRegPrizmTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _tstlRegPrizmTaskInfoList);

				_tstlRegPrizmPLCTaskIDList.Clear();
				_tstlRegPrizmTaskIDList.Clear();

				for (int loop = 0; loop < _tstlRegPrizmPLCTaskInfoList.Count; loop++) {
					_tstlRegPrizmPLCTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[loop])._TagTagID);
				}

				for (int loop = 0; loop < _tstlRegPrizmTaskInfoList.Count; loop++) {
					_tstlRegPrizmTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[loop])._TagTagID);
				}
			}

			// Same A filter as the Add path; the default lists again record only the kept entries,
			// in combo order.
			for (int index = 0; index < _tstlRegPrizmPLCTaskInfoList.Count; index++) {
				if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._ReadWrite == 0x32 | ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._ReadWrite == 0x31) {
					if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._NoOfBytes != 0) {
						if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._TagName);
						}
						else {
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._TagName + ")");
						}

						TagADefaulTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index]));
						TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmPLCTaskInfoList[index])._TagName);
					}
				}
			}

			// Same B filter: 0x32 or 0x30 and a nonzero byte count.
			for (int index = 0; index < _tstlRegPrizmTaskInfoList.Count; index++) {
				if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._ReadWrite == 0x32 | ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._ReadWrite == 0x30) {

					if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._NoOfBytes != 0) {
						if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._TagName);
						}
						else {
							cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._TagName + ")");
						}

						TagBDefaultTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index]));
						TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegPrizmTaskInfoList[index])._TagName);
					}
				}
			}


			// A saved choice is kept only if an item with the same text is still present after
			// filtering.
			cmbTasksList_CopyBlockTagA.SelectedItem = selectedTagAStr;
			cmbTasksList_CopyBlockTagB.SelectedItem = selectedTagBStr;

		}
	}
}
