/*
 * Builds the option lists and the text display for the task-list form. It fills the task,
 * number-type, delay-unit and wait-operation combo boxes from localized resource strings, writes
 * stored tasks as text lines in a list box, and shows the group box of editing controls for the
 * chosen task. A task type is identified by its localized display text: DisplaySelectedTask and
 * DisplaySelectedTaskOnUpdate compare the selected text with the same resource keys that
 * AddItemsToTaskList inserts, so a key changed in one place must be changed in all of them.
 * AddExistingTasks reads the shared TaskManager store by task ID. DisplaySelectedTask stores the
 * chosen name in CommonConstants.strIECTaskName and then calls a per-task Add... loader, while
 * DisplaySelectedTaskOnUpdate passes the same name to the matching Update... method.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace ScreenInformation
{
    public partial class TouchScreenTasksList : Form
    {
        /// <summary>
        /// Rebuilds the task-type combo box from scratch, so calling it more than once never
        /// produces duplicate entries. The item order depends on the product: the RTC entry and the
        /// log-upload entry are optional, so an entry's index is not fixed. Callers should
        /// therefore identify the chosen task by its text, as DisplaySelectedTask does, and not by
        /// its position.
        /// </summary>
        private void AddItemsToTaskList()
        {
            cmbTasksList_SelectTask.Items.Clear();
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strGotoScreen"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strPreviousScreen"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strNextScreen"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strWriteValueToTag"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strAddAConstantValueToATag"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strSubtractAConstantValueFromATag"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strAddTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strSubtractTagBFromTagA"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strTurnBitON"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strTurnBitOFF"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strToggleBit"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strCopyTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strSwapTagAAndTagB"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strPrintData"));
            // The RTC task is offered only when the current product ID is not listed as lacking a
            // real-time clock. When it is left out, each later item moves up one index.
            if (!CommonConstants.IsProductWithoutRTC(CommonConstants.ProductDataInfo.iProductID))
                cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strSetRTC"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strCopyTagToSTR"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strCopyPLCToPrizm"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strGotoPopUpScreen"));
            cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strKeysSpecificTask"));
            // At most one log-upload entry is added, and only when the product supports USB log
            // upload. Inside that check, the SD card wording replaces the USB wording when SD
            // upload is also supported. A product that reports SD support but not USB support gets
            // no upload entry at all.
            if (CommonConstants.IsUSBLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
            {
                if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                {
                    cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strSDCardDataLogUpload"));
                }
                else
                {
                    cmbTasksList_SelectTask.Items.Add(_tstlResource.GetString("strUSBDataLogUpload"));
                }
            }

            // Selects the first entry, Goto Screen. Setting SelectedIndex raises the combo box's
            // SelectedIndexChanged event when the index actually changes, so any attached handler
            // runs at this point.
            cmbTasksList_SelectTask.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the number-type combo box in a fixed order: unsigned, signed, hexadecimal, BCD,
        /// binary. Unlike the other fillers, it sets no selection, so the caller must set
        /// SelectedIndex before reading it.
        /// </summary>
        private void AddItemsToNumberType()
        {
            cmbTasksList_NumberType.Items.Clear();
            cmbTasksList_NumberType.Items.Add(_tstlResource.GetString("strUnsigned"));
            cmbTasksList_NumberType.Items.Add(_tstlResource.GetString("strSigned"));
            cmbTasksList_NumberType.Items.Add(_tstlResource.GetString("strHexadecimal"));
            cmbTasksList_NumberType.Items.Add(_tstlResource.GetString("strBCD"));
            cmbTasksList_NumberType.Items.Add(_tstlResource.GetString("strBinary"));
        }

        /// <summary>
        /// Offers milliseconds, seconds and minutes as delay units, preselects seconds at index 1,
        /// and then disables the combo box. The user therefore cannot change the unit here; code
        /// elsewhere would have to enable it.
        /// </summary>
        private void AddItemsToDelayValueType()
        {
            cmbTaskList_DelayUnit.Items.Clear();
            cmbTaskList_DelayUnit.Items.Add(_tstlResource.GetString("strMillisecond"));
            cmbTaskList_DelayUnit.Items.Add(_tstlResource.GetString("strSecond"));
            cmbTaskList_DelayUnit.Items.Add(_tstlResource.GetString("strMinute"));
            cmbTaskList_DelayUnit.SelectedIndex = 1;
            cmbTaskList_DelayUnit.Enabled = false;
        }

        /// <summary>
        /// Fills the wait-operation combo box with the six register comparisons and selects "equal
        /// to" at index 0. It shares that combo box with AddItemsToCoilOperationType, so whichever
        /// of the two runs last decides which set of items is shown.
        /// </summary>
        private void AddItemsToRegisterOperationType()
        {
            cmbTaskList_WaitOperation.Items.Clear();
            cmbTaskList_WaitOperation.Items.Add(_tstlResource.GetString("strEqualTo"));
            cmbTaskList_WaitOperation.Items.Add(_tstlResource.GetString("strNotEqualTo"));
            cmbTaskList_WaitOperation.Items.Add(_tstlResource.GetString("strLessThan"));
            cmbTaskList_WaitOperation.Items.Add(_tstlResource.GetString("strLessThanEqualTo"));
            cmbTaskList_WaitOperation.Items.Add(_tstlResource.GetString("strGreaterThan"));
            cmbTaskList_WaitOperation.Items.Add(_tstlResource.GetString("strGreaterThanEqualTo"));
            cmbTaskList_WaitOperation.SelectedIndex = 0;
        }

        /// <summary>
        /// Replaces the shared wait-operation items with the two coil states, on and off, and
        /// selects "on". This wipes out any register comparisons loaded earlier.
        /// </summary>
        private void AddItemsToCoilOperationType()
        {
            cmbTaskList_WaitOperation.Items.Clear();
            cmbTaskList_WaitOperation.Items.Add(_tstlResource.GetString("strCoilOn"));
            cmbTaskList_WaitOperation.Items.Add(_tstlResource.GetString("strCoilOff"));
            cmbTaskList_WaitOperation.SelectedIndex = 0;
        }

        /// <summary>
        /// Each of the twelve flags sets the visibility of one group box, in the order of the
        /// parameters. Every call in this file passes at most one true value, which shows one
        /// editor panel, or none, at a time. A flag that is not passed as true hides its panel, so
        /// callers must list every flag explicitly.
        /// </summary>
        private void EnableDisableControlsForTaskList(bool pGotoScr, bool pRegOper, bool pTagOper, bool pBitOper, bool pCopy, bool pExecute, bool pDelay, bool pWait, bool pGotoPopUpScr, bool pSetRTC, bool pKeysSpecificTasks, bool pUSBDataUpload)
        {
            gbxTasksList_GotoTask.Visible = pGotoScr;
            gbxTasksList_RegisterOperations.Visible = pRegOper;
            gbxTasksList_TagOperations.Visible = pTagOper;
            gbxTasksList_BitOperations.Visible = pBitOper;
            gbxTasksList_CopyBlock.Visible = pCopy;
            gbxTasksList_ExecutePLC.Visible = pExecute;
            gbxTaskList_Delay.Visible = pDelay;
            gbxTaskList_Wait.Visible = pWait;
            gbxTaskList_GoToPopUpScreen.Visible = pGotoPopUpScr;
            gbxTaskList_SetRTC.Visible = pSetRTC;
            gbxTaskList_KeysSpecificTasks.Visible = pKeysSpecificTasks;
            gbxTasksList_USBDataLogUpload.Visible = pUSBDataUpload;
            // The upload group box is used for both upload media. Its caption is chosen each time
            // it is shown, using the same product check as AddItemsToTaskList, so the caption
            // matches the entry the user picked.
            if (gbxTasksList_USBDataLogUpload.Visible)
            {
                if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                {
                    gbxTasksList_USBDataLogUpload.Text = _tstlResource.GetString("strSDCardDataLogUpload");
                }
                else
                {
                    gbxTasksList_USBDataLogUpload.Text = _tstlResource.GetString("strUSBDataLogUpload");
                }
            }
        }

        private void AddExistingTasks(List<int> pTaskTypeIDList, ListBox pTaskType)
        {
            pTaskType.Items.Clear();
            TaskCode TaskTypes;
            int TaskID, I;
            // Declared outside the loop, so each iteration reads whatever value was last assigned
            // to it.
            string TaskDisplay = string.Empty;
            for (int i = 0, loopTo = pTaskTypeIDList.Count - 1; i <= loopTo; i++)
            {
                TaskID = Convert.ToInt32(pTaskTypeIDList[i]);
                TaskTypes = TaskManager.GetTaskCode(TaskID);
                I = TaskManager.GetTaskIDIndex(TaskID);
                switch (TaskTypes)
                {
                    case TaskCode.tcGotoScreen:
                        {
                            TaskDisplay = _tstlResource.GetString("strGotoScreen") + GetGotoTaskInformation(I);
                            break;
                        }

                    case TaskCode.tcNextScreen:
                        {
                            TaskDisplay = _tstlResource.GetString("strNextScreen");
                            break;
                        }

                    case TaskCode.tcPreviousScreen:
                        {
                            TaskDisplay = _tstlResource.GetString("strPreviousScreen");
                            break;
                        }

                    case TaskCode.tcWrite:
                        {
                            // Unsigned, hexadecimal, BCD and binary constants are all stored in
                            // UnsignedNumber. SetUnsignedConstantValue also receives the task
                            // index, which lets it format the number according to that task's
                            // settings. Signed values are appended as plain numbers. nmtDouble
                            // uses FloatNumber_double, and any other number type falls back to the
                            // single-precision FloatNumber.
                            if (TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtUnsigned) || TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtHexadecimal) || TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtBCD) || TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtBin))
                            {
                                // The resulting line has the form: write-prefix, constant, "value
                                // to tag", then the destination tag resolved from the task at
                                // index I.
                                TaskDisplay = _tstlResource.GetString("strWriteToTag") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[I].UnsignedNumber, I) + _tstlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                            }
                            else
                            {
                                if (TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtSigned))
                                {
                                    TaskDisplay = _tstlResource.GetString("strWriteToTag") + TaskManager.TaskManagerTasks[I].SignedNumber + _tstlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                                }
                                else if (TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtDouble))
                                {
                                    TaskDisplay = _tstlResource.GetString("strWriteToTag") + GetFloatDoubleToStringValue(TaskManager.TaskManagerTasks[I].FloatNumber_double) + _tstlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                                }
                                else
                                    TaskDisplay = _tstlResource.GetString("strWriteToTag") + GetFloatToStringValue(TaskManager.TaskManagerTasks[I].FloatNumber) + _tstlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                            }

                            break;
                        }

                    case TaskCode.tcAdd:
                        {
                            // Uses the same four-way number-type split as the Write case, so a new
                            // number type must be added to the Write, Add and Subtract cases
                            // alike.
                            if (TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtUnsigned) || TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtHexadecimal) || TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtBCD) || TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtBin))
                            {
                                TaskDisplay = _tstlResource.GetString("strAddAConstantToATag") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[I].UnsignedNumber, I) + _tstlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                            }
                            else
                            {
                                if (TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtSigned))
                                {
                                    TaskDisplay = _tstlResource.GetString("strAddAConstantToATag") + TaskManager.TaskManagerTasks[I].SignedNumber + _tstlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                                }
                                else if (TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtDouble))
                                {
                                    TaskDisplay = _tstlResource.GetString("strAddAConstantToATag") + GetFloatDoubleToStringValue(TaskManager.TaskManagerTasks[I].FloatNumber_double) + _tstlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                                }
                                else
                                    TaskDisplay = _tstlResource.GetString("strAddAConstantToATag") + GetFloatToStringValue(TaskManager.TaskManagerTasks[I].FloatNumber) + _tstlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                            }

                            break;
                        }

                    case TaskCode.tcSubtract:
                        {
                            // Same split as Add. The only differences are the subtract prefix and
                            // the "value from tag" connector, which puts the tag after the word
                            // "from".
                            if (TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtUnsigned) || TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtHexadecimal) || TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtBCD) || TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtBin))
                            {
                                TaskDisplay = _tstlResource.GetString("strSubtractAConstantFromATag") + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[I].UnsignedNumber, I) + _tstlResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(I);
                            }
                            else
                            {
                                if (TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtSigned))
                                {
                                    TaskDisplay = _tstlResource.GetString("strSubtractAConstantFromATag") + TaskManager.TaskManagerTasks[I].SignedNumber + _tstlResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(I);
                                }
                                else if (TaskManager.TaskManagerTasks[I].NumberType == Convert.ToByte(NumberType.nmtDouble))
                                {
                                    TaskDisplay = _tstlResource.GetString("strSubtractAConstantFromATag") + GetFloatDoubleToStringValue(TaskManager.TaskManagerTasks[I].FloatNumber_double) + _tstlResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(I);
                                }
                                else
                                    TaskDisplay = _tstlResource.GetString("strSubtractAConstantFromATag") + GetFloatToStringValue(TaskManager.TaskManagerTasks[I].FloatNumber) + _tstlResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(I);
                            }

                            break;
                        }

                    case TaskCode.tcTagAdd:
                        {
                            // The second tag, Tag2, is shown as the operand being added. The tag
                            // resolved by index I, which is the one Write and Add use as their
                            // destination, closes the line.
                            TaskDisplay = _tstlResource.GetString("strAddTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag2) + _tstlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                            break;
                        }

                    case TaskCode.tcTagSubtract:
                        {
                            TaskDisplay = _tstlResource.GetString("strSubtractTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag2) + _tstlResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(I);
                            break;
                        }

                    case TaskCode.tcBitOn:
                        {
                            TaskDisplay = _tstlResource.GetString("strTurnBit") + GetBitTagAddress(I) + _tstlResource.GetString("strBitON");
                            break;
                        }

                    case TaskCode.tcBitOff:
                        {
                            TaskDisplay = _tstlResource.GetString("strTurnBit") + GetBitTagAddress(I) + _tstlResource.GetString("strBitOFF");
                            break;
                        }

                    case TaskCode.tcBitOnOff:
                        {
                            TaskDisplay = _tstlResource.GetString("strToggleBit") + GetBitTagAddress(I);
                            break;
                        }

                    case TaskCode.tcTagCopy:
                        {
                            TaskDisplay = _tstlResource.GetString("strCopyTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag2) + _tstlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                            break;
                        }

                    case TaskCode.tcTagSwap:
                        {
                            // Both tags of a swap are resolved through GetRegBitTagAddress, while
                            // the add, subtract and copy cases use GetRegisterTagAddress.
                            TaskDisplay = _tstlResource.GetString("strSwapTag") + GetRegBitTagAddress(TaskManager.TaskManagerTasks[I].Tag1) + _tstlResource.GetString("strAndTag") + GetRegBitTagAddress(TaskManager.TaskManagerTasks[I].Tag2);
                            break;
                        }

                    case TaskCode.tcSwitchScreen:
                        {
                            // Shows the screen-switch task, whose target screen is taken from the
                            // register in Tag1.
                            TaskDisplay = _tstlResource.GetString("strSwitchScreenfromTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag1) + _tstlResource.GetString("strTag");
                            break;
                        }

                    case TaskCode.tcCopyBlock:
                        {
                            // The parts are joined with explicit single spaces. For example, Tag2
                            // = D10, five blocks and destination D20 gives roughly "<copy block>
                            // D10 of 5 to <block> D20", where the bracketed words come from the
                            // resource strings.
                            TaskDisplay = _tstlResource.GetString("strCopyPrizmBlock") + " " + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag2) + " " + _tstlResource.GetString("strof") + " " + TaskManager.TaskManagerTasks[I].NumberOfBlocks.ToString() + " " + _tstlResource.GetString("strto") + " " + _tstlResource.GetString("strPrizm/PLC Block") + " " + GetRegisterConstantTagAddress(I);
                            break;
                        }

                    case TaskCode.tcCopyBlockPlus:
                        {
                            // Uses the same layout as tcCopyBlock, but the resource keys swap
                            // which side is labelled as accepting PLC blocks.
                            TaskDisplay = _tstlResource.GetString("strCopy Prizm/PLC Block") + " " + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag2) + " " + _tstlResource.GetString("strof") + " " + TaskManager.TaskManagerTasks[I].NumberOfBlocks.ToString() + " " + _tstlResource.GetString("strto") + " " + _tstlResource.GetString("strPrizm Block") + " " + GetRegisterConstantTagAddress(I);
                            break;
                        }

                    case TaskCode.tcSetRTC:
                        {
                            // The text for RTC tasks comes entirely from the stored RTCNumber,
                            // with no prefix added here.
                            TaskDisplay = GetRTCTaskInformation(TaskManager.TaskManagerTasks[I].RTCNumber);
                            break;
                        }

                    case TaskCode.tcPrint:
                        {
                            TaskDisplay = _tstlResource.GetString("strPrintData");
                            break;
                        }

                    case TaskCode.tcKeysSpecificTasks:
                        {
                            // The true argument and the group and port numbers are passed straight
                            // to GetKeysSpecificTaskName, which builds the whole line.
                            TaskDisplay = GetKeysSpecificTaskName(TaskManager.TaskManagerTasks[I].NumericKeyCode, TaskManager.TaskManagerTasks[I].GroupNumber, true, TaskManager.TaskManagerTasks[I].PortNumber);
                            break;
                        }

                    case TaskCode.tcGotoPopUpScreen:
                        {
                            TaskDisplay = _tstlResource.GetString("strGotoPopUpScreen") + GetGotoPopUpTaskInformation(I).ToString();
                            break;
                        }

                    case TaskCode.tcUSBLogUpload:
                        {
                            // The caption is chosen from the product check when the list is drawn,
                            // so the same stored upload task reads "SD card" or "USB" depending on
                            // the current product.
                            if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                            {
                                TaskDisplay = _tstlResource.GetString("strSDCardDataLogUpload");
                            }
                            else
                            {
                                TaskDisplay = _tstlResource.GetString("strUSBDataLogUpload");
                            }
                            break;
                        }
                }

                // The line is added after the switch, once per ID, whichever case ran.
                pTaskType.Items.Add(TaskDisplay);
            }
        }

        /// <summary>
        /// Shows the editor for one task type. The task is chosen by comparing pSelectedTask with
        /// localized resource strings, so it must be exactly the text that AddItemsToTaskList or a
        /// caller placed in the combo box. pSelectedIndex and pNewTask are passed on unchanged to
        /// the loader for that task type.
        /// </summary>
        private void DisplaySelectedTask(string pSelectedTask, int pSelectedIndex, bool pNewTask)
        {
            // The data-type label and combo box are hidden up front and shown again at the end
            // only for the tag add and tag subtract tasks. This way, switching to any other task
            // hides them.
            lbDataType.Visible = false;
            CBDataType.Visible = false;
            // Records the chosen task name in a shared static field before any loader runs, so
            // code reading CommonConstants.strIECTaskName during loading sees the new name.
            CommonConstants.strIECTaskName = pSelectedTask;
            if (pSelectedTask == _tstlResource.GetString("strGotoScreen"))
            {
                EnableDisableControlsForTaskList(true, false, false, false, false, false, false, false, false, false, false, false);
                AddGotoScreenInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strPreviousScreen") | pSelectedTask == _tstlResource.GetString("strNextScreen") | pSelectedTask == _tstlResource.GetString("strPrintData"))
            {
                // Previous Screen, Next Screen and Print have no parameters, so every panel is
                // hidden.
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, false, false, false, false);
            }
            else if (pSelectedTask == _tstlResource.GetString("strWriteValueToTag"))
            {
                // The constant-write, add and subtract tasks share the register group box and
                // AddRegConstantTaskInformation. Only the heading label tells them apart.
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false, false, false, false, false);
                lblTasksList_RegisterOperation.Text = _tstlResource.GetString("strRegOperTagEqNumber");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strAddAConstantValueToATag"))
            {
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false, false, false, false, false);
                lblTasksList_RegisterOperation.Text = _tstlResource.GetString("strRegOperAddConstValToTag");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strSubtractAConstantValueFromATag"))
            {
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false, false, false, false, false);
                lblTasksList_RegisterOperation.Text = _tstlResource.GetString("strRegOperSubConstValFromTag");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strAddTagBToTagA"))
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false, false, false, false, false);
                // The tag group box is shared by add, subtract, copy and swap. The operation label
                // is shown only for add and subtract, and the tag A and B captions are rewritten
                // each time so that captions from a previous task type do not remain.
                lblTasksList_TagOperation.Visible = true;
                lblTasksList_TagOperation.Text = _tstlResource.GetString("strTagOperAddTag");
                lblTasksList_TagA.Text = _tstlResource.GetString("strSourceLable");
                lblTasksList_TagB.Text = _tstlResource.GetString("strDestinationLable");
                AddRegTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strSubtractTagBFromTagA"))
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false, false, false, false, false);
                lblTasksList_TagOperation.Visible = true;
                lblTasksList_TagOperation.Text = _tstlResource.GetString("strTagOperSubTag");
                lblTasksList_TagA.Text = _tstlResource.GetString("strSourceLable");
                lblTasksList_TagB.Text = _tstlResource.GetString("strDestinationLable");
                AddRegTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strTurnBitON") | pSelectedTask == _tstlResource.GetString("strTurnBitOFF") | pSelectedTask == _tstlResource.GetString("strToggleBit"))
            {
                EnableDisableControlsForTaskList(false, false, false, true, false, false, false, false, false, false, false, false);
                // The three bit tasks share one loader, fed with the bit tag lists. The final true
                // marks them as bit tasks, in contrast with the Copy Tag to STR branch.
                AddBitInformation(BitTagInformationList, BitTagIDList, pSelectedIndex, pNewTask, true);
            }
            else if (pSelectedTask == _tstlResource.GetString("strCopyTagBToTagA"))
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false, false, false, false, false);
                lblTasksList_TagOperation.Visible = false;
                lblTasksList_TagA.Text = _tstlResource.GetString("strCopySourceLable");
                lblTasksList_TagB.Text = _tstlResource.GetString("strCopyDestinationLable");
                AddCopyTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strSwapTagAAndTagB"))
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false, false, false, false, false);
                lblTasksList_TagOperation.Visible = false;
                lblTasksList_TagA.Text = _tstlResource.GetString("strSourceText");
                lblTasksList_TagB.Text = _tstlResource.GetString("strDestinationText");
                AddSwapTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strCopyTagToSTR"))
            {
                EnableDisableControlsForTaskList(false, false, false, true, false, false, false, false, false, false, false, false);
                // Copy Tag to STR reuses the bit group box, but passes the register tag lists and
                // false to the same loader.
                AddBitInformation(RegisterTagInformationList, RegisterTagIDList, pSelectedIndex, pNewTask, false);
            }
            else if (pSelectedTask == _tstlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, true, false, false, false, false, false, false, false);
                // Both block-copy directions share the copy-block group box. The two captions are
                // swapped between this branch and the next, so each direction shows which side is
                // the source.
                lblTasksList_CopyBlockTagAPrizmPLC.Text = _tstlResource.GetString("strTagPrizmOrPLC");
                lblTasksList_NumberVal.Text = _tstlResource.GetString("strTagPrizm");
                AddCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strCopyPLCToPrizm"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, true, false, false, false, false, false, false, false);
                lblTasksList_CopyBlockTagAPrizmPLC.Text = _tstlResource.GetString("strTagPrizm");
                lblTasksList_NumberVal.Text = _tstlResource.GetString("strTagPrizmOrPLC");
                AddCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strWait"))
            {
                // These branches match the Wait, Delay and Execute PLC Logic Block texts, none of
                // which AddItemsToTaskList inserts. They are reached only when the caller supplies
                // such a text.
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, true, false, false, false, false);
                AddWaitTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strDelay"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, true, false, false, false, false, false);
                AddDelayTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strExecutePLCLogicBlock"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, true, false, false, false, false, false, false);
                AddExecutePLCBlockInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strSetRTC"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, false, true, false, false);
                AddSetRTCInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strKeysSpecificTask"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, false, false, true, false);
                AddKeysSpecificTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strGotoPopUpScreen"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, true, false, false, false);
                AddGotoPopUpScreenInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tstlResource.GetString("strUSBDataLogUpload") | pSelectedTask == _tstlResource.GetString("strSDCardDataLogUpload"))
            {
                // The start-register radio button is checked before the panel is shown and loaded.
                // The loader then runs on top of that default, and any value it sets takes
                // precedence.
                rbtnTasksList_StartRegisterFileName.Checked = true;
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, false, false, false, true);
                AddUSBDataLogUploadTaskInformation(pSelectedIndex, pNewTask);
            }
            else
            {
                // Any text that matches no branch hides every panel, so an unrecognized task shows
                // an empty editor and no stale one.
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, false, false, false, false);
            }

            // Runs after the main chain, so the data-type controls hidden at the start are shown
            // again only for tag add and tag subtract. FillDataTypeCBList then fills them for the
            // same index and new-task flag.
            if (pSelectedTask == _tstlResource.GetString("strAddTagBToTagA") | pSelectedTask == _tstlResource.GetString("strSubtractTagBFromTagA"))
            {
                lbDataType.Visible = true;
                CBDataType.Visible = true;
                FillDataTypeCBList(pSelectedIndex, pNewTask);
            }
        }

        /// <summary>
        /// Saves the editor contents for an existing task by passing the same localized text to an
        /// Update... method. It uses the same string matching as DisplaySelectedTask.
        /// </summary>
        private void DisplaySelectedTaskOnUpdate(string pSelectedTask, int pSelectedIndex)
        {
            // The shared task name is set before dispatching, as in DisplaySelectedTask, so update
            // code sees the name of the task being saved.
            CommonConstants.strIECTaskName = pSelectedTask;
            if (pSelectedTask == _tstlResource.GetString("strWriteValueToTag"))
            {
                // The three constant operations share one update method, as they share one loader.
                UpdateRegConstantTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _tstlResource.GetString("strAddAConstantValueToATag"))
            {
                UpdateRegConstantTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _tstlResource.GetString("strSubtractAConstantValueFromATag"))
            {
                UpdateRegConstantTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _tstlResource.GetString("strAddTagBToTagA"))
            {
                UpdateRegTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _tstlResource.GetString("strSubtractTagBFromTagA"))
            {
                UpdateRegTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _tstlResource.GetString("strTurnBitON") | pSelectedTask == _tstlResource.GetString("strTurnBitOFF") | pSelectedTask == _tstlResource.GetString("strToggleBit"))
            {
                // As on display, the bit tasks and Copy Tag to STR share UpdateBitInformation. The
                // lists and the bit flag decide which kind is saved.
                UpdateBitInformation(BitTagInformationList, BitTagIDList, pSelectedIndex, true);
            }
            else if (pSelectedTask == _tstlResource.GetString("strCopyTagBToTagA"))
            {
                UpdateCopyTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _tstlResource.GetString("strSwapTagAAndTagB"))
            {
                UpdateSwapTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _tstlResource.GetString("strCopyTagToSTR"))
            {
                UpdateBitInformation(RegisterTagInformationList, RegisterTagIDList, pSelectedIndex, false);
            }
            else if (pSelectedTask == _tstlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
            {
                UpdateCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex);
            }
            else if (pSelectedTask == _tstlResource.GetString("strCopyPLCToPrizm"))
            {
                UpdateCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex);
            }
            else if (pSelectedTask == _tstlResource.GetString("strWait"))
            {
                // Only the task types listed here have an update step. For any other text, such as
                // Goto Screen, Set RTC or Print, this method only records the task name.
                UpdateWaitTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _tstlResource.GetString("strUSBDataLogUpload") || pSelectedTask == _tstlResource.GetString("strSDCardDataLogUpload"))
            {
                UpdateUSBDataLogUploadTaskInformation(pSelectedIndex);
            }
        }
    }
}
