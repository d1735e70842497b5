/*
 * Sets the key task controls of the touch screen task editor, either from a default or from a
 * stored task. For a new task, the default action depends on which key event radio button is
 * checked. For a stored task, pSelectedIndex picks an ID from the Press, Pressed or Released ID
 * list, ClassList.TaskManager turns that ID into a position in TaskManagerTasks, and the task's
 * NumericKeyCode is cast to KeyTaskCode. Each KeyTaskCode case checks one action radio button and
 * sets which logger group fields are enabled, and the two print cases also load a port and a group
 * number into their NumericUpDown controls. The event radio button has to be set before the call,
 * because it picks both the default and the list that the index reads.
 */
using Microsoft.VisualBasic;

namespace ScreenInformation
{
	public partial class TouchScreenTasksList : System.Windows.Forms.Form
	{
        /// <summary>
        /// Brings the task controls in line with one key task: checks the radio button for its
        /// action and enables only the group field that action needs. When pNewTask is true,
        /// pSelectedIndex is not read.
        /// </summary>
        private void AddKeysSpecificTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // For a new task nothing is stored yet, so a default action is chosen instead of being
            // read from TaskManager.
            if (pNewTask)
            {
                // The default depends on the key event: "increase value by 1" for the Pressed
                // event, and "clear data entry" for Press and Released.
                if (rbtnTasksList_PressedTask.Checked)
                    rBtnTasksList_IncreaseValueby1.Checked = true;
                else
                    rBtnTasksList_ClearDataEntry.Checked = true;

                // A new task starts with none of the internal or external logger group fields
                // enabled, because neither default action takes a group number.
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                // StartLoggerOfGroup is switched off along with StopLoggerOfGroup, so a group
                // field that an earlier group logging task left enabled does not stay editable for
                // the new task.
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                // The new task branch resets the two external group fields as well, while the
                // stored external logging cases further down set only these two. The print group
                // fields and the port field are not changed in this branch.
                nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                // When pNewTask is true the else branch is skipped and TaskManager is never read,
                // so this path works even when no task has been stored yet.
                nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
            }
            else
            {
                // Key Task SELECTED
                int TID = 0;
                // pSelectedIndex must be a valid position in the ID list of the event whose radio
                // button is checked: Press, then Pressed, otherwise Released. Checking a different
                // event radio button before this call makes the same index point into another
                // list.
                if (rbtnTasksList_PressTask.Checked)
                    TID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    TID = PressedTaskIDList[pSelectedIndex];
                else
                    TID = ReleasedTaskIDList[pSelectedIndex];
                // Turns the stored task ID into a position in TaskManagerTasks. The print cases
                // below use this same index again to read the port and group.
                int index = ClassList.TaskManager.GetTaskIDIndex(TID);
                // The stored numeric code is cast straight to KeyTaskCode. The switch has no
                // default, so a code with no matching case leaves every radio button and field as
                // it was.
                var keyTaskCode = (ClassList.KeyTaskCode)ClassList.TaskManager.TaskManagerTasks[index].NumericKeyCode;
                // Each case checks exactly one action radio button and then sets the Enabled state
                // of the group fields. A radio button is never cleared here, so which one is
                // checked depends only on the last assignment.
                switch (keyTaskCode)
                {
                    // Data Entry Keys

                    case ClassList.KeyTaskCode.TASK_CLEARDAENTRY:
                        {
                            // Data entry actions take no group number, so all four logger group
                            // fields are disabled. The cases down to the alarm keys follow the
                            // same pattern.
                            rBtnTasksList_ClearDataEntry.Checked = true;
                            // Every Enabled assignment comes after the Checked assignment. Setting
                            // Checked raises CheckedChanged when the value changes, and its
                            // handlers run right away. If such a handler changes these fields, the
                            // values set here overwrite it.
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            // All four fields are set to a fixed value even when they are already
                            // disabled, so the result does not depend on which task was shown
                            // before this one.
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            // Each case ends in break because C# does not allow control to fall
                            // from one non-empty case into the next.
                            break;
                        }

                    // Cancel data entry differs from the clear case above only in the radio button
                    // it checks. The four field assignments are the same, so a change to the group
                    // field handling of the no-group cases has to be made in each of these blocks.
                    case ClassList.KeyTaskCode.TASK_CANCELDAENTRY:
                        {
                            // Setting Checked to true on a radio button that is already checked
                            // raises no CheckedChanged event, so loading the same task again does
                            // not run that handler a second time.
                            rBtnTasksList_CancelDataEntry.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Example: for a saved Pressed task whose NumericKeyCode casts to
                    // TASK_ACCEPTDAENTRY, pSelectedIndex reads PressedTaskIDList, the ID resolves
                    // to its TaskManagerTasks entry, and control lands here. Accept Data Entry is
                    // checked and all four group fields end up disabled, whatever state they had
                    // before.
                    case ClassList.KeyTaskCode.TASK_ACCEPTDAENTRY:
                        {
                            rBtnTasksList_AcceptDataEntry.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Next and previous data entry have separate codes and separate radio buttons,
                    // but both leave the group fields in the same all-disabled state.
                    case ClassList.KeyTaskCode.TASK_SWITCHTONEXTDA:
                        {
                            rBtnTasksList_SwitchToNextDataEntry.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // This case must name a different KeyTaskCode member from the next-entry case
                    // above, because one switch may not contain the same label twice.
                    case ClassList.KeyTaskCode.TASK_SWITCHTOPREVIOUSDA:
                        {
                            rBtnTasksList_SwitchToPrevDataEntry.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // This is the action the new task branch picks for the Pressed event, and the
                    // fields end in the same state as there. A new Pressed task and a saved
                    // increase-value-by-1 task therefore look the same in the form.
                    case ClassList.KeyTaskCode.TASK_INCREASEVALUEBY1:
                        {
                            rBtnTasksList_IncreaseValueby1.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Steps on whole values come as an increase and decrease pair. Each direction
                    // has its own code and its own radio button, and so its own case.
                    case ClassList.KeyTaskCode.TASK_DECREASEVALUEBY1:
                        {
                            rBtnTasksList_DecreaseValueby1.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Digit steps form a second increase and decrease pair, separate from the
                    // value pair above, with the same field handling.
                    case ClassList.KeyTaskCode.TASK_INCREASEDIGITBY1:
                        {
                            rBtnTasksList_IncreaseDigitby1.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Control names here mix the prefixes rBtn and rbtn. C# identifiers are
                    // case-sensitive, so a new or edited case must spell the field exactly as it
                    // is declared, or it will not compile.
                    case ClassList.KeyTaskCode.TASK_DECREASEDIGITBY1:
                        {
                            rbtnTasksList_DecreaseDigitby1.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Shifting the value left has a case of its own. Its group field handling
                    // matches the data entry cases above.
                    case ClassList.KeyTaskCode.TASK_SHIFTVALUETOLEFT:
                        {
                            rbtnTasksList_ShiftValueToLeft.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Cursor movement comes as a left and right pair that differ only in the radio
                    // button they check.
                    case ClassList.KeyTaskCode.TASK_MOVECURSORTOLEFT:
                        {
                            rbtnTasksList_MoveCursortoLeft.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_MOVECURSORTORIGHT:
                        {
                            rbtnTasksList_MoveCursortoRight.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // The sign key and the sign-and-zero key are two distinct codes. A task stored
                    // with either one checks only its own radio button.
                    case ClassList.KeyTaskCode.TASK_SIGNKEY:
                        {
                            rbtnTasksList_SignKey.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // The key-and-zero variant gets the same all-disabled field state as the plain
                    // sign key.
                    case ClassList.KeyTaskCode.TASK_SIGNANDZEROKEY:
                        {
                            rbtnTasksList_SignKeyAndZero.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Sixteen numeric key cases follow, 0 through 9 and then A through F. Each one
                    // maps one KeyTaskCode to one radio button, with all group fields disabled.
                    // Their order has no effect, since a switch on constant labels jumps to the
                    // matching label wherever it stands.
                    case ClassList.KeyTaskCode.TASK_NUMERIC0KEY:
                        {
                            rbtnTasksList_NumericKey0.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Example: a stored code equal to TASK_NUMERIC1KEY runs only this block and
                    // checks rbtnTasksList_NumericKey1. None of the other numeric key assignments
                    // run for that task.
                    case ClassList.KeyTaskCode.TASK_NUMERIC1KEY:
                        {
                            rbtnTasksList_NumericKey1.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NUMERIC2KEY:
                        {
                            rbtnTasksList_NumericKey2.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NUMERIC3KEY:
                        {
                            rbtnTasksList_NumericKey3.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NUMERIC4KEY:
                        {
                            rbtnTasksList_NumericKey4.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NUMERIC5KEY:
                        {
                            rbtnTasksList_NumericKey5.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NUMERIC6KEY:
                        {
                            rbtnTasksList_NumericKey6.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NUMERIC7KEY:
                        {
                            rbtnTasksList_NumericKey7.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NUMERIC8KEY:
                        {
                            rbtnTasksList_NumericKey8.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Example: a NumericKeyCode whose enum value equals TASK_NUMERIC9KEY checks
                    // rbtnTasksList_NumericKey9, disables the four group fields, and leaves the
                    // switch at the break below.
                    case ClassList.KeyTaskCode.TASK_NUMERIC9KEY:
                        {
                            rbtnTasksList_NumericKey9.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // The letter keys A to F follow the digits. Every label must hold a distinct
                    // constant value, because C# rejects duplicate case values, so one stored code
                    // reaches at most one case.
                    case ClassList.KeyTaskCode.TASK_NUMERICAKEY:
                        {
                            rbtnTasksList_NumericKeyA.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NUMERICBKEY:
                        {
                            rbtnTasksList_NumericKeyB.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NUMERICCKEY:
                        {
                            rbtnTasksList_NumericKeyC.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NUMERICDKEY:
                        {
                            rbtnTasksList_NumericKeyD.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NUMERICEKEY:
                        {
                            rbtnTasksList_NumericKeyE.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // F is the last numeric key case. Adding another key means adding both a
                    // KeyTaskCode member and a block here, or tasks with that code leave the form
                    // unchanged.
                    case ClassList.KeyTaskCode.TASK_NUMERICFKEY:
                        {
                            rbtnTasksList_NumericKeyF.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Edit bit on and edit bit off are a pair that differ only in the radio button
                    // they check.
                    case ClassList.KeyTaskCode.TASK_EDITBITON:
                        {
                            rbtnTasksList_EditBitOn.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_EDITBITOFF:
                        {
                            rbtnTasksList_EditBitOff.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Alarm Keys

                    case ClassList.KeyTaskCode.TASK_ACKNOWLEDGEALLALARMS:
                        {
                            // Alarm actions also work without a group number, so every logger
                            // group field stays disabled.
                            rbtnTasksList_AcknowledgeAllAlarms.Checked = true;
                            // Every alarm case down to the next historical alarm sets the same
                            // four fields to false, so the only visible difference between them is
                            // the checked button.
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Acknowledging a single alarm is a separate code from acknowledging all
                    // alarms, each with its own radio button.
                    case ClassList.KeyTaskCode.TASK_ACKNOWLEDGEALARM:
                        {
                            rbtnTasksList_AcknowledgeAlarm.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Previous and next alarm form a pair for the current alarm list.
                    case ClassList.KeyTaskCode.TASK_PREVIOUSALARM:
                        {
                            rbtnTasksList_PreviousAlarm.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_NEXTALARM:
                        {
                            rbtnTasksList_NextAlarm.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Historical alarm navigation has its own previous and next pair, with codes
                    // separate from the current alarm pair above.
                    case ClassList.KeyTaskCode.TASK_PREVHISTORICALALARM:
                        {
                            rbtnTasksList_PreviousHistoricalAlarm.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // This is the last alarm key case. The trend and logging cases that follow
                    // keep the same pattern until the group logging cases.
                    case ClassList.KeyTaskCode.TASK_NEXTHISTORICALALARM:
                        {
                            rbtnTasksList_NextHistoricalAlarm.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Trend Keys

                    case ClassList.KeyTaskCode.TASK_REFRESHALLTRENDS:
                        {
                            // Trend refresh acts on all trends, so no group field applies.
                            rbtnTasksList_RefreshAllTrends.Checked = true;
                            // All four fields are set here too, so a group field enabled by an
                            // earlier logging task is switched off when a trend refresh task is
                            // shown.
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_LOGGINGCONTROLON:
                        {
                            // Starting or stopping logging for all groups needs no group number,
                            // so the per-group fields stay disabled.
                            rbtnTasksList_StartLoggerforAllGroups.Checked = true;
                            // This internal case disables the two external fields as well as the
                            // internal ones. The external logging cases below do not do the
                            // reverse.
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_LOGGINGCONTROLOFF:
                        {
                            // Stop for all groups mirrors the start case: it checks a different
                            // button and produces the same field state.
                            rbtnTasksList_StopLoggerforAllGroups.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_DATAGROUPSLOGGINGON:
                        {
                            // Starting the logger of a single group is the only internal logging
                            // action that enables the start group field. The stop field stays
                            // disabled, so only one group number can be edited at a time.
                            rbtnTasksList_StartLoggerofGroup.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            // Example: a saved task with TASK_DATAGROUPSLOGGINGON leaves
                            // StartLoggerOfGroup as the only one of the four fields the user can
                            // edit. Loading a TASK_LOGGINGCONTROLON task afterwards disables it
                            // again.
                            nudTasksList_StartLoggerOfGroup.Enabled = true;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_DATAGROUPSLOGGINGOFF:
                        {
                            // Mirrors the start case: only the stop group field is enabled, so the
                            // user picks which group's logger stops.
                            rbtnTasksList_StopLoggerofGroup.Checked = true;
                            // Example: after a start group task has been shown, loading a
                            // TASK_DATAGROUPSLOGGINGOFF task swaps the two internal fields.
                            // StopLoggerOfGroup becomes enabled and StartLoggerOfGroup is
                            // disabled.
                            nudTasksList_StopLoggerOfGroup.Enabled = true;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_CLEARLOGGINGMEMORY:
                        {
                            // Clearing log or historical alarm memory applies to all data, so no
                            // group field is enabled.
                            rbtnTasksList_ClearLogMemory.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Clearing historical alarm memory is a separate code from clearing log
                    // memory, and it leaves the fields in the same all-disabled state.
                    case ClassList.KeyTaskCode.TASK_CLEARALARMHISTORICALMEMORY:
                        {
                            rbtnTasksList_ClearHistoricalAlarmMemory.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_MOVETOLATESTALARM:
                        {
                            // Moving to the latest or oldest alarm, current or historical, needs
                            // no group.
                            rbtnTasksList_MoveToLatestAlarm.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Latest and oldest alarm form a pair for the current alarm list.
                    case ClassList.KeyTaskCode.TASK_MOVETOOLDESTALARM:
                        {
                            rbtnTasksList_MoveToOldestAlarm.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // The historical alarm list has its own latest and oldest pair, with separate
                    // codes and radio buttons from the current list pair above.
                    case ClassList.KeyTaskCode.TASK_MOVETOLATESTHISALARM:
                        {
                            rbtnTasksList_MoveToLatestHisAlarm.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // This is the last case before the print keys. Like every case above it, it
                    // leaves the port and the print group fields untouched.
                    case ClassList.KeyTaskCode.TASK_MOVETOOLDESTHISALARM:
                        {
                            rbtnTasksList_MoveToOldestHisAlarm.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Print Keys

                    case ClassList.KeyTaskCode.TASK_STARTPRINTGROUPS:
                        {
                            // Print actions keep their port and group on the stored task, so both
                            // values are loaded into the form. The logger group fields are
                            // disabled, but the stop print field's Enabled state is left as it
                            // was.
                            rbtnTasksList_StartPrintGroups.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            // StartPrintOfGroup is enabled before its Value is assigned.
                            // NumericUpDown accepts a Value assignment whether or not the control
                            // is enabled, so this order only affects what the user can edit
                            // afterwards.
                            nudTasksList_StartPrintOfGroup.Enabled = true;
                            // NumericUpDown.Value throws ArgumentOutOfRangeException if the stored
                            // number lies outside the control's Minimum and Maximum, so the saved
                            // port and group must fit those ranges.
                            nudTasksList_Port.Value = ClassList.TaskManager.TaskManagerTasks[index].PortNumber;
                            // The group number goes to the start print field. The same GroupNumber
                            // property feeds the stop print field in the next case.
                            nudTasksList_StartPrintOfGroup.Value = ClassList.TaskManager.TaskManagerTasks[index].GroupNumber;
                            // If either Value assignment above throws, the exception leaves this
                            // method before break. The radio button is then already checked and
                            // the Enabled changes are already made.
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_STOPPRINTGROUPS:
                        {
                            // Same as start print, but the group goes to the stop print field and
                            // the start print field's Enabled state is left as it was.
                            rbtnTasksList_StopPrintGroups.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            // Only the stop print field is switched on here. The port field's
                            // Enabled state is not set in either print case.
                            nudTasksList_StopPrintOfGroup.Enabled = true;
                            // As in start print, the stored PortNumber and GroupNumber must lie
                            // within the Minimum and Maximum of the receiving controls.
                            nudTasksList_Port.Value = ClassList.TaskManager.TaskManagerTasks[index].PortNumber;
                            // The port is assigned before the group. If the stored port is out of
                            // range, the exception comes first and the stop print field keeps its
                            // earlier value.
                            nudTasksList_StopPrintOfGroup.Value = ClassList.TaskManager.TaskManagerTasks[index].GroupNumber;
                            break;
                        }

                    // Ethernet Keys

                    case ClassList.KeyTaskCode.TASK_SHOWETHERNETSCREEN:
                        {
                            // Ethernet and screen copy actions take no group number, so every
                            // logger group field is disabled.
                            rbtnTasksList_ShowEthernetConfigurationScreen.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            // As in every non-print case, neither the port nor the print group
                            // fields change, so they still show the values from the last print
                            // task that was loaded.
                            break;
                        }

                    // Copying the screen to USB and copying it to an SD card are separate codes
                    // with separate radio buttons, and both use the all-disabled field state.
                    case ClassList.KeyTaskCode.TASK_COPYSCREENTOUSB:
                        {
                            rbtnTasksList_CopyScreenToUSB.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // This is the last Ethernet key case. It handles its fields exactly like the
                    // USB case above.
                    case ClassList.KeyTaskCode.TASK_COPYSCREENTOSDCARD:
                        {
                            rbtnTasksList_CopyScreenToSDCard.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Password Access Keys

                    case ClassList.KeyTaskCode.TASK_SHOWLOGINSCREEN:
                        {
                            // Login, logout and password change act on the user session, so no
                            // group field is enabled.
                            rbtnTasksList_ShowLoginScreen.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Logout needs only its own radio button. All four logger group fields are
                    // disabled, as in the login case.
                    case ClassList.KeyTaskCode.TASK_LOGOUT:
                        {
                            rbtnTasksList_Logout.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // Changing the password follows the same pattern, and it is the last case that
                    // sets all four internal and external logger group fields.
                    case ClassList.KeyTaskCode.TASK_CHANGEPWD:
                        {
                            rbtnTasksList_ChangePwd.Checked = true;
                            nudTasksList_StopLoggerOfGroup.Enabled = false;
                            nudTasksList_StartLoggerOfGroup.Enabled = false;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    // External Logging Keys

                    case ClassList.KeyTaskCode.TASK_EXTERNALLOGGINGCONTROLON:
                        {
                            // The external logging cases set only the two external group fields.
                            // The internal logger group fields keep whatever state an earlier
                            // selection gave them.
                            rbtnTasksList_StartExternalLoggerforAllGroups.Checked = true;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            // Example: after a TASK_DATAGROUPSLOGGINGON task has been shown,
                            // loading a TASK_EXTERNALLOGGINGCONTROLON task checks the external
                            // button, but StartLoggerOfGroup stays enabled, because this case
                            // never assigns it.
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_EXTERNALLOGGINGCONTROLOFF:
                        {
                            // Stop for all groups of the external logger mirrors the start case:
                            // both external fields are disabled and the internal ones keep their
                            // state.
                            rbtnTasksList_StopExternalLoggerforAllGroups.Checked = true;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_EXTERNALDATAGROUPSLOGGINGON:
                        {
                            // Only the external start group field is enabled here, so a group
                            // number can be chosen for starting the external logger.
                            rbtnTasksList_StartExternalLoggerofGroup.Checked = true;
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                            // Example: loading this task after a TASK_EXTERNALDATAGROUPSLOGGINGOFF
                            // task moves the editable external field from the stop field to the
                            // start field.
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = true;
                            break;
                        }

                    case ClassList.KeyTaskCode.TASK_EXTERNALDATAGROUPSLOGGINGOFF:
                        {
                            // Only the external stop group field is enabled here, so a group
                            // number can be chosen for stopping the external logger.
                            rbtnTasksList_StopExternalLoggerofGroup.Checked = true;
                            // This is the last case in the switch. A stored code with no case,
                            // including anything cast from an unknown number, leaves the form as
                            // it was after this point.
                            nudTasksList_StopExternalLoggerOfGroup.Enabled = true;
                            nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                            break;
                        }
                }
            }
        }
    }

}
