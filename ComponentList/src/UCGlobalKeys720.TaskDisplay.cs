/*
 * Builds the text shown for each configured key task and sets up the task-editing controls for
 * whichever task type the user picks. AddExistingTasks reads task records from TaskManager by ID
 * and fills a list box with one readable line per task, using the number and tag helpers lower
 * down. DisplaySelectedTask chooses which control group is active for a task-type name and loads
 * its fields. DisplaySelectedTaskOnUpdate sends an edited task to the matching Update method. The
 * Get/Set constant helpers convert between tbxTasksList_Number text and stored values according to
 * the number type in cmbTasksList_NumberType.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using ClassList;
using System.Globalization;


namespace ComponentList
{
    public partial class UCGlobalKeys720 : System.Windows.Forms.UserControl
    {
        #region Methods
        /// <summary>
        /// To add existing tasks for Press and Press & Released Task
        /// </summary>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskType"></param>
        private void AddExistingTasks(List<int> pTaskTypeIDList, ListBox pTaskType)
        {
            // Rebuilds pTaskType from scratch, one item per ID, in the same order as
            // pTaskTypeIDList. Because of this, list-box position i matches ID-list position i,
            // and FillDataTypeCBList relies on that when it indexes the Press, Pressed and
            // Released ID lists with a selected index.
            pTaskType.Items.Clear();
            TaskCode pTaskCode;
            int pTaskID, pIndex;
            string pTaskName = string.Empty;
            for (int pTaskIndex = 0; pTaskIndex < pTaskTypeIDList.Count; pTaskIndex++)
            {
                pTaskID = Convert.ToInt32(pTaskTypeIDList[pTaskIndex]);
                // The task code chooses the wording. The index returned by GetTaskIDIndex is where
                // the task's record sits in TaskManager.TaskManagerTasks, and every case below
                // reads its fields through that index.
                pTaskCode = TaskManager.GetTaskCode(pTaskID);
                pIndex = TaskManager.GetTaskIDIndex(pTaskID);

                // Each case joins localized fragments from _gkResource with values taken from the
                // task record. Register-style cases read the source from Tag2 through
                // GetRegisterTagAddress. They read the destination from Tag1 through
                // GetRegisterConstantTagAddress(pIndex).
                switch (pTaskCode)
                {
                    #region Key Task
                    case TaskCode.GotoScreenTask:
                        // The label is the goto text followed by whatever GetGotoTaskInformation
                        // returns for this task record.
                        pTaskName = _gkResource.GetString("strGotoScreen") +
                                       GetGotoTaskInformation(pIndex);
                        break;
                    case TaskCode.NextScreenTask:
                        pTaskName = _gkResource.GetString("strNextScreen");
                        break;
                    case TaskCode.PreviousScreenTask:
                        pTaskName = _gkResource.GetString("strPreviousScreen");
                        break;
                    case TaskCode.RegisterValue:
                        // Unsigned, hexadecimal, binary and BCD all keep their value in
                        // UnsignedNumber, so they share one branch. SetUnsignedConstantValue adds
                        // the suffix for the type: a hexadecimal 255 shows as "FFH", and a binary
                        // 5 shows as "101B" if DecimalToBinary gives plain binary digits.
                        if (TaskManager.TaskManagerTasks[pIndex].NumberType
                            == Convert.ToByte(NumberType.UnSIgnedInteger) ||
                            TaskManager.TaskManagerTasks[pIndex].NumberType
                            == Convert.ToByte(NumberType.HexaDecimal) ||
                            TaskManager.TaskManagerTasks[pIndex].NumberType
                            == Convert.ToByte(NumberType.Binary) ||
                            TaskManager.TaskManagerTasks[pIndex].NumberType
                            == Convert.ToByte(NumberType.BCD))
                        {
                            // SetUnsignedConstantValue also writes the digits into
                            // tbxTasksList_Number while it builds this label, so filling the list
                            // changes that text box as well.
                            pTaskName = _gkResource.GetString("strWriteToTag") +
                                            SetUnsignedConstantValue(
                                            TaskManager.TaskManagerTasks[pIndex].UnsignedNumber,
                                            pIndex) +
                                            _gkResource.GetString("strValueToTag") +
                                            GetRegisterConstantTagAddress(pIndex);
                        }
                        else if (TaskManager.TaskManagerTasks[pIndex].NumberType
                                 == Convert.ToByte(NumberType.SignedInteger))
                        {
                            // Signed values come from SignedNumber and are appended with default
                            // int formatting, so -12 shows as "-12" with no suffix.
                            pTaskName = _gkResource.GetString("strWriteToTag") +
                                            TaskManager.TaskManagerTasks[pIndex].SignedNumber +
                                            _gkResource.GetString("strValueToTag") +
                                            GetRegisterConstantTagAddress(pIndex);
                        }
                        else
                        {
                            // Every number type not matched above is treated as float. It is shown
                            // through GetFloatToStringValue, for example 2.5 becomes "2.5" and
                            // 3.14159 becomes "3.1416".
                            pTaskName = _gkResource.GetString("strWriteToTag") +
                                           GetFloatToStringValue(
                                           TaskManager.TaskManagerTasks[pIndex].FloatNumber) +
                                           _gkResource.GetString("strValueToTag") +
                                           GetRegisterConstantTagAddress(pIndex);
                        }
                        break;
                    case TaskCode.AddConstant:
                        // Uses the same three-way split on NumberType as the write-value case.
                        // Only the leading resource text differs.
                        if (TaskManager.TaskManagerTasks[pIndex].NumberType
                           == Convert.ToByte(NumberType.UnSIgnedInteger) ||
                           TaskManager.TaskManagerTasks[pIndex].NumberType
                           == Convert.ToByte(NumberType.HexaDecimal) ||
                           TaskManager.TaskManagerTasks[pIndex].NumberType
                           == Convert.ToByte(NumberType.Binary) ||
                           TaskManager.TaskManagerTasks[pIndex].NumberType
                           == Convert.ToByte(NumberType.BCD))
                        {
                            pTaskName = _gkResource.GetString("strAddAConstantToATag") +
                                            SetUnsignedConstantValue(
                                            TaskManager.TaskManagerTasks[pIndex].UnsignedNumber,
                                            pIndex) +
                                            _gkResource.GetString("strValueToTag") +
                                            GetRegisterConstantTagAddress(pIndex);
                        }
                        else if (TaskManager.TaskManagerTasks[pIndex].NumberType
                                 == Convert.ToByte(NumberType.SignedInteger))
                        {
                            pTaskName = _gkResource.GetString("strAddAConstantToATag") +
                                            TaskManager.TaskManagerTasks[pIndex].SignedNumber +
                                            _gkResource.GetString("strValueToTag") +
                                            GetRegisterConstantTagAddress(pIndex);
                        }
                        else
                            pTaskName = _gkResource.GetString("strAddAConstantToATag") +
                                          GetFloatToStringValue(
                                          TaskManager.TaskManagerTasks[pIndex].FloatNumber) +
                                          _gkResource.GetString("strValueToTag") +
                                           GetRegisterConstantTagAddress(pIndex);
                        break;
                    case TaskCode.SubtractConstant:
                        // Same number formatting as the add case. The joining text is
                        // strValueFromTag instead of strValueToTag, so the label reads as
                        // subtracting from the tag.
                        if (TaskManager.TaskManagerTasks[pIndex].NumberType
                          == Convert.ToByte(NumberType.UnSIgnedInteger) ||
                          TaskManager.TaskManagerTasks[pIndex].NumberType
                          == Convert.ToByte(NumberType.HexaDecimal) ||
                          TaskManager.TaskManagerTasks[pIndex].NumberType
                          == Convert.ToByte(NumberType.Binary) ||
                          TaskManager.TaskManagerTasks[pIndex].NumberType
                          == Convert.ToByte(NumberType.BCD))
                        {
                            pTaskName = _gkResource.GetString("strSubtractAConstantFromATag") +
                                            SetUnsignedConstantValue(
                                            TaskManager.TaskManagerTasks[pIndex].UnsignedNumber,
                                            pIndex) +
                                            _gkResource.GetString("strValueFromTag") +
                                            GetRegisterConstantTagAddress(pIndex);
                        }
                        else if (TaskManager.TaskManagerTasks[pIndex].NumberType
                                 == Convert.ToByte(NumberType.SignedInteger))
                        {
                            pTaskName = _gkResource.GetString("strSubtractAConstantFromATag") +
                                            TaskManager.TaskManagerTasks[pIndex].SignedNumber +
                                            _gkResource.GetString("strValueFromTag") +
                                            GetRegisterConstantTagAddress(pIndex);
                        }
                        else
                            pTaskName = _gkResource.GetString("strSubtractAConstantFromATag") +
                                           GetFloatToStringValue(
                                           TaskManager.TaskManagerTasks[pIndex].FloatNumber) +
                                           _gkResource.GetString("strValueFromTag") +
                                           GetRegisterConstantTagAddress(pIndex);
                        break;
                    case TaskCode.AddRegister:
                        // Tag-to-tag arithmetic: Tag2 is named as the tag being added, and Tag1,
                        // resolved through GetRegisterConstantTagAddress, is the tag receiving the
                        // result.
                        pTaskName = _gkResource.GetString("strAddTag") +
                                        GetRegisterTagAddress(
                                        TaskManager.TaskManagerTasks[pIndex].Tag2) +
                                        _gkResource.GetString("strValueToTag") +
                                        GetRegisterConstantTagAddress(pIndex);
                        break;
                    case TaskCode.SubtractRegister:
                        pTaskName = _gkResource.GetString("strSubtractTag") +
                                        GetRegisterTagAddress(
                                        TaskManager.TaskManagerTasks[pIndex].Tag2) +
                                        _gkResource.GetString("strValueFromTag") +
                                        GetRegisterConstantTagAddress(pIndex);
                        break;
                    case TaskCode.BitON:
                        // Bit on, off and toggle all resolve the bit's name through
                        // GetBitTagAddress using the task index. On and off differ only in the
                        // closing text.
                        pTaskName = _gkResource.GetString("strTurnBit") +
                                       GetBitTagAddress(pIndex) +
                                       _gkResource.GetString("strBitON");
                        break;
                    case TaskCode.BitOFF:
                        pTaskName = _gkResource.GetString("strTurnBit") +
                                       GetBitTagAddress(pIndex) +
                                       _gkResource.GetString("strBitOFF");
                        break;
                    case TaskCode.BitToggle:
                        pTaskName = _gkResource.GetString("strToggleBit") +
                                       GetBitTagAddress(pIndex);
                        break;
                    // The copy label names Tag2 first as the source and Tag1 last as the
                    // destination. This matches the way the add and subtract labels read.
                    case TaskCode.CopyRegister:
                        pTaskName = _gkResource.GetString("strCopyTag") +
                                        GetRegisterTagAddress(
                                        TaskManager.TaskManagerTasks[pIndex].Tag2) +
                                        _gkResource.GetString("strValueToTag") +
                                        GetRegisterConstantTagAddress(pIndex);
                        break;
                    case TaskCode.SwapRegsiter:
                        // Unlike the other register cases, both swap operands go through
                        // GetRegBitTagAddress, with Tag1 first and Tag2 second.
                        pTaskName = _gkResource.GetString("strSwapTag") +
                                        GetRegBitTagAddress(
                                        TaskManager.TaskManagerTasks[pIndex].Tag1) +
                                       _gkResource.GetString("strAndTag") +
                                        GetRegBitTagAddress(
                                        TaskManager.TaskManagerTasks[pIndex].Tag2);
                        break;
                    case TaskCode.BitCopyLED:
                        // The LED copy label names only Tag1, looked up in the register tag lists,
                        // followed by the LED text.
                        pTaskName = _gkResource.GetString("strCopyTag") +
                                        GetRegisterTagAddress(
                                        TaskManager.TaskManagerTasks[pIndex].Tag1) +
                                        _gkResource.GetString("strToLED");
                        break;
                    case TaskCode.ScrreenSwitching:
                        pTaskName = _gkResource.GetString("strSwitchScreenfromTag") +
                                       GetRegisterTagAddress(
                                       TaskManager.TaskManagerTasks[pIndex].Tag1) +
                                       _gkResource.GetString("strTag");
                        break;
                    case TaskCode.ScreenCommuLogic:
                        // This task code is labelled from its RTCNumber field through
                        // GetRTCTaskInformation, not from a fixed resource string.
                        pTaskName = GetRTCTaskInformation(
                                    TaskManager.TaskManagerTasks[pIndex].RTCNumber); ;
                        break;
                    case TaskCode.Print:
                        pTaskName = _gkResource.GetString("strPrintData");
                        break;
                    case TaskCode.KeysSpecificTask:
                        // The key code, group number and port number all come from the task
                        // record. The true argument is the only literal passed to
                        // GetKeysSpecificTaskName.
                        pTaskName = GetKeysSpecificTaskName(
                                       TaskManager.TaskManagerTasks[pIndex].NumericKeyCode,
                                       TaskManager.TaskManagerTasks[pIndex].GroupNumber,
                                       true,
                                       TaskManager.TaskManagerTasks[pIndex].PortNumber);
                        break;
                    case TaskCode.CopyPrizmPLCBlockToPrizmBlock:
                        // The block copy label reads: fixed text, Tag2 name, "of", NumberOfBlocks,
                        // "to", block text, Tag1 name, with explicit single spaces between the
                        // parts.
                        pTaskName = _gkResource.GetString("strCopy Prizm/PLC Block") + " " +
                                       GetRegisterTagAddress(
                                       TaskManager.TaskManagerTasks[pIndex].Tag2) + " " +
                                       _gkResource.GetString("strof") + " " +
                                       TaskManager.TaskManagerTasks[pIndex].NumberOfBlocks.ToString() + " " +
                                       _gkResource.GetString("strto") + " " +
                                       _gkResource.GetString("strPrizm Block") + " " +
                                       GetRegisterConstantTagAddress(pIndex);
                        break;
                    case TaskCode.CopyPrizmBlockToPrizmPLCBlock:
                        // Same layout as the case above, but with the resource texts of the two
                        // block kinds swapped. Tag2 is still named first and Tag1 last.
                        pTaskName = _gkResource.GetString("strCopyPrizmBlock") + " " +
                                       GetRegisterTagAddress(
                                       TaskManager.TaskManagerTasks[pIndex].Tag2) + " " +
                                       _gkResource.GetString("strof") + " " +
                                       TaskManager.TaskManagerTasks[pIndex].NumberOfBlocks.ToString() + " " +
                                       _gkResource.GetString("strto") + " " +
                                       _gkResource.GetString("strPrizm/PLC Block") + " " +
                                       GetRegisterConstantTagAddress(pIndex);
                        break;
                    case TaskCode.USBDataLogUpload:
                        pTaskName = _gkResource.GetString("strUSBDataLogUpload");
                        break;
                    #endregion
                }

                // The label is added even when no case matched, in which case it keeps whatever
                // pTaskName already holds.
                pTaskType.Items.Add(pTaskName);
            }
        }

        /// <summary>
        /// To Display the GUI logic as per selected tasks and fills the Tag,
        /// NumberType, Number
        /// </summary>
        /// <param name="pSelectedTask"></param>
        /// <param name="pSelectedIndex"></param>
        /// <param name="pNewTask"></param>
        private void DisplaySelectedTask(string pSelectedTask, int pSelectedIndex, bool pNewTask)
        {
            // Every call starts with the data-type label and combo hidden. Only the add-tag and
            // subtract-tag branch at the end shows them again.
            lbDataType.Visible = false;
            CBDataType.Visible = false;

            // The chosen task-type name is stored in the shared CommonConstants.strIECTaskName
            // before any branch runs, so every outcome, including the final else, records the
            // selection.
            CommonConstants.strIECTaskName = pSelectedTask;

            // pSelectedTask is compared with localized resource strings, so it must be the text
            // exactly as shown to the user. The eight flags passed to
            // EnableDisableControlsForTaskList switch control groups, and each branch sets at most
            // one of them to true.
            if (pSelectedTask == _gkResource.GetString("strGotoScreen"))
            {
                // Goto-screen turns on the first control group and loads its screen details for
                // the selected row, or defaults if pNewTask is true.
                EnableDisableControlsForTaskList(true, false, false, false,
                                                 false, false, false, false);
                AddGotoScreenInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _gkResource.GetString("strPreviousScreen") ||
                    pSelectedTask == _gkResource.GetString("strNextScreen") ||
                    pSelectedTask == _gkResource.GetString("strPrintData"))
            {
                // Next screen, previous screen and print data need no parameters, so every control
                // group is turned off.
                EnableDisableControlsForTaskList(false, false, false, false,
                                                 false, false, false, false);
            }
            else if (pSelectedTask == _gkResource.GetString("strWriteValueToTag"))
            {
                EnableDisableControlsForTaskList(false, true, false, false,
                                                 false, false, false, false);
                // Write, add-constant and subtract-constant all use the second control group. They
                // differ only in the caption of the operation label.
                lblTasksList_RegisterOperation.Text = _gkResource.GetString("strRegOperTagEqNumber");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);

                // An empty number box is set to "0", so later parsing by GetUnsignedConstantValue
                // or GetSignedConstantValue has a digit to convert.
                if (tbxTasksList_Number.Text.Length == 0)
                    tbxTasksList_Number.Text = "0";
            }
            else if (pSelectedTask == _gkResource.GetString("strAddAConstantValueToATag"))
            {
                EnableDisableControlsForTaskList(false, true, false, false,
                                                 false, false, false, false);
                lblTasksList_RegisterOperation.Text =
                    _gkResource.GetString("strRegOperAddConstValToTag");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);

                if (tbxTasksList_Number.Text.Length == 0)
                    tbxTasksList_Number.Text = "0";
            }
            else if (pSelectedTask == _gkResource.GetString("strSubtractAConstantValueFromATag"))
            {
                EnableDisableControlsForTaskList(false, true, false, false,
                                                 false, false, false, false);
                lblTasksList_RegisterOperation.Text =
                   _gkResource.GetString("strRegOperSubConstValFromTag");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);

                if (tbxTasksList_Number.Text.Length == 0)
                    tbxTasksList_Number.Text = "0";
            }
            else if (pSelectedTask == _gkResource.GetString("strAddTagBToTagA"))
            {
                EnableDisableControlsForTaskList(false, false, true, false,
                                                 false, false, false, false);
                // Add and subtract between tags show the operation label and use fixed,
                // non-localized captions that mark TagA as destination and TagB as source.
                lblTasksList_TagOperation.Visible = true;
                lblTasksList_TagOperation.Text = _gkResource.GetString("strTagOperAddTag");
                lblTasksList_TagA.Text = "TagA(Destination)";
                lblTasksList_TagB.Text = "TagB(Source)";
                AddRegTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _gkResource.GetString("strSubtractTagBFromTagA"))
            {
                EnableDisableControlsForTaskList(false, false, true, false,
                                                 false, false, false, false);
                lblTasksList_TagOperation.Visible = true;
                lblTasksList_TagOperation.Text = _gkResource.GetString("strTagOperSubTag");
                lblTasksList_TagA.Text = "TagA(Destination)";
                lblTasksList_TagB.Text = "TagB(Source)";
                AddRegTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _gkResource.GetString("strTurnBitON") ||
                     pSelectedTask == _gkResource.GetString("strTurnBitOFF") ||
                     pSelectedTask == _gkResource.GetString("strToggleBit"))
            {
                EnableDisableControlsForTaskList(false, false, false, true,
                                                 false, false, false, false);
                // The bit tasks fill the fourth group from the bit tag lists. The last argument,
                // true, marks the bit variant.
                AddBitInformation(BitTagInformationList, BitTagIDList,
                                  pSelectedIndex, pNewTask, true);
            }
            else if (pSelectedTask == _gkResource.GetString("strCopyTagBToTagA"))
            {
                EnableDisableControlsForTaskList(false, false, true, false,
                                                 false, false, false, false);
                // Copy and swap reuse the tag-operation group but hide its operation label and
                // take their TagA/TagB captions from resources.
                lblTasksList_TagOperation.Visible = false;
                lblTasksList_TagA.Text = _gkResource.GetString("strCopySourceLable");
                lblTasksList_TagB.Text = _gkResource.GetString("strCopyDestinationLable");
                AddCopyTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _gkResource.GetString("strSwapTagAAndTagB"))
            {
                EnableDisableControlsForTaskList(false, false, true, false,
                                                 false, false, false, false);
                lblTasksList_TagOperation.Visible = false;
                lblTasksList_TagA.Text = _gkResource.GetString("strSourceText");
                lblTasksList_TagB.Text = _gkResource.GetString("strDestinationText");
                AddSwapTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _gkResource.GetString("strCopyTagToSTR") ||
                     pSelectedTask == _gkResource.GetString("strCopyTagToLED"))
            {
                EnableDisableControlsForTaskList(false, false, false, true,
                                                 false, false, false, false);
                // Copy-to-STR and copy-to-LED reuse the fourth (bit) group, but pass the register
                // tag lists and false, so the same control shows register tags.
                AddBitInformation(RegisterTagInformationList, RegisterTagIDList,
                                  pSelectedIndex, pNewTask, false); 
            }
            else if (pSelectedTask ==
                     _gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, true,
                                                 false, false, false);
                // The two block-copy directions share the fifth group and swap which caption goes
                // on which field, so the labels follow the copy direction.
                lblTasksList_CopyBlockTagAPrizmPLC.Text =
                    _gkResource.GetString("strTagPrizmOrPLC");
                lblTasksList_NumberVal.Text = _gkResource.GetString("strTagPrizm");
                AddCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _gkResource.GetString("strCopyPLCToPrizm"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, true,
                                                 false, false, false);
                // Reverse of the branch above: the first field is captioned as a Prizm tag and the
                // number field as Prizm-or-PLC.
                lblTasksList_CopyBlockTagAPrizmPLC.Text = _gkResource.GetString("strTagPrizm");
                lblTasksList_NumberVal.Text = _gkResource.GetString("strTagPrizmOrPLC");
                AddCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _gkResource.GetString("strSetRTC"))
            {
                // Set RTC uses the sixth group and keys-specific tasks use the seventh. Each loads
                // its fields for the selected row.
                EnableDisableControlsForTaskList(false, false, false, false,
                                                 false, true, false, false);
                AddSetRTCInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _gkResource.GetString("strKeysSpecificTask"))
            {
                EnableDisableControlsForTaskList(false, false, false, false,
                                                 false, false, true, false);
                AddKeysSpecificTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _gkResource.GetString("strUSBDataLogUpload"))
            {
                // The start-register/file-name radio button is checked before the eighth group is
                // enabled and the USB fields are loaded, so the upload task always opens with that
                // option selected.
                rbtnTasksList_StartRegisterFileName.Checked = true;
                EnableDisableControlsForTaskList(false, false, false, false,
                    false, false, false, true);
                AddUSBDataLogUploadTaskInformation(pSelectedIndex, pNewTask);
            }
            else
            {
                EnableDisableControlsForTaskList(false, false, false, false,
                                                 false, false, false, false);
            }
            // This runs after the branch chain, so it is the final step for add-tag and
            // subtract-tag. It shows the data-type controls and fills them, using the stored
            // NumberType for an existing task.
            if ((pSelectedTask == _gkResource.GetString("strAddTagBToTagA")) ||
                (pSelectedTask == _gkResource.GetString("strSubtractTagBFromTagA")))
            {
                lbDataType.Visible = true;
                CBDataType.Visible = true;
                FillDataTypeCBList(pSelectedIndex, pNewTask);
            } 
        }

        /// <summary>
        /// To Display the GUI logic as per selected tasks and fills the Tag,
        /// NumberType, Number. When User update the task.
        /// </summary>
        /// <param name="pSelectedTask"></param>
        /// <param name="pSelectedIndex"></param>
        private void DisplaySelectedTaskOnUpdate(string pSelectedTask, int pSelectedIndex)
        {
            // Records the task-type name as DisplaySelectedTask does, but changes no visibility.
            // It only sends the row to the Update method for tasks that have editable fields.
            CommonConstants.strIECTaskName = pSelectedTask;
            // Goto screen, next and previous screen, print data, set RTC and keys-specific tasks
            // have no branch here, so for them only strIECTaskName changes.
            if (pSelectedTask == _gkResource.GetString("strWriteValueToTag"))
            {
                UpdateRegConstantTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _gkResource.GetString("strAddAConstantValueToATag"))
            {
                UpdateRegConstantTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _gkResource.GetString("strSubtractAConstantValueFromATag"))
            {
                UpdateRegConstantTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _gkResource.GetString("strAddTagBToTagA"))
            {
                UpdateRegTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _gkResource.GetString("strSubtractTagBFromTagA"))
            {
                UpdateRegTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _gkResource.GetString("strTurnBitON") ||
                    pSelectedTask == _gkResource.GetString("strTurnBitOFF") ||
                    pSelectedTask == _gkResource.GetString("strToggleBit"))
            {
                // Uses the same list pairs and bit/register flag as the matching calls in
                // DisplaySelectedTask, so what is saved matches what was shown.
                UpdateBitInformation(BitTagInformationList, BitTagIDList,
                                  pSelectedIndex, true);
            }
            else if (pSelectedTask == _gkResource.GetString("strCopyTagBToTagA"))
            {
                UpdateCopyTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _gkResource.GetString("strSwapTagAAndTagB"))
            {
                UpdateSwapTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _gkResource.GetString("strCopyTagToSTR") ||
                    pSelectedTask == _gkResource.GetString("strCopyTagToLED"))
            {
                // Copy-to-STR and copy-to-LED save through the bit update path with the register
                // lists and false, matching how they were displayed.
                UpdateBitInformation(RegisterTagInformationList, RegisterTagIDList,
                                  pSelectedIndex, false);
            }
            else if (pSelectedTask ==
                     _gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
            {
                // Each block-copy direction has its own update method, matching the separate Add
                // methods used when displaying.
                UpdateCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex);
            }
            else if (pSelectedTask == _gkResource.GetString("strCopyPLCToPrizm"))
            {
                UpdateCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex);
            }
            else if (pSelectedTask == _gkResource.GetString("strUSBDataLogUpload"))
            {
                UpdateUSBDataLogUploadTaskInformation(pSelectedIndex);
            }
        }

        /// <summary>
        /// To Fill number type data in the combo box
        /// </summary>
        private void FillDataTypeCBList(int pSelectedIndex, bool pNewTask)
        {
            // Clears the list first so that repeated calls do not stack duplicate entries. The
            // order of the six adds sets the index meaning: 0 unsigned, 1 signed, 2 hexadecimal, 3
            // BCD, 4 binary, 5 float.
            CBDataType.Items.Clear();

            CBDataType.Items.Add(_gkResource.GetString("strUnsigned"));
            CBDataType.Items.Add(_gkResource.GetString("strSigned"));
            CBDataType.Items.Add(_gkResource.GetString("strHexadecimal"));
            CBDataType.Items.Add(_gkResource.GetString("strBCD"));
            CBDataType.Items.Add(_gkResource.GetString("strBinary"));
            CBDataType.Items.Add(_gkResource.GetString("strFloat"));

            // A new task starts on the first entry. An existing task is looked up through
            // whichever key event radio button is checked.
            if(pNewTask)
            {
                CBDataType.SelectedIndex = 0;
            }
            else
            {
                int pTaskID = 0;
                // Press is checked first, then Pressed, and any other state falls back to the
                // Released list. pSelectedIndex must be a valid position in the chosen list.
                if (rbtnTasksList_PressTask.Checked)
                    pTaskID = PressTaskIDList[pSelectedIndex];
                else if (rbtnTasksList_PressedTask.Checked)
                    pTaskID = PressedTaskIDList[pSelectedIndex];
                else
                    pTaskID = ReleasedTaskIDList[pSelectedIndex];
                int pIndex = TaskManager.GetTaskIDIndex(pTaskID);
                // The stored NumberType byte is used directly as the combo index, so it is read
                // against the add order above. A stored 2, for example, selects the hexadecimal
                // entry.
                CBDataType.SelectedIndex = TaskManager.TaskManagerTasks[pIndex].NumberType;
            }
        }


        /// <summary>
        /// to Get the tag id by calling corresponding methods
        /// </summary>
        /// <param name="pTagInfoList"></param>
        /// <param name="pTagIDList"></param>
        /// <param name="pTagName"></param>
        /// <returns></returns>
        #region GetTagID
        private int GetTagID(ArrayList pTagInfoList, ArrayList pTagIDList, string pTagName)
        {
            // Linear search on tag name. pTagInfoList and pTagIDList are parallel: the ID at
            // position i belongs to the tag structure at position i. The method expects pTagName
            // to be present.
            int pItemIndex = 0;

            for (pItemIndex = 0; pItemIndex < pTagInfoList.Count; pItemIndex++)
            {
                if (((CommonConstants.Prizm3TagStructure)pTagInfoList[pItemIndex])._TagName == pTagName)
                {
                    break;
                }
            }
            // The loop exits at the first match, so if two tags share a name, the ID of the
            // earlier one is returned.
            return Convert.ToInt32(pTagIDList[pItemIndex]);
        }
        #endregion

        /// <summary>
        /// To Get Signed Constant Value
        /// </summary>
        /// <returns></returns>
        private int GetSignedConstantValue()
        {
            int pNumberValue = 0;
            string pNumberType = cmbTasksList_NumberType.Text;

            // Parses the number box according to the number type shown in the combo. Types other
            // than signed and BCD return 0.
            if (pNumberType == _gkResource.GetString("strSigned"))
            {
                // A lone minus sign, as left while typing a negative number, is turned into "0"
                // both in the box and for parsing.
                if (tbxTasksList_Number.Text == "-")
                    tbxTasksList_Number.Text = "0";
                pNumberValue = Convert.ToInt32(tbxTasksList_Number.Text);
            }
            else if (pNumberType == _gkResource.GetString("strBCD"))
            {
                // BCD is parsed here as a plain decimal, whereas GetUnsignedConstantValue reads
                // the same text as base 16.
                pNumberValue = Convert.ToInt32(tbxTasksList_Number.Text);
            }

            return pNumberValue;
        }

        /// <summary>
        /// To Get Float Constant Value in the format of 0.0000
        /// </summary>
        /// <returns></returns>
        private string GetFloatToStringValue(float f)
        {
            // The float is widened to double and formatted with up to four decimals and no
            // trailing zeros, using en-US so the decimal point is always ".". For example, 2f
            // gives "2", 0.5f gives "0.5" and 1.23456f gives "1.2346".
            double pNumberValue = Convert.ToSingle(f);

            var str = String.Format(
                pNumberValue.ToString("#0.####", CultureInfo.CreateSpecificCulture("en-us")));
            return str;
        }

        /// <summary>
        /// To Get Unsigned Constant Value
        /// </summary>
        /// <returns></returns>
        private uint GetUnsignedConstantValue()
        {
            // Turns the number-box text into a uint using the base for the selected type. For a
            // type not listed here, the result is 0.
            uint pNumberValue = 0;
            string pNumberType = cmbTasksList_NumberType.Text;

            if (pNumberType == _gkResource.GetString("strUnsigned"))
            {
                pNumberValue = Convert.ToUInt32(tbxTasksList_Number.Text);
            }
            else if (pNumberType == _gkResource.GetString("strHexadecimal"))
            {
                // Hexadecimal text is read in base 16, so "1A" gives 26.
                pNumberValue = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }
            else if (pNumberType == _gkResource.GetString("strBinary"))
            {
                // Binary text is read in base 2, so "101" gives 5.
                pNumberValue = Convert.ToUInt32(tbxTasksList_Number.Text, 2);
            }
            else if (pNumberType == _gkResource.GetString("strBCD"))
            {
                // BCD text is read in base 16 so that each decimal digit fills one nibble. "25"
                // gives 0x25 = 37, and SetUnsignedConstantValue turns 37 back into "25" with
                // ToString("X").
                pNumberValue = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }

            return pNumberValue;
        }

        /// <summary>
        /// To Get Unsigned Constant Value with tails D,X
        /// </summary>
        /// <returns></returns>
        private string GetUnsignedStringValue()
        {
            // Returns the box text with a suffix that marks its base: none for unsigned, "H" for
            // hexadecimal, "B" for binary and "D" for BCD. For example, hexadecimal "1A" gives
            // "1AH". Any other type gives an empty string.
            string pNumberValue = "";
            string pNumberType = cmbTasksList_NumberType.Text;

            if (pNumberType == _gkResource.GetString("strUnsigned"))
            {
                pNumberValue = tbxTasksList_Number.Text;
            }
            else if (pNumberType == _gkResource.GetString("strHexadecimal"))
            {
                pNumberValue = tbxTasksList_Number.Text + "H";
            }
            else if (pNumberType == _gkResource.GetString("strBinary"))
            {
                pNumberValue = tbxTasksList_Number.Text + "B";
            }
            else if (pNumberType == _gkResource.GetString("strBCD"))
            {
                pNumberValue = tbxTasksList_Number.Text + "D";
            }

            return pNumberValue;
        }

        /// <summary>
        /// To Set Signed Constant Value
        /// </summary>
        /// <param name="pConstValue"></param>
        private void SetSignedConstantValue(int pConstValue)
        {
            string pConstantType = cmbTasksList_NumberType.Text;

            // Writes the value into the number box only when the combo shows signed or BCD. For
            // any other type the box is left as it is.
            if (pConstantType == _gkResource.GetString("strSigned"))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
            }
            else if (pConstantType == _gkResource.GetString("strBCD"))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
            }
        }

        /// <summary>
        /// To Set Unsigned Constant Value
        /// </summary>
        /// <param name="pConstValue"></param>
        /// <param name="pIndex"></param>
        private string SetUnsignedConstantValue(uint pConstValue, int pIndex)
        {
            string pConstValueString = "";

            // Formats a stored unsigned value for display by its task's NumberType. It writes the
            // bare digits into tbxTasksList_Number and returns the same digits with a suffix for
            // list labels. A NumberType that matches no branch returns an empty string and leaves
            // the box alone.
            if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.UnSIgnedInteger))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
                pConstValueString = pConstValue.ToString();
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.HexaDecimal))
            {
                // Uppercase hexadecimal without leading zeros: 255 gives "FF" in the box and "FFH"
                // as the label.
                tbxTasksList_Number.Text = pConstValue.ToString("X");
                pConstValueString = pConstValue.ToString("X") + "H";
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.Binary))
            {
                // The box gets the binary text from DecimalToBinary. For a value of 0 it is then
                // set to "0". The returned label always uses DecimalToBinary's output followed by
                // "B".
                tbxTasksList_Number.Text = CommonConstants.DecimalToBinary(pConstValue);
                if (pConstValue == 0)
                {
                    tbxTasksList_Number.Text = pConstValue.ToString();
                }
                pConstValueString =
                    CommonConstants.DecimalToBinary(pConstValue).ToString() + "B";
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.BCD))
            {
                // BCD uses the same hex formatting, so packed value 0x25 (37) shows as "25" in the
                // box and "25D" in the label. This is the reverse of the base-16 parse in
                // GetUnsignedConstantValue.
                tbxTasksList_Number.Text = pConstValue.ToString("X");
                pConstValueString = pConstValue.ToString("X") + "D";
            }
            return pConstValueString;
        }
        #endregion        

        /// <summary>
        /// To Get the Default Screen Number 
        /// </summary>
        /// <returns></returns>
        private short GetDefualtNewScreenNumber()
        {
            // Copies ScreenNumbersList into a separate ArrayList before sorting, so the sort does
            // not reorder the original list.
            ArrayList tSortedScrNumberArrayList = new ArrayList();
            for (int i = 0; i < ScreenNumbersList.Count; i++)
                tSortedScrNumberArrayList.Add(ScreenNumbersList[i]);

            // ArrayList.Sort uses the default comparer, so the elements must all be of one
            // comparable type.
            tSortedScrNumberArrayList.Sort();

            // After an ascending sort, the last element is the highest screen number. For example,
            // {5, 2, 9} sorts to {2, 5, 9} and returns 9. The list needs at least one entry.
            return Convert.ToInt16(tSortedScrNumberArrayList[tSortedScrNumberArrayList.Count - 1]);
        }

        /// <summary>
        /// To check whether tag id is a bit type
        /// </summary>
        /// <param name="pTagID"></param>
        /// <returns></returns>
        private bool IsBitTag(int pTagID)
        {
            // Linear search of BitTagIDList. The loop stops early on a match, so the index is
            // still below Count only when the ID was found.
            int pIndex = 0;

            for (pIndex = 0; pIndex < BitTagIDList.Count; pIndex++)
            {
                if (pTagID == Convert.ToInt32(BitTagIDList[pIndex]))
                {
                    break;
                }
            }

            // For example, if BitTagIDList holds {4, 7} and pTagID is 7, the loop breaks at index
            // 1 and the result is true. An ID of 9 runs the index to 2 and gives false.
            if (pIndex < BitTagIDList.Count)
                return true;
            else
                return false;
        }

        /// <summary>
        /// To Get the Register Constant Tag Address
        /// </summary>
        /// <param name="pTaskIndex"></param>
        /// <returns></returns>
        private string GetRegisterConstantTagAddress(int pTaskIndex)
        {
            // Finds the name of the task's Tag1. _gkRegRWBitTaskIDList and _gkRegRWBitTaskInfoList
            // are parallel lists, and the loop is bounded by the info list's count.
            int pIndex = 0;

            for (pIndex = 0; pIndex < _gkRegRWBitTaskInfoList.Count; pIndex++)
            {
                if (Convert.ToInt32(_gkRegRWBitTaskIDList[pIndex]) ==
                   TaskManager.TaskManagerTasks[pTaskIndex].Tag1)
                {
                    break;
                }
            }
            // When Tag1 is not in the ID list, the name of the first entry is returned instead, so
            // the info list must not be empty.
            if (pIndex >= _gkRegRWBitTaskInfoList.Count)
            {
                if (((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[0])._TagType == 51)
                    return ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[0])._TagName;
                else
                    return ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[0])._TagName;
            }
            else
            {
                if (((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[pIndex])._TagType == 51)
                    return ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[pIndex])._TagName;
                else
                    return ((CommonConstants.Prizm3TagStructure)_gkRegRWBitTaskInfoList[pIndex])._TagName;
            }
        }

        /// <summary>
        /// To Get the Register Tag Address
        /// </summary>
        /// <param name="pTagID"></param>
        /// <returns></returns>
        private string GetRegisterTagAddress(int pTagID)
        {
            // Resolves a register tag ID to its name. RegisterTagIDList and
            // RegisterTagInformationList are parallel, and the method expects pTagID to be present
            // in the ID list.
            int pIndex = 0;

            for (pIndex = 0; pIndex < RegisterTagIDList.Count; pIndex++)
            {
                if (Convert.ToInt32(RegisterTagIDList[pIndex]) == pTagID)
                {
                    break;
                }
            }
            // The name is read at the index where the ID loop stopped. This is the same lookup
            // used for the Tag2 source names in AddExistingTasks.
            if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[pIndex])._TagType == 51)
                return ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[pIndex])._TagName;
            else
                return ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[pIndex])._TagName;
        }
    }
}
