/*
 * Fills the tag A and tag B pickers of the copy-block task panel for both copy directions, and
 * loads a stored task into the panel when it is edited. Each fill clears the shared default-tag
 * lists and combo items. When IEC ladder support is on, it revalidates the two tag lists. It then
 * adds each tag whose read/write code and byte count qualify, keeping the TagA and TagB default
 * lists in step with the combo items. A new task gets the first entries; an edited task shows its
 * stored tags, block count, enable choice and enable, done and error bits, while the update method
 * rebuilds the same items but keeps the user's current text selections.
 */
namespace ScreenInformation {
	public partial class ScreenTasksList : System.Windows.Forms.Form {

		/// <summary>
		/// Sets up the panel when tag A comes from the PLC-side list and tag B from the other list.
		/// pSelectedIndex is read only when pNewTask is false, as a position in whichever timing ID
		/// list is active.
		/// </summary>
		private void AddCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex, bool pNewTask) {
			// Every default list is emptied, C and D included, so nothing from a previously shown
			// task type is left behind; only the A and B lists are refilled below.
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
			// Important !!!! Do Not comment the below lines.Even though used seems it's bug
			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear();
			int i;
			// In IEC ladder mode both info lists are replaced by validated copies, so the ID lists
			// are rebuilt from _TagTagID afterwards. The edit branch indexes the ID list with the
			// same i as the info list, so the two lists must keep the same order and length.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
				// Checking their tag name validation
				_stlRegPrizmPLCTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _stlRegPrizmPLCTaskInfoList);
				// Checking their tag name validation
				_stlRegPrizmTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _stlRegPrizmTaskInfoList);
				_stlRegPrizmPLCTaskIDList.Clear();
				_stlRegPrizmTaskIDList.Clear();
				for (i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++) {
					_stlRegPrizmPLCTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagTagID);
				}
				for (i = 0; i < _stlRegPrizmTaskInfoList.Count; i++) {
					_stlRegPrizmTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagTagID);
				}
			}

			// Tag A candidates are entries whose _ReadWrite is 50 or 49 and that have at least one
			// byte; an entry with _NoOfBytes 0 is skipped even when its code matches.
			for (i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++) {
				if (((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 50) | (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 49)) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._NoOfBytes > 0) {
					if ((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 50 ||
						((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 49) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._NoOfBytes > 0) {
						// IEC mode shows the bare tag name; otherwise address and name are joined,
						// so address 40001 and name Speed give "40001 (Speed)". The edit branch
						// rebuilds this exact text to select an item, so the two formats must stay
						// identical.
						if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagName);
						} else {
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagName + ")");
						}
						// The default lists grow in the same order as the combo items, so item n
						// in the box matches index n in these lists.
						TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]));
						TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagName);
					}
				}
			}
			// Tag B candidates use codes 50 or 48 instead. A tag with code 50 can appear in both
			// boxes, one with 49 only in A, and one with 48 only in B.
			for (i = 0; i < _stlRegPrizmTaskInfoList.Count; i++) {
				if (((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._ReadWrite == 50) | (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._ReadWrite == 48)) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._NoOfBytes > 0) {
					if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
						cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagName);
					} else {
						cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagName + ")");
					}
					TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]));
					TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagName);
				}
			}
			// _cmbWidth is zeroed before each measurement, and the value GetLongestString leaves
			// in it becomes that box's drop-down width, so box A's width does not carry into box
			// B.
			_cmbWidth = 0;
			GetLongestString(cmbTasksList_CopyBlockTagA);
			cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;

			_cmbWidth = 0;
			GetLongestString(cmbTasksList_CopyBlockTagB);
			cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;

			// For a new task the first item is preselected in each non-empty box; an empty box is
			// left with no selection.
			if (pNewTask) {
				// Add 
				if (cmbTasksList_CopyBlockTagA.Items.Count > 0) {
					cmbTasksList_CopyBlockTagA.SelectedIndex = 0;
				}
				// Add 
				if (cmbTasksList_CopyBlockTagB.Items.Count > 0) {
					cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
				}
			} else {
				// Edit 
				int selectedIndex = 0;
				int selectedIndex2 = 0;
				// The checked timing radio button decides which ID list pSelectedIndex refers to,
				// and the After-hiding list is used when neither Before nor While is checked. For
				// example, While checked with pSelectedIndex 2 reads WhileShowingTaskIDList[2].
				if (rbtnTasksList_BeforeShowingTask.Checked) {
					selectedIndex = BeforeShowingTaskIDList[pSelectedIndex];
				} else if (rbtnTasksList_WhileShowingTask.Checked) {
					selectedIndex = WhileShowingTaskIDList[pSelectedIndex];
				} else {
					selectedIndex = AfterHidingTaskIDList[pSelectedIndex];
				}
				// GetTaskIDIndex turns the task ID into a position in TaskManagerTasks, and every
				// read of the stored task below uses that position.
				int taskIDIndex = ClassList.TaskManager.GetTaskIDIndex(selectedIndex);
				// Looks for the stored Tag1 among the qualifying entries. selectedIndex2 is a
				// position in the full info list, not in the combo box, because the item is then
				// picked by its display text. When no ID matches, entry 0 of the full list is
				// used.
				for (i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++) {
					if (((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 50) | (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 49)) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._NoOfBytes > 0) {
						if (System.Convert.ToInt32(_stlRegPrizmPLCTaskIDList[i]) == ClassList.TaskManager.TaskManagerTasks[taskIDIndex].Tag1) {
							selectedIndex2 = i;
							break;
						}
					}
				}
				if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
					cmbTasksList_CopyBlockTagA.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[selectedIndex2]))._TagName;
				} else {
					cmbTasksList_CopyBlockTagA.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[selectedIndex2]))._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[selectedIndex2]))._TagName + ")");
				}

				// selectedIndex2 is reused for tag B and starts again at 0 when no tag B ID
				// matches.
				selectedIndex2 = 0;
				// Looks for Tag2 in the same way in the other list, using the tag B codes 50 or
				// 48.
				for (i = 0; i < _stlRegPrizmTaskInfoList.Count; i++) {
					if (((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._ReadWrite == 50) | (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._ReadWrite == 48)) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._NoOfBytes > 0) {
						if (System.Convert.ToInt32(_stlRegPrizmTaskIDList[i]) == ClassList.TaskManager.TaskManagerTasks[taskIDIndex].Tag2) {
							selectedIndex2 = i;
							break;
						}
					}
				}
				if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
					cmbTasksList_CopyBlockTagB.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[selectedIndex2]))._TagName;
				} else {
					cmbTasksList_CopyBlockTagB.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[selectedIndex2]))._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[selectedIndex2]))._TagName + ")");
				}

				// NumberOfBlocks is converted to decimal for the numeric up-down. A value outside
				// its Minimum to Maximum range makes the Value setter throw
				// ArgumentOutOfRangeException.
				nudTasksList_CopyBlockBlockSize.Value = System.Convert.ToDecimal(ClassList.TaskManager.TaskManagerTasks[taskIDIndex].NumberOfBlocks);
				int tempTagIndex = 0;
				int tempTagIndex1 = 0;
				int tempTagIndex2 = 0;
				// Enable
				if (ClassList.TaskManager.TaskManagerTasks[taskIDIndex].EnableControl == "Yes") {
					rbtnTasksList_Yes.Checked = true;
					rbtnTasksList_No.Checked = false;
				} else {
					rbtnTasksList_Yes.Checked = false;
					rbtnTasksList_No.Checked = true;
				}

				// These three loops find the enable, done and error bit tags by ID in
				// InternalBitTagIDList, each stopping at the first match. An index stays 0 when
				// nothing matches, so the first internal bit tag is then shown. The loops count
				// over the info list but read the ID list, so both lists need the same length.
				for (i = 0; i < InternalBitTagInformationList.Count; i++) {
					if (ClassList.TaskManager.TaskManagerTasks[taskIDIndex].EnableTag == System.Convert.ToInt32(InternalBitTagIDList[i])) {
						tempTagIndex = i;
						break;
					}
				}
				for (i = 0; i < InternalBitTagInformationList.Count; i++) {
					if (ClassList.TaskManager.TaskManagerTasks[taskIDIndex].DoneTag == System.Convert.ToInt32(InternalBitTagIDList[i])) {
						tempTagIndex1 = i;
						break;
					}
				}
				for (i = 0; i < InternalBitTagInformationList.Count; i++) {
					if (ClassList.TaskManager.TaskManagerTasks[taskIDIndex].ErrorTag == System.Convert.ToInt32(InternalBitTagIDList[i])) {
						tempTagIndex2 = i;
						break;
					}
				}
				// The bit-tag boxes are selected by tag name, so their items have to be the bare
				// _TagName strings for a selection to take effect.
				cmbxTaskList_EnableTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)(InternalBitTagInformationList[tempTagIndex]))._TagName);
				cmbxTaskList_DoneTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)(InternalBitTagInformationList[tempTagIndex1]))._TagName);
				cmbxTaskList_ErrorTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)(InternalBitTagInformationList[tempTagIndex2]))._TagName);
			}
		}

		/// <summary>
		/// Rebuilds both tag boxes for the PLC-bound direction while keeping the texts the user had
		/// selected. Unlike the add method, it does not recompute drop-down widths or read any
		/// stored task.
		/// </summary>
		private void UpdateCopyPrizmBlockToPrizmPLCBlock(int pSelectedIndex) {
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
			// The current selections are saved as text before the items are cleared, because
			// clearing the items also drops the selection. A box with nothing selected saves the
			// empty string.
			string tagA = "";
			string tagB = "";
			if (cmbTasksList_CopyBlockTagA.SelectedItem != null) {
				tagA = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
			}
			if (cmbTasksList_CopyBlockTagB.SelectedItem != null) {
				tagB = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();
			}
			// Important !!!! Do Not comment the below lines.Even though used seems it's bug
			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear();
			int i;
			// Revalidation and the ID-list rebuild match the add method, so the info and ID lists
			// stay aligned after an update as well.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
				// Checking their tag name validation
				_stlRegPrizmPLCTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _stlRegPrizmPLCTaskInfoList);
				// Checking their tag name validation
				_stlRegPrizmTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _stlRegPrizmTaskInfoList);
				_stlRegPrizmPLCTaskIDList.Clear();
				_stlRegPrizmTaskIDList.Clear();
				for (i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++) {
					_stlRegPrizmPLCTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagTagID);
				}
				for (i = 0; i < _stlRegPrizmTaskInfoList.Count; i++) {
					_stlRegPrizmTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagTagID);
				}
			}
			// Uses the same filters as AddCopyPrizmBlockToPrizmPLCBlock: tag A from the PLC list
			// with codes 50 or 49, and tag B from the other list with 50 or 48.
			for (i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++) {
				if (((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 50) | (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 49)) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._NoOfBytes > 0) {
					if ((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 50 ||
						((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 49) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._NoOfBytes > 0) {
						if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagName);
						} else {
							cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagName + ")");
						}
						TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]));
						TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagName);
					}
				}
			}
			for (i = 0; i < _stlRegPrizmTaskInfoList.Count; i++) {
				if (((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._ReadWrite == 50) | (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._ReadWrite == 48)) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._NoOfBytes > 0) {
					if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
						cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagName);
					} else {
						cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagName + ")");
					}
					TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]));
					TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagName);
				}
			}
			// The saved texts are reselected by value, which finds the same entry only if
			// validation left the tag with the same name and, outside IEC mode, the same address.
			cmbTasksList_CopyBlockTagA.SelectedItem = tagA;
			cmbTasksList_CopyBlockTagB.SelectedItem = tagB;
		}


		/// <summary>
		/// Sets up the panel for the opposite direction: tag A now comes from
		/// _stlRegPrizmTaskInfoList and tag B from _stlRegPrizmPLCTaskInfoList, with the same code
		/// filters as before. The clearing, validation, width and edit steps otherwise mirror
		/// AddCopyPrizmBlockToPrizmPLCBlock.
		/// </summary>
		private void AddCopyPrizmPLCBlockToPrizmBlock(int pSelectedIndex, bool pNewTask) {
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
			// Important !!!! Do Not comment the below lines.Even though used seems it's bug
			cmbTasksList_CopyBlockTagA.Items.Clear();
			cmbTasksList_CopyBlockTagB.Items.Clear();
			int i;
			// Both lists are validated and their ID lists rebuilt here too, which keeps each info
			// list aligned with its ID list for the edit lookups below.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
				// Checking their tag name validation
				_stlRegPrizmPLCTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _stlRegPrizmPLCTaskInfoList);
				// Checking their tag name validation
				_stlRegPrizmTaskInfoList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, _stlRegPrizmTaskInfoList);
				_stlRegPrizmPLCTaskIDList.Clear();
				_stlRegPrizmTaskIDList.Clear();
				for (i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++) {
					_stlRegPrizmPLCTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagTagID);
				}
				for (i = 0; i < _stlRegPrizmTaskInfoList.Count; i++) {
					_stlRegPrizmTaskIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagTagID);
				}
			}
			// Tag A candidates come from the non-PLC list in this direction; a code-49 tag with
			// zero bytes is still excluded.
			for (i = 0; i < _stlRegPrizmTaskInfoList.Count; i++) {
				if (((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._ReadWrite == 50) | (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._ReadWrite == 49)) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._NoOfBytes > 0) {
					if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
						cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagName);
					} else {
						cmbTasksList_CopyBlockTagA.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagName + ")");
					}
					TagADefaulTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]));
					TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._TagName);
				}
			}
			// Tag B candidates come from the PLC list, and their display text uses the same name
			// or "address (name)" format that the edit branch rebuilds.
			for (i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++) {
				if (((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 50) | (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 48)) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._NoOfBytes > 0) {
					if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
						cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagName);
					} else {
						cmbTasksList_CopyBlockTagB.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagName + ")");
					}
					TagBDefaultTagList.Add((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]));
					TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._TagName);
				}
			}
			// Each width is measured from zero, as in the other direction.
			_cmbWidth = 0;
			GetLongestString(cmbTasksList_CopyBlockTagA);
			cmbTasksList_CopyBlockTagA.DropDownWidth = _cmbWidth;
			_cmbWidth = 0;
			GetLongestString(cmbTasksList_CopyBlockTagB);
			cmbTasksList_CopyBlockTagB.DropDownWidth = _cmbWidth;
			// A new task gets the first entry of each non-empty box.
			if (pNewTask) {
				// Add 
				if (cmbTasksList_CopyBlockTagA.Items.Count > 0) {
					cmbTasksList_CopyBlockTagA.SelectedIndex = 0;
				}
				// Add 
				if (cmbTasksList_CopyBlockTagB.Items.Count > 0) {
					cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
				}
			} else {
				// Edit 
				int selectedIndex = 0;
				int selectedIndex2 = 0;
				// The same timing radio rule picks the ID list here, with After-hiding as the
				// fallback.
				if (rbtnTasksList_BeforeShowingTask.Checked) {
					selectedIndex = BeforeShowingTaskIDList[pSelectedIndex];
				} else if (rbtnTasksList_WhileShowingTask.Checked) {
					selectedIndex = WhileShowingTaskIDList[pSelectedIndex];
				} else {
					selectedIndex = AfterHidingTaskIDList[pSelectedIndex];
				}
				// The position from GetTaskIDIndex is used for every read of the stored task that
				// follows.
				int taskIDIndex = ClassList.TaskManager.GetTaskIDIndex(selectedIndex);
				// Tag1 is looked up in the non-PLC list, the same list tag A was filled from. When
				// no ID matches, the fallback is entry 0 of that full list.
				for (i = 0; i < _stlRegPrizmTaskInfoList.Count; i++) {
					if (((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._ReadWrite == 50) | (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._ReadWrite == 49)) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[i]))._NoOfBytes > 0) {
						if (System.Convert.ToInt32(_stlRegPrizmTaskIDList[i]) == ClassList.TaskManager.TaskManagerTasks[taskIDIndex].Tag1) {
							selectedIndex2 = i;
							break;
						}
					}
				}
				if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
					cmbTasksList_CopyBlockTagA.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[selectedIndex2]))._TagName;
				} else {
					cmbTasksList_CopyBlockTagA.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[selectedIndex2]))._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmTaskInfoList[selectedIndex2]))._TagName + ")");
				}
				// selectedIndex2 starts again at 0 for the tag B search when no tag B ID matches.
				selectedIndex2 = 0;
				// Tag2 is looked up in the PLC list with the tag B codes, again falling back to
				// entry 0.
				for (i = 0; i < _stlRegPrizmPLCTaskInfoList.Count; i++) {
					if (((((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 50) | (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._ReadWrite == 48)) && ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[i]))._NoOfBytes > 0) {
						if (System.Convert.ToInt32(_stlRegPrizmPLCTaskIDList[i]) == ClassList.TaskManager.TaskManagerTasks[taskIDIndex].Tag2) {
							selectedIndex2 = i;
							break;
						}
					}
				}
				if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
					cmbTasksList_CopyBlockTagB.SelectedItem = ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[selectedIndex2]))._TagName;
				} else {
					cmbTasksList_CopyBlockTagB.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[selectedIndex2]))._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)(_stlRegPrizmPLCTaskInfoList[selectedIndex2]))._TagName + ")");
				}
				// The block count goes into the numeric up-down under the same range rule as in
				// the other direction.
				nudTasksList_CopyBlockBlockSize.Value = System.Convert.ToDecimal(ClassList.TaskManager.TaskManagerTasks[taskIDIndex].NumberOfBlocks);
				int tempTagIndex = 0;
				int tempTagIndex1 = 0;
				int tempTagIndex2 = 0;
				// Enable
				if (ClassList.TaskManager.TaskManagerTasks[taskIDIndex].EnableControl == "Yes") {
					rbtnTasksList_Yes.Checked = true;
					rbtnTasksList_No.Checked = false;
				} else {
					rbtnTasksList_Yes.Checked = false;
					rbtnTasksList_No.Checked = true;
				}
				
				// The enable, done and error bits are found by ID as in the other direction, each
				// defaulting to the first internal bit tag when no ID matches.
				for (i = 0; i < InternalBitTagInformationList.Count; i++) {
					if (ClassList.TaskManager.TaskManagerTasks[taskIDIndex].EnableTag == System.Convert.ToInt32(InternalBitTagIDList[i])) {
						tempTagIndex = i;
						break;
					}
				}
				for (i = 0; i < InternalBitTagInformationList.Count; i++) {
					if (ClassList.TaskManager.TaskManagerTasks[taskIDIndex].DoneTag == System.Convert.ToInt32(InternalBitTagIDList[i])) {
						tempTagIndex1 = i;
						break;
					}
				}
				for (i = 0; i < InternalBitTagInformationList.Count; i++) {
					if (ClassList.TaskManager.TaskManagerTasks[taskIDIndex].ErrorTag == System.Convert.ToInt32(InternalBitTagIDList[i])) {
						tempTagIndex2 = i;
						break;
					}
				}
				// The three bit-tag boxes are selected by the names found above.
				cmbxTaskList_EnableTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)(InternalBitTagInformationList[tempTagIndex]))._TagName);
				cmbxTaskList_DoneTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)(InternalBitTagInformationList[tempTagIndex1]))._TagName);
				cmbxTaskList_ErrorTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)(InternalBitTagInformationList[tempTagIndex2]))._TagName);
			}
		}
	}
}
