/*
 * Fills and refreshes the task-editing controls of UCLocalKeys for key tasks and USB data-log
 * upload tasks. When an existing task is edited, both Add methods get its task ID from one of
 * three per-event ID lists (press, pressed, released), chosen by which event radio button is
 * checked. They map that ID to an index in TaskManager.TaskManagerTasks and copy the task's stored
 * fields into radio buttons, numeric up-downs, combo boxes and a text box. The USB methods rebuild
 * four tag combo boxes and four pairs of default tag lists from InternalTwoByteTagInformationList,
 * which is first filtered through IECTasksTagValidation when IEC ladder support is on. The update
 * method keeps the visible combo selections across that rebuild by saving each selected item's
 * text before clearing and reselecting it afterwards.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Drawing.Drawing2D;
using ClassList;

namespace ComponentList
{
	public partial class UCLocalKeys : UserControl
	{
		/// <summary>
		/// Shows a key task in the task panel. pSelectedIndex is read only when pNewTask is false,
		/// and it must index the ID list of the currently checked event radio button. A new task
		/// gets a default radio choice. An existing task gets the radio matching its stored
		/// NumericKeyCode, and only the up-down boxes that code uses are enabled and loaded.
		/// </summary>
		private void AddKeysSpecificTaskInformation(int pSelectedIndex, bool pNewTask)
		{
			// For a new task nothing is read from TaskManager, so pSelectedIndex is ignored here.
			if (pNewTask) {
				// New task
				if (rbtnTasksList_PressedTask.Checked) {
					// A pressed task defaults to increase-value-by-1. Press and released tasks
					// default to clear-data-entry.
					rBtnTasksList_IncreaseValueby1.Checked = true;
				} else {
					rBtnTasksList_ClearDataEntry.Checked = true;
				}
				// Neither default needs a group number, so both logger group boxes start disabled.
				nudTasksList_StopLoggerOfGroup.Enabled = false;
				nudTasksList_StartLoggerOfGroup.Enabled = false;
			} else {
				int TaskID;
				// The same three-way choice picks the ID list here and in
				// AddUSBDataLogUploadTaskInformation. The index only has meaning within the list
				// it was taken from, so the event radio button must not change between building
				// the task list and calling this method.
				if (rbtnTasksList_PressTask.Checked) {
					TaskID = PressTaskIDList[pSelectedIndex];
				} else {
					if (rbtnTasksList_PressedTask.Checked) {
						TaskID = PressedTaskIDList[pSelectedIndex];
					} else {
						TaskID = ReleasedTaskIDList[pSelectedIndex];
					}
				}
				// Tasks are looked up by ID rather than by list position, so the same index
				// converts the ID into a position in TaskManagerTasks for every read below.
				int TaskIndex = ClassList.TaskManager.GetTaskIDIndex(TaskID);
				// Each case checks exactly one task radio button. A code with no case leaves the
				// radio buttons and the enabled state of the up-down boxes as they were before the
				// call.
				switch (ClassList.TaskManager.TaskManagerTasks[TaskIndex].NumericKeyCode) {
					// Most cases follow this pattern: check the radio and disable both logger
					// group boxes, because the task carries no group number.
					case (int)ClassList.KeyTaskCode.ClearDataEntry:
						rBtnTasksList_ClearDataEntry.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.CancelDataEntry:
						rBtnTasksList_CancelDataEntry.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.AcceptDataEntry:
						rBtnTasksList_AcceptDataEntry.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.SwitchToNextDataEntry:
						rBtnTasksList_SwitchToNextDataEntry.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.SwitchToPrevDataEntry:
						rBtnTasksList_SwitchToPrevDataEntry.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.IncreaseValueby1:
						rBtnTasksList_IncreaseValueby1.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.DecreaseValueby1:
						rBtnTasksList_DecreaseValueby1.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.IncreaseDigitby1:
						rBtnTasksList_IncreaseDigitby1.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.DecreaseDigitby1:
						rbtnTasksList_DecreaseDigitby1.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.ShiftValueToLeft:
						rbtnTasksList_ShiftValueToLeft.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.MoveCursortoLeft:
						rbtnTasksList_MoveCursortoLeft.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.MoveCursortoRight:
						rbtnTasksList_MoveCursortoRight.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.TypeSignKey:
						rbtnTasksList_SignKey.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.TypeSignAndZero:
						rbtnTasksList_SignKeyAndZero.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.Key0:
						rbtnTasksList_NumericKey0.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.Key1:
						rbtnTasksList_NumericKey1.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.Key2:
						rbtnTasksList_NumericKey2.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.Key3:
						rbtnTasksList_NumericKey3.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.Key4:
						rbtnTasksList_NumericKey4.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.Key5:
						rbtnTasksList_NumericKey5.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.Key6:
						rbtnTasksList_NumericKey6.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.Key7:
						rbtnTasksList_NumericKey7.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.Key8:
						rbtnTasksList_NumericKey8.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.Key9:
						rbtnTasksList_NumericKey9.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.KeyA:
						rbtnTasksList_NumericKeyA.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.KeyB:
						rbtnTasksList_NumericKeyB.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.KeyC:
						rbtnTasksList_NumericKeyC.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.KeyD:
						rbtnTasksList_NumericKeyD.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.KeyE:
						rbtnTasksList_NumericKeyE.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.KeyF:
						rbtnTasksList_NumericKeyF.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.EditBitOn:
						rbtnTasksList_EditBitOn.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.EditBitOff:
						rbtnTasksList_EditBitOff.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.AcknowledgeAllAlarms:
						rbtnTasksList_AcknowledgeAllAlarms.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.AcknowledgeAlarm:
						rbtnTasksList_AcknowledgeAlarm.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.PreviousAlarm:
						rbtnTasksList_PreviousAlarm.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.NextAlarm:
						rbtnTasksList_NextAlarm.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.PreviousHistoricalAlarm:
						rbtnTasksList_PreviousHistoricalAlarm.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.NextHistoricalAlarm:
						rbtnTasksList_NextHistoricalAlarm.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.RefreshAllTrends:
						rbtnTasksList_RefreshAllTrends.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.StartLoggerforAllGroups:
						rbtnTasksList_StartLoggerforAllGroups.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.StopLoggerforAllGroups:
						rbtnTasksList_StopLoggerforAllGroups.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					// This is the only case that enables the start-logger group box. It loads the
					// task's GroupNumber into it. Assigning NumericUpDown.Value outside the
					// control's Minimum..Maximum throws ArgumentOutOfRangeException, so the stored
					// group number must fit the range configured on the box.
					case (int)ClassList.KeyTaskCode.StartLoggerofGroup:
						rbtnTasksList_StartLoggerofGroup.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = true;
						nudTasksList_StartLoggerOfGroup.Value = ClassList.TaskManager.TaskManagerTasks[TaskIndex].GroupNumber;
						break;
					// This mirrors StartLoggerofGroup: only the stop-logger box is enabled and
					// filled from GroupNumber, and the start box is disabled.
					case (int)ClassList.KeyTaskCode.StopLoggerofGroup:
						rbtnTasksList_StopLoggerofGroup.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = true;
						nudTasksList_StopLoggerOfGroup.Value = ClassList.TaskManager.TaskManagerTasks[TaskIndex].GroupNumber;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.ClearLogMemory:
						rbtnTasksList_ClearLogMemory.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.ClearHistoricalAlarmMemory:
						rbtnTasksList_ClearHistoricalAlarmMemory.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.MoveToLatestAlarm:
						rbtnTasksList_MoveToLatestAlarm.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.MoveToOldestAlarm:
						rbtnTasksList_MoveToOldestAlarm.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.MoveToLatestHisAlarm:
						rbtnTasksList_MoveToLatestHisAlarm.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.MoveToOldestHisAlarm:
						rbtnTasksList_MoveToOldestHisAlarm.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					// This case and StopPrintGroups are the only cases that touch the print group
					// boxes and nudTasksList_Port. Every other case leaves those controls in
					// whatever state they already had. The port and group values are subject to
					// the same Minimum..Maximum range rule as any NumericUpDown.
					case (int)ClassList.KeyTaskCode.StartPrintGroups:
						rbtnTasksList_StartPrintGroups.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						nudTasksList_StartPrintOfGroup.Enabled = true;
						nudTasksList_Port.Value = ClassList.TaskManager.TaskManagerTasks[TaskIndex].PortNumber;
						nudTasksList_StartPrintOfGroup.Value = ClassList.TaskManager.TaskManagerTasks[TaskIndex].GroupNumber;
						break;
					// This uses the same nudTasksList_Port box as StartPrintGroups, so both print
					// tasks show their port in one control. The group goes to the separate
					// stop-print box.
					case (int)ClassList.KeyTaskCode.StopPrintGroups:
						rbtnTasksList_StopPrintGroups.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						nudTasksList_StopPrintOfGroup.Enabled = true;
						nudTasksList_Port.Value = ClassList.TaskManager.TaskManagerTasks[TaskIndex].PortNumber;
						nudTasksList_StopPrintOfGroup.Value = ClassList.TaskManager.TaskManagerTasks[TaskIndex].GroupNumber;
						break;
					case (int)ClassList.KeyTaskCode.ShowEthernetConfiguretionScreen:
						rbtnTasksList_ShowEthernetConfiguretionScreen.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.ShowLoginScreen:
						rbtnTasksList_ShowLoginScreen.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.Logout:
						rbtnTasksList_Logout.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					case (int)ClassList.KeyTaskCode.ChangePassword:
						rbtnTasksList_ChangePwd.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
					// This is the last handled code. A copy-screen-to-USB task needs no group,
					// port or file settings in this panel.
					case (int)ClassList.KeyTaskCode.CopyTouchScreenToUSB:
						rbtnTasksList_CopyScreenToUSB.Checked = true;
						nudTasksList_StopLoggerOfGroup.Enabled = false;
						nudTasksList_StartLoggerOfGroup.Enabled = false;
						break;
				}
			}
		}

		/// <summary>
		/// Shows a USB data-log upload task. It rebuilds the four tag combo boxes (start/end
		/// date-time, data logger group, start register filename, status register) from the same
		/// tag list. For a new task it selects the first entry of each. For an existing task it
		/// selects, in each combo, the entry whose tag ID equals the ID stored on the task, and it
		/// also loads the filename mode and filename text.
		/// </summary>
		private void AddUSBDataLogUploadTaskInformation(int pSelectedIndex, bool pNewTask){
			// All four CBIndex values start at 0. If a stored tag ID is not found in
			// InternalTwoByteTagIDList, that combo falls back to its first entry, not to an empty
			// selection.
			int TaskIndex = 0;
			int TaskID = 0;
			int CBIndex_StartEndDateTime = 0;
			int CBIndex_DataLoggerGroup = 0;
            int CBIndex_StartRegisterFilename = 0;
            int CBIndex_StatusRegister = 0;

			int i;

			// These lists and combo items are class fields shared with other methods. They are
			// cleared first so that calling this method again replaces the entries rather than
			// appending duplicates. _TempTagList and _TempTagNameList are only cleared here, not
			// refilled.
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
			cmbTasksList_StartEndDateTime.Items.Clear();
			cmbTasksList_DataLoggerGrp.Items.Clear();
			cmbTasksList_StartRegisterFileName.Items.Clear(); 
            cmbTasksList_StatusRegister.Items.Clear();

			// With IEC ladder support, the tag information list is replaced by the result of
			// IECTasksTagValidation for the current IEC task name. The ID list is then rebuilt
			// from it in the same order, so that InternalTwoByteTagIDList[i] is the ID of
			// InternalTwoByteTagInformationList[i]. The edit lookups below rely on that alignment.
			// Without IEC support the ID list is not rebuilt here, so it must already match the
			// information list position by position.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
				InternalTwoByteTagInformationList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName,InternalTwoByteTagInformationList);
				InternalTwoByteTagIDList.Clear();
				for (int j = 0; j < InternalTwoByteTagInformationList.Count; j++) {
					InternalTwoByteTagIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[j])._TagTagID);
				}
			}

			// Every combo gets one item per tag, in list order, so a combo item index equals the
			// tag's index in both internal lists. IEC mode shows only the tag name. Otherwise the
			// text is the address followed by the name in parentheses: an address of 100 and name
			// Speed gives "100 (Speed)".
			for (i = 0; i <= InternalTwoByteTagInformationList.Count - 1; i++) {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
                    cmbTasksList_StartEndDateTime.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_DataLoggerGrp.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StartRegisterFileName.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StatusRegister.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                } else {
                    cmbTasksList_StartEndDateTime.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_DataLoggerGrp.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StartRegisterFileName.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StatusRegister.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                }
				// The A–D default tag lists and name lists receive the same tags in the same order
				// as the combo items, so an index in any of them refers to the same tag.
				TagADefaulTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
				TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
				TagBDefaultTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
				TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagCDefaultTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagCDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagDDefaultTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagDDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
			}

			//Get longest string
			GetLongestString(cmbTasksList_StartEndDateTime);
			// GetLongestString leaves its result in _cmbWidth, which becomes the drop-down width
			// so long entries are not cut off. It is reset to 0 between measurements so one
			// combo's width is not carried over to the next.
			cmbTasksList_StartEndDateTime.DropDownWidth = _cmbWidth;
			_cmbWidth = 0;

			GetLongestString(cmbTasksList_DataLoggerGrp);
			cmbTasksList_DataLoggerGrp.DropDownWidth = _cmbWidth;
			_cmbWidth = 0;

			GetLongestString(cmbTasksList_StartRegisterFileName);
			cmbTasksList_StartRegisterFileName.DropDownWidth = _cmbWidth;
			_cmbWidth = 0;

            GetLongestString(cmbTasksList_StatusRegister);
			// The last measurement is not reset, so _cmbWidth still holds the status register
			// width after this method returns.
			cmbTasksList_StatusRegister.DropDownWidth = _cmbWidth;

			// Setting SelectedIndex to 0 on an empty combo throws, so each combo is selected only
			// when the tag list produced at least one item.
			if (pNewTask) {
				//New task
				if (cmbTasksList_StartEndDateTime.Items.Count > 0) {
					cmbTasksList_StartEndDateTime.SelectedIndex = 0;
				}
				if (cmbTasksList_DataLoggerGrp.Items.Count > 0) {
					cmbTasksList_DataLoggerGrp.SelectedIndex = 0;
				}
				if (cmbTasksList_StartRegisterFileName.Items.Count > 0) {
					cmbTasksList_StartRegisterFileName.SelectedIndex = 0;
				}
                if (cmbTasksList_StatusRegister.Items.Count > 0) {
					cmbTasksList_StatusRegister.SelectedIndex = 0;
				}
			} else {
				//Editing
				if (rbtnTasksList_PressTask.Checked)
					TaskID = PressTaskIDList[pSelectedIndex];
				else if (rbtnTasksList_PressedTask.Checked)
					TaskID = PressedTaskIDList[pSelectedIndex];
				else
					TaskID = ReleasedTaskIDList[pSelectedIndex];

				// The task ID comes from the same three-way choice of ID list as in
				// AddKeysSpecificTaskInformation, so the event radio button must still match the
				// list pSelectedIndex was taken from.
				TaskIndex = ClassList.TaskManager.GetTaskIDIndex(TaskID);

				// The comparison with "Yes" is exact and case-sensitive. Any other stored value,
				// including null, selects the start-register option. Both radio buttons are set
				// explicitly so the result does not depend on their earlier state.
				if (ClassList.TaskManager.TaskManagerTasks[TaskIndex].FilenameOrTag == "Yes") {
					rbtnTasksList_Filename.Checked = true;
					rbtnTasksList_StartRegisterFileName.Checked = false;
				} else {
					rbtnTasksList_Filename.Checked = false;
					rbtnTasksList_StartRegisterFileName.Checked = true;
				}

				// This is a linear search that stops at the first tag whose ID equals the stored
				// start/end date-time tag. Each ID list element goes through Convert.ToInt32
				// before the comparison. If no tag matches, the index stays 0.
				for (i = 0; i <= InternalTwoByteTagInformationList.Count - 1; i++) {
					if (ClassList.TaskManager.TaskManagerTasks[TaskIndex].StartEndDateTimeTag == System.Convert.ToInt32(InternalTwoByteTagIDList[i])) {
						CBIndex_StartEndDateTime = i;
						break;
					}
				}
				// The count check guards the assignment, because an empty combo would throw even
				// for index 0.
				if (cmbTasksList_StartEndDateTime.Items.Count > 0) {
					cmbTasksList_StartEndDateTime.SelectedIndex = CBIndex_StartEndDateTime;
				}

				// This is the same first-match search for the data logger group tag. Its result is
				// independent of the previous search because it uses its own CBIndex variable.
				for (i = 0; i <= InternalTwoByteTagInformationList.Count - 1; i++) {
					if (ClassList.TaskManager.TaskManagerTasks[TaskIndex].DataLoggerGroupTag == System.Convert.ToInt32(InternalTwoByteTagIDList[i])) {
						CBIndex_DataLoggerGroup = i;
						break;
					}
				}
				if (cmbTasksList_DataLoggerGrp.Items.Count > 0) {
					cmbTasksList_DataLoggerGrp.SelectedIndex = CBIndex_DataLoggerGroup;
				}

				// This is the same first-match search for the start register filename tag. The
				// filename text below is loaded regardless of which filename mode radio is
				// checked.
				for (i = 0; i <= InternalTwoByteTagInformationList.Count - 1; i++) {
					if (ClassList.TaskManager.TaskManagerTasks[TaskIndex].StartRegisterFilenameTag == System.Convert.ToInt32(InternalTwoByteTagIDList[i])) {
						CBIndex_StartRegisterFilename = i;
						break;
					}
				}
				if (cmbTasksList_StartRegisterFileName.Items.Count > 0) {
					cmbTasksList_StartRegisterFileName.SelectedIndex = CBIndex_StartRegisterFilename;
				}

				// this line code for filename
				tbxTasksList_Filename.Text = ClassList.TaskManager.TaskManagerTasks[TaskIndex].Filename;

				// This is the same first-match search for the status register tag, with the same
				// fallback to index 0 and the same empty-combo guard.
				for (i = 0; i <= InternalTwoByteTagInformationList.Count - 1; i++) {
					if (ClassList.TaskManager.TaskManagerTasks[TaskIndex].StatusRegisterTag == System.Convert.ToInt32(InternalTwoByteTagIDList[i])) {
						CBIndex_StatusRegister = i;
						break;
					}
				}
                if (cmbTasksList_StatusRegister.Items.Count > 0) {
                    cmbTasksList_StatusRegister.SelectedIndex = CBIndex_StatusRegister;
                }
			}
		}

		/// <summary>
		/// Rebuilds the four tag combo boxes and the A–D default lists from the current tag
		/// information while keeping what the user had selected. Unlike
		/// AddUSBDataLogUploadTaskInformation, it reads nothing from TaskManager and does not
		/// recompute drop-down widths, so the widths set earlier stay in place.
		/// </summary>
		private void UpdateUSBDataLogUploadTaskInformation(int pSelectedIndex){
			// These stay empty strings when a combo has no selection. Reselecting an empty string
			// then matches no generated item, since every item contains at least the parentheses
			// or a tag name.
			string iTag = "";
			string dgTag = "";
			string sfnTag = "";
			string clrTag = "";

			int i = 0;
	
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

			// The selected texts must be captured before Items.Clear below, because clearing the
			// items also drops the selection.
			if(cmbTasksList_StartEndDateTime.SelectedItem != null){
				iTag = cmbTasksList_StartEndDateTime.SelectedItem.ToString();
			}
			if (cmbTasksList_DataLoggerGrp.SelectedItem != null) {
				dgTag = cmbTasksList_DataLoggerGrp.SelectedItem.ToString();
			}
			if (cmbTasksList_StartRegisterFileName.SelectedItem != null) {
				sfnTag = cmbTasksList_StartRegisterFileName.SelectedItem.ToString();
			}
			if (cmbTasksList_StatusRegister.SelectedItem != null) {
				clrTag = cmbTasksList_StatusRegister.SelectedItem.ToString();
			}

			cmbTasksList_StartEndDateTime.Items.Clear();
			cmbTasksList_DataLoggerGrp.Items.Clear();
			cmbTasksList_StartRegisterFileName.Items.Clear();
			cmbTasksList_StatusRegister.Items.Clear();

            // As in the Add method, the IEC filter replaces the tag information list and rebuilds
            // the ID list in the same order. The tag set can therefore shrink or change between
            // calls, which is why selections are restored by text and not by index.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
                InternalTwoByteTagInformationList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, InternalTwoByteTagInformationList);
                InternalTwoByteTagIDList.Clear();
                for (int j = 0; j < InternalTwoByteTagInformationList.Count; j++) {
                    InternalTwoByteTagIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[j])._TagTagID);
                }
            }

            // Items are generated with exactly the same display format as in
            // AddUSBDataLogUploadTaskInformation. Restoring by text below depends on both methods
            // producing identical strings for the same tag.
            for (i = 0; i <= InternalTwoByteTagInformationList.Count - 1; i++) {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
                    cmbTasksList_StartEndDateTime.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_DataLoggerGrp.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StartRegisterFileName.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StatusRegister.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                } else {
                    cmbTasksList_StartEndDateTime.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_DataLoggerGrp.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StartRegisterFileName.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StatusRegister.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                }
                TagADefaulTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
				TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
				TagBDefaultTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
				TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagCDefaultTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagCDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagDDefaultTagList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]));
                TagDDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
			}

			// Assigning a string to SelectedItem selects the item equal to it. A selection is
			// restored only if an item with the same display text exists after the rebuild. A tag
			// that was renamed, re-addressed or filtered out will not match its old text.
			cmbTasksList_StartEndDateTime.SelectedItem = iTag;
			cmbTasksList_DataLoggerGrp.SelectedItem = dgTag;
			cmbTasksList_StartRegisterFileName.SelectedItem = sfnTag;
            cmbTasksList_StatusRegister.SelectedItem = clrTag;
		}
	}
}
