/*
 * Rebuilds an edited task in the screen's task list from the form's current control values. Each
 * Edit method validates the controls and registers a new task with TaskManager.AddTask. It then
 * swaps the returned ID and a readable description into the same index of the caller's ListBox and
 * its parallel ID list. When IEC ladder support is off, tag combos show the tag name inside
 * parentheses; the name is cut out before GetTagID maps it to an ID through parallel tag-info and
 * tag-ID ArrayLists. The number helpers convert the constant text boxes to and from unsigned,
 * signed, hexadecimal, binary and BCD forms, reading the type combo when saving and the stored
 * task's NumberType when loading.
 */
#region USING DIRECTIVES

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ClassList;
using Microsoft.VisualBasic;
#endregion USING DIRECTIVES

namespace ScreenInformation
{
    public partial class ScreenTasksList : Form
    {
        #region Private Methods
        /// <summary>
        /// Replaces the selected bit-tag task with one built from the bit tag combo. Switch-screen
        /// and copy-to-LED look the tag up among register tags; turn on, turn off and toggle look
        /// it up among bit tags. Only copy-to-LED and turn on/off, and only with the while-showing
        /// option checked, also pass strEnableControl and the enable, done and error internal bit
        /// tag IDs.
        /// </summary>
        private void EditBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strTaskDescription = string.Empty;
            int iSelIndex = pTaskType.SelectedIndex;
            string selectedItem = cmbTasksList_BitOperTag.Text;
            string BitTagName;

            // This parse runs before the empty-text check below, so an empty combo is kept as it
            // is and the check shows the warning.
            if (CommonConstants.g_Support_IEC_Ladder || selectedItem == "")
            {
                BitTagName = selectedItem;
            }
            else
            {
                // Without IEC support the tag name is the text between the first "(" and the last
                // ")". For "Pump(T1)", IndexOf gives 4, so jstart is 5; LastIndexOf gives 7, so
                // the length is 2 and the name is "T1". Text with no ")" gives a negative length
                // and Substring throws.
                int jstart = (System.Convert.ToString(selectedItem).IndexOf("(") + 1);
                BitTagName = System.Convert.ToString(selectedItem.Substring(jstart, System.Convert.ToString(selectedItem).LastIndexOf(")") - jstart));
            }

            // An empty combo shows the warning and leaves the task and both lists untouched.
            if (cmbTasksList_BitOperTag.Text != "")
            {
                int pTaskID = 0;
                if (pTaskCode == TaskCode.SWITCHTOSCREEN_TAG)
                {
                    // The switch-screen task takes only the register tag ID; its description shows
                    // the tag's address from GetTagAddress, not its name.
                    pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, BitTagName));
                    strTaskDescription = _stlResource.GetString("strSwitchScreenfromTag") + GetTagAddress(RegisterTagInformationList, BitTagName) + _stlResource.GetString("strTag");
                }
                else if (pTaskCode == TaskCode.COPYREGISTER_TO_LED)
                {
                    if (rbtnTasksList_WhileShowingTask.Checked)
                        pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, BitTagName), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                    else
                        pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, BitTagName));


                    strTaskDescription = _stlResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, BitTagName) + _stlResource.GetString("strToLED");
                }
                else
                {
                    // The while-showing option adds the control tags only for turn on and turn
                    // off; toggle always gets the plain form.
                    if ((rbtnTasksList_WhileShowingTask.Checked && pTaskCode == TaskCode.TURN_BIT_ON) || (rbtnTasksList_WhileShowingTask.Checked && pTaskCode == TaskCode.TURN_BIT_OFF))
                        pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, BitTagName), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                    else
                        pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, BitTagName));

                    // Only the description differs between the three bit codes; the AddTask call
                    // above is shared.
                    switch (pTaskCode)
                    {
                        case TaskCode.TURN_BIT_ON:
                            strTaskDescription = _stlResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, BitTagName) + _stlResource.GetString("strBitON");
                            break;

                        case TaskCode.TURN_BIT_OFF:
                            strTaskDescription = _stlResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, BitTagName) + _stlResource.GetString("strBitOFF");
                            break;

                        case TaskCode.TOGGLE_BIT:
                            strTaskDescription = _stlResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, BitTagName);
                            break;
                    }
                }
                // The ID list is updated before the ListBox, both at the index read before any
                // change, so entry i of each still describes the same task. Removing and then
                // inserting keeps every other task at its position.
                pTaskTypeIDList.RemoveAt(iSelIndex);
                pTaskTypeIDList.Insert(iSelIndex, pTaskID);

                pTaskType.Items.RemoveAt(iSelIndex);
                pTaskType.Items.Insert(iSelIndex, strTaskDescription);


            }
            else
            {
                MessageBox.Show(_stlResource.GetString("strBitTagTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Replaces the selected block copy task. As the description text shows, tag B is the
        /// source and tag A the destination. Both are looked up in the _stlRegPrizmPLCTaskInfoList
        /// lists and must pass IsTagTypeSameForBlockCopy.
        /// </summary>
        private void EditCopyPrizmPLCBlock(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            if ((cmbTasksList_CopyBlockTagA.Text != "") && (cmbTasksList_CopyBlockTagB.Text != ""))
            {
                int pTaskID = 0;
                string strTaskDescription = string.Empty;
                int iSelIndex = pTaskType.SelectedIndex;

                string cmbTagATag;
                string selectedItem = cmbTasksList_CopyBlockTagA.Text;

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTagATag = selectedItem;
                }
                else
                {
                    // Same parenthesis cut as in EditBitTagTask; the empty case is already
                    // excluded by the check above.
                    int jstart = (System.Convert.ToString(selectedItem).IndexOf("(") + 1);
                    cmbTagATag = System.Convert.ToString(selectedItem.Substring(jstart, System.Convert.ToString(selectedItem).LastIndexOf(")") - jstart));
                }


                string cmbTagBTag;
                string selectedItem1 = cmbTasksList_CopyBlockTagB.Text;

                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTagBTag = selectedItem1;
                }
                else
                {
                    int jstart = (System.Convert.ToString(selectedItem1).IndexOf("(") + 1);
                    cmbTagBTag = System.Convert.ToString(selectedItem1.Substring(jstart, System.Convert.ToString(selectedItem1).LastIndexOf(")") - jstart));
                }

                if (IsTagTypeSameForBlockCopy(GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, cmbTagATag), GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, cmbTagBTag)))
                {
                    if (rbtnTasksList_WhileShowingTask.Checked)
                    {
                        // With while showing checked, tag A's full structure is fetched. If its
                        // _PLCCode is 0 and its address starts with 'R', the edit is refused and
                        // the method returns with both lists unchanged.
                        CommonConstants.Prizm3TagStructure tag = GetTagInfo(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, cmbTagATag);
                        if (tag._PLCCode == 0)
                        {
                            if (tag._TagAddress[0] == 'R')
                            {
                                MessageBox.Show("While showing Block copy task with Retentive at destination is not supported.");
                                return;
                            }
                        }
                        // The block size comes from the numeric up-down as Int16; the control tag
                        // IDs follow it only in this while-showing form.
                        pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, cmbTagATag), GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, cmbTagBTag), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                    }
                    else
                        pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, cmbTagATag), GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, cmbTagBTag), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value));

                    string strTagAAddress = GetTagAddressByTagName(cmbTagATag);
                    string strTagBAddress = GetTagAddressByTagName(cmbTagBTag);

                    // The wording depends on which block copy the task selector shows. Both forms
                    // use the parsed tag names rather than addresses, e.g. "Copy HMI Block D2 of
                    // 10 to HMI/PLC Block D1".
                    if (cmbTasksList_SelectTask.Text == _stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                        strTaskDescription = "Copy HMI Block " + cmbTagBTag + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + cmbTagATag;
                    else
                        strTaskDescription = "Copy HMI/PLC Block " + cmbTagBTag + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI Block " + cmbTagATag;


                    // pTaskType.SelectedIndex still equals iSelIndex here, because the ListBox is
                    // changed only afterwards.
                    pTaskTypeIDList.RemoveAt(pTaskType.SelectedIndex);
                    pTaskTypeIDList.Insert(pTaskType.SelectedIndex, pTaskID);

                    pTaskType.Items.RemoveAt(iSelIndex);
                    pTaskType.Items.Insert(iSelIndex, strTaskDescription);
                }
                else
                {
                    // A data type mismatch between the two blocks shows this error and leaves both
                    // lists unchanged.
                    MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(_stlResource.GetString("strPrizmPLCTagTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Replaces the selected delay task with one made from the delay unit combo's index, as a
        /// byte, and the delay text box value, as Int16.
        /// </summary>
        private void EditDelayTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strTaskDescription = string.Empty;
            int iSelIndex = pTaskType.SelectedIndex;

            // The delay must be from 1 to 3600 inclusive. Non-numeric text shows the warning, and a
            // negative value passes the check because only zero and the upper bound are tested.
            int nDelayValue;
            if ((tbxTaskList_Delay.Text != "") && int.TryParse(tbxTaskList_Delay.Text, out nDelayValue) && (nDelayValue != 0) && (nDelayValue <= 3600))
            {
                int pTaskID = 0;
                // The value fits Int16 because the check caps it at 3600. For text "90" with the
                // second unit selected, AddTask receives unit 1 and delay 90.
                pTaskID = TaskManager.AddTask(pTaskCode, Convert.ToByte(cmbTaskList_DelayUnit.SelectedIndex), Convert.ToInt16(tbxTaskList_Delay.Text));

                // The description repeats the raw text, so "090" is stored as 90 but listed as
                // "090".
                strTaskDescription = _stlResource.GetString("strDelayOf") + tbxTaskList_Delay.Text + _stlResource.GetString("strDelayTime");
                pTaskTypeIDList.RemoveAt(iSelIndex);
                pTaskTypeIDList.Insert(iSelIndex, pTaskID);

                pTaskType.Items.RemoveAt(iSelIndex);
                pTaskType.Items.Insert(iSelIndex, strTaskDescription);

            }
            else
            {
                MessageBox.Show(_stlResource.GetString("strDelayTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Replaces the selected wait task. IsBitTag chooses between a coil wait, which passes only
        /// the operation and a constant operand type, and a register wait. A register wait's
        /// operand is either a typed number or a second register tag. Every path takes the wait tag
        /// ID from _stlRegBitTaskInfoList and the condition from the operation combo's index.
        /// </summary>
        private void EditWaitTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strTaskDescription = string.Empty;
            int iSelIndex = pTaskType.SelectedIndex;
            string strTag = "";
            string strConstTag = "";

            int ipos = 0;


            // Raw operand tag text; it is parsed below only for register waits.
            strTag = cmbTaskList_WaitOperandTag.Text;


            // The wait tag is parsed before any emptiness check, so an empty combo is kept as it
            // is and the checks below show the warning.
            string selectedItem2 = cmbTaskList_WaitTag.Text;
            string cmbTaskList_WaitTagText;

            if (CommonConstants.g_Support_IEC_Ladder || selectedItem2 == "")
            {
                cmbTaskList_WaitTagText = selectedItem2;
            }
            else
            {
                int js = (System.Convert.ToString(selectedItem2).IndexOf("(") + 1);
                cmbTaskList_WaitTagText = System.Convert.ToString(selectedItem2.Substring(js, System.Convert.ToString(selectedItem2).LastIndexOf(")") - js));
            }


            // The operand tag is parsed only for register waits. An empty operand combo is kept as
            // it is, as a number operand needs no operand tag.
            if (!IsBitTag())
            {
                if (CommonConstants.g_Support_IEC_Ladder || strTag == "")
                {
                    strConstTag = strTag;
                }
                else
                {
                    ipos = (Convert.ToString(strTag).IndexOf("(") + 1);
                    strConstTag = Convert.ToString(strTag.Substring(ipos, Convert.ToString(strTag).LastIndexOf(")") - ipos));
                }
            }
            int pTaskID = 0;
            byte iTagType = 0;
            float fOperandNumber;
            if (IsBitTag())
            {
                if (cmbTaskList_WaitTag.Text != "")
                {
                    // Coil waits pass OperandType.CONSTANT with no value; the operation combo's
                    // text is repeated in the description after the coil address.
                    pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, cmbTaskList_WaitTagText), Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.CONSTANT));

                    strTaskDescription = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strCoil") + GetTagAddress(_stlRegBitTaskInfoList, cmbTaskList_WaitTagText) + _stlResource.GetString("strIs") + cmbTaskList_WaitOperation.Text;

                    pTaskTypeIDList.RemoveAt(iSelIndex);
                    pTaskTypeIDList.Insert(iSelIndex, pTaskID);

                    pTaskType.Items.RemoveAt(iSelIndex);
                    pTaskType.Items.Insert(iSelIndex, strTaskDescription);
                }
                else
                {
                    MessageBox.Show(_stlResource.GetString("strWaitTaskTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // For a number operand, the data type combo picks the parser. Unsigned,
                // hexadecimal, binary and BCD go through GetUnsignedConstantValueForWaitTask as
                // uint, and signed through GetSignedConstantValueForWaitTask as int. Any other
                // type, float among them, goes through Convert.ToSingle. GetDatatypeForWaitTask
                // adds the type code in every case.
                if (rbtnTaskList_WaitOperandTypeNumber.Checked)
                {
                    if ((cmbTaskList_WaitTag.Text != "") && (tbxTaskList_WaitOperandNumber.Text != ""))
                    {
                        if ((cmbTasksList_WaitDataType.Text == _stlResource.GetString("strUnsigned")) || (cmbTasksList_WaitDataType.Text == _stlResource.GetString("strHexadecimal")) || (cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBinary")) || (cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBCD")))
                        {
                            pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, cmbTaskList_WaitTagText), Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.SCREENNUMERIC), GetUnsignedConstantValueForWaitTask(), GetDatatypeForWaitTask());
                            // The listed value is the text box text with its base suffix: "1A" as
                            // hexadecimal is listed as "1AH", while 26 is stored.
                            strTaskDescription = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, cmbTaskList_WaitTagText) + _stlResource.GetString("strSpace") + cmbTaskList_WaitOperation.Text + _stlResource.GetString("strSpace") + GetUnsignedStringValueForWaitTask();

                        }
                        else if (cmbTasksList_WaitDataType.Text == _stlResource.GetString("strSigned"))
                        {
                            pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, cmbTaskList_WaitTagText), Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.SCREENNUMERIC), GetSignedConstantValueForWaitTask(), GetDatatypeForWaitTask());
                            // The signed value is parsed again for the description, so it shows
                            // the number rather than the text. "-07" is listed as -7, and a lone
                            // "-" has by then become 0 in the text box too.
                            strTaskDescription = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, cmbTaskList_WaitTagText) + _stlResource.GetString("strSpace") + cmbTaskList_WaitOperation.Text + _stlResource.GetString("strSpace") + GetSignedConstantValueForWaitTask();
                        }
                        else
                        {
                            // Convert.ToSingle follows the current culture's decimal separator and
                            // throws on non-numeric text, while the description repeats the raw
                            // text.
                            fOperandNumber = Convert.ToSingle(tbxTaskList_WaitOperandNumber.Text);
                            pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, cmbTaskList_WaitTagText), Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.SCREENNUMERIC), fOperandNumber, GetDatatypeForWaitTask());
                            strTaskDescription = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, cmbTaskList_WaitTagText) + _stlResource.GetString("strSpace") + cmbTaskList_WaitOperation.Text + _stlResource.GetString("strSpace") + tbxTaskList_WaitOperandNumber.Text;
                        }

                        pTaskTypeIDList.RemoveAt(iSelIndex);
                        pTaskTypeIDList.Insert(iSelIndex, pTaskID);

                        pTaskType.Items.RemoveAt(iSelIndex);
                        pTaskType.Items.Insert(iSelIndex, strTaskDescription);
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strWaitTaskNumberWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    if ((cmbTaskList_WaitTag.Text != "") && (cmbTaskList_WaitOperandTag.Text != ""))
                    {
                        // Equal combo texts mean the same tag on both sides, which is refused; the
                        // comparison uses the full combo text, before any cut.
                        if (cmbTaskList_WaitTag.Text != cmbTaskList_WaitOperandTag.Text)
                        {
                            if (!(cmbTasksList_WaitDataType.Items.IndexOf(cmbTasksList_WaitDataType.Text.Trim()) == -1))
                                iTagType = Convert.ToByte(cmbTasksList_WaitDataType.Items.IndexOf(cmbTasksList_WaitDataType.Text.Trim()));

                            // The operand tag ID comes from _stlRegTagInformationList, a different
                            // list from the wait tag's, using the name parsed into strConstTag
                            // above.
                            pTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, cmbTaskList_WaitTagText), Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.TAG), GetTagID(_stlRegTagInformationList, _stlRegTagIDList, strConstTag));


                            strTaskDescription = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetTagAddress(_stlRegBitTaskInfoList, cmbTaskList_WaitTagText) + _stlResource.GetString("strSpace") + cmbTaskList_WaitOperation.Text + _stlResource.GetString("strTag") + GetTagAddress(_stlRegTagInformationList, strConstTag);

                            pTaskTypeIDList.RemoveAt(iSelIndex);
                            pTaskTypeIDList.Insert(iSelIndex, pTaskID);

                            pTaskType.Items.RemoveAt(iSelIndex);
                            pTaskType.Items.Insert(iSelIndex, strTaskDescription);
                        }
                        else
                        {
                            // The refusal leaves the task and both lists unchanged, like the
                            // warnings.
                            MessageBox.Show("Both the Tags cannot be same", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strWaitTaskTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }


        }

        /// <summary>
        /// Replaces the selected data log upload task. The start/end date-time, logger group and
        /// status register are always passed as tag IDs. The file name is either a register tag
        /// (cUSBFilename "No") or the text box's literal name ("Yes"), and AddTask gets the
        /// matching argument type. All tag lookups use the internal two-byte tag lists.
        /// </summary>
        private void EditUSBDataLogUploadtask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strTaskDescription = string.Empty;
            string cUSBFilename = string.Empty;
            int pTaskID = 0;
            int iSelIndex = pTaskType.SelectedIndex;
            // The file name register combo is required only when that option is selected; the text
            // box file name is not checked.
            if (cmbTasksList_StartEndDateTime.Text == "" || cmbTasksList_DataLoggerGrp.Text == "" || cmbTasksList_StatusRegister.Text == ""
                || (rbtnTasksList_StartRegisterFileName.Checked && cmbTasksList_StartRegisterFileName.Text == ""))
            {
                MessageBox.Show(_stlResource.GetString("strRegTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string strStartEndDateTime;
            string selectedItem = cmbTasksList_StartEndDateTime.Text;
            int ilen;
            // The tag combos in use are not empty here; unbracketed text would still throw when
            // IEC support is off.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strStartEndDateTime = selectedItem;
            }
            else
            {
                ilen = (System.Convert.ToString(selectedItem).IndexOf("(") + 1);
                strStartEndDateTime = System.Convert.ToString(selectedItem.Substring(ilen, System.Convert.ToString(selectedItem).LastIndexOf(")") - ilen));
            }

            string strDataLoggerGrp;
            string selectedItem1 = cmbTasksList_DataLoggerGrp.Text;

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strDataLoggerGrp = selectedItem1;
            }
            else
            {
                ilen = (System.Convert.ToString(selectedItem1).IndexOf("(") + 1);
                strDataLoggerGrp = System.Convert.ToString(selectedItem1.Substring(ilen, System.Convert.ToString(selectedItem1).LastIndexOf(")") - ilen));
            }

            string strStartRegisterAndFileName = "";
            string strStartRegisterAndFileNameConst = "";

            string strFileLocation2 = "";
            int jlen;

            if (rbtnTasksList_StartRegisterFileName.Checked)
            {
                cUSBFilename = "No";
                strFileLocation2 = cmbTasksList_StartRegisterFileName.Text;
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    strStartRegisterAndFileNameConst = strFileLocation2;
                }
                else
                {
                    jlen = (strFileLocation2).IndexOf("(") + 1;
                    strStartRegisterAndFileNameConst = strFileLocation2.Substring(jlen, strFileLocation2.LastIndexOf(")") - jlen);
                }
            }
            else
            {
                cUSBFilename = "Yes";
                strStartRegisterAndFileName = tbxTasksList_Filename.Text;
            }

            string strStatusRegister;
            string selectedItem3 = cmbTasksList_StatusRegister.Text;

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strStatusRegister = selectedItem3;
            }
            else
            {
                int jstart = (System.Convert.ToString(selectedItem3).IndexOf("(") + 1);
                strStatusRegister = System.Convert.ToString(selectedItem3.Substring(jstart, System.Convert.ToString(selectedItem3).LastIndexOf(")") - jstart));
            }

            if (rbtnTasksList_StartRegisterFileName.Checked)
            {
                pTaskID = TaskManager.AddTask(pTaskCode, cUSBFilename, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartEndDateTime), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLoggerGrp), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartRegisterAndFileNameConst), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStatusRegister));
            }
            else
            {
                pTaskID = TaskManager.AddTask(pTaskCode, cUSBFilename, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartEndDateTime), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLoggerGrp), strStartRegisterAndFileName, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStatusRegister));
            }

            // The description is fixed text naming no tags; the product ID only picks the SD card
            // or USB wording.
            if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
            {
                strTaskDescription = _stlResource.GetString("strSDCardDataLogUpload");
            }
            else
            {
                strTaskDescription = _stlResource.GetString("strUSBDataLogUpload");
            }
            pTaskTypeIDList.RemoveAt(iSelIndex);
            pTaskTypeIDList.Insert(iSelIndex, pTaskID);

            pTaskType.Items.RemoveAt(iSelIndex);
            pTaskType.Items.Insert(iSelIndex, strTaskDescription);
        }

        /// <summary>
        /// Counts the IDs whose TaskManager code is DELAY, calling TaskManager.GetTaskCode once per
        /// ID; an empty list gives 0. The initial DELAY value of pTaskCode is overwritten before
        /// any test.
        /// </summary>
        private int GetDelayTaskCount(List<int> pTaskTypeIDList)
        {
            int iTaskID = 0;
            int DelayTaskCount = 0;
            TaskCode pTaskCode = TaskCode.DELAY;
            for (int i = 0; (i <= (pTaskTypeIDList.Count - 1)); i++)
            {
                iTaskID = pTaskTypeIDList[i];
                pTaskCode = TaskManager.GetTaskCode(iTaskID);
                if (pTaskCode == TaskCode.DELAY)
                    DelayTaskCount = DelayTaskCount + 1;
            }
            return DelayTaskCount;
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name. With duplicate names, the first match's ID
        /// is returned; an entry of another type makes the cast throw.
        /// </summary>
        private int GetTagID(ArrayList pTagInfoList, ArrayList pTagIDList, string pTagName)
        {
            int cnt = 0;
            for (cnt = 0; cnt < pTagInfoList.Count; cnt++)
            {
                if (((CommonConstants.Prizm3TagStructure)pTagInfoList[cnt])._TagName == pTagName)
                {
                    break;
                }
            }

            // A name that matches no entry, such as an enable, done or error tag combo left
            // empty, gives -1 (no tag), as a task's unset tag IDs hold. The two lists are
            // parallel.
            return cnt < pTagInfoList.Count ? Convert.ToInt32(pTagIDList[cnt]) : -1;
        }

        /// <summary>
        /// Returns the whole tag structure, so callers can read fields such as _PLCCode and
        /// _TagAddress.
        /// </summary>
        private CommonConstants.Prizm3TagStructure GetTagInfo(ArrayList pTagInfoList, ArrayList pTagIDList, string pTagName)
        {
            int cnt = 0;
            for (cnt = 0; cnt < pTagInfoList.Count; cnt++)
            {
                if (((CommonConstants.Prizm3TagStructure)pTagInfoList[cnt])._TagName == pTagName)
                {
                    break;
                }
            }

            // Same loop as GetTagID; an unmatched name leaves cnt at Count and, unlike GetTagID,
            // the indexer throws ArgumentOutOfRangeException.
            return (CommonConstants.Prizm3TagStructure)pTagInfoList[cnt];
        }

        /// <summary>
        /// Parses the general constant text box as int for the Signed and BCD number types; any
        /// other type gives 0. For Signed, a lone "-" is replaced by "0" in the text box itself
        /// before parsing, so the user sees the change. Empty or other non-numeric text throws
        /// FormatException, and values beyond Int32 throw OverflowException.
        /// </summary>
        private int GetSignedConstantValue()
        {
            int iConstValue = 0;
            string strNumberType = cmbTasksList_NumberType.Text;

            if (strNumberType == _stlResource.GetString("strSigned"))
            {
                if (tbxTasksList_Number.Text == "-")
                    tbxTasksList_Number.Text = "0";
                iConstValue = Convert.ToInt32(tbxTasksList_Number.Text);
            }
            else if (strNumberType == _stlResource.GetString("strBCD"))
            {
                // BCD text is read here as decimal, while GetUnsignedConstantValue reads it as
                // base 16: "25" gives 25 here and 37 there.
                iConstValue = Convert.ToInt32(tbxTasksList_Number.Text);
            }

            return iConstValue;
        }

        /// <summary>
        /// Wait-task twin of GetSignedConstantValue. It reads the wait data type combo and the wait
        /// operand text box, with the same "-" to "0" rewrite.
        /// </summary>
        private int GetSignedConstantValueForWaitTask()
        {
            int iConstValue = 0;
            string strNumberType = cmbTasksList_WaitDataType.Text;
            if (strNumberType == _stlResource.GetString("strSigned"))
            {
                if (tbxTaskList_WaitOperandNumber.Text == "-")
                    tbxTaskList_WaitOperandNumber.Text = "0";
                iConstValue = Convert.ToInt32(tbxTaskList_WaitOperandNumber.Text);
            }
            else if (strNumberType == _stlResource.GetString("strBCD"))
            {
                iConstValue = Convert.ToInt32(tbxTaskList_WaitOperandNumber.Text);
            }
            return iConstValue;
        }

        /// <summary>
        /// Parses the general constant text box as uint according to the number type: Unsigned as
        /// decimal, Hexadecimal and BCD as base 16, Binary as base 2. Any other type gives 0.
        /// </summary>
        private uint GetUnsignedConstantValue()
        {
            uint iConstValue = 0;
            string strNumberType = cmbTasksList_NumberType.Text;

            if (strNumberType == _stlResource.GetString("strUnsigned"))
            {
                iConstValue = Convert.ToUInt32(tbxTasksList_Number.Text);
            }
            else if (strNumberType == _stlResource.GetString("strHexadecimal"))
            {
                // Hexadecimal "1A" gives 26.
                iConstValue = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }
            else if (strNumberType == _stlResource.GetString("strBinary"))
            {
                // Binary "101" gives 5.
                iConstValue = Convert.ToUInt32(tbxTasksList_Number.Text, 2);
            }
            else if (strNumberType == _stlResource.GetString("strBCD"))
            {
                // BCD keeps each decimal digit in its own four bits: "25" parses as 0x25, stored
                // as 37, and SetUnsignedConstantValue turns 37 back into "25" with ToString("X").
                iConstValue = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }

            return iConstValue;
        }


        /// <summary>
        /// Formats a float with at most four decimals and en-US rules, after widening it to double.
        /// 3.14159f gives "3.1416", 2f gives "2" and 0.5f gives "0.5".
        /// </summary>
        private string GetFloatToStringValue(float f)
        {
            double fValue = Convert.ToSingle(f);
            return String.Format(fValue.ToString("#0.####", System.Globalization.CultureInfo.CreateSpecificCulture("en-us")));

        }


        /// <summary>
        /// Wait-task twin of GetUnsignedConstantValue, with the same bases, reading the wait data
        /// type combo and the wait operand text box.
        /// </summary>
        private uint GetUnsignedConstantValueForWaitTask()
        {
            uint iConstValue = 0;
            string strNumberType = cmbTasksList_WaitDataType.Text;

            if (strNumberType == _stlResource.GetString("strUnsigned"))
            {
                iConstValue = Convert.ToUInt32(tbxTaskList_WaitOperandNumber.Text);
            }
            else if (strNumberType == _stlResource.GetString("strHexadecimal"))
            {
                iConstValue = Convert.ToUInt32(tbxTaskList_WaitOperandNumber.Text, 16);
            }
            else if (strNumberType == _stlResource.GetString("strBinary"))
            {
                iConstValue = Convert.ToUInt32(tbxTaskList_WaitOperandNumber.Text, 2);
            }
            else if (strNumberType == _stlResource.GetString("strBCD"))
            {
                iConstValue = Convert.ToUInt32(tbxTaskList_WaitOperandNumber.Text, 16);
            }
            return iConstValue;
        }

        /// <summary>
        /// Maps the wait data type combo text to a DataType code, as a byte, for AddTask. Text
        /// matching none of Unsigned, Hexadecimal, Signed, BCD and Float gives 0.
        /// </summary>
        private byte GetDatatypeForWaitTask()
        {
            byte iDataType = 0;
            string strDataType = cmbTasksList_WaitDataType.Text;

            if (strDataType == _stlResource.GetString("strUnsigned"))
            {
                iDataType = Convert.ToByte(DataType.UNSIGNED);
            }
            else if (strDataType == _stlResource.GetString("strHexadecimal"))
            {
                iDataType = Convert.ToByte(DataType.HEXADECIMAL);
            }
            else if (strDataType == _stlResource.GetString("strSigned"))
            {
                iDataType = Convert.ToByte(DataType.SIGNED);
            }
            else if (strDataType == _stlResource.GetString("strBCD"))
            {
                iDataType = Convert.ToByte(DataType.BCD);
            }
            else if (strDataType == _stlResource.GetString("strFloat"))
            {
                iDataType = Convert.ToByte(DataType.FLOAT);
            }

            return iDataType;
        }

        /// <summary>
        /// Builds the listed form of the constant from its raw text: Unsigned as is, Hexadecimal
        /// with "H", Binary with "B" and BCD with "D". Other types give an empty string; for
        /// example, "1A" as Hexadecimal becomes "1AH".
        /// </summary>
        private string GetUnsignedStringValue()
        {
            string sConstValue = "";
            string strNumberType = cmbTasksList_NumberType.Text;

            if (strNumberType == _stlResource.GetString("strUnsigned"))
            {
                sConstValue = tbxTasksList_Number.Text;
            }
            else if (strNumberType == _stlResource.GetString("strHexadecimal"))
            {
                sConstValue = tbxTasksList_Number.Text + "H";
            }
            else if (strNumberType == _stlResource.GetString("strBinary"))
            {
                sConstValue = tbxTasksList_Number.Text + "B";
            }
            else if (strNumberType == _stlResource.GetString("strBCD"))
            {
                sConstValue = tbxTasksList_Number.Text + "D";
            }

            return sConstValue;
        }

        /// <summary>
        /// Wait-task twin of GetUnsignedStringValue; EditWaitTask uses it for the description.
        /// </summary>
        private string GetUnsignedStringValueForWaitTask()
        {
            string sConstValue = "";
            string strNumberType = cmbTasksList_WaitDataType.Text;

            if (strNumberType == _stlResource.GetString("strUnsigned"))
            {
                sConstValue = tbxTaskList_WaitOperandNumber.Text;
            }
            else if (strNumberType == _stlResource.GetString("strHexadecimal"))
            {
                sConstValue = tbxTaskList_WaitOperandNumber.Text + "H";
            }
            else if (strNumberType == _stlResource.GetString("strBinary"))
            {
                sConstValue = tbxTaskList_WaitOperandNumber.Text + "B";
            }
            else if (strNumberType == _stlResource.GetString("strBCD"))
            {
                sConstValue = tbxTaskList_WaitOperandNumber.Text + "D";
            }
            return sConstValue;
        }

        /// <summary>
        /// Loads a stored signed constant into the text box only when the number type combo already
        /// shows Signed, so the combo must be set before this call.
        /// </summary>
        private void SetSignedConstantValue(int pConstValue)
        {
            string pSelectedItem = cmbTasksList_NumberType.Text;

            if (pSelectedItem == _stlResource.GetString("strSigned"))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
            }
        }

        /// <summary>
        /// Wait-task twin of SetSignedConstantValue; it likewise needs the wait data type combo to
        /// show Signed first.
        /// </summary>
        private void SetSignedConstantValueForWaitTask(int pConstValue)
        {
            string pSelectedItem = cmbTasksList_WaitDataType.Text;

            if (pSelectedItem == _stlResource.GetString("strSigned"))
            {
                tbxTaskList_WaitOperandNumber.Text = pConstValue.ToString();
            }
        }

        /// <summary>
        /// Loads a stored unsigned constant into the text box and returns its listed form. The
        /// format comes from the NumberType of TaskManager.TaskManagerTasks[pIndex], not from the
        /// combo, so pIndex must be valid there. For example, 26 as Hexadecimal fills "1A" and
        /// returns "1AH", and 37 as BCD fills "25" and returns "25D". Other codes leave the text
        /// box as is and return "".
        /// </summary>
        private string SetUnsignedConstantValue(uint pConstValue, int pIndex)
        {
            string pSelectedItem = cmbTasksList_NumberType.Text;
            string strDisplayString = "";
            if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.UNSIGNED))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
                strDisplayString = pConstValue.ToString();
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.HEXADECIMAL))
            {
                tbxTasksList_Number.Text = pConstValue.ToString("X");
                strDisplayString = pConstValue.ToString("X") + "H";
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.BINARY))
            {
                tbxTasksList_Number.Text = CommonConstants.DecimalToBinary(pConstValue);
                // A zero value puts "0" in the text box whatever DecimalToBinary gives; the
                // returned listed form still uses DecimalToBinary's output.
                if (pConstValue == 0)
                {
                    tbxTasksList_Number.Text = pConstValue.ToString();
                }
                strDisplayString = CommonConstants.DecimalToBinary(pConstValue).ToString() + "B";
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.BCD))
            {
                tbxTasksList_Number.Text = pConstValue.ToString("X");
                strDisplayString = pConstValue.ToString("X") + "D";
            }

            return strDisplayString;
        }

        /// <summary>
        /// Wait-task twin of SetUnsignedConstantValue. It fills the wait operand text box, with the
        /// format likewise taken from the stored task at pIndex.
        /// </summary>
        private string SetUnsignedConstantValueForWaitTask(uint pConstValue, int pIndex)
        {
            string pSelectedItem = cmbTasksList_WaitDataType.Text;
            string strDisplayString = "";
            if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.UNSIGNED))
            {
                tbxTaskList_WaitOperandNumber.Text = pConstValue.ToString();
                strDisplayString = pConstValue.ToString();
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.HEXADECIMAL))
            {
                tbxTaskList_WaitOperandNumber.Text = pConstValue.ToString("X");
                strDisplayString = pConstValue.ToString("X") + "H";
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.BINARY))
            {
                tbxTaskList_WaitOperandNumber.Text = CommonConstants.DecimalToBinary(pConstValue);
                strDisplayString = CommonConstants.DecimalToBinary(pConstValue).ToString() + "B";
            }
            else if (TaskManager.TaskManagerTasks[pIndex].NumberType == Convert.ToByte(NumberType.BCD))
            {
                tbxTaskList_WaitOperandNumber.Text = pConstValue.ToString("X");
                strDisplayString = pConstValue.ToString("X") + "D";
            }
            return strDisplayString;
        }

        /// <summary>
        /// Returns the highest number in ScreenNumbersList as a short. The entries are copied into
        /// a new ArrayList and sorted there, so ScreenNumbersList keeps its order; for 5, 2 and 9
        /// the result is 9. An empty list throws ArgumentOutOfRangeException, and entries that
        /// cannot be compared with each other make Sort throw.
        /// </summary>
        private short GetDefualtNewScreenNumber()
        {
            ArrayList cScreenNoList = new ArrayList();
            for (int iCnt = 0; iCnt < ScreenNumbersList.Count; iCnt++)
                cScreenNoList.Add(ScreenNumbersList[iCnt]);
            cScreenNoList.Sort();
            return Convert.ToInt16(cScreenNoList[cScreenNoList.Count - 1]);
        }
        #endregion Private Methods
    }
}
