/*
 * Keeps a key's task editor in step with a shared task manager, both when reading an existing task
 * back into the form and when adding a new one. For a key-specific task, the stored task ID is
 * found in one of three ID lists, chosen by the checked event radio button, and its key code is
 * shown as a checked radio button. Adding a task first turns the localized text in the task combo
 * box into a task code. The code then routes to a helper that checks the form fields, registers
 * the task through ClassList.TaskManager.AddTask, and records the result in two places. The
 * returned ID goes into the caller's ID list and the display text into the caller's list box. In
 * the helpers shown here both additions happen in the same branch, so entry i of the ID list
 * belongs to item i of the list box.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ScreenInformation
{
    public partial class LocalKeys : Form
    {
        #region "KEY'S SPECIFIC TASK FUNCTIONS"

        /// <summary>
        /// Shows the selected key-specific task in the radio buttons. When pNewTask is false,
        /// pSelectedIndex must be a valid index into whichever of the press, pressed or released ID
        /// lists is active; otherwise the list indexer throws ArgumentOutOfRangeException. The two
        /// logger-group numeric controls are shown only for the start-group and stop-group codes,
        /// and at most one of them is visible at a time.
        /// </summary>
        private void AddKeysSpecificTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // A new task has no stored code yet, so the form is reset to the same state as
            // KEY_CURSOR_OFF: "clear data entry" is checked and both group-number controls are
            // hidden.
            if (pNewTask == true)
            {
                rBtnTasksList_ClearDataEntry.Checked = true;
                nudTasksList_StopLoggerOfGroup.Visible = false;
                nudTasksList_StartLoggerOfGroup.Visible = false;
            }
            else
            {
                // The event radio buttons decide which ID list the index refers to. The released
                // list is the fallback whenever neither press nor pressed is checked.
                int TaskID = 0;
                if (rbtnTasksList_PressTask.Checked)
                    TaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    TaskID = PressedTaskIDList[pSelectedIndex];
                else
                    TaskID = ReleasedTaskIDList[pSelectedIndex];

                // The task ID is a key into the task manager, not a position, so it is first
                // turned into an index in TaskManagerTasks. The stored NumericKeyCode is then read
                // from that entry.
                int TaskIndex = ClassList.TaskManager.GetTaskIDIndex(TaskID);
                // Each case checks exactly one radio button and sets both group-number controls. A
                // code that matches no case changes nothing, so the radio buttons and the
                // visibility of the controls stay as they were before the call.
                switch ((ClassList.KeyTaskCode)(ClassList.TaskManager.TaskManagerTasks[TaskIndex].NumericKeyCode))
                {
                    // This case gives the same form state as a new task, so a newly added key task
                    // and a saved KEY_CURSOR_OFF task look alike in the editor.
                    case ClassList.KeyTaskCode.KEY_CURSOR_OFF:
                        rBtnTasksList_ClearDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_CANCEL:
                        rBtnTasksList_CancelDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_SET:
                        rBtnTasksList_AcceptDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_UPDOWN:
                        rBtnTasksList_SwitchToNextDataEntry.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_VALUEUP:
                        rBtnTasksList_IncreaseValueby1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_VALUEDOWN:
                        rBtnTasksList_DecreaseValueby1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_DIGITUP:
                        rBtnTasksList_IncreaseDigitby1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_DIGITDOWN:
                        rbtnTasksList_DecreaseDigitby1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_SHIFT_DIGIT_LEFT:
                        rbtnTasksList_ShiftValueToLeft.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_CURSOR_LEFT:
                        rbtnTasksList_MoveCursortoLeft.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_CURSOR_RIGHT:
                        rbtnTasksList_MoveCursortoRight.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_CHANGE_SIGN:
                        rbtnTasksList_SignKey.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_CHANGE_SIGN_AND_ZERO:
                        rbtnTasksList_SignKeyAndZero.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    // The sixteen digit codes, 0 to 9 and then A to F, each map one-to-one to
                    // their own radio button.
                    case ClassList.KeyTaskCode.KEY_NUMKEY0:
                        rbtnTasksList_NumericKey0.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY1:
                        rbtnTasksList_NumericKey1.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY2:
                        rbtnTasksList_NumericKey2.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY3:
                        rbtnTasksList_NumericKey3.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY4:
                        rbtnTasksList_NumericKey4.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY5:
                        rbtnTasksList_NumericKey5.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY6:
                        rbtnTasksList_NumericKey6.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY7:
                        rbtnTasksList_NumericKey7.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY8:
                        rbtnTasksList_NumericKey8.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEY9:
                        rbtnTasksList_NumericKey9.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYA:
                        rbtnTasksList_NumericKeyA.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYB:
                        rbtnTasksList_NumericKeyB.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYC:
                        rbtnTasksList_NumericKeyC.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYD:
                        rbtnTasksList_NumericKeyD.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYE:
                        rbtnTasksList_NumericKeyE.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NUMKEYF:
                        rbtnTasksList_NumericKeyF.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    // The bit-edit cases set the bit on or off, by the code's name; like the other
                    // non-group cases, they hide both group-number controls.
                    case ClassList.KeyTaskCode.KEY_BIT_ON:
                        rbtnTasksList_EditBitOn.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_BIT_OFF:
                        rbtnTasksList_EditBitOff.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_ACK_ALLALARM:
                        rbtnTasksList_AcknowledgeAllAlarms.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_ACK_ALARM:
                        rbtnTasksList_AcknowledgeAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_PREV_ALARM:
                        rbtnTasksList_PreviousAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NEXT_ALARM:
                        rbtnTasksList_NextAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_PREV_HISTORICAL_ALARM:
                        rbtnTasksList_PreviousHistoricalAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_NEXT_HISTORICAL_ALARM:
                        rbtnTasksList_NextHistoricalAlarm.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_TREND_REFRESH_ALL:
                        rbtnTasksList_RefreshAllTrends.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    // The all-groups logger codes need no group number, so both numeric controls
                    // stay hidden, unlike the single-group cases that follow.
                    case ClassList.KeyTaskCode.KEY_START_LOGGER_ALL:
                        rbtnTasksList_StartLoggerforAllGroups.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_STOP_LOGGER_ALL:
                        rbtnTasksList_StopLoggerforAllGroups.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    // Starting one group needs a group number, so only the start control is shown.
                    // The stop control is hidden so that a value left over from an earlier task
                    // cannot be seen.
                    case ClassList.KeyTaskCode.KEY_START_LOGGER_GROUP:
                        rbtnTasksList_StartLoggerofGroup.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = true;
                        break;
                    // This mirrors the start-group case: only the stop control is shown, for
                    // choosing which group stops logging.
                    case ClassList.KeyTaskCode.KEY_STOP_LOGGER_GROUP:
                        rbtnTasksList_StopLoggerofGroup.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = true;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    // The two clear-memory codes are the last cases; any code after them in the
                    // enum falls through the switch without changing the form.
                    case ClassList.KeyTaskCode.KEY_TREND_CLEAR:
                        rbtnTasksList_ClearLogMemory.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                    case ClassList.KeyTaskCode.KEY_ALARMHISTCLEAR:
                        rbtnTasksList_ClearHistoricalAlarmMemory.Checked = true;
                        nudTasksList_StopLoggerOfGroup.Visible = false;
                        nudTasksList_StartLoggerOfGroup.Visible = false;
                        break;
                }
            }
        }
        #endregion

        #region "TASK FUNCTIONS"
        /// <summary>
        /// Maps the text shown in the task combo box to a task code. The text is compared in order
        /// against the localized resource strings, and the first match wins. The code itself is
        /// then fetched by a fixed name, either a literal or a CommonConstants value, so the lookup
        /// does not depend on the display language. Text that matches no entry returns the
        /// TASK_GOTO default.
        /// </summary>
        private ClassList.TaskCode GetNewTaskCode(string pTaskText)
        {
            // TASK_GOTO is also the result for unmatched or empty text, so AddTask then routes
            // such input to AddGotoTask and its screen-number checks.
            ClassList.TaskCode TmpTaskCode = ClassList.TaskCode.TASK_GOTO;

            // The comparison is exact and case-sensitive. For example, if the combo text equals
            // the strNextScreen resource value, the result is the code that GetTaskCode returns
            // for "Goto Next Screen", cast to TaskCode.
            if (pTaskText == _lkResource.GetString("strGotoScreen"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("GoTo Screen");
            else if (pTaskText == _lkResource.GetString("strNextScreen"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Goto Next Screen");
            else if (pTaskText == _lkResource.GetString("strPreviousScreen"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Goto Previous Screen");
            else if (pTaskText == _lkResource.GetString("strWriteValueToTag"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.WriteValueToTag);
            else if (pTaskText == _lkResource.GetString("strAddAConstantValueToATag"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.AddAConstantValueToATag);
            else if (pTaskText == _lkResource.GetString("strSubtractAConstantValueFromATag"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.SubtractAConstantValueFromATag);
            else if (pTaskText == _lkResource.GetString("strAddTagBToTagA"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.AddTagBToTagA);
            else if (pTaskText == _lkResource.GetString("strSubtractTagBFromTagA"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.SubtractTagBFromTagA);
            else if (pTaskText == _lkResource.GetString("strTurnBitON"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Set");
            else if (pTaskText == _lkResource.GetString("strTurnBitOFF"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Reset");
            else if (pTaskText == _lkResource.GetString("strToggleBit"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Toggle");
            else if (pTaskText == _lkResource.GetString("strCopyTagBToTagA"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.CopyTagBToTagA);
            else if (pTaskText == _lkResource.GetString("strSwapTagAAndTagB"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.SwapTagAAndTagB);
            else if (pTaskText == _lkResource.GetString("strCopyTagToSTR"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.CopyTagToSTR);
            else if (pTaskText == _lkResource.GetString("strCopyTagToLED"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.CopyTagToLED);
            else if (pTaskText == _lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.CopyPrizmToPLC);
            else if (pTaskText == _lkResource.GetString("strCopyPLCToPrizm"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.CopyPLCToPrizm);
            else if (pTaskText == _lkResource.GetString("strSetRTC"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Set RTC");
            else if (pTaskText == _lkResource.GetString("strPrintData"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Print Data");
            else if (pTaskText == _lkResource.GetString("strKeysSpecificTask"))
                TmpTaskCode = (ClassList.TaskCode)ClassList.TaskManager.GetTaskCode("Key's Specific Task");

            // The returned value is an int from GetTaskCode cast to the enum, so a value with no
            // matching TaskCode member still passes through and then matches no case in AddTask.
            return TmpTaskCode;
        }

        /// <summary>
        /// Adds one task of the type chosen in cmbTasksList_SelectTask to the event list that the
        /// caller passes in (a list box and its parallel ID list). A code that matches no case adds
        /// nothing. Helpers that find a missing field show a warning instead of adding.
        /// </summary>
        private void AddTask(ListBox pTaskType, List<Int32> pTaskTypeIDList)
        {
            // The code is worked out again from the combo box text each time, so the task type
            // depends on what the combo box shows at the moment of the call.
            ClassList.TaskCode TmpTaskCode = GetNewTaskCode(cmbTasksList_SelectTask.Text);
            switch (TmpTaskCode)
            {
                case ClassList.TaskCode.TASK_GOTO:
                    AddGotoTask(pTaskType, pTaskTypeIDList);
                    break;
                case ClassList.TaskCode.TASK_NEXT_SCREEN:
                    // Next screen, previous screen and print need no parameters, so they are
                    // registered directly. The ID is added before the combo text so that the two
                    // lists stay aligned by index.
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(ClassList.TaskCode.TASK_NEXT_SCREEN));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;
                case ClassList.TaskCode.TASK_PREVIOUS_SCREEN:
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(ClassList.TaskCode.TASK_PREVIOUS_SCREEN));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;

                // The three constant-value tasks share one helper, which picks the display wording
                // from pTaskCode.
                case ClassList.TaskCode.TASK_WRITE_A_CONSTANT_VALUE_TO_REG:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_WRITE_A_CONSTANT_VALUE_TO_REG);
                    break;
                case ClassList.TaskCode.TASK_ADD_A_CONSTANT_VALUE_TO_REG:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_ADD_A_CONSTANT_VALUE_TO_REG);
                    break;
                case ClassList.TaskCode.TASK_SUBTRACT_A_CONSTANT_VALUE_FROM_REG:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_SUBTRACT_A_CONSTANT_VALUE_FROM_REG);
                    break;
                case ClassList.TaskCode.TASK_ADD_A_REG_TO_A_REG:
                    // Register add and subtract use AddRegTask with both tags taken from the
                    // register tag list.
                    AddRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_ADD_A_REG_TO_A_REG);
                    break;
                case ClassList.TaskCode.TASK_SUBTRACT_A_REG_FROM_REG:
                    AddRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_SUBTRACT_A_REG_FROM_REG);
                    break;

                // Set, reset and toggle, and also the copy-to-string and copy-to-LED tasks further
                // down, all go through AddBitTagTask with their own code.
                case ClassList.TaskCode.TASK_SET:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_SET);
                    break;
                case ClassList.TaskCode.TASK_RESET:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_RESET);
                    break;
                case ClassList.TaskCode.TASK_TOGGLE:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_TOGGLE);
                    break;
                // Write and swap also use AddRegTask, but that helper looks their tags up in the
                // read/write and bit-task lists rather than the register list.
                case ClassList.TaskCode.TASK_WRITE_A_REG_TO_A_REG:
                    AddRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_WRITE_A_REG_TO_A_REG);
                    break;
                case ClassList.TaskCode.TASK_SWAP_A_TAG_AND_A_TAG:
                    AddRegTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_SWAP_A_TAG_AND_A_TAG);
                    break;

                case ClassList.TaskCode.TASK_COPY_A_TAG_TO_A_STRING:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_COPY_A_TAG_TO_A_STRING);
                    break;
                case ClassList.TaskCode.TASK_COPY_A_TAG_TO_A_LED:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_COPY_A_TAG_TO_A_LED);
                    break;
                // Both block-copy directions share one helper, and the code tells it which way the
                // copy goes.
                case ClassList.TaskCode.TASK_COPY_PRIZM_TO_PLC:
                    AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_COPY_PRIZM_TO_PLC);
                    break;
                case ClassList.TaskCode.TASK_COPY_PLC_TO_PRIZM:
                    AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_COPY_PLC_TO_PRIZM);
                    break;
                case ClassList.TaskCode.TASK_SET_RTC:
                    AddSetRTCTask(pTaskType, pTaskTypeIDList, ClassList.TaskCode.TASK_SET_RTC);
                    break;
                // Print registers the TASK_PRINT_SCREEN_PAGE code, which GetNewTaskCode returns
                // for the "Print Data" name.
                case ClassList.TaskCode.TASK_PRINT_SCREEN_PAGE:
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(ClassList.TaskCode.TASK_PRINT_SCREEN_PAGE));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;
                // A key-specific task goes to its own helper, which takes no task code.
                case ClassList.TaskCode.TASK_KEYS_SPECIFIC:
                    AddKeysSpecificTask(pTaskType, pTaskTypeIDList);
                    break;
            }
        }

        /// <summary>
        /// Adds a go-to-screen task, which needs both the screen number and the screen name to be
        /// filled in. The window flags and field index are always zero here. Convert.ToUInt16
        /// throws FormatException for non-numeric text and OverflowException for values outside
        /// 0–65535.
        /// </summary>
        private void AddGotoTask(ListBox pTaskType, List<Int32> pTaskTypeIDList)
        {
            UInt16 TmpWindowFlags = 0x00;
            UInt16 TmpFieldIndex = 0x00;
            String TmpTask = String.Empty;

            // Both fields are checked only for being empty, and only the number text is used when
            // building the task.
            if ((cmbTasksList_ScreenNumber.Text != "") && (cmbTasksList_ScreenName.Text != ""))
            {
                // For example, with screen number "5" this registers AddTask(TASK_GOTO, 5, 0, 0),
                // and the list box shows the strGotoScreen text followed by "5".
                pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(ClassList.TaskCode.TASK_GOTO, System.Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), TmpWindowFlags, TmpFieldIndex));
                TmpTask = _lkResource.GetString("strGotoScreen") + System.Convert.ToInt16(cmbTasksList_ScreenNumber.Text);
                pTaskType.Items.Add(TmpTask);
            }
            else
            {
                // If the number is empty, focus moves to the number combo. Otherwise the name must
                // be the empty field, so focus moves to the name combo. When both are empty, only
                // the number case is reported.
                if (cmbTasksList_ScreenNumber.Text == "")
                {
                    MessageBox.Show(_lkResource.GetString("strGotoScreenNameWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenNumber.Focus();
                }
                else
                {
                    MessageBox.Show(_lkResource.GetString("strGotoScreenNumberWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenName.Focus();
                }
            }
        }

        /// <summary>
        /// Adds a task that writes a constant to a register tag, adds one to it, or subtracts one
        /// from it. Both the tag and the number must be filled in. The number type's SelectedIndex
        /// is stored as a byte, so a number type must be selected: Convert.ToByte(-1) throws
        /// OverflowException. The order of the combo box items is also part of the stored value.
        /// </summary>
        private void AddRegConstValueTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            string TmpTask = string.Empty;

            if ((cmbTasksList_Tag.Text != "") && (tbxTasksList_Number.Text != ""))
            {
                // Unsigned, hexadecimal and binary types read the number through
                // GetUnsignedConstantValue; any other type, such as signed, goes through
                // GetSignedConstantValue.
                if ((cmbTasksList_NumberType.Text == _lkResource.GetString("strUnsigned")) || (cmbTasksList_NumberType.Text == _lkResource.GetString("strHexadecimal")) || (cmbTasksList_NumberType.Text == _lkResource.GetString("strBinary")))
                {
                    // The tag ID comes from matching the tag text against
                    // RegisterTagInformationList and its parallel ID list. The unsigned value is
                    // cast to int for AddTask. It is read again when the display text is built, so
                    // the text box is parsed twice.
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_Tag.Text), System.Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), (int)GetUnsignedConstantValue()));
                    // Each display text is made as prefix + value + connector + tag address. For
                    // example, writing 10 gives the strWriteToTag text, then "10", then
                    // strValueToTag, then the tag's address.
                    switch (pTaskCode)
                    {
                        case ClassList.TaskCode.TASK_WRITE_A_CONSTANT_VALUE_TO_REG:
                            TmpTask = _lkResource.GetString("strWriteToTag") + GetUnsignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                        case ClassList.TaskCode.TASK_ADD_A_CONSTANT_VALUE_TO_REG:
                            TmpTask = _lkResource.GetString("strAddAConstantToATag") + GetUnsignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                        case ClassList.TaskCode.TASK_SUBTRACT_A_CONSTANT_VALUE_FROM_REG:
                            // Subtraction uses the "from tag" connector where writing and adding
                            // use "to tag".
                            TmpTask = _lkResource.GetString("strSubtractAConstantFromATag") + GetUnsignedConstantValue() + _lkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                    }
                }
                else
                {
                    // The signed path passes the value to AddTask without a cast and builds the
                    // same three wordings from the signed value.
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_Tag.Text), System.Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue()));
                    switch (pTaskCode)
                    {
                        case ClassList.TaskCode.TASK_WRITE_A_CONSTANT_VALUE_TO_REG:
                            TmpTask = _lkResource.GetString("strWriteToTag") + GetSignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                        case ClassList.TaskCode.TASK_ADD_A_CONSTANT_VALUE_TO_REG:
                            TmpTask = _lkResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                        case ClassList.TaskCode.TASK_SUBTRACT_A_CONSTANT_VALUE_FROM_REG:
                            TmpTask = _lkResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _lkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_Tag.Text);
                            break;
                    }
                }

                // The text is added after the ID in both paths. A code other than the three
                // handled here would still add an ID and an empty-string item, so the two lists
                // keep the same length.
                pTaskType.Items.Add(TmpTask);
            }
            else
            {
                // If both fields are empty, only the tag warning is shown. The number warning
                // appears only when a tag is set but the number is blank.
                if (cmbTasksList_Tag.Text == "")
                    MessageBox.Show(_lkResource.GetString("strRegConstValueTagWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(_lkResource.GetString("strRegConstValueNumberWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds a task that works on two tags, A and B, and both must be chosen. The tag lists used
        /// for the lookup depend on the code. Write takes A from the read/write list and B from the
        /// bit-task list. Swap takes both from the read/write list. Add and subtract take both from
        /// the register list.
        /// </summary>
        private void AddRegTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            string TmpTask = string.Empty;

            if ((cmbTasksList_TagA.Text != "") && (cmbTasksList_TagB.Text != ""))
            {
                // The ID for a tag name comes from whichever info list it is looked up in, so
                // using the wrong list for a code would store an ID from a different set of tags.
                if (pTaskCode == ClassList.TaskCode.TASK_WRITE_A_REG_TO_A_REG)
                {
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, cmbTasksList_TagA.Text), GetTagID(_lkRegBitTaskInfoList, _lkRegBitTaskIDList, cmbTasksList_TagB.Text)));
                    // The display text puts B first, as the source, and A second, as the
                    // destination, which matches the argument order A then B passed to AddTask.
                    TmpTask = _lkResource.GetString("strCopyTag") + GetTagAddress(_lkRegBitTaskInfoList, cmbTasksList_TagB.Text) + _lkResource.GetString("strValueToTag") + GetTagAddress(_lkRegRWBitTaskInfoList, cmbTasksList_TagA.Text);
                }
                else if (pTaskCode == ClassList.TaskCode.TASK_SWAP_A_TAG_AND_A_TAG)
                {
                    // Swap looks up both tags in the same read/write list and names them in
                    // A-then-B order in the display text.
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, cmbTasksList_TagA.Text), GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, cmbTasksList_TagB.Text)));
                    TmpTask = _lkResource.GetString("strSwapTag") + GetTagAddress(_lkRegRWBitTaskInfoList, cmbTasksList_TagA.Text) + _lkResource.GetString("strAndTag") + GetTagAddress(_lkRegRWBitTaskInfoList, cmbTasksList_TagB.Text);
                }
                else
                {
                    // Add and subtract store A and then B, but their text names B first: "add B's
                    // value to A" and "subtract B's value from A".
                    pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_TagA.Text), GetTagID(RegisterTagInformationList, RegisterTagIDList, cmbTasksList_TagB.Text)));
                    switch (pTaskCode)
                    {
                        case ClassList.TaskCode.TASK_ADD_A_REG_TO_A_REG:
                            TmpTask = _lkResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagB.Text) + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagA.Text);
                            break;
                        case ClassList.TaskCode.TASK_SUBTRACT_A_REG_FROM_REG:
                            TmpTask = _lkResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagB.Text) + _lkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, cmbTasksList_TagA.Text);
                            break;
                    }
                }
                // A code with no matching case here, other than write or swap, gets an empty
                // display string, though its ID is still added.
                pTaskType.Items.Add(TmpTask);
            }
            else
                MessageBox.Show(_lkResource.GetString("strRegTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion
    }
}
