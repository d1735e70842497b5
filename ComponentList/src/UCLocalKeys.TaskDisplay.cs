/*
 * Fills the task-selection combo box and number-type lists of this key-settings control, shows the
 * one group box that matches a chosen task, and turns each stored task of a key into a readable
 * line. AddItemsToTaskList picks an item set from the checked Press/Pressed/Released radio button.
 * DisplaySelectedTask then matches the chosen text against the same resource strings, switches
 * group boxes through EnableDisableControlsForTaskList and loads either defaults or the stored
 * task. DisplaySelectedTaskOnUpdate takes the same text and calls the matching Update helper.
 * AddExistingTasks and FillDataTypeCBList read task records from TaskManager through the per-key
 * ID lists. Tasks are matched by localized text, so the resource keys used to add items must be
 * the same keys used to compare them.
 */
#define TRACE

#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using ClassList;
using System.Resources;



#endregion

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {
        #region Add Region

        #region Adding Components and Data To Controls

        /// <summary>
        /// To Add Items to Task List Combobox of Released Task
        /// </summary>
        private void AddRelesedTaskItems()
        {
            // Items are localized strings, not codes. DisplaySelectedTask and
            // DisplaySelectedTaskOnUpdate find the task by comparing the chosen text with these
            // same resource keys, so any key added here needs a matching branch there.
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strGotoScreen"));
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strPreviousScreen")); //BBO
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strNextScreen")); //NBO
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strWriteValueToTag")); //WVT
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strAddAConstantValueToATag")); //AVT
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSubtractAConstantValueFromATag")); //SVT
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strAddTagBToTagA")); //ATA
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSubtractTagBFromTagA")); //STA
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strTurnBitON")); //BIT
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strTurnBitOFF")); //BIT
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strToggleBit")); //BIT
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyTagBToTagA")); //CPT
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSwapTagAAndTagB")); //SAB
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strPrintData")); //PRT

            // Set RTC is offered only when CommonConstants does not list the selected product as
            // one without RTC.
            if (!(CommonConstants.IsProductWithoutRTC(SelProductID)))
                cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strSetRTC")); //STR
            // Copy Tag to STR is added for every product, whatever its RTC status.
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyTagToSTR")); //CTS
            
            //add CTL task only for the products that support it
            if (SelProductID == 501 || SelProductID == 502 ||
                SelProductID == 503 || SelProductID == 505 ||
                SelProductID == 507 || SelProductID == 509 ||
                SelProductID == 500 ||
                CommonConstants.IsProductFlexiPanels(SelProductID))
            {
            // Reached only for product IDs 500, 501, 502, 503, 505, 507 and 509, or for products
            // that CommonConstants reports as flexi panels.
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyTagToLED"));//CTL
            }

            // The two block-copy entries and the keys-specific entry are added for every product.
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));//CPB
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strCopyPLCToPrizm"));//PPB
            cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strKeysSpecificTask"));//KST
            
            // USB data log upload needs both checks to pass: the product has RTC, and it is
            // neither FP4020MR-supported nor FP4030MR-supported.
            if (!(CommonConstants.IsProductWithoutRTC(SelProductID)))
            {
                if (!CommonConstants.IsProductSupportedFP4020MR(SelProductID) &&
                    !CommonConstants.IsProductSupportedFP4030MR(SelProductID))
                {
                    cmbTasksList_SelectTask.Items.Add(_lkResource.GetString("strUSBDataLogUpload"));    //LTU
                }
            }
        }

        /// <summary>
        /// To Add Items to Task List
        /// </summary>
        private void AddItemsToTaskList()
        {
            // Clearing first makes a switch between Press, Pressed and Released replace the list
            // instead of adding to it.
            cmbTasksList_SelectTask.Items.Clear();

            // Only the first checked radio button is used. If none is checked, nothing is added.
            if (rbtnTasksList_PressedTask.Checked)
                AddPressedTaskItems();

            else if (rbtnTasksList_PressTask.Checked)
                AddPressTaskItems();

            else if (rbtnTasksList_ReleasedTask.Checked)
                AddRelesedTaskItems();

            // Setting index 0 needs at least one item; the released branch always adds at least
            // fourteen. Clear leaves the index at -1, so this assignment is a real change and
            // raises the combo box's SelectedIndexChanged event.
            cmbTasksList_SelectTask.SelectedIndex = 0;
        }

        /// <summary>
        /// To Add Items to Number Types
        /// </summary>
        private void AddItemsToNumberType()
        {
            // Clearing keeps repeated calls from adding the same five entries twice.
            cmbTasksList_NumberType.Items.Clear();

            // Same order as the first five entries of CBDataType in FillDataTypeCBList, which has
            // Float as a sixth entry.
            cmbTasksList_NumberType.Items.Add(_lkResource.GetString("strUnsigned"));
            cmbTasksList_NumberType.Items.Add(_lkResource.GetString("strSigned"));
            cmbTasksList_NumberType.Items.Add(_lkResource.GetString("strHexadecimal"));
            cmbTasksList_NumberType.Items.Add(_lkResource.GetString("strBCD"));
            cmbTasksList_NumberType.Items.Add(_lkResource.GetString("strBinary"));
        }

        #endregion Adding Components and Data To Controls

        #region Show/Hide Controls, Tasks Menus

        /// <summary>
        /// To Enable/Disable Components as per the task selected
        /// </summary>
        /// <param name="pGotoScr">bool</param>
        /// <param name="pRegOper">bool</param>
        /// <param name="pTagOper">bool</param>
        /// <param name="pBitOper">bool</param>
        /// <param name="pCopy">bool</param>
        private void EnableDisableControlsForTaskList(bool pGotoScr, bool pRegOper, bool pTagOper, bool pBitOper,
            bool pCopy, bool pSetRTC, bool pKeysSpecificTasks, bool pUSBDataUpload)
        {
          
            // Each flag controls one group box. Every call in DisplaySelectedTask passes at most
            // one true, so at most one task panel is visible at a time.
            this.gbxTasksList_GotoTask.Visible = pGotoScr;
            this.gbxTasksList_RegisterOperations.Visible = pRegOper;
            this.gbxTasksList_TagOperations.Visible = pTagOper;
            this.gbxTasksList_BitOperations.Visible = pBitOper;
            this.gbxTasksList_CopyBlock.Visible = pCopy;
            this.gbxTaskList_SetRTC.Visible = pSetRTC;
            this.gbxTaskList_KeysSpecificTasks.Visible = pKeysSpecificTasks;
            this.gbxTasksList_USBDataLogUpload.Visible = pUSBDataUpload;
        }

        #endregion Show/Hide Controls, Tasks Menus

        /// <summary>
        /// Add the Existing Tasks for the keys
        /// </summary>
        /// <param name="pTaskTypeIDList">List of task ids</param>
        /// <param name="pTaskType">ListBox</param>
        private void AddExistingTasks(List<int> pTaskTypeIDList, ListBox pTaskType)
        {
            // One entry is added for each ID in list order, so list box row i always describes
            // pTaskTypeIDList[i]. Later selection code depends on that when it indexes back into
            // the ID lists.
            pTaskType.Items.Clear();

            TaskCode tskCode;
            int talskId, talskIndex;
            string sData = string.Empty;

            for (int iCtr = 0; iCtr < pTaskTypeIDList.Count; iCtr++)
            {
                // The task code decides which text layout is used. The index locates the task's
                // record in TaskManager.TaskManagerTasks, which supplies the values shown.
                talskId = Convert.ToInt32(pTaskTypeIDList[iCtr]);
                tskCode = TaskManager.GetTaskCode(talskId);
                talskIndex = TaskManager.GetTaskIDIndex(talskId);

                switch (tskCode)
                {
                    #region common case
                    // Screen details from GetGotoTaskInformation are appended directly after the
                    // localized task name.
                    case TaskCode.GotoScreen:////GTO
                        sData = _lkResource.GetString("strGotoScreen") + Convert.ToString(GetGotoTaskInformation(talskIndex));
                        break;

                    case TaskCode.ScreenBackward:////BBO
                        sData = _lkResource.GetString("strPreviousScreen");
                        break;

                    case TaskCode.ScreenForward: //NBO
                        sData = _lkResource.GetString("strNextScreen");
                        break;

                    #region write constant to tag

                    // Unsigned, hexadecimal, binary and BCD all go through
                    // SetUnsignedConstantValue with the task index. Signed prints SignedNumber as
                    // is. Any other number type goes to the float branch. Example: a signed task
                    // with SignedNumber -5 gives the write-to-tag text, then "-5", then the
                    // value-to-tag text, then the destination tag address.
                    case TaskCode.WriteNumberToTag://WVT
                        if (TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Unsigned)
                            || TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Hexadecimal) ||
                            TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Binary) ||
                            TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.BCDNumber))
                        {
                            // Layout is prefix text, then the constant, then the joining text,
                            // then the destination from GetRegisterConstantTagAddress.
                            sData = _lkResource.GetString("strWriteToTag")
                                + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[talskIndex].UnsignedNumber, talskIndex)
                                + _lkResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(talskIndex);
                        }
                        else if (TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Signed))
                        {
                            // SignedNumber is concatenated straight into the string, with no extra
                            // formatting.
                            sData = _lkResource.GetString("strWriteToTag")
                                + TaskManager.TaskManagerTasks[talskIndex].SignedNumber
                                + _lkResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(talskIndex);
                        }

                        // if number is float type
                        else
                        {
                            // The float is formatted by GetFloatToStringValue.
                            sData = _lkResource.GetString("strWriteToTag") + GetFloatToStringValue(TaskManager.TaskManagerTasks[talskIndex].FloatNumber)
                                + _lkResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(talskIndex);
                        }

                        break;

                    #endregion write constant to tag

                    #region add constant to tag

                    // Uses the same three-way split on number type as the write task; only the
                    // leading text differs.
                    case TaskCode.AddNumberToTag: //AVT
                        if (TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Unsigned)
                            || TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Hexadecimal) ||
                            TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Binary) ||
                            TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.BCDNumber))
                        {
                            sData = _lkResource.GetString("strAddAConstantToATag")
                                + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[talskIndex].UnsignedNumber, talskIndex)
                                + _lkResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(talskIndex);
                        }
                        else if (TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Signed))
                        {
                            sData = _lkResource.GetString("strAddAConstantToATag")
                                + TaskManager.TaskManagerTasks[talskIndex].SignedNumber
                                + _lkResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(talskIndex);
                        }
                        else
                        {
                            sData = _lkResource.GetString("strAddAConstantToATag")
                                 + GetFloatToStringValue(TaskManager.TaskManagerTasks[talskIndex].FloatNumber)
                                + _lkResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(talskIndex);
                        }
                        break;

                    #endregion add constant to tag

                    #region Subtract constant to tag

                    // Same split again, but joined with the value-from-tag text so that it reads
                    // as taking the value out of the tag.
                    case TaskCode.SubtractNumberFromTag: //SVT
                        if (TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Unsigned)
                            || TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Hexadecimal) ||
                            TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Binary) ||
                            TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.BCDNumber))
                        {
                            sData = _lkResource.GetString("strSubtractAConstantFromATag")
                                + SetUnsignedConstantValue(TaskManager.TaskManagerTasks[talskIndex].UnsignedNumber, talskIndex)
                                + _lkResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(talskIndex);
                        }
                        else if (TaskManager.TaskManagerTasks[talskIndex].NumberType == Convert.ToByte(NumberType.Signed))
                        {
                            sData = _lkResource.GetString("strSubtractAConstantFromATag")
                                + TaskManager.TaskManagerTasks[talskIndex].SignedNumber
                                + _lkResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(talskIndex);
                        }
                        else
                        {
                            sData = _lkResource.GetString("strSubtractAConstantFromATag")
                                + GetFloatToStringValue(TaskManager.TaskManagerTasks[talskIndex].FloatNumber)
                                + _lkResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(talskIndex);
                        }
                        break;
                    #endregion subtract constant to tag

                    #region Add tag to another tag

                    // Tag2 is shown as the source tag B. The destination tag A comes from
                    // GetRegisterConstantTagAddress.
                    case TaskCode.AddTagToTag://ATA
                        sData = _lkResource.GetString("strAddTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[talskIndex].Tag2)
                            + _lkResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(talskIndex);
                        break;

                    #endregion Add tag to another tag

                    #region Subtract tag to another tag

                    // Same layout as add-tag-to-tag, joined with the value-from-tag text.
                    case TaskCode.SubtractTagFromTag://STA
                        sData = _lkResource.GetString("strSubtractTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[talskIndex].Tag2)
                            + _lkResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(talskIndex);
                        break;
                    #endregion Subtract tag to another tag                    

                    // The three bit tasks share GetBitTagAddress. ON and OFF differ only in the
                    // suffix; Toggle has no suffix.
                    case TaskCode.TurnBitON://BIT ON
                        sData = _lkResource.GetString("strTurnBit") + GetBitTagAddress(talskIndex) + _lkResource.GetString("strBitON");
                        break;

                    case TaskCode.TurnBitOFF://BIT OFF
                        sData = _lkResource.GetString("strTurnBit") + GetBitTagAddress(talskIndex) + _lkResource.GetString("strBitOFF");
                        break;

                    case TaskCode.ToggleBit://TOD
                        sData = _lkResource.GetString("strToggleBit") + GetBitTagAddress(talskIndex);
                        break;

                    // Same layout as add-tag-to-tag: Tag2 is the source and the task's constant
                    // tag address is the destination.
                    case TaskCode.CopyTagBToTagA://CPT
                        sData = _lkResource.GetString("strCopyTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[talskIndex].Tag2)
                            + _lkResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(talskIndex);
                        break;

                    // Both swapped tags use GetRegBitTagAddress, with Tag1 first and Tag2 second,
                    // unlike the register-only formatting used by copy.
                    case TaskCode.SwapTagAndTagBValues://SAB
                        sData = _lkResource.GetString("strSwapTag") + GetRegBitTagAddress(TaskManager.TaskManagerTasks[talskIndex].Tag1)
                            + _lkResource.GetString("strAndTag") + GetRegBitTagAddress(TaskManager.TaskManagerTasks[talskIndex].Tag2);

                        break;

                    // Select-screen-from-tag is not added by the released list, but an existing
                    // task of this code is still described here.
                    case TaskCode.SelectScreenFromTag:
                        sData = _lkResource.GetString("strSwitchScreenfromTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[talskIndex].Tag1) + _lkResource.GetString("strTag");
                        break;

                    // Tag1 is the register copied to the LED; it is shown between the copy text
                    // and the to-LED text.
                    case TaskCode.CopyTagToLED:
                        sData = _lkResource.GetString("strCopyTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[talskIndex].Tag1) + _lkResource.GetString("strToLED");
                        break;

                    // All of the text comes from GetRTCTaskInformation, based on the stored
                    // RTCNumber.
                    case TaskCode.SetRTC:
                        sData = GetRTCTaskInformation(TaskManager.TaskManagerTasks[talskIndex].RTCNumber);
                        break;

                    case TaskCode.PrintData:
                        sData = _lkResource.GetString("strPrintData");
                        break;

                    // The name is built from the task's key code, group number and port number by
                    // GetKeysSpecificTaskName.
                    case TaskCode.KeyBoardSpecificTask:
                           sData = GetKeysSpecificTaskName(TaskManager.TaskManagerTasks[talskIndex].NumericKeyCode,
                         TaskManager.TaskManagerTasks[talskIndex].GroupNumber, true, TaskManager.TaskManagerTasks[talskIndex].PortNumber);
                        break;

                        #endregion common case

                    #region block copy cases

                    // Spaces are added explicitly between the pieces. Example: source address X, 4
                    // blocks and destination Y give copy-block text, " X ", of-text, " 4 ",
                    // to-text, block label, " Y".
                    case TaskCode.BlockCopy://CPB
                        sData = _lkResource.GetString("strCopyPrizmBlock") + " " +
                            GetRegisterTagAddress(TaskManager.TaskManagerTasks[talskIndex].Tag2)
                            + " "+_lkResource.GetString("strof")+" "
                            + Convert.ToString(TaskManager.TaskManagerTasks[talskIndex].NumberOfBlocks) + " "+
                            _lkResource.GetString("strto")+" "+
                            _lkResource.GetString("strPrizm/PLC Block") + " " + GetRegisterConstantTagAddress(talskIndex);
                        break;

                    // Same layout as the copy-block case, but with the other pair of block labels.
                    case TaskCode.BlockCopyPrizmToPrizmPLC://PPB
                        sData = _lkResource.GetString("strCopy Prizm/PLC Block")+ " " +
                            GetRegisterTagAddress(TaskManager.TaskManagerTasks[talskIndex].Tag2)
                            + " "+ _lkResource.GetString("strof")+" "+
                            Convert.ToString(TaskManager.TaskManagerTasks[talskIndex].NumberOfBlocks) + " "+
                            _lkResource.GetString("strto") + " "+
                            _lkResource.GetString("strPrizm Block") + " " + GetRegisterConstantTagAddress(talskIndex);
                        break;

                    #endregion block copy cases

                    // Shown as the task name alone, with no parameters.
                    case TaskCode.USBDataLogUpload:
                        sData = _lkResource.GetString("strUSBDataLogUpload");
                        break;

                }

                // Added once per ID on every pass of the loop, which keeps list rows aligned with
                // the ID list.
                pTaskType.Items.Add(sData);
            }
        }

        #region Task List Items

        /// <summary>
        /// To Display the Selected Task
        /// </summary>
        /// <param name="pSelectedTask">string</param>
        /// <param name="pSelectedIndex">int</param>
        /// <param name="pNewTask">bool</param>
        private void DisplaySelectedTask(string pSelectedTask, int pSelectedIndex, bool pNewTask)
        {
            // The data-type controls start hidden for every task and are shown again only for
            // add/subtract tag B at the end of this method.
            lbDataType.Visible = false;
            CBDataType.Visible = false;
            // The chosen task name is stored in a shared static so that code elsewhere can read
            // the current task.
            CommonConstants.strIECTaskName = pSelectedTask;
            // Each branch compares with the same resource keys used to fill the combo box, so an
            // item added there without a branch here falls into the final else and hides every
            // panel.
            if (pSelectedTask == _lkResource.GetString("strGotoScreen"))  //GTO
            {
                EnableDisableControlsForTaskList(true, false, false, false, false, false, false, false);
                // pNewTask tells the helper whether to load defaults or the stored task at
                // pSelectedIndex.
                AddGotoScreenInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _lkResource.GetString("strPreviousScreen") ||
                pSelectedTask == _lkResource.GetString("strNextScreen") ||
                 pSelectedTask == _lkResource.GetString("strPrintData"))  //BBO NBO TNO
            {
                // These tasks take no parameters, so every panel stays hidden.
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false);
            }
            else if (pSelectedTask == _lkResource.GetString("strWriteValueToTag"))  //WVT
            {
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false);
                // The register-operation label is reused by write, add and subtract constant; only
                // its text tells them apart.
                this.lblTasksList_RegisterOperation.Text = _lkResource.GetString("strRegOperTagEqNumber");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
                // If the loaded number box is empty after the helper runs, it is filled with "0".
                if (tbxTasksList_Number.Text.Length == 0)
                    tbxTasksList_Number.Text = "0";
            }
            else if (pSelectedTask == _lkResource.GetString("strAddAConstantValueToATag"))  //AVT
            {
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false);
                this.lblTasksList_RegisterOperation.Text = _lkResource.GetString("strRegOperAddConstValToTag");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
                if (tbxTasksList_Number.Text.Length == 0)
                    tbxTasksList_Number.Text = "0";
            }
            else if (pSelectedTask == _lkResource.GetString("strSubtractAConstantValueFromATag"))  //SVT
            {
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false);
                this.lblTasksList_RegisterOperation.Text = _lkResource.GetString("strRegOperSubConstValFromTag");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
                if (tbxTasksList_Number.Text.Length == 0)
                    tbxTasksList_Number.Text = "0";
            }
            else if (pSelectedTask == _lkResource.GetString("strAddTagBToTagA"))  //ATA
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false);
                // The operation label is shown here because copy and swap hide it in the same
                // group box.
                this.lblTasksList_TagOperation.Visible = true;
                this.lblTasksList_TagOperation.Text = _lkResource.GetString("strTagOperAddTag");
                // The TagA/TagB captions are literal English strings, not resource text.
                this.lblTasksList_TagA.Text = "TagA(Destination)";
                this.lblTasksList_TagB.Text = "TagB(Source)";
                AddRegTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _lkResource.GetString("strSubtractTagBFromTagA"))  //STA
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false);
                this.lblTasksList_TagOperation.Visible = true;
                this.lblTasksList_TagOperation.Text = _lkResource.GetString("strTagOperSubTag");
                this.lblTasksList_TagA.Text = "TagA(Destination)";
                this.lblTasksList_TagB.Text = "TagB(Source)";
                AddRegTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _lkResource.GetString("strTurnBitON") //BIT
                || pSelectedTask == _lkResource.GetString("strTurnBitOFF") || //BOF
                pSelectedTask == _lkResource.GetString("strToggleBit"))  //TOD
            {
                EnableDisableControlsForTaskList(false, false, false, true, false, false, false, false);
                // The final true flag selects bit mode; the copy-to-STR/LED branch passes false
                // with the register lists instead.
                AddBitInformation(BitTagInformationList, BitTagIDList, pSelectedIndex, pNewTask, true);
            }
            else if (pSelectedTask == _lkResource.GetString("strCopyTagBToTagA"))  //CPT
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false);
                // Copy and swap share the tag-operations group box but hide its operation label
                // and replace the TagA/TagB captions.
                this.lblTasksList_TagOperation.Visible = false;
                this.lblTasksList_TagA.Text = _lkResource.GetString("strCopySourceLable");
                this.lblTasksList_TagB.Text = _lkResource.GetString("strCopyDestinationLable");
                AddCopyTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _lkResource.GetString("strSwapTagAAndTagB"))  //SAB
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false);
                this.lblTasksList_TagOperation.Visible = false;
                this.lblTasksList_TagA.Text = _lkResource.GetString("strSourceText");
                this.lblTasksList_TagB.Text = _lkResource.GetString("strDestinationText");
                AddSwapTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _lkResource.GetString("strCopyTagToSTR") || pSelectedTask == _lkResource.GetString("strCopyTagToLED"))  //CTS CTL
            {
                // Copy to STR/LED reuses the bit-operations group box but fills it from the
                // register tag lists.
                EnableDisableControlsForTaskList(false, false, false, true, false, false, false, false);
                AddBitInformation(RegisterTagInformationList, RegisterTagIDList, pSelectedIndex, pNewTask, false);
            }
            else if (pSelectedTask == _lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))  //CPB
            {
                EnableDisableControlsForTaskList(false, false, false, false, true, false, false, false);
                // Block-copy label texts are swapped between this branch and the next one, so the
                // one group box serves both copy directions.
                this.lblTasksList_CopyBlockTagAPrizmPLC.Text = _lkResource.GetString("strTagPrizmOrPLC");
                this.lblTasksList_NumberVal.Text = _lkResource.GetString("strTagPrizm");
                AddCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _lkResource.GetString("strCopyPLCToPrizm"))  //PPB
            {
                EnableDisableControlsForTaskList(false, false, false, false, true, false, false, false);
                this.lblTasksList_CopyBlockTagAPrizmPLC.Text = _lkResource.GetString("strTagPrizm");
                this.lblTasksList_NumberVal.Text = _lkResource.GetString("strTagPrizmOrPLC");
                AddCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _lkResource.GetString("strSetRTC"))  //STR
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, true, false, false);
                AddSetRTCInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _lkResource.GetString("strKeysSpecificTask"))  //KST
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, true, false);
                AddKeysSpecificTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _lkResource.GetString("strUSBDataLogUpload"))  //LTU
            {
                // The start-register file-name option is checked before the panel is shown and
                // filled.
                rbtnTasksList_StartRegisterFileName.Checked = true;
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, true);
                AddUSBDataLogUploadTaskInformation(pSelectedIndex, pNewTask);
            }
            else
            {
                // Any text with no matching branch hides every panel.
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false);
            }

            // This check is separate from the chain above and runs after it, so only add-tag and
            // subtract-tag get the data-type selector shown and filled.
            if(pSelectedTask == _lkResource.GetString("strAddTagBToTagA") ||
                pSelectedTask == _lkResource.GetString("strSubtractTagBFromTagA"))
            {
                lbDataType.Visible = true;
                CBDataType.Visible = true;
                FillDataTypeCBList(pSelectedIndex, pNewTask);
            }
            
        }

        /// <summary>
        /// To Display the Selected Task on update
        /// </summary>
        /// <param name="pSelectedTask">string</param>
        /// <param name="pSelectedIndex">int</param>
        private void DisplaySelectedTaskOnUpdate(string pSelectedTask, int pSelectedIndex)
        {
            // The update path also records the task name, matching DisplaySelectedTask.
            CommonConstants.strIECTaskName = pSelectedTask;

            // Only tasks that have editable parameters are handled here. Goto, previous, next,
            // print, Set RTC and keys-specific text match no branch and update nothing.
            if (pSelectedTask == _lkResource.GetString("strWriteValueToTag"))//WVT
            {
                UpdateRegConstantTaskInformation(pSelectedIndex);
            }

            else if (pSelectedTask == _lkResource.GetString("strAddAConstantValueToATag"))//AVT
            {
                UpdateRegConstantTaskInformation(pSelectedIndex);
            }

            else if (pSelectedTask == _lkResource.GetString("strSubtractAConstantValueFromATag"))//SVT
            {
                UpdateRegConstantTaskInformation(pSelectedIndex);
            }

            else if (pSelectedTask == _lkResource.GetString("strAddTagBToTagA"))//ATA
            {
                UpdateRegTagTaskInformation(pSelectedIndex);
            }

            else if (pSelectedTask == _lkResource.GetString("strSubtractTagBFromTagA"))//STA
            {
                UpdateRegTagTaskInformation(pSelectedIndex);
            }

            else if (pSelectedTask == _lkResource.GetString("strTurnBitON") //BIT
                || pSelectedTask == _lkResource.GetString("strTurnBitOFF") || //BOF
                pSelectedTask == _lkResource.GetString("strToggleBit"))  //TOD
            {
                // Bit tasks update against the bit tag lists, with the flag set to true for bit
                // mode.
                UpdateBitInformation(BitTagInformationList, BitTagIDList, pSelectedIndex, true);
            }

            else if (pSelectedTask == _lkResource.GetString("strCopyTagBToTagA"))//CPT
            {
                UpdateCopyTagTaskInformation(pSelectedIndex);
            }

            else if (pSelectedTask == _lkResource.GetString("strSwapTagAAndTagB"))//SAB
            {
                UpdateSwapTagTaskInformation(pSelectedIndex);
            }

            else if (pSelectedTask == _lkResource.GetString("strCopyTagToSTR") || pSelectedTask == _lkResource.GetString("strCopyTagToLED"))//CTS CTL
            {
                // Copy to STR/LED updates against the register tag lists, with the flag set to
                // false.
                UpdateBitInformation(RegisterTagInformationList, RegisterTagIDList, pSelectedIndex, false);
            }

            else if (pSelectedTask == _lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))//CPB
            {
                UpdateCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex);
            }

            else if (pSelectedTask == _lkResource.GetString("strCopyPLCToPrizm"))//PPB
            {
                UpdateCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex);
            }           

            else if (pSelectedTask == _lkResource.GetString("strUSBDataLogUpload"))//LTU
            {
                UpdateUSBDataLogUploadTaskInformation(pSelectedIndex);
            }
        }

        #endregion Task List Items

        #region CBList Filling

        /// <summary>
        /// Fills six data types and selects either the first one or the stored one. The stored
        /// NumberType byte is used directly as the item index, so item order must follow NumberType
        /// values; a stored value of 1 selects the second item.
        /// </summary>
        private void FillDataTypeCBList(int pSelectedIndex, bool pNewTask)
        {
            CBDataType.Items.Clear();
            CBDataType.Items.Add(_lkResource.GetString("strUnsigned"));
            CBDataType.Items.Add(_lkResource.GetString("strSigned"));
            CBDataType.Items.Add(_lkResource.GetString("strHexadecimal"));
            CBDataType.Items.Add(_lkResource.GetString("strBCD"));
            CBDataType.Items.Add(_lkResource.GetString("strBinary"));
            CBDataType.Items.Add(_lkResource.GetString("strFloat"));
            if (pNewTask)
            {
                CBDataType.SelectedIndex = 0;
            }
            else
            {

                int talskId = 0;
                int talskIndex = 0;

                // pSelectedIndex is a row in the selected key's task list box, which
                // AddExistingTasks builds in ID-list order. If neither Press nor Pressed is
                // checked, the released list is used.
                if (rbtnTasksList_PressTask.Checked)
                    talskId = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    talskId = PressedTaskIDList[pSelectedIndex];
                else
                    talskId = ReleasedTaskIDList[pSelectedIndex];

                // The task ID is turned into its position in TaskManager.TaskManagerTasks before
                // the record is read.
                talskIndex = TaskManager.GetTaskIDIndex(talskId);
                // SelectedIndex accepts only -1 up to the item count minus one, so a stored
                // NumberType above 5 would throw ArgumentOutOfRangeException.
                CBDataType.SelectedIndex = TaskManager.TaskManagerTasks[talskIndex].NumberType;

            }
        }

        #endregion
        #endregion Add Region
    }
}
