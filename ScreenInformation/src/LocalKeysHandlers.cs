using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
    /// <summary>
    /// Event handlers and list helpers of the local keys dialog that its other pieces call or that
    /// its InitializeComponent wires; they follow the Global Keys dialog, which has the same task
    /// controls, with the screen's key list in place of the project's global key list.
    /// </summary>
    public partial class LocalKeys
    {
        /// <summary>
        /// Fills the task choice list. DisplaySelectedTask and GetNewTaskCode match the entries by
        /// their localized text, so each entry uses the same resource key as they do.
        /// </summary>
        private void AddItemsToTaskList()
        {
            cmbTasksList_SelectTask.Items.Clear();
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strGotoScreen"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strPreviousScreen"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strNextScreen"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strWriteValueToTag"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strAddAConstantValueToATag"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSubtractAConstantValueFromATag"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strAddTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSubtractTagBFromTagA"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strTurnBitON"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strTurnBitOFF"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strToggleBit"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSwapTagAAndTagB"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strPrintData"));
            if (!CommonConstants.IsProductWithoutRTC(CommonConstants.ProductDataInfo.iProductID))
                cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSetRTC"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyTagToSTR"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyTagToLED"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyPLCToPrizm"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strKeysSpecificTask"));
            cmbTasksList_SelectTask.SelectedIndex = 0;
        }

        /// <summary>
        /// The entry order is the number type order that the constant task code reads by position.
        /// </summary>
        private void AddItemsToNumberType()
        {
            cmbTasksList_NumberType.Items.Clear();
            cmbTasksList_NumberType.Items.Add(_lkResource.GetString("strUnsigned"));
            cmbTasksList_NumberType.Items.Add(_lkResource.GetString("strSigned"));
            cmbTasksList_NumberType.Items.Add(_lkResource.GetString("strHexadecimal"));
            cmbTasksList_NumberType.Items.Add(_lkResource.GetString("strBCD"));
            cmbTasksList_NumberType.Items.Add(_lkResource.GetString("strBinary"));
        }

        /// <summary>
        /// Shows the settings panel of the selected task; callers pass at most one true flag.
        /// </summary>
        private void EnableDisableControlsForTaskList(bool pGotoScr, bool pRegOper, bool pTagOper, bool pBitOper,
            bool pCopy, bool pSetRTC, bool pKeysSpecificTasks)
        {
            gbxTasksList_GotoTask.Visible = pGotoScr;
            gbxTasksList_RegisterOperations.Visible = pRegOper;
            gbxTasksList_TagOperations.Visible = pTagOper;
            gbxTasksList_BitOperations.Visible = pBitOper;
            gbxTasksList_CopyBlock.Visible = pCopy;
            gbxTaskList_SetRTC.Visible = pSetRTC;
            gbxTaskList_KeysSpecificTasks.Visible = pKeysSpecificTasks;
        }

        /// <summary>
        /// Screen number and screen name lists share one index order; the inequality check stops
        /// the two handlers from setting each other back and forth.
        /// </summary>
        private void cmbTasksList_ScreenNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenName.SelectedIndex = cmbTasksList_ScreenNumber.SelectedIndex;
        }

        private void cmbTasksList_ScreenName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenNumber.SelectedIndex = cmbTasksList_ScreenName.SelectedIndex;
        }

        /// <summary>
        /// The task type text of a task code, as the task choice list shows it; a listed task
        /// selects its type in that list by this text.
        /// </summary>
        private string GetTaskName(TaskCode pTaskCode)
        {
            string sTaskName = _lkResource.GetString("strGotoScreen");
            switch (pTaskCode)
            {
                case TaskCode.TC_GOTO:
                    sTaskName = _lkResource.GetString("strGotoScreen");
                    break;
                case TaskCode.TC_NEXT_SCR:
                    sTaskName = _lkResource.GetString("strNextScreen");
                    break;
                case TaskCode.TC_PREVIOUS_SCR:
                    sTaskName = _lkResource.GetString("strPreviousScreen");
                    break;
                case TaskCode.TC_WRTHEX2REG:
                    sTaskName = _lkResource.GetString("strWriteValueToTag");
                    break;
                case TaskCode.TC_ADD_CONST2REG:
                    sTaskName = _lkResource.GetString("strAddAConstantValueToATag");
                    break;
                case TaskCode.TC_SUB_CONST2REG:
                    sTaskName = _lkResource.GetString("strSubtractAConstantValueFromATag");
                    break;
                case TaskCode.TC_ADDREG2REG:
                    sTaskName = _lkResource.GetString("strAddTagBToTagA");
                    break;
                case TaskCode.TC_SUBREG2REG:
                    sTaskName = _lkResource.GetString("strSubtractTagBFromTagA");
                    break;
                case TaskCode.TC_BIN_ON:
                    sTaskName = _lkResource.GetString("strTurnBitON");
                    break;
                case TaskCode.TC_BIN_OFF:
                    sTaskName = _lkResource.GetString("strTurnBitOFF");
                    break;
                case TaskCode.TC_BIN_TOGL:
                    sTaskName = _lkResource.GetString("strToggleBit");
                    break;
                case TaskCode.TC_REG_MOV_REG:
                    sTaskName = _lkResource.GetString("strCopyTagBToTagA");
                    break;
                case TaskCode.TC_REG_MOV_REG_EXCH:
                    sTaskName = _lkResource.GetString("strSwapTagAAndTagB");
                    break;
                case TaskCode.TC_REG_2_STR_TYPE:
                    sTaskName = _lkResource.GetString("strCopyTagToSTR");
                    break;
                case TaskCode.TC_REG_2_LED_TYPE:
                    sTaskName = _lkResource.GetString("strCopyTagToLED");
                    break;
                case TaskCode.TC_SET_RTC:
                    sTaskName = _lkResource.GetString("strSetRTC");
                    break;
                case TaskCode.TC_PRINTER:
                    sTaskName = _lkResource.GetString("strPrintData");
                    break;
                case TaskCode.TC_KEYS_SPECIFIC:
                    sTaskName = _lkResource.GetString("strKeysSpecificTask");
                    break;
                case TaskCode.TC_COPY_PRIZM_PLC_BLOCK:
                    sTaskName = _lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock");
                    break;
                case TaskCode.TC_COPY_PLC_TO_PRIZM:
                    sTaskName = _lkResource.GetString("strCopyPLCToPrizm");
                    break;
            }
            return sTaskName;
        }

        /// <summary>
        /// This function deletes the task in the Released task list
        /// when pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTasksList_ReleasedDelete_Click ( System.Object sender, System.EventArgs e ) {
            if ( lbxTasksList_ReleasedTask.SelectedItem != null ) {
                if ( rbtnTasksList_ReleasedTask.Checked ) {
                    int selectedIndex = lbxTasksList_ReleasedTask.SelectedIndex;
                    int indexItem = selectedIndex;
                    // The last row deleted means the previous row is selected next. Any other row
                    // keeps its index, which now holds the next task.
                    if ( lbxTasksList_ReleasedTask.Items.Count > 1 && selectedIndex == lbxTasksList_ReleasedTask.Items.Count - 1 ) {
                        indexItem = selectedIndex - 1;
                    }
                    ReleasedTaskIDList.RemoveAt ( selectedIndex );
                    lbxTasksList_ReleasedTask.Items.RemoveAt ( selectedIndex );

                    // for deleting the keys which does not have tasks in PressedTaskTag, ReleasedTaskTag and PressedTaskTag lists
                    byte strMes1, strMes2;
                    // The pressed and released lists are reloaded from the key entry before the
                    // all-empty check.
                    int keyIndex = GetKeyIndex ( out strMes1, out strMes2 );
                    if ( keyIndex != -1 ) {
                        PressedTaskIDList = ScreenKeysList [ keyIndex ].PressedTaskIDList;
                        ReleasedTaskIDList = ScreenKeysList [ keyIndex ].ReleasedTaskIDList;
                    }
                    // The key entry is removed once all three of its task lists are empty.
                    if ( keyIndex != -1 && PressTaskIDList.Count == 0 && PressedTaskIDList.Count == 0 && ReleasedTaskIDList.Count == 0 )
                        ScreenKeysList.RemoveAt ( keyIndex );
                    if ( lbxTasksList_ReleasedTask.Items.Count == 0 ) {
                        cmbTasksList_SelectTask.SelectedIndex = 0;
                    } else
                        lbxTasksList_ReleasedTask.SelectedIndex = indexItem;

                    lbxTasksList_ReleasedTask_SelectedIndexChanged ( null, null );
                }
            }
        }
        /// <summary>
        /// Disables the buttons and controls when press task is selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnTasksList_PressTask_Click ( System.Object sender, System.EventArgs e ) {
            // Switching between press, pressed and released clears all three selections, so no
            // stale row stays tied to the wrong list. The dialog then returns to Add mode.
            lbxTasksList_PressTask.ClearSelected ();
            lbxTasksList_PressedTask.ClearSelected ();
            lbxTasksList_ReleasedTask.ClearSelected ();
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            // The task combo is refilled for the newly checked list type.
            AddItemsToTaskList ();
        }
        /// <summary>
        /// Disables the buttons and controls when pressed task is selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnTasksList_PressedTask_Click ( System.Object sender, System.EventArgs e ) {
            lbxTasksList_PressTask.ClearSelected ();
            lbxTasksList_PressedTask.ClearSelected ();
            lbxTasksList_ReleasedTask.ClearSelected ();
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            AddItemsToTaskList ();
        }
        /// <summary>
        /// Disables the buttons and controls when released task is selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnTasksList_ReleasedTask_Click ( System.Object sender, System.EventArgs e ) {
            lbxTasksList_PressTask.ClearSelected ();
            lbxTasksList_PressedTask.ClearSelected ();
            lbxTasksList_ReleasedTask.ClearSelected ();
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            AddItemsToTaskList ();
        }
        /// <summary>
        /// Performs certain funtionality based on the selection of item in press task list.
        /// </summary>
        private void lbxTasksList_PressTask_SelectedIndexChanged ( System.Object sender, System.EventArgs e ) {
            ShowSelectedTask ( rbtnTasksList_PressTask, lbxTasksList_PressTask, PressTaskIDList );
        }
        /// <summary>
        /// Performs certain funtionality based on the selection of item in pressed task list.
        /// </summary>
        private void lbxTasksList_PressedTask_SelectedIndexChanged ( System.Object sender, System.EventArgs e ) {
            ShowSelectedTask ( rbtnTasksList_PressedTask, lbxTasksList_PressedTask, PressedTaskIDList );
        }
        /// <summary>
        /// Performs certain funtionality based on the selection of item in released task list.
        /// </summary>
        private void lbxTasksList_ReleasedTask_SelectedIndexChanged ( System.Object sender, System.EventArgs e ) {
            ShowSelectedTask ( rbtnTasksList_ReleasedTask, lbxTasksList_ReleasedTask, ReleasedTaskIDList );
        }
        /// <summary>
        /// Shows the task selected in a task list. The list's own radio button must be checked,
        /// because the selected index is read against that list's IDs only (the list box row index
        /// equals the index in the ID list: every add, move and delete keeps the two in step).
        /// Selecting an existing task switches to Edit mode: Add is disabled and Edit is enabled.
        /// Without a selection nothing changes.
        /// </summary>
        private void ShowSelectedTask ( RadioButton pTaskTypeButton, ListBox pTaskType, List<int> pTaskTypeIDList ) {
            if ( pTaskTypeButton.Checked ) {
                if ( pTaskType.SelectedIndex != -1 ) {
                    int taskID = pTaskTypeIDList [ pTaskType.SelectedIndex ];
                    string strTaskName = GetTaskName ( ( ClassList.TaskCode ) ClassList.TaskManager.GetTaskCode ( taskID ) );
                    cmbTasksList_SelectTask.Text = strTaskName;
                    // The false argument tells DisplaySelectedTask that it is showing an existing
                    // task. The combo handler passes true.
                    DisplaySelectedTask ( strTaskName, pTaskType.SelectedIndex, false );
                    btnTasksList_AddTask.Enabled = false;
                    btnTasksList_EditTask.Enabled = true;
                }
            } else {
                btnTasksList_AddTask.Enabled = true;
                btnTasksList_EditTask.Enabled = false;
            }
        }
        /// <summary>
        /// This function updates the list based on the tasks that has been added.
        /// All Global Keys will be recorded if the Ok button is pressed and returned
        /// to the main window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTasksList_OK_Click ( System.Object sender, System.EventArgs e ) {
            // The caller reads _lkOK after the form closes to decide whether the edited key lists
            // are kept.
            _lkOK = true;					// LK_OK is set for OK button action
            Close ();
        }
        /// <summary>
        /// This function cancels all the savings and exits the task list screen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTasksList_Cancel_Click ( System.Object sender, System.EventArgs e ) {
            // Clearing _lkOK tells the caller to ignore changes made in this session.
            _lkOK = false;					// LK_OK is reset for Cancel button action
            Close ();
        }
        /// <summary>
        /// This function performs task based on the selected task from list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTasksList_SelectTask_SelectedIndexChanged ( System.Object sender, System.EventArgs e ) {
            // The combo's index is passed with true, so the task panel shows the chosen task type
            // rather than a stored task.
            DisplaySelectedTask ( cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex, true );
            // This runs after the display step, so the enable states it sets on the key-specific
            // panel are the ones that remain.
            DisableTasksForPressedkeyTaskList ();
        }
        /// <summary>
        /// This function will disble some task in task button list as it is required
        /// only for few radio button checked option.
        /// </summary>
        private void DisableTasksForPressedkeyTaskList () {
            // Only value, digit and alarm navigation tasks stay enabled for the pressed task list.
            if ( cmbTasksList_SelectTask.SelectedItem.ToString () == "Key's Specific Task" && rbtnTasksList_PressedTask.Checked ) {
                // Controls are matched by their Name strings. Renaming any of these radio buttons
                // in the designer silently drops it from the enabled set.
                for ( int i = 0; i < panelTasksList_KeysSpecificTasks.Controls.Count; i++ ) {
                    if ( panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rBtnTasksList_IncreaseValueby1"
                        || panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rBtnTasksList_DecreaseValueby1"
                        || panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rBtnTasksList_IncreaseDigitby1"
                        || panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rbtnTasksList_DecreaseDigitby1"
                        || panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rbtnTasksList_PreviousAlarm"
                        || panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rbtnTasksList_NextAlarm"
                        || panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rbtnTasksList_PreviousHistoricalAlarm"
                        || panelTasksList_KeysSpecificTasks.Controls [ i ].Name == "rbtnTasksList_NextHistoricalAlarm" ) {
                        panelTasksList_KeysSpecificTasks.Controls [ i ].Enabled = true;
                    } else
                        panelTasksList_KeysSpecificTasks.Controls [ i ].Enabled = false;
                }
            }
        }
        /// <summary>
        /// This function adds the selected or default task based on the radio buttom
        /// to the list box as selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTasksList_AddTask_Click ( System.Object sender, System.EventArgs e ) {
            byte bToSetKeyMatrixProductType1, bToSetKeyMatrixProductType2;
            // GetKeyIndex returns -1 when the selected key has no entry in ScreenKeysList yet. The
            // two out bytes carry what is needed to create that entry.
            int iEditIndex = GetKeyIndex ( out bToSetKeyMatrixProductType1, out bToSetKeyMatrixProductType2 );
            if ( rbtnTasksList_PressTask.Checked ) {
                if ( iEditIndex != -1 ) {
                    // The key's own list is loaded first, so the new task is appended to that
                    // key's tasks and not to a list left over from another key.
                    PressTaskIDList = ScreenKeysList [ iEditIndex ].PressTaskIDList;
                    AddTask ( lbxTasksList_PressTask, PressTaskIDList );
                    ScreenKeysList [ iEditIndex ].PressTaskIDList = PressTaskIDList;
                } else {
                    // On this path ScreenKeysList has no entry for the key. The result is written
                    // to the last element, so the entry for this key must be the one at the end of
                    // the list.
                    PressTaskIDList = GetPressTaskIDListForKey ( iEditIndex, bToSetKeyMatrixProductType1, bToSetKeyMatrixProductType2 );
                    AddTask ( lbxTasksList_PressTask, PressTaskIDList );
                    ScreenKeysList [ ScreenKeysList.Count - 1 ].PressTaskIDList = PressTaskIDList;
                }
            } else if ( rbtnTasksList_PressedTask.Checked ) {
                if ( iEditIndex != -1 ) {
                    PressedTaskIDList = ScreenKeysList [ iEditIndex ].PressedTaskIDList;
                    AddTask ( lbxTasksList_PressedTask, PressedTaskIDList );
                    ScreenKeysList [ iEditIndex ].PressedTaskIDList = PressedTaskIDList;
                } else {
                    // Same creation path as for the press list. The new key entry is expected at
                    // the end of ScreenKeysList.
                    PressedTaskIDList = GetPressedTaskIDListForKey ( iEditIndex, bToSetKeyMatrixProductType1, bToSetKeyMatrixProductType2 );
                    AddTask ( lbxTasksList_PressedTask, PressedTaskIDList );
                    ScreenKeysList [ ScreenKeysList.Count - 1 ].PressedTaskIDList = PressedTaskIDList;
                }
            } else {
                if ( iEditIndex != -1 ) {
                    ReleasedTaskIDList = ScreenKeysList [ iEditIndex ].ReleasedTaskIDList;
                    AddTask ( lbxTasksList_ReleasedTask, ReleasedTaskIDList );
                    ScreenKeysList [ iEditIndex ].ReleasedTaskIDList = ReleasedTaskIDList;
                } else {
                    // Same creation path as for the press list, for released tasks.
                    ReleasedTaskIDList = GetReleasedTaskIDListForKey ( iEditIndex, bToSetKeyMatrixProductType1, bToSetKeyMatrixProductType2 );
                    AddTask ( lbxTasksList_ReleasedTask, ReleasedTaskIDList );
                    ScreenKeysList [ ScreenKeysList.Count - 1 ].ReleasedTaskIDList = ReleasedTaskIDList;
                }
            }
        }
        /// <summary>
        /// This function edits the selected task.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTasksList_EditTask_Click ( System.Object sender, System.EventArgs e ) {
            byte bToSetKeyMatrixProductType1, bToSetKeyMatrixProductType2;
            // Edit is only enabled when a listed task is selected, and a listed task belongs to an
            // existing key entry, so iEditIndex is used directly.
            int iEditIndex = GetKeyIndex ( out bToSetKeyMatrixProductType1, out bToSetKeyMatrixProductType2 );
            if ( rbtnTasksList_PressTask.Checked ) {
                if ( lbxTasksList_PressTask.SelectedIndex != -1 ) {
                    // The key's list is reloaded before editing, so EditTask changes the entry of
                    // the key currently shown.
                    PressTaskIDList = ScreenKeysList [ iEditIndex ].PressTaskIDList;
                    EditTask ( lbxTasksList_PressTask, PressTaskIDList );
                    ScreenKeysList [ iEditIndex ].PressTaskIDList = PressTaskIDList;
                }
            } else if ( rbtnTasksList_PressedTask.Checked ) {
                if ( lbxTasksList_PressedTask.SelectedIndex != -1 ) {
                    PressedTaskIDList = ScreenKeysList [ iEditIndex ].PressedTaskIDList;
                    EditTask ( lbxTasksList_PressedTask, PressedTaskIDList );
                    ScreenKeysList [ iEditIndex ].PressedTaskIDList = PressedTaskIDList;
                }
            } else {
                if ( lbxTasksList_ReleasedTask.SelectedIndex != -1 ) {
                    ReleasedTaskIDList = ScreenKeysList [ iEditIndex ].ReleasedTaskIDList;
                    EditTask ( lbxTasksList_ReleasedTask, ReleasedTaskIDList );
                    ScreenKeysList [ iEditIndex ].ReleasedTaskIDList = ReleasedTaskIDList;
                }
            }
        }
        /// <summary>
        /// Selects the press task, and clears the pressed, released list boxes when the user
        /// clicks on touch screen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbxTasksList_PressTask_Click ( System.Object sender, System.EventArgs e ) {
            // A click re-runs the selection handler even when the index did not change. This
            // brings back Edit mode after another control cleared it.
            lbxTasksList_PressTask_SelectedIndexChanged ( null, null );
            // Only one of the three lists holds a selection at a time, so the Add/Edit target is
            // unambiguous.
            lbxTasksList_PressedTask.ClearSelected ();
            lbxTasksList_ReleasedTask.ClearSelected ();
        }
        /// <summary>
        /// Selects the pressed task, and clears the press, released list boxes when the user
        /// clicks on touch screen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbxTasksList_PressedTask_Click ( System.Object sender, System.EventArgs e ) {
            lbxTasksList_PressedTask_SelectedIndexChanged ( null, null );
            lbxTasksList_PressTask.ClearSelected ();
            lbxTasksList_ReleasedTask.ClearSelected ();
        }
        /// <summary>
        /// Selects the released task, and clears the press, pressed list boxes when the user
        /// clicks on touch screen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbxTasksList_ReleasedTask_Click ( System.Object sender, System.EventArgs e ) {
            lbxTasksList_ReleasedTask_SelectedIndexChanged ( null, null );
            lbxTasksList_PressTask.ClearSelected ();
            lbxTasksList_PressedTask.ClearSelected ();
        }
        /// <summary>
        /// This function enables the add button when the user clicks on the task
        /// combo box on the touch screen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTasksList_SelectTask_Click ( System.Object sender, System.EventArgs e ) {
            // Touching the combo means a new task is being chosen, so the dialog switches to Add
            // mode and drops any list selection.
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            lbxTasksList_PressTask.ClearSelected ();
            lbxTasksList_PressedTask.ClearSelected ();
            lbxTasksList_ReleasedTask.ClearSelected ();
        }
        /// <summary>
        /// This function will get called  when a key is pressed from the keyboard.
        /// The function checks for the number type of the task any deletions are made,
        /// based on the numeric condition specified.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxTasksList_Number_KeyPress ( System.Object sender, System.Windows.Forms.KeyPressEventArgs e ) {
            // The filter picks its rules by comparing the combo text with resource strings, so the
            // combo items must come from the same resource entries.
            System.String numberType = cmbTasksList_NumberType.Text;
            System.String numberInput = "";
            try {
                // Setting e.KeyChar to '\0' discards the keystroke. That is how every rejection
                // below works.
                if ( numberType == _lkResource.GetString ( "strUnsigned" ) ) {
                    // Accepted keys are the character codes 48 to 57 ('0' to '9'), 8 (backspace)
                    // and 127 (delete).
                    if ( ( e.KeyChar > 47 && e.KeyChar < 58 ) || e.KeyChar == 8 || e.KeyChar == 127 ) {
                        // The candidate value is the current text with the new digit appended at
                        // the end. For example, "6553" plus '6' gives 65536, which is over 65535
                        // and is rejected.
                        if ( e.KeyChar != 8 && e.KeyChar != 127 )
                            numberInput = tbxTasksList_Number.Text + e.KeyChar;
                        else
                            numberInput = tbxTasksList_Number.Text;
                        // For backspace or delete, the check runs on the text as it is now, before
                        // the deletion.
                        if ( numberInput != "" )
                            if ( System.Convert.ToInt32 ( numberInput ) > 65535 )
                                e.KeyChar = '\0';
                    } else
                        e.KeyChar = '\0';
                } else if ( numberType == _lkResource.GetString ( "strSigned" ) ) {
                    // Same keys as unsigned, plus 45 ('-').
                    if ( ( e.KeyChar > 47 && e.KeyChar < 58 ) || e.KeyChar == 8 || e.KeyChar == 127 || e.KeyChar == 45 ) {
                        // A minus sign is accepted only as the first character, when the box is
                        // still empty.
                        if ( tbxTasksList_Number.Text != "" && e.KeyChar == '-' )
                            e.KeyChar = '\0';
                        // A lone minus sign is not added to the candidate, since "-" cannot be
                        // converted.
                        if ( e.KeyChar != 8 && e.KeyChar != 127 && e.KeyChar != '-' )
                            numberInput = tbxTasksList_Number.Text + e.KeyChar;
                        else
                            numberInput = tbxTasksList_Number.Text;
                        // The range is that of a 16-bit signed value. For example, "-3276" plus
                        // '9' gives -32769 and is rejected.
                        if ( numberInput != "" && numberInput != "-" )
                            if ( System.Convert.ToInt32 ( numberInput ) > 32767 || System.Convert.ToInt32 ( numberInput ) < -32768 )
                                e.KeyChar = '\0';
                    } else {
                        e.KeyChar = '\0';
                    }
                } else if ( numberType == _lkResource.GetString ( "strHexadecimal" ) ) {
                    // Accepted keys are 65 to 70 ('A' to 'F'), 48 to 57 (digits), 97 to 102 ('a'
                    // to 'f'), backspace and delete. The value range is not checked here.
                    if ( ( e.KeyChar > 64 && e.KeyChar < 71 ) || ( e.KeyChar > 47 && e.KeyChar < 58 ) || ( e.KeyChar > 96 && e.KeyChar < 103 ) || e.KeyChar == 8 || e.KeyChar == 127 ) {
                    } else {
                        e.KeyChar = '\0';
                    }
                } else if ( numberType == _lkResource.GetString ( "strBCD" ) ) {
                    // BCD accepts decimal digits only, with a maximum of 9999. For example, "999"
                    // plus '9' is accepted, and "9999" plus any digit is rejected.
                    if ( ( e.KeyChar > 47 && e.KeyChar < 58 ) || e.KeyChar == 8 || e.KeyChar == 127 ) {
                        if ( e.KeyChar != 8 && e.KeyChar != 127 )
                            numberInput = tbxTasksList_Number.Text + e.KeyChar;
                        else
                            numberInput = tbxTasksList_Number.Text;
                        if ( numberInput != "" )
                            if ( System.Convert.ToInt32 ( numberInput ) > 9999 )
                                e.KeyChar = '\0';
                    } else
                        e.KeyChar = '\0';
                } else if ( numberType == _lkResource.GetString ( "strBinary" ) ) {
                    // Binary accepts only '0', '1', backspace and delete, with no length limit.
                    if ( e.KeyChar == '0' || e.KeyChar == '1' || e.KeyChar == 8 || e.KeyChar == 127 ) {
                    } else
                        e.KeyChar = '\0';
                }
            } catch {
                // Any conversion failure, such as Convert.ToInt32 overflowing on a long digit
                // string, rejects the keystroke instead of raising an exception.
                e.KeyChar = '\0';
            }
        }
    }
}
