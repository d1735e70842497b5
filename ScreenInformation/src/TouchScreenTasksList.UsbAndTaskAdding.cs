/*
 * Fills four tag combo boxes for the USB data log upload task, either for a new task or from the
 * tag IDs a stored task holds. It also rebuilds those boxes while keeping what the user had
 * picked. It turns the task text picked in the task selector into a TaskCode, then sends it to the
 * adder for that kind of task. The adders register the task with TaskManager, add the returned ID
 * to an ID list and add a display line to a matching list box. The combo, default tag list and ID
 * list methods share InternalTwoByteTagInformationList. Each combo index must match the same index
 * in that list and in InternalTwoByteTagIDList, because the edit path selects stored tags by that
 * index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using ClassList;
using Prizm3TagStructure = ClassList.CommonConstants.Prizm3TagStructure;
namespace ScreenInformation
{
	public partial class TouchScreenTasksList : Form
	{
		/// <summary>
		/// Refills the four combos with every two-byte tag. For a new task it selects the first tag
		/// in each. For an existing task it finds the task through the selected row's ID and
		/// restores the filename/tag choice, the filename text and the four tag selections from the
		/// task's stored tag IDs.
		/// </summary>
		private void AddUSBDataLogUploadTaskInformation(int pSelectedIndex, bool pNewTask)
		{
			// All shared lists and combos are emptied first, so calling this again for another
			// task does not pile up duplicate entries.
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
			//check if supports IEC
			if (CommonConstants.g_Support_IEC_Ladder)
			{
				//IEC
				//Validate IEC tasks data types
				InternalTwoByteTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, InternalTwoByteTagInformationList);
			}
			// Adds one entry per tag in list order, so combo index i always means
			// InternalTwoByteTagInformationList[i]. IEC projects show the tag name only. Other
			// projects show "address (name)", so address R1 with name Speed becomes "R1 (Speed)".
			for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
			{
				//check if supports IEC
				if (CommonConstants.g_Support_IEC_Ladder)
				{
					//IEC
					cmbTasksList_StartEndDateTime.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
					cmbTasksList_DataLoggerGrp.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
					cmbTasksList_StartRegisterFileName.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
					cmbTasksList_StatusRegister.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
				}
				else
				{
					cmbTasksList_StartEndDateTime.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName + ")");
					cmbTasksList_DataLoggerGrp.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName + ")");
					cmbTasksList_StartRegisterFileName.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName + ")");
					cmbTasksList_StatusRegister.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName + ")");
				}
				// The Tag A to D default lists each get the same full set of two-byte tags, with a
				// parallel list of their names.
				TagADefaulTagList.Add((Prizm3TagStructure) InternalTwoByteTagInformationList[i]);
				TagADefaulTagNameList.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
				TagBDefaultTagList.Add((Prizm3TagStructure) InternalTwoByteTagInformationList[i]);
				TagBDefaultTagNameList.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
				TagCDefaultTagList.Add((Prizm3TagStructure) InternalTwoByteTagInformationList[i]);
				TagCDefaultTagNameList.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
				TagDDefaultTagList.Add((Prizm3TagStructure) InternalTwoByteTagInformationList[i]);
				TagDDefaultTagNameList.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
			}
			//StartEndDateTime
			GetLongestString(cmbTasksList_StartEndDateTime);
			cmbTasksList_StartEndDateTime.DropDownWidth = _cmbWidth;
			// _cmbWidth holds the width measured by the GetLongestString call just before, so it
			// is set back to zero before the next combo is measured.
			_cmbWidth = 0;
			//DataLoggerGroup
			GetLongestString(cmbTasksList_DataLoggerGrp);
			cmbTasksList_DataLoggerGrp.DropDownWidth = _cmbWidth;
			_cmbWidth = 0;
			//StartRegisterFileName
			GetLongestString(cmbTasksList_StartRegisterFileName);
			cmbTasksList_StartRegisterFileName.DropDownWidth = _cmbWidth;
			_cmbWidth = 0;
			//StatusRegister
			GetLongestString(cmbTasksList_StatusRegister);
			cmbTasksList_StatusRegister.DropDownWidth = _cmbWidth;
			//if new task
			if (pNewTask)
			{
				// Each guard skips selection on an empty combo, since SelectedIndex 0 is out of
				// range when there are no items.
				if (cmbTasksList_StartEndDateTime.Items.Count > 0)
					cmbTasksList_StartEndDateTime.SelectedIndex = 0;
				if (cmbTasksList_DataLoggerGrp.Items.Count > 0)
					cmbTasksList_DataLoggerGrp.SelectedIndex = 0;
				if (cmbTasksList_StartRegisterFileName.Items.Count > 0)
					cmbTasksList_StartRegisterFileName.SelectedIndex = 0;
				if (cmbTasksList_StatusRegister.Items.Count > 0)
					cmbTasksList_StatusRegister.SelectedIndex = 0;
			}
			else
			{
				// The selected indexes start at 0, so a stored tag ID that matches no entry falls
				// back to the first tag in that combo.
				int iSelectedTaskID = 0;
				int iTaskIndex = 0;
				int iIndex = 0;
				int iSelectedIndex_StartEndDateTime = 0;
				int iSelectedIndex_DataLoggerGrp = 0;
				int iSelectedIndex_StartRegisterFileName = 0;
				int iSelectedIndex_StatusRegister = 0;
				#region Get Selected Task ID
				//get selected task id
				if (rbtnTasksList_PressTask.Checked)
					iSelectedTaskID = PressTaskIDList[pSelectedIndex];
				else if (rbtnTasksList_PressedTask.Checked)
					iSelectedTaskID = PressedTaskIDList[pSelectedIndex];
				else
					iSelectedTaskID = ReleasedTaskIDList[pSelectedIndex];
				#endregion
				//get selected task index using task id  
				iTaskIndex = TaskManager.GetTaskIDIndex(iSelectedTaskID);
				// Exactly one of the two radio buttons ends up checked. The fixed-filename option
				// is chosen only when the stored value is the text "Yes", and any other value
				// selects the start-register option.
				if (TaskManager.TaskManagerTasks[iTaskIndex].FilenameOrTag == "Yes")
				{
					rbtnTasksList_Filename.Checked = true;
					rbtnTasksList_StartRegisterFileName.Checked = false;
				}
				else
				{
					rbtnTasksList_Filename.Checked = false;
					rbtnTasksList_StartRegisterFileName.Checked = true;
				}
				#region StartEndDateTime
				//loop until item is selected
				for (iIndex = 0; iIndex < InternalTwoByteTagInformationList.Count; iIndex++)
				{
					//check if item is found
					if (TaskManager.TaskManagerTasks[iTaskIndex].StartEndDateTimeTag == Convert.ToInt32(InternalTwoByteTagIDList[iIndex]))
					{
						// This is a linear search by tag ID rather than by text. For example, if
						// StartEndDateTimeTag is 7 and InternalTwoByteTagIDList holds 3, 7, 9,
						// then index 1 is kept and the second combo entry is selected. The loop is
						// bounded by the information list, so the ID list must be at least as
						// long.
						iSelectedIndex_StartEndDateTime = iIndex;
						break;
					}
				}
				//select start time
				cmbTasksList_StartEndDateTime.SelectedIndex = iSelectedIndex_StartEndDateTime;
				#endregion
				#region DataLoggerGrp
				//loop until item is selected
				for (iIndex = 0; iIndex < InternalTwoByteTagInformationList.Count; iIndex++)
				{
					//check if item is found
					if (TaskManager.TaskManagerTasks[iTaskIndex].DataLoggerGroupTag == Convert.ToInt32(InternalTwoByteTagIDList[iIndex]))
					{
						// This uses the same ID search as above, here matched against the task's
						// data logger group tag.
						iSelectedIndex_DataLoggerGrp = iIndex;
						break;
					}
				}
				//select datalogger group tag
				cmbTasksList_DataLoggerGrp.SelectedIndex = iSelectedIndex_DataLoggerGrp;
				#endregion
				#region Filename
				//loop until item is selected
				for (iIndex = 0; iIndex < InternalTwoByteTagInformationList.Count; iIndex++)
				{
					//check if item is found
					if (TaskManager.TaskManagerTasks[iTaskIndex].StartRegisterFilenameTag == Convert.ToInt32(InternalTwoByteTagIDList[iIndex]))
					{
						// This uses the same ID search, matched against the start register
						// filename tag.
						iSelectedIndex_StartRegisterFileName = iIndex;
						break;
					}
				}
				//select start register filename
				cmbTasksList_StartRegisterFileName.SelectedIndex = iSelectedIndex_StartRegisterFileName;
				// The stored filename is copied whichever radio button is checked, so both inputs
				// show the task's saved values.
				tbxTasksList_Filename.Text = TaskManager.TaskManagerTasks[iTaskIndex].Filename;
				#endregion
				#region Status Register
				//loop until item is selected
				for (iIndex = 0; iIndex < InternalTwoByteTagInformationList.Count; iIndex++)
				{
					//check if item is found
					if (TaskManager.TaskManagerTasks[iTaskIndex].StatusRegisterTag == Convert.ToInt32(InternalTwoByteTagIDList[iIndex]))
					{
						// This uses the same ID search, matched against the status register tag.
						iSelectedIndex_StatusRegister = iIndex;
						break;
					}
				}
				//select start status register
				cmbTasksList_StatusRegister.SelectedIndex = iSelectedIndex_StatusRegister;
				#endregion
			}
		}
		/// <summary>
		/// Rebuilds the four combos from the current two-byte tag list and then reselects each
		/// previous choice by its display text. Unlike the add path, it does not recompute
		/// DropDownWidth and does not touch the task's radio buttons or filename.
		/// </summary>
		private void UpdateUSBDataLogUploadTaskInformation(int pSelectedIndex)
		{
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
			// An empty string here stands for "nothing was selected" in that combo.
			string strSelectedStartEndDateTime = "";
			string strSelectedDataLoggerGrp = "";
			string strSelectedStartRegisterFileName = "";
			string strSelectedStatusRegister = "";
			//keep selected items in temp before clearing control
			if (cmbTasksList_StartEndDateTime.SelectedItem != null)
				strSelectedStartEndDateTime = cmbTasksList_StartEndDateTime.SelectedItem.ToString();
			// The selected texts must be captured before the Items.Clear calls below, because
			// clearing the items drops the current selection.
			if (cmbTasksList_DataLoggerGrp.SelectedItem != null)
				strSelectedDataLoggerGrp = cmbTasksList_DataLoggerGrp.SelectedItem.ToString();
			if (cmbTasksList_StartRegisterFileName.SelectedItem != null)
				strSelectedStartRegisterFileName = cmbTasksList_StartRegisterFileName.SelectedItem.ToString();
			if (cmbTasksList_StatusRegister.SelectedItem != null)
				strSelectedStatusRegister = cmbTasksList_StatusRegister.SelectedItem.ToString();
			// The combos are cleared only after every selection has been saved.
			cmbTasksList_StartEndDateTime.Items.Clear();
			cmbTasksList_DataLoggerGrp.Items.Clear();
			cmbTasksList_StartRegisterFileName.Items.Clear();
			cmbTasksList_StatusRegister.Items.Clear();
			//check if supports IEC
			if (CommonConstants.g_Support_IEC_Ladder)
			{
				//IEC
				//Validate IEC tasks data types
				InternalTwoByteTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, InternalTwoByteTagInformationList);
			}
			// The entries are rebuilt in the same format as in the add path, so an unchanged tag
			// produces the same text as before. That lets the string-based reselection below find
			// it.
			for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
			{
				//check if supports IEC
				if (CommonConstants.g_Support_IEC_Ladder)
				{
					//IEC
					cmbTasksList_StartEndDateTime.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
					cmbTasksList_DataLoggerGrp.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
					cmbTasksList_StartRegisterFileName.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
					cmbTasksList_StatusRegister.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
				}
				else
				{
					cmbTasksList_StartEndDateTime.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName + ")");
					cmbTasksList_DataLoggerGrp.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName + ")");
					cmbTasksList_StartRegisterFileName.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName + ")");
					cmbTasksList_StatusRegister.Items.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagAddress + " (" + ((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName + ")");
				}
				// The default tag lists for Tags A to D are refilled together with the combos, so
				// they follow the same tag list.
				TagADefaulTagList.Add((Prizm3TagStructure) InternalTwoByteTagInformationList[i]);
				TagADefaulTagNameList.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
				TagBDefaultTagList.Add((Prizm3TagStructure) InternalTwoByteTagInformationList[i]);
				TagBDefaultTagNameList.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
				TagCDefaultTagList.Add((Prizm3TagStructure) InternalTwoByteTagInformationList[i]);
				TagCDefaultTagNameList.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
				TagDDefaultTagList.Add((Prizm3TagStructure) InternalTwoByteTagInformationList[i]);
				TagDDefaultTagNameList.Add(((Prizm3TagStructure) InternalTwoByteTagInformationList[i])._TagName);
			}
			//select previously selected items
			cmbTasksList_StartEndDateTime.SelectedItem = strSelectedStartEndDateTime;
			// The reselection matches by item text. In IEC mode the text is the name alone, and
			// otherwise it is "address (name)".
			cmbTasksList_DataLoggerGrp.SelectedItem = strSelectedDataLoggerGrp;
			cmbTasksList_StartRegisterFileName.SelectedItem = strSelectedStartRegisterFileName;
			cmbTasksList_StatusRegister.SelectedItem = strSelectedStatusRegister;
		}
		/// <summary>
		/// Maps the localized selector text, read from the form's resources, to a TaskCode by
		/// asking TaskManager for the code of a fixed internal task name. The USB and SD card
		/// upload texts both map to the same USBDataLogUpload code. Text that matches nothing
		/// returns End_of_Task_List, and the switch in AddTask has no case for that value, so no
		/// task is added.
		/// </summary>
		private TaskCode GetNewTaskCode(string pTaskText)
		{
			TaskCode tskCode = TaskCode.End_of_Task_List;
            
            if (pTaskText == _tstlResource.GetString("strGotoScreen"))
                tskCode = TaskManager.GetTaskCode("GoTo Screen");
			
            else if (pTaskText == _tstlResource.GetString("strNextScreen"))
                tskCode = TaskManager.GetTaskCode("Goto Next Screen");
			
            else if (pTaskText == _tstlResource.GetString("strPreviousScreen"))
                tskCode = TaskManager.GetTaskCode("Goto Previous Screen");
			
            else if (pTaskText == _tstlResource.GetString("strWriteValueToTag"))
                tskCode = TaskManager.GetTaskCode(CommonConstants.WriteValueToTag);
			
            else if (pTaskText == _tstlResource.GetString("strAddAConstantValueToATag"))
                tskCode = TaskManager.GetTaskCode(CommonConstants.AddAConstantValueToATag);
			
            else if (pTaskText == _tstlResource.GetString("strSubtractAConstantValueFromATag"))
                tskCode = TaskManager.GetTaskCode(CommonConstants.SubtractAConstantValueFromATag);
			
            else if (pTaskText == _tstlResource.GetString("strAddTagBToTagA"))
                tskCode = TaskManager.GetTaskCode(CommonConstants.AddTagBToTagA);
			
            else if (pTaskText == _tstlResource.GetString("strSubtractTagBFromTagA"))
                tskCode = TaskManager.GetTaskCode(CommonConstants.SubtractTagBFromTagA);
			
            else if (pTaskText == _tstlResource.GetString("strTurnBitON"))
                tskCode = TaskManager.GetTaskCode("Set");
			
            else if (pTaskText == _tstlResource.GetString("strTurnBitOFF"))
                tskCode = TaskManager.GetTaskCode("Reset");
			
            else if (pTaskText == _tstlResource.GetString("strToggleBit"))
                tskCode = TaskManager.GetTaskCode("Toggle");
			
            else if (pTaskText == _tstlResource.GetString("strCopyTagBToTagA"))
                tskCode = TaskManager.GetTaskCode(CommonConstants.CopyTagBToTagA);
			
            else if (pTaskText == _tstlResource.GetString("strSwapTagAAndTagB"))
                tskCode = TaskManager.GetTaskCode(CommonConstants.SwapTagAAndTagB);
			
            else if (pTaskText == _tstlResource.GetString("strCopyTagToSTR"))
                tskCode = TaskManager.GetTaskCode(CommonConstants.CopyTagToSTR);
			
            else if (pTaskText == _tstlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                tskCode = TaskManager.GetTaskCode(CommonConstants.CopyPrizmToPLC);
			
            else if (pTaskText == _tstlResource.GetString("strCopyPLCToPrizm"))
                tskCode = TaskManager.GetTaskCode(CommonConstants.CopyPLCToPrizm);
			
            else if (pTaskText == _tstlResource.GetString("strSetRTC"))
                tskCode = TaskManager.GetTaskCode("Set RTC");
			
            else if (pTaskText == _tstlResource.GetString("strPrintData"))
                tskCode = TaskManager.GetTaskCode("Print Data");
			
            else if (pTaskText == _tstlResource.GetString("strKeysSpecificTask"))
                tskCode = TaskManager.GetTaskCode("Key's Specific Task");
			
            else if (pTaskText == _tstlResource.GetString("strGotoPopUpScreen"))
                tskCode = TaskManager.GetTaskCode("Goto Popup Screen");
			
            else if ((pTaskText == _tstlResource.GetString("strUSBDataLogUpload")) || (pTaskText == _tstlResource.GetString("strSDCardDataLogUpload")))
				tskCode = TaskManager.GetTaskCode(CommonConstants.USBDataLogUpload);
			
            return tskCode;
		}
		/// <summary>
		/// Sends the selected task to its adder. Next screen, previous screen and print data take
		/// no parameters, so they are registered directly and shown with the selector's own text.
		/// In every case shown here, an ID is added to pTaskTypeIDList together with a display line
		/// in pTaskType, which keeps row i of the list box matched to ID i.
		/// </summary>
		private void AddTask(ListBox pTaskType, List<int> pTaskTypeIDList)
		{
			TaskCode tskCode = GetNewTaskCode(cmbTasksList_SelectTask.Text);
			switch (tskCode)
			{
				case TaskCode.GoTo_Screen:
					AddGotoTask(pTaskType, pTaskTypeIDList);
					break;
				case TaskCode.Goto_Next_Screen:
					pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.Goto_Next_Screen));
					pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
					break;
				case TaskCode.Goto_Previous_Screen:
					pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.Goto_Previous_Screen));
					pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
					break;
				case TaskCode.Write_Value_To_A_Tag:
					AddRegConstValueTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Add_A_Constant_Value_To_A_Tag:
					AddRegConstValueTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Subtract_A_Constant_Value_From_A_Tag:
					AddRegConstValueTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Add_B_To_A:
					AddRegTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Subtract_B_From_A:
					AddRegTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Contact_or_Coil_ON:
					AddBitTagTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Contact_or_Coil_OFF:
					AddBitTagTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Toggle_Contact_or_Coil:
					AddBitTagTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Copy_B_to_A:
					AddRegTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Swap_Tag_A_and_Tag_B:
					AddRegTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Copy_Tag_to_STR:
					AddBitTagTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Copy_Tag_Block_to_Tag_or_PLC:
					AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Copy_PLC_to_Tag_Block:
					AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Set_the_Time:
					AddSetRTCTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
				case TaskCode.Print_Data:
					pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.Print_Data));
					pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
					break;
				case TaskCode.SendKey:
					AddKeysSpecificTask(pTaskType, pTaskTypeIDList);
					break;
				case TaskCode.Goto_Popup_Screen:
					AddGotoPopUpScreenTask(pTaskType, pTaskTypeIDList);
					break;
				case TaskCode.USBDataLogUpload:
					AddUSBDataLogUploadTask(pTaskType, pTaskTypeIDList, tskCode);
					break;
			}
		}
		/// <summary>
		/// Adds a go-to-screen task only when both the screen number and screen name have text. It
		/// passes the number as a UInt16, with two zero arguments that carry nothing for this task.
		/// </summary>
		private void AddGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList)
		{
			UInt16 lDummy1 = 0;
			UInt16 lDummy2 = 0;
			string strTask = string.Empty;
			if ((cmbTasksList_ScreenNumber.Text != "") && (cmbTasksList_ScreenName.Text != ""))
			{
				pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.GoTo_Screen, Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), lDummy1, lDummy2));
				// The display line is the resource prefix followed by the parsed number, so number
				// text "005" is shown as 5.
				strTask = Convert.ToString(_tstlResource.GetString("strGotoScreen")) + Convert.ToUInt16(cmbTasksList_ScreenNumber.Text);
				
                pTaskType.Items.Add(strTask);
			}
			else
			{
				// Only one warning is shown. An empty screen number gets the first message and
				// focus on the number box, and otherwise the screen name must be the empty field.
				if (cmbTasksList_ScreenNumber.Text == "")
				{
					MessageBox.Show(_tstlResource.GetString("strGotoScreenNameWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					cmbTasksList_ScreenNumber.Focus();
				}
				else
				{
					MessageBox.Show(_tstlResource.GetString("strGotoScreenNumberWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					cmbTasksList_ScreenName.Focus();
				}
			}
		}
		/// <summary>
		/// Adds a task that applies a constant to a register tag, once both the tag and the number
		/// have text. The number type combo picks one of three paths: an unsigned constant for
		/// unsigned, hexadecimal, binary and BCD, a signed constant, or a floating value for
		/// anything else. The type is stored as the combo's SelectedIndex converted to a byte.
		/// </summary>
		private void AddRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
		{
			if ((cmbTasksList_Tag.Text != "") && (tbxTasksList_Number.Text != ""))
			{
				//create task code
				string strTask = string.Empty;
				//check Unsigned, Binary, Hexadecimal, BCD
				if ((cmbTasksList_NumberType.Text == _tstlResource.GetString("strUnsigned")) || (cmbTasksList_NumberType.Text == _tstlResource.GetString("strHexadecimal")) || (cmbTasksList_NumberType.Text == _tstlResource.GetString("strBinary")) || (cmbTasksList_NumberType.Text == _tstlResource.GetString("strBCD")))
				{
					//Get Unsigned Integer
					pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text)), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue()));
					// The display text is built by task code. The subtract case uses the "from
					// tag" resource string instead of "to tag", and the line ends with the tag's
					// address.
					switch (pTaskCode)
					{
						case TaskCode.Write_Value_To_A_Tag:
							strTask = _tstlResource.GetString("strWriteToTag") + GetUnsignedStringValue() + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
							break;
						case TaskCode.Add_A_Constant_Value_To_A_Tag:
							strTask = _tstlResource.GetString("strAddAConstantToATag") + GetUnsignedStringValue() + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
							break;
						case TaskCode.Subtract_A_Constant_Value_From_A_Tag:
							strTask = _tstlResource.GetString("strSubtractAConstantFromATag") + GetUnsignedStringValue() + _tstlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
							break;
					}
				}
				else
				{
					//check Signed
					if (cmbTasksList_NumberType.Text == _tstlResource.GetString("strSigned"))
					{
						//Get Signed Integer
						pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text)), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue()));
						// The signed path builds the same three display forms, with the signed
						// constant value in the middle.
						switch (pTaskCode)
						{
							case TaskCode.Write_Value_To_A_Tag:
								strTask = _tstlResource.GetString("strWriteToTag") + GetSignedConstantValue() + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
								break;
							case TaskCode.Add_A_Constant_Value_To_A_Tag:
								strTask = _tstlResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
								break;
							case TaskCode.Subtract_A_Constant_Value_From_A_Tag:
								strTask = _tstlResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _tstlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
								break;
						}
					}
					else //Floats
					{
						// In the floating path, the typed text is parsed as both a float and a
						// double with the current culture. Only one of the two is stored,
						// depending on whether the type is "Long Float".
						float fltConstValue;
						double doubleConstValue;
						double d;
						string strFloat;
						string strDouble;
						//Get Float
						fltConstValue = Convert.ToSingle(tbxTasksList_Number.Text);

						// The double is parsed with full double precision.
						doubleConstValue = Convert.ToDouble(tbxTasksList_Number.Text);
						// d is the float value widened back to double, so strFloat shows the
						// single-precision value. For example, typing 1.23456 gives "1.2346" after
						// "#0.####" rounding. The en-us culture makes the display always use a
						// period as the decimal separator.
						d = Convert.ToSingle(tbxTasksList_Number.Text);
						strFloat = String.Format(d.ToString("#0.####", CultureInfo.CreateSpecificCulture("en-us")));
						strDouble = String.Format(doubleConstValue.ToString("#0.####", CultureInfo.CreateSpecificCulture("en-us")));

						// "Long Float" is compared against a fixed English string, not a resource.
						// Its type byte is SelectedIndex plus 4, so if it sat at index 5 it would
						// be stored as 9. Other float types store the plain index and the
						// single-precision value.
						if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
						{
							pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text)), (byte)(cmbTasksList_NumberType.SelectedIndex + 4), doubleConstValue));
						}
						else
							pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text)), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), fltConstValue));

						// The display text uses the double string for Long Float and the float
						// string otherwise, so the shown number matches the precision that was
						// stored.
						switch (pTaskCode)
						{
							case TaskCode.Write_Value_To_A_Tag:
								if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
								{
									strTask = _tstlResource.GetString("strWriteToTag") + strDouble + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
								}
								else
									strTask = _tstlResource.GetString("strWriteToTag") + strFloat + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
								break;

							case TaskCode.Add_A_Constant_Value_To_A_Tag:
								if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
								{
									strTask = _tstlResource.GetString("strAddAConstantToATag") + strDouble + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
								}
								else
									strTask = _tstlResource.GetString("strAddAConstantToATag") + strFloat + _tstlResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
								break;

							case TaskCode.Subtract_A_Constant_Value_From_A_Tag:
								if (cmbTasksList_NumberType.SelectedItem.ToString() == "Long Float")
								{
									strTask = _tstlResource.GetString("strSubtractAConstantFromATag") + strDouble + _tstlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
								}
								else
									strTask = _tstlResource.GetString("strSubtractAConstantFromATag") + strFloat + _tstlResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, GetSeparateTagNameFromTagList(cmbTasksList_Tag.Text));
								break;
						}
					}
				}
				// The display line is added after the ID in every branch, so the list box row and
				// the ID list stay the same length.
				pTaskType.Items.Add(strTask);
			}
			else
			{
				// When both fields are empty, only the missing-tag warning is shown.
				if (cmbTasksList_Tag.Text == "")
					MessageBox.Show(_tstlResource.GetString("strRegConstValueTagWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else
					MessageBox.Show(_tstlResource.GetString("strRegConstValueNumberWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
