/*
 * Loads the stored settings of a key task or a USB data-log upload task into the task-editing
 * controls, or sets defaults when a new task is being created. For an existing task, both loaders
 * pick the task ID from the press, pressed or released ID list, whichever event radio button is
 * checked. They turn that ID into a position in TaskManager.TaskManagerTasks and copy the task's
 * fields into radio buttons, numeric spinners, combo boxes and a text box. The USB methods rebuild
 * four tag combo boxes and four pairs of tag lists (A to D) from
 * InternalTwoByteTagInformationList. When IEC ladder support is on, that list is filtered first
 * and InternalTwoByteTagIDList is rebuilt to match it. The update method reruns that rebuild and
 * then reselects whatever was chosen before, matching each combo's saved display text.
 */
#region Including Header Files
using System;
using System.Windows.Forms;
using ClassList;
#endregion
namespace ComponentList
{
    public partial class UCGlobalKeys720 : UserControl
    {
        #region private/protected functions

        #region "AddKeysSpecificTaskInformation"
        /// <summary>
        /// pSelectedIndex is a row in whichever ID list belongs to the checked event radio button
        /// (press, pressed or released), and it is only read when pNewTask is false. When pNewTask
        /// is true, a default task type is checked instead and nothing is read from TaskManager.
        /// </summary>
        private void AddKeysSpecificTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            if(pNewTask)
            {
                // A new pressed-event task defaults to IncreaseValueby1, and a new press or
                // released task defaults to ClearDataEntry. For example, with
                // rbtnTasksList_PressedTask checked, the increase radio button is the one set.
                if (rbtnTasksList_PressedTask.Checked)
                {
                    rBtnTasksList_IncreaseValueby1.Checked = true;
                }
                else
                {
                    rBtnTasksList_ClearDataEntry.Checked = true;
                }
                // Neither default task takes a logger group number, so both logger-group spinners
                // start disabled.
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                
            }
            else
            {
                // The three ID lists are checked in a fixed order: press, then pressed, and
                // released whenever neither of the first two is checked. pSelectedIndex must be
                // inside the chosen list, or the indexing throws before any control changes.
                int SelectedTaskID = 0;
                if (rbtnTasksList_PressTask.Checked) SelectedTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked) SelectedTaskID = PressedTaskIDList[pSelectedIndex];
                else SelectedTaskID = ReleasedTaskIDList[pSelectedIndex];

                // The returned position is used directly to index TaskManager.TaskManagerTasks, so
                // the selected ID has to be present there for the lookups below to reach the right
                // task.
                int index = TaskManager.GetTaskIDIndex(SelectedTaskID);

                // The stored NumericKeyCode is cast to KeyTaskCode, and each case checks the radio
                // button for that task. Most cases also disable both logger-group spinners. Only
                // the logger-group and print-group cases enable a spinner and fill it from the
                // stored task. A code that matches no case leaves every control as it was.
                switch ((KeyTaskCode)TaskManager.TaskManagerTasks[index].NumericKeyCode)
                {
                    // Data-entry editing tasks (clear, cancel, accept, next field) carry no extra
                    // parameters, so only their radio button is set.
                    case KeyTaskCode.ClearDataEntry:
                        rBtnTasksList_ClearDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.CancelDataEntry:
                        rBtnTasksList_CancelDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.AcceptDataEntry:
                        rBtnTasksList_AcceptDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.SwitchToNextDataEntry:
                        rBtnTasksList_SwitchToNextDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    // Value and digit stepping tasks need no group number, so both logger spinners
                    // stay disabled just like the data-entry cases.
                    case KeyTaskCode.IncreaseValueby1:
                        rBtnTasksList_IncreaseValueby1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.DecreaseValueby1:
                        rBtnTasksList_DecreaseValueby1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.IncreaseDigitby1:
                        rBtnTasksList_IncreaseDigitby1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.DecreaseDigitby1:
                        rbtnTasksList_DecreaseDigitby1.Checked = true; 
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    // Shift and cursor movement tasks are plain selections, with no numeric
                    // parameter loaded from the task.
                    case KeyTaskCode.ShiftValueToLeft:
                        rbtnTasksList_ShiftValueToLeft.Checked = true;  
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.MoveCursortoLeft:
                        rbtnTasksList_MoveCursortoLeft.Checked = true;  
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.MoveCursortoRight:
                        rbtnTasksList_MoveCursortoRight.Checked = true; 
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    // Sign keys are handled the same way as the other parameterless key tasks.
                    case KeyTaskCode.SignKey:
                        rbtnTasksList_SignKey.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.SignKeyAndZero:
                        rbtnTasksList_SignKeyAndZero.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    // The numeric key cases run from 0 to 9 and then A to F. Each maps one code to
                    // one radio button and sets nothing else.
                    case KeyTaskCode.NumericKey0:
                        rbtnTasksList_NumericKey0.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKey1:
                        rbtnTasksList_NumericKey1.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKey2:
                        rbtnTasksList_NumericKey2.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKey3:
                        rbtnTasksList_NumericKey3.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKey4:
                        rbtnTasksList_NumericKey4.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKey5:
                        rbtnTasksList_NumericKey5.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKey6:
                        rbtnTasksList_NumericKey6.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKey7:
                        rbtnTasksList_NumericKey7.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKey8:
                        rbtnTasksList_NumericKey8.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKey9:
                        rbtnTasksList_NumericKey9.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKeyA:
                        rbtnTasksList_NumericKeyA.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKeyB:
                        rbtnTasksList_NumericKeyB.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKeyC:
                        rbtnTasksList_NumericKeyC.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKeyD:
                        rbtnTasksList_NumericKeyD.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKeyE:
                        rbtnTasksList_NumericKeyE.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NumericKeyF:
                        rbtnTasksList_NumericKeyF.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    // Bit editing tasks store no group or port, so only the radio button reflects
                    // them.
                    case KeyTaskCode.EditBitOn:
                        rbtnTasksList_EditBitOn.Checked = true; 
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.EditBitOff:
                        rbtnTasksList_EditBitOff.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    // The alarm acknowledge and alarm navigation cases are all parameterless
                    // selections.
                    case KeyTaskCode.AcknowledgeAllAlarms:
                        rbtnTasksList_AcknowledgeAllAlarms.Checked = true; 
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.AcknowledgeAlarm:
                        rbtnTasksList_AcknowledgeAlarm.Checked = true;  
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.PreviousAlarm:
                        rbtnTasksList_PreviousAlarm.Checked = true;  
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NextAlarm:
                        rbtnTasksList_NextAlarm.Checked = true; 
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.PreviousHistoricalAlarm:
                        rbtnTasksList_PreviousHistoricalAlarm.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.NextHistoricalAlarm:
                        rbtnTasksList_NextHistoricalAlarm.Checked = true;   
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    // Trend refresh and the all-groups logger start and stop act on every group,
                    // so neither group spinner is enabled for them.
                    case KeyTaskCode.RefreshAllTrends:
                        rbtnTasksList_RefreshAllTrends.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.StartLoggerforAllGroups:
                        rbtnTasksList_StartLoggerforAllGroups.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.StopLoggerforAllGroups:
                        rbtnTasksList_StopLoggerforAllGroups.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    // Only this case enables the start spinner and loads the task's GroupNumber
                    // into it. The cast to decimal is needed because NumericUpDown.Value is
                    // decimal, and a stored number outside the spinner's Minimum..Maximum range
                    // makes that assignment throw ArgumentOutOfRangeException.
                    case KeyTaskCode.StartLoggerofGroup:
                        rbtnTasksList_StartLoggerofGroup.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = true;
                        nudTasksList_StartLoggerOfGroup.Value = (decimal)TaskManager.TaskManagerTasks[index].GroupNumber;
                        break;
                    // This mirrors the start case: only the stop spinner is enabled, and it
                    // receives GroupNumber. For example, a task stored with GroupNumber 3 shows 3
                    // in the stop spinner while the start spinner is disabled.
                    case KeyTaskCode.StopLoggerofGroup:
                        rbtnTasksList_StopLoggerofGroup.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = true;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        nudTasksList_StopLoggerOfGroup.Value = (decimal)TaskManager.TaskManagerTasks[index].GroupNumber;
                        break;
                    // Memory clearing and alarm list positioning tasks have no parameters beyond
                    // their radio button.
                    case KeyTaskCode.ClearLogMemory:
                        rbtnTasksList_ClearLogMemory.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.ClearHistoricalAlarmMemory:
                        rbtnTasksList_ClearHistoricalAlarmMemory.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.MoveToLatestAlarm:
                        rbtnTasksList_MoveToLatestAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.MoveToOldestAlarm:
                        rbtnTasksList_MoveToOldestAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.MoveToLatestHisAlarm:
                        rbtnTasksList_MoveToLatestHisAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.MoveToOldestHisAlarm:
                        rbtnTasksList_MoveToOldestHisAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    // Switching to the previous data entry is handled like the other data-entry
                    // moves.
                    case KeyTaskCode.SwitchToPrevDataEntry:
                        rBtnTasksList_SwitchToPrevDataEntry.Checked = true; 
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    
                    // Starting a print needs a port and a group, so the print-start spinner is
                    // enabled and both PortNumber and GroupNumber are copied in. The logger
                    // spinners are still disabled because they don't apply to printing.
                    case KeyTaskCode.StartPrintGroups:
                        rbtnTasksList_StartPrintGroups.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        nudTasksList_StartPrintOfGroup.Enabled = true;
                        nudTasksList_Port.Value = (decimal)TaskManager.TaskManagerTasks[index].PortNumber;
                        nudTasksList_StartPrintOfGroup.Value = (decimal)TaskManager.TaskManagerTasks[index].GroupNumber;
                        break;
                    // This is the counterpart of the print-start case: the print-stop spinner is
                    // enabled and filled from GroupNumber, and the shared port spinner is filled
                    // from PortNumber. The same port spinner serves both print cases.
                    case KeyTaskCode.StopPrintGroups:
                        rbtnTasksList_StopPrintGroups.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        nudTasksList_StopPrintOfGroup.Enabled = true;
                        nudTasksList_StopPrintOfGroup.Value = (decimal)TaskManager.TaskManagerTasks[index].GroupNumber;
                        nudTasksList_Port.Value = (decimal)TaskManager.TaskManagerTasks[index].PortNumber;
                        break;
                    // Screen, login, logout and password tasks open or change a session screen and
                    // load no numbers from the task.
                    case KeyTaskCode.ShowEthernetConfiguratiobScreen:
                        rbtnTasksList_ShowEthernetConfiguratiobScreen.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
       
                    case KeyTaskCode.ShowLoginScreen:
                        rbtnTasksList_ShowLoginScreen.Checked = true;  
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    case KeyTaskCode.Logout:
                        rbtnTasksList_Logout.Checked = true; 
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                    
                    case KeyTaskCode.ChangePwd:
                        rbtnTasksList_ChangePwd.Checked = true;                            
                        nudTasksList_StopLoggerOfGroup.Enabled = false;
                        nudTasksList_StartLoggerOfGroup.Enabled = false;
                        break;
                }
            }
        }
        #endregion
        #region "AddUSBDataLogUploadTaskInformation"
        /// <summary>
        /// pNewTask chooses between selecting the first tag in each combo and restoring the tag IDs
        /// stored on the existing task. Both paths first rebuild every combo and default tag list
        /// from InternalTwoByteTagInformationList.
        /// </summary>
        private void AddUSBDataLogUploadTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // The lists and combo items are emptied first because the loop below only appends.
            // Without the clearing, each call would add another full copy of every tag.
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
          
            // Under IEC ladder support, the information list is replaced by the result of
            // IECTasksTagValidation. The ID list is then rebuilt from the new list's _TagTagID
            // values, so that position j in the ID list names the same tag as position j in the
            // information list. The lookup loops further down depend on that alignment.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                InternalTwoByteTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, InternalTwoByteTagInformationList);
                InternalTwoByteTagIDList.Clear();
                for (int j = 0; j < InternalTwoByteTagInformationList.Count; j++)
                {
                    InternalTwoByteTagIDList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[j])._TagTagID);
                }
            }
            // Every tag is appended once to each of the four combos and each of the eight lists,
            // in the same order. Combo index i and tag list index i therefore always refer to the
            // same tag.
            for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
            {
                // With IEC support, entries show only the tag name. Otherwise they show the
                // address, a space, and the name in parentheses, so a tag named Speed whose
                // address renders as 40001 appears as "40001 (Speed)".
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_DataLoggerGrp.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StartRegisterFileName.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StatusRegister.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                }
                else
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_DataLoggerGrp.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StartRegisterFileName.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StatusRegister.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                }
                // The A, B, C and D pairs each get the same tag object and its name, so all four
                // start out identical.
                TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagCDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagCDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagDDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagDDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
            }

            // GetLongestString leaves the width it measured in the shared _cmbWidth field, which
            // becomes the combo's DropDownWidth so long entries aren't cut off in the open list.
            // The field is zeroed before the next combo is measured.
            GetLongestString(cmbTasksList_StartEndDateTime);
            cmbTasksList_StartEndDateTime.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;

            GetLongestString(cmbTasksList_DataLoggerGrp);
            cmbTasksList_DataLoggerGrp.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;

            GetLongestString(cmbTasksList_StartRegisterFileName);
            cmbTasksList_StartRegisterFileName.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;

            GetLongestString(cmbTasksList_StatusRegister);
            cmbTasksList_StatusRegister.DropDownWidth = _cmbWidth;
            
            // A new task selects entry 0 in each combo. The Count checks matter because setting
            // SelectedIndex to 0 on an empty ComboBox throws ArgumentOutOfRangeException, and with
            // no tags the combos simply stay unselected.
            if(pNewTask)
            {
                if (cmbTasksList_StartEndDateTime.Items.Count > 0)
                {
                    cmbTasksList_StartEndDateTime.SelectedIndex = 0;
                }

                if (cmbTasksList_DataLoggerGrp.Items.Count > 0)
                {
                    cmbTasksList_DataLoggerGrp.SelectedIndex = 0;
                }

                if (cmbTasksList_StartRegisterFileName.Items.Count > 0)
                {
                    cmbTasksList_StartRegisterFileName.SelectedIndex = 0;
                }

                if (cmbTasksList_StatusRegister.Items.Count > 0)
                {
                    cmbTasksList_StatusRegister.SelectedIndex = 0;
                }
            }
            else
            {
                // The task is located the same way as in AddKeysSpecificTaskInformation: the
                // checked event radio button picks the ID list, pSelectedIndex picks the ID, and
                // GetTaskIDIndex turns it into a position in TaskManager.TaskManagerTasks.
                int SelectedTaskID = 0;
                int selected_index = 0;
                if (rbtnTasksList_PressTask.Checked) SelectedTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked) SelectedTaskID = PressedTaskIDList[pSelectedIndex];
                else SelectedTaskID = ReleasedTaskIDList[pSelectedIndex];

                int index = TaskManager.GetTaskIDIndex(SelectedTaskID);
                // These four positions default to 0, so a stored tag ID that matches nothing in
                // the ID list falls back to the first combo entry.
                int startv2 = 0;
                int datagroup = 0;
                int file = 0;
                int register = 0;

                // Only the exact string "Yes" selects the filename option, and any other stored
                // value selects the register option. The two radio buttons are set as a pair, so
                // exactly one of them ends up checked.
                if (TaskManager.TaskManagerTasks[index].FilenameOrTag == "Yes")
                {
                    rbtnTasksList_Filename.Checked = true;                    
                    rbtnTasksList_StartRegisterFileName.Checked = false;
                }
                else
                {
                    rbtnTasksList_Filename.Checked = false;
                    rbtnTasksList_StartRegisterFileName.Checked = true;                    
                }

                // This is a linear search of the ID list for the stored start/end date-time tag,
                // and the first match wins. Each ID is passed through Convert.ToInt32 before the
                // comparison. For example, a stored tag 17 against IDs [5, 17, 17] gives startv2 =
                // 1. The loop bound is the information list's count, which relies on both lists
                // having the same length.
                for (selected_index = 0; selected_index < InternalTwoByteTagInformationList.Count; selected_index++)
                {
                    if (TaskManager.TaskManagerTasks[index].StartEndDateTimeTag == System.Convert.ToInt32(InternalTwoByteTagIDList[selected_index]))
                    {
                        startv2  = selected_index;
                        break;
                    }
                }
                // The found position is applied only when the combo has items. Because it comes
                // from the same ordering used to fill the combo, it points at the matching entry.
                if (cmbTasksList_StartEndDateTime.Items.Count > 0) cmbTasksList_StartEndDateTime.SelectedIndex = startv2 ;
                // The same search and first-match rule are used for the data-logger group tag,
                // with 0 as the fallback.
                for (selected_index = 0; selected_index < InternalTwoByteTagInformationList.Count; selected_index++)
                {
                    if (TaskManager.TaskManagerTasks[index].DataLoggerGroupTag == System.Convert.ToInt32(InternalTwoByteTagIDList[selected_index]))
                    {
                        datagroup = selected_index;
                        break;
                    }
                }
                if (cmbTasksList_DataLoggerGrp.Items.Count > 0) cmbTasksList_DataLoggerGrp.SelectedIndex = datagroup;

                // The same search is used for the start-register/filename tag.
                for (selected_index = 0; selected_index < InternalTwoByteTagInformationList.Count; selected_index++)
                {
                    if (TaskManager.TaskManagerTasks[index].StartRegisterFilenameTag == System.Convert.ToInt32(InternalTwoByteTagIDList[selected_index]))
                    {
                        file = selected_index;
                        break;
                    }
                }
                if (cmbTasksList_StartRegisterFileName.Items.Count > 0) cmbTasksList_StartRegisterFileName.SelectedIndex = file;
                // The stored filename is loaded into the text box whichever radio button was
                // checked above, so both the filename and the register tag are restored together.
                tbxTasksList_Filename.Text = TaskManager.TaskManagerTasks[index].Filename;
                // The status register tag is found the same way, and its position is applied only
                // if the combo is not empty.
                for (selected_index = 0; selected_index < InternalTwoByteTagInformationList.Count; selected_index++)
                {
                    if (TaskManager.TaskManagerTasks[index].StatusRegisterTag == System.Convert.ToInt32(InternalTwoByteTagIDList[selected_index]))
                    {
                        register = selected_index;
                        break;
                    }
                }
                if (cmbTasksList_StatusRegister.Items.Count > 0) cmbTasksList_StatusRegister.SelectedIndex = register;                
            }
        }

        #endregion

        #region "UpdateUSBDataLogUploadTaskInformation"
        /// <summary>
        /// This repopulates the four tag combos and the A to D default lists from the current tag
        /// information, then tries to keep each combo's previous choice. pSelectedIndex is not read
        /// here.
        /// </summary>
        private void UpdateUSBDataLogUploadTaskInformation(int pSelectedIndex)
        {
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();
            TagCDefaultTagList.Clear();
            TagCDefaultTagNameList.Clear();
            TagDDefaultTagList.Clear();
            TagDDefaultTagNameList.Clear();
            // Each combo's selected display text is saved before Items.Clear, because clearing the
            // items discards the current selection. A combo with nothing selected saves an empty
            // string.
            string startEndComboBoxSelectedValue = "";
            string dataLoggerComboBoxSelectedValue = "";
            string statTagComboBoxSelectedValue = "";
            string statRegComboBoxSelectedValue = "";
            if (cmbTasksList_StartEndDateTime.SelectedItem != null) startEndComboBoxSelectedValue = cmbTasksList_StartEndDateTime.SelectedItem.ToString();
            if (cmbTasksList_DataLoggerGrp.SelectedItem != null) dataLoggerComboBoxSelectedValue = cmbTasksList_DataLoggerGrp.SelectedItem.ToString();
            if (cmbTasksList_StartRegisterFileName.SelectedItem != null) statTagComboBoxSelectedValue = cmbTasksList_StartRegisterFileName.SelectedItem.ToString();
            if (cmbTasksList_StatusRegister.SelectedItem != null) statRegComboBoxSelectedValue = cmbTasksList_StatusRegister.SelectedItem.ToString();
            cmbTasksList_StartEndDateTime.Items.Clear();
            cmbTasksList_DataLoggerGrp.Items.Clear();
            cmbTasksList_StartRegisterFileName.Items.Clear();
            cmbTasksList_StatusRegister.Items.Clear();
            // This repeats the IEC filtering and ID list rebuild from
            // AddUSBDataLogUploadTaskInformation, so the combos and the ID list stay aligned after
            // the update.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                InternalTwoByteTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, InternalTwoByteTagInformationList);
                InternalTwoByteTagIDList.Clear();
                for (int j = 0; j < InternalTwoByteTagInformationList.Count; j++)
                {
                    InternalTwoByteTagIDList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[j])._TagTagID);
                }
            }
            // Entries are built with the same name or "address (name)" format as in
            // AddUSBDataLogUploadTaskInformation. A tag that hasn't changed therefore produces
            // exactly the same text it had before.
            for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_DataLoggerGrp.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StartRegisterFileName.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StatusRegister.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                }
                else
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_DataLoggerGrp.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StartRegisterFileName.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StatusRegister.Items.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                }
                TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagCDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagCDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                TagDDefaultTagList.Add((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i]);
                TagDDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
            }

            // Selections are restored by matching the saved strings against the rebuilt entries. A
            // tag whose name or address changed, or that the IEC filter dropped, produces
            // different text and is not found, so that combo does not get its old choice back.
            // Unlike the add method, this one does not recompute DropDownWidth.
            cmbTasksList_StartEndDateTime.SelectedItem  = startEndComboBoxSelectedValue;
            cmbTasksList_DataLoggerGrp.SelectedItem = dataLoggerComboBoxSelectedValue;
            cmbTasksList_StartRegisterFileName.SelectedItem = statTagComboBoxSelectedValue;
            cmbTasksList_StatusRegister.SelectedItem = statRegComboBoxSelectedValue;
            
        }
        #endregion

        #endregion //private/protected functions
        
    }
}
