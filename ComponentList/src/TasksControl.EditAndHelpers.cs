/*
 * Edit handlers for the task list editor, plus the lookups and conversions they use. Each Edit
 * method reads the editor's combo boxes and text boxes and, outside IEC ladder mode, pulls the tag
 * name out of entries shown as "address (name)". It then validates the input, creates a task with
 * TaskManager.AddTask and writes the new ID and a readable description into the selected row. That
 * row lives in two places: the ListBox and a parallel list of task IDs. The helpers resolve names
 * and IDs through parallel ArrayLists of tag structures and IDs, parse constants in the chosen
 * number base, and format values. ExecuteEditPLCBlock writes the focused block's description to a
 * file and launches an external program.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using System.Resources;

namespace ComponentList
{
    public partial class TasksControl : UserControl
    {
        #region Private Methods
        /// <summary>
        /// Replaces the selected row with a bit-tag task built from cmbTasksList_BitOperTag, or
        /// shows a warning when that combo box is empty. pTaskType and pTaskTypeIDList must be
        /// parallel: item i of the ListBox describes task ID i. Both must already have a row at the
        /// selected index.
        /// </summary>
        private void EditBitTagTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, TaskCode pTaskCode)
        {
            String strTaskDesc = String.Empty;
            String strTagName = cmbTasksList_BitOperTag.Text;
            String strTagVariable = String.Empty;
            Int32 intOpnTag;

            // In IEC ladder mode the combo text is already the tag name. Otherwise the name sits
            // between the first "(" and the last ")": for "R0001 (Speed)", IndexOf gives 6, so the
            // start is 7, LastIndexOf gives 12, and Substring(7, 5) yields "Speed".
            if (CommonConstants.g_Support_IEC_Ladder == true)            
                strTagVariable = strTagName;
            else if (strTagName != "")
            {
                intOpnTag = strTagName.IndexOf("(") + 1;
                strTagVariable = strTagName.Substring(intOpnTag, (strTagName.LastIndexOf(")")) - intOpnTag);
            }

            // The index is captured before any list is changed, so the removal and insertion below
            // all target the same row.
            Int32 SelIndex = pTaskType.SelectedIndex;

            if (cmbTasksList_BitOperTag.Text != "")
            {
                Int32 newTaskID = 0;

                // Task codes 2560 and 2561 resolve their tag through the register tag lists. Every
                // other code, handled in the final else, resolves it through the bit tag lists.
                if ((int)pTaskCode == 2560)
                {
                    newTaskID = TaskManager.AddTask(pTaskCode,GetTagID(RegisterTagInformationList,RegisterTagIDList,strTagVariable));
                    strTaskDesc = _stlResource.GetString("strSwitchScreenfromTag") + GetTagAddress(RegisterTagInformationList, strTagVariable) + _stlResource.GetString("strTag");
                }
                else if ((int)pTaskCode == 2561)
                {
                    // With the "while showing" option on, the task also carries strEnableControl
                    // and the IDs of the enable, done and error tags. All three are looked up by
                    // name in the internal bit tag lists.
                    if (rbtnTasksList_WhileShowingTask.Checked == true)
                        newTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagVariable),
                                                                strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
                                                                GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
                                                                GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                    else
                        newTaskID = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTagVariable));

                    strTaskDesc = _stlResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList,strTagVariable) + _stlResource.GetString("strToLED");
                }
                else
                {
                    // The "while showing" form applies here only to codes 1280, 1281 and 1284.
                    // Every other code gets the short overload with just the tag ID, even when the
                    // option is checked.
                    if (rbtnTasksList_WhileShowingTask.Checked == true && 
                        ((int)pTaskCode == 1280 || 
                        (int)pTaskCode == 1281 || 
                        (int)pTaskCode == 1284))
                         
                        newTaskID = TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, strTagVariable),
                                                        strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
                                                        GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
                                                        GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                    else
                        newTaskID = TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, strTagVariable));
                    // Only the three bit codes get a description. Any other code leaves
                    // strTaskDesc empty, so the row is replaced with an empty string.
                    switch (pTaskCode)
                    {
                        case TaskCode.BIT_ON_TASK:
                            strTaskDesc = _stlResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, strTagVariable) + _stlResource.GetString("strBitON");
                            break;
                        case TaskCode.BIT_OFF_TASK:
                            strTaskDesc = _stlResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, strTagVariable) + _stlResource.GetString("strBitOFF");
                            break;
                        case TaskCode.BIT_TOGGLE_TASK:
                            strTaskDesc = _stlResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList,strTagVariable);
                            break;
                    }
                }

                // Removing and inserting at the same index replaces the entry in place. Doing this
                // to both lists keeps every task ID aligned with its description.
                pTaskTypeIDList.RemoveAt(SelIndex);
                pTaskTypeIDList.Insert(SelIndex, newTaskID);
                pTaskType.Items.RemoveAt(SelIndex);
                pTaskType.Items.Insert(SelIndex, strTaskDesc);
            }
            else
                MessageBox.Show(_stlResource.GetString("strBitTagTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Replaces the selected row with a block copy task. Combo A holds the destination tag,
        /// combo B holds the source tag, and nudTasksList_CopyBlockBlockSize holds the number of
        /// elements. The task is created only when both combos are filled and both tags pass
        /// IsTagTypeSameForBlockCopy; otherwise a warning or an error is shown.
        /// </summary>
        private void EditCopyPrizmPLCBlock(ListBox pTaskType, List<Int32> pTaskTypeIDList, TaskCode pTaskCode)
        {
            String strTaskADesc = String.Empty;
            String strDstTag = cmbTasksList_CopyBlockTagA.Text;
            Int32 intOpnTag;

            // The destination name is extracted the same way as in EditBitTagTask. If the combo is
            // empty, strTaskADesc stays empty and the check below rejects the input.
            if (CommonConstants.g_Support_IEC_Ladder == true)
                strTaskADesc = strDstTag;
            else if (strDstTag != "")
            {
                intOpnTag = strDstTag.IndexOf("(") + 1;
                strTaskADesc = strDstTag.Substring(intOpnTag, (strDstTag.LastIndexOf(")")) - intOpnTag);
            }
            
            String strTaskBDesc = String.Empty;
            String strSourceTag = cmbTasksList_CopyBlockTagB.Text;
            
            // The source name is extracted the same way, but directly from the combo box text
            // rather than from the local copy.
            if (CommonConstants.g_Support_IEC_Ladder == true)
                strTaskBDesc = strSourceTag;
            else if (strSourceTag != "")
            {
                Int32 intCloseTag = cmbTasksList_CopyBlockTagB.Text.IndexOf("(") + 1;
                strTaskBDesc = cmbTasksList_CopyBlockTagB.Text.Substring(intCloseTag, (cmbTasksList_CopyBlockTagB.Text.LastIndexOf(")")) - intCloseTag);
            }
            // The check uses the raw combo texts. A name extracted from non-empty text can still
            // fail to match any tag; in that case GetTagID reads past the end of its lists.
            if ((String.IsNullOrEmpty(cmbTasksList_CopyBlockTagA.Text) == false) && (String.IsNullOrEmpty(cmbTasksList_CopyBlockTagB.Text) == false))
            {
                Int32 newTaskID = 0;
                String strTaskDesc = String.Empty;
                Int32 SelectedIndex = pTaskType.SelectedIndex;

                // Both tags are resolved in the PLC/HMI register lists
                // (_stlRegPrizmPLCTaskInfoList) before their types are compared.
                if (IsTagTypeSameForBlockCopy(GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTaskADesc),GetTagID(_stlRegPrizmPLCTaskInfoList,_stlRegPrizmPLCTaskIDList,strTaskBDesc)) == true)
                {
                    if (rbtnTasksList_WhileShowingTask.Checked == true)
                    {
                        CommonConstants.Prizm3TagStructure TagInfo;
                        TagInfo = GetTagInfo(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTaskADesc);
                        // In the "while showing" form, a destination with _PLCCode 0 whose address
                        // starts with 'R' is refused with a message box. The method then returns,
                        // and neither list is changed.
                        if (TagInfo._PLCCode == 0)
                        {
                            if (TagInfo._TagAddress[0] == 'R')
                            {
                                MessageBox.Show("While showing Block copy task with Retentive at destination is not supported.");
                                return;
                            }
                        }
                        // The block size is a decimal from the NumericUpDown. Convert.ToInt16
                        // rounds it and throws OverflowException outside the Int16 range.
                        newTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTaskADesc),
                                                        GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTaskBDesc),
                                                        Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value),
                                                        strEnableControl, 
                                                        GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
                                                        GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
                                                        GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                    }
                    else
                        newTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTaskADesc),
                                                        GetTagID(_stlRegPrizmPLCTaskInfoList, _stlRegPrizmPLCTaskIDList, strTaskBDesc),
                                                        Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value));
                    String TagAddress = GetTagAddressByTagName(strTaskADesc);
                    String tagAddress_Source = GetTagAddressByTagName(strTaskBDesc);

                    // The wording depends on which copy direction is picked in
                    // cmbTasksList_SelectTask. The text is built from fixed English strings, not
                    // from resources, using the extracted names and the block size.
                    if (cmbTasksList_SelectTask.Text == _stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                        strTaskDesc = "Copy HMI Block " + strTaskBDesc + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + strTaskADesc;
                    else
                        strTaskDesc = "Copy HMI/PLC Block " + strTaskBDesc + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI Block " + strTaskADesc;
                    // SelectedIndex is read again here. It still equals SelectedIndex because only
                    // the ID list has been changed so far, not the ListBox.
                    pTaskTypeIDList.RemoveAt(pTaskType.SelectedIndex);
                    pTaskTypeIDList.Insert(pTaskType.SelectedIndex, newTaskID);
                    pTaskType.Items.RemoveAt(SelectedIndex);
                    pTaskType.Items.Insert(SelectedIndex, strTaskDesc);
                }
                else
                    System.Windows.Forms.MessageBox.Show(_stlResource.GetString("strSameDataTypeError"), _stlResource.GetString("strError"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(_stlResource.GetString("strPrizmPLCTagTaskWarning"), _stlResource.GetString("strWarning"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Replaces the selected row with a delay task built from tbxTaskList_Delay and the unit
        /// chosen in cmbTaskList_DelayUnit.
        /// </summary>
        private void EditDelayTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, TaskCode pTaskCode)
        {
            String strTaskDesc = String.Empty;     
            Int32 SelectedIndex = pTaskType.SelectedIndex;

            // The text is converted only after the empty check, because && stops early. An
            // accepted value is nonzero and at most 3600, so it fits the Int16 passed below.
            // Non-numeric text shows the warning.
            Int32 nDelayValue;
            if (tbxTaskList_Delay.Text != "" && Int32.TryParse(tbxTaskList_Delay.Text, out nDelayValue) && nDelayValue != 0 && nDelayValue <= 3600)
            {
                Int32 newTaskID = 0;
                // The unit is passed as its index in the combo box, converted to a byte. The
                // description repeats the delay text exactly as typed, e.g. "15" gives strDelayOf
                // + "15" + strDelayTime.
                newTaskID = TaskManager.AddTask(pTaskCode, System.Convert.ToByte(cmbTaskList_DelayUnit.SelectedIndex), System.Convert.ToInt16(tbxTaskList_Delay.Text));
                strTaskDesc = _stlResource.GetString("strDelayOf")+tbxTaskList_Delay.Text + _stlResource.GetString("strDelayTime");
                pTaskTypeIDList.RemoveAt(SelectedIndex);
                pTaskTypeIDList.Insert(SelectedIndex, newTaskID);
                pTaskType.Items.RemoveAt(SelectedIndex);
                pTaskType.Items.Insert(SelectedIndex, strTaskDesc);
            }
            else
                MessageBox.Show(_stlResource.GetString("strDelayTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Replaces the selected row with a wait task that waits on cmbTaskList_WaitTag. If
        /// IsBitTag() finds that tag among the bit tags, it waits on a coil state. Otherwise it
        /// compares the tag with a typed constant or with a second tag, depending on
        /// rbtnTaskList_WaitOperandTypeNumber. Every failed check shows a message box and leaves
        /// both lists unchanged.
        /// </summary>
        private void EditWaitTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strTaskDesc = string.Empty;
            Int32 SelectedIndex = pTaskType.SelectedIndex;
            String cmbWaitOperandTag = cmbTaskList_WaitOperandTag.Text;
            String strWaitOperandTag = String.Empty;
            Int32 intCloseTag, intOpnTag;

            if (CommonConstants.g_Support_IEC_Ladder == true)
                strWaitOperandTag = cmbWaitOperandTag;
            else if (cmbWaitOperandTag != "")
            {
                intCloseTag = cmbTaskList_WaitOperandTag.Text.IndexOf("(") + 1;
                strWaitOperandTag = cmbTaskList_WaitOperandTag.Text.Substring(intCloseTag, (cmbTaskList_WaitOperandTag.Text.LastIndexOf(")")) - intCloseTag);
            }

            String cmbWaitTag = cmbTaskList_WaitTag.Text;
            String strWaitTag;

            // An empty wait tag is kept empty rather than parsed, because Substring would throw on
            // text that has no parentheses.
            if (CommonConstants.g_Support_IEC_Ladder == true || cmbWaitTag == "")
                strWaitTag = cmbWaitTag;
            else
            {
                intOpnTag = cmbTaskList_WaitTag.Text.IndexOf("(") + 1;
                strWaitTag = cmbTaskList_WaitTag.Text.Substring(intOpnTag, (cmbTaskList_WaitTag.Text.LastIndexOf(")")) - intOpnTag);
            }

            if (IsBitTag() == false)
            {
                cmbWaitOperandTag = cmbTaskList_WaitOperandTag.Text;
                if (CommonConstants.g_Support_IEC_Ladder == true)
                    strWaitOperandTag = cmbWaitOperandTag;
                else if (cmbWaitOperandTag != "")
                {
                    intCloseTag = cmbTaskList_WaitOperandTag.Text.IndexOf("(") + 1;
                    strWaitOperandTag = cmbTaskList_WaitOperandTag.Text.Substring(intCloseTag, (cmbTaskList_WaitOperandTag.Text.LastIndexOf(")")) - intCloseTag);
                }
            }

            Int32 newTaskID = 0;
            Byte OperandType_ = 0;

            // IsBitTag() works on the raw combo text, so it accepts both the bare name and the
            // "address (name)" form.
            if (IsBitTag() == true)
            {
                if (cmbTaskList_WaitTag.Text != "")
                {
                    // A coil wait carries only the tag, the index of the chosen operation and
                    // OperandType.None. The description reads as the tag address followed by the
                    // operation text.
                    newTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strWaitTag), Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex), Convert.ToByte(OperandType.None));
                    strTaskDesc = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strCoil") + GetTagAddress(_stlRegBitTaskInfoList,strWaitTag) + _stlResource.GetString("strIs") + cmbTaskList_WaitOperation.Text;
                    pTaskTypeIDList.RemoveAt(SelectedIndex);
                    pTaskTypeIDList.Insert(SelectedIndex, newTaskID);
                    pTaskType.Items.RemoveAt(SelectedIndex);
                    pTaskType.Items.Insert(SelectedIndex, strTaskDesc);
                }
                else
                {
                    MessageBox.Show(_stlResource.GetString("strWaitTaskTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // Constant operand: a wait tag and a number are both required. The data type combo
                // decides which converter builds the constant.
                if (rbtnTaskList_WaitOperandTypeNumber.Checked == true)
                {
                    if (cmbTaskList_WaitTag.Text != "" && tbxTaskList_WaitOperandNumber.Text != "")
                    {
                        // Unsigned, hexadecimal, binary and BCD all produce an unsigned constant.
                        // The description uses GetUnsignedStringValueForWaitTask instead of the
                        // raw text.
                        if (cmbTasksList_WaitDataType.Text == _stlResource.GetString("strUnsigned") ||
                            cmbTasksList_WaitDataType.Text == _stlResource.GetString("strHexadecimal") ||
                            cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBinary") ||
                            cmbTasksList_WaitDataType.Text == _stlResource.GetString("strBCD"))
                        {
                            newTaskID = TaskManager.AddTask(pTaskCode,
                                                            GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strWaitTag),
                                                            Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex),
                                                            Convert.ToByte(OperandType.ConstantNumber),
                                                            GetUnsignedConstantValueForWaitTask(),
                                                            GetDatatypeForWaitTask());

                            strTaskDesc = _stlResource.GetString("strWaitTill") +
                                          _stlResource.GetString("strTag") +
                                          GetTagAddress(_stlRegBitTaskInfoList,strWaitTag) +
                                          _stlResource.GetString("strSpace") +
                                          cmbTaskList_WaitOperation.Text +
                                          _stlResource.GetString("strSpace") +
                                          GetUnsignedStringValueForWaitTask();
                        }
                        else if (cmbTasksList_WaitDataType.Text == _stlResource.GetString("strSigned"))
                        {
                            // For signed input, GetSignedConstantValueForWaitTask is called twice:
                            // once for the task and once, converted to text, for the description.
                            newTaskID = TaskManager.AddTask(pTaskCode,
                                                         GetTagID(_stlRegBitTaskInfoList,_stlRegBitTaskIDList,strWaitTag), 
                                                         Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex),
                                                         Convert.ToByte((int)OperandType.ConstantNumber),
                                                         GetSignedConstantValueForWaitTask(),
                                                         GetDatatypeForWaitTask());
                            strTaskDesc = _stlResource.GetString("strWaitTill") +
                                          _stlResource.GetString("strTag") +
                                          GetTagAddress(_stlRegBitTaskInfoList, strWaitTag) +
                                          _stlResource.GetString("strSpace") +
                                          cmbTaskList_WaitOperation.Text +
                                          _stlResource.GetString("strSpace") +
                                          GetSignedConstantValueForWaitTask();
                        }
                        else
                        {
                            // Any other data type is treated as floating point. Convert.ToSingle
                            // parses with the current culture and throws FormatException on text
                            // it cannot read.
                            float fValue = Convert.ToSingle(tbxTaskList_WaitOperandNumber.Text);
                            newTaskID = TaskManager.AddTask(pTaskCode, 
                                                            GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strWaitTag), 
                                                            Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex), 
                                                            Convert.ToByte(OperandType.ConstantNumber),
                                                            fValue,
                                                            GetDatatypeForWaitTask());
                            strTaskDesc = _stlResource.GetString("strWaitTill") +
                                          _stlResource.GetString("strTag") +
                                          GetTagAddress(_stlRegBitTaskInfoList, strWaitTag) +
                                          _stlResource.GetString("strSpace") +
                                          cmbTaskList_WaitOperation.Text +
                                          _stlResource.GetString("strSpace") +
                                          tbxTaskList_WaitOperandNumber.Text;
                        }

                        // Replaces the row in both lists only after one of the three constant
                        // branches has built the task.
                        pTaskTypeIDList.RemoveAt(SelectedIndex);
                        pTaskTypeIDList.Insert(SelectedIndex, newTaskID);
                        pTaskType.Items.RemoveAt(SelectedIndex);
                        pTaskType.Items.Insert(SelectedIndex, strTaskDesc);
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strWaitTaskNumberWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Tag operand: both tags are required. The operand tag is resolved in the
                    // register tag lists, not in the bit-task lists used for the wait tag.
                    if (cmbTaskList_WaitTag.Text != "" && cmbTaskList_WaitOperandTag.Text != "")
                    {
                        // The comparison uses the raw combo texts. The same tag picked twice is
                        // rejected, but the same tag entered in two different display forms is not
                        // caught here.
                        if (cmbTaskList_WaitTag.Text != cmbTaskList_WaitOperandTag.Text)
                        {
                            if (!(cmbTasksList_WaitDataType.Items.IndexOf(cmbTasksList_WaitDataType.Text.Trim()) == -1))
                                OperandType_ = Convert.ToByte(cmbTasksList_WaitDataType.Items.IndexOf(cmbTasksList_WaitDataType.Text.Trim()));

                            // The tag form passes the operand tag's ID instead of a constant and
                            // data type. The description puts strTag before each of the two tag
                            // addresses.
                            newTaskID = TaskManager.AddTask(pTaskCode, 
                                                            GetTagID(_stlRegBitTaskInfoList, _stlRegBitTaskIDList, strWaitTag),
                                                            Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex), 
                                                            Convert.ToByte(OperandType.Tag),
                                                            GetTagID(_stlRegTagInformationList,_stlRegTagIDList,strWaitOperandTag));
                            strTaskDesc = _stlResource.GetString("strWaitTill") + 
                                          _stlResource.GetString("strTag") + 
                                          GetTagAddress(_stlRegBitTaskInfoList, strWaitTag) +
                                          _stlResource.GetString("strSpace") +
                                          cmbTaskList_WaitOperation.Text +
                                          _stlResource.GetString("strTag") +
                                          GetTagAddress(_stlRegTagInformationList,strWaitOperandTag);
                            pTaskTypeIDList.RemoveAt(SelectedIndex);
                            pTaskTypeIDList.Insert(SelectedIndex, newTaskID);
                            pTaskType.Items.RemoveAt(SelectedIndex);
                            pTaskType.Items.Insert(SelectedIndex, strTaskDesc);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Both the Tags cannot be same", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strWaitTaskTagWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the selected row with a data log upload task. The task uses the start/end
        /// date-time, data logger group and status register combos, plus either a start register
        /// tag or a file name typed into tbxTasksList_Filename.
        /// </summary>
        private void EditUSBDataLogUploadtask(ListBox pTaskType, List<Int32> pTaskTypeIDList, TaskCode pTaskCode)
        {
            String strTaskDesc = String.Empty;
            String strUploadFileName = "";
            Int32 newTaskID = 0;
            Int32 SelectedIndex = pTaskType.SelectedIndex;
            // All required combos are checked before any parsing. The start register combo is
            // required only when its radio button is checked. The warning reuses the
            // strBitTagTaskWarning text.
            if (cmbTasksList_StartEndDateTime.Text == "" || cmbTasksList_DataLoggerGrp.Text == "" || cmbTasksList_StatusRegister.Text == ""
                || (rbtnTasksList_StartRegisterFileName.Checked && cmbTasksList_StartRegisterFileName.Text == ""))
            {
                MessageBox.Show(_stlResource.GetString("strBitTagTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            String strStartEndDateTimeRegisterDesc = cmbTasksList_StartEndDateTime.Text;
            String strStartEndDateTimeRegister;
            Int32 intCloseTag, intOpnTag;

            // No empty check is needed here, because the validation above returned early on any
            // empty field.
            if (CommonConstants.g_Support_IEC_Ladder == true)
                strStartEndDateTimeRegister = strStartEndDateTimeRegisterDesc;
            else
            {
                intCloseTag = cmbTasksList_StartEndDateTime.Text.IndexOf("(") + 1;
                strStartEndDateTimeRegister = cmbTasksList_StartEndDateTime.Text.Substring(intCloseTag, (cmbTasksList_StartEndDateTime.Text.LastIndexOf(")")) - intCloseTag);
            }

            String strGroupRegisterTagDesc = cmbTasksList_DataLoggerGrp.Text;
            String strGroupRegisterTag;

            if (CommonConstants.g_Support_IEC_Ladder == true)
                strGroupRegisterTag = strGroupRegisterTagDesc;
            else
            {
                intOpnTag = cmbTasksList_DataLoggerGrp.Text.IndexOf("(") + 1;
                strGroupRegisterTag = cmbTasksList_DataLoggerGrp.Text.Substring(intOpnTag, (cmbTasksList_DataLoggerGrp.Text.LastIndexOf(")")) - intOpnTag);
            }

            String strStartRegisterTagDesc = "";
            String strStartRegisterTag = "";
            String strFilenameRegisterTag = "";

            // The "No"/"Yes" string passed to AddTask records which form was chosen. "No" goes
            // with a start register tag; "Yes" goes with the literal file name text.
            if (rbtnTasksList_StartRegisterFileName.Checked == true)
            {
                strUploadFileName = "No";
                strStartRegisterTagDesc = cmbTasksList_StartRegisterFileName.Text;

                if (CommonConstants.g_Support_IEC_Ladder == true)
                    strStartRegisterTag = strStartRegisterTagDesc;
                else
                {
                    intCloseTag = cmbTasksList_StartRegisterFileName.Text.IndexOf("(") + 1;
                    strStartRegisterTag = cmbTasksList_StartRegisterFileName.Text.Substring(intCloseTag, (cmbTasksList_StartRegisterFileName.Text.LastIndexOf(")")) - intCloseTag);
                }
            }
            else
            {
                strUploadFileName = "Yes";
                strFilenameRegisterTag = tbxTasksList_Filename.Text;
            }

            String strStatusRegisterTagDesc = cmbTasksList_StatusRegister.Text;
            String strStatusRegisterTag;

            if (CommonConstants.g_Support_IEC_Ladder == true)
                strStatusRegisterTag = strStatusRegisterTagDesc;
            else
            {
                intOpnTag = cmbTasksList_StatusRegister.Text.IndexOf("(") + 1;
                strStatusRegisterTag = cmbTasksList_StatusRegister.Text.Substring(intOpnTag, (cmbTasksList_StatusRegister.Text.LastIndexOf(")")) - intOpnTag);
            }

            if (rbtnTasksList_StartRegisterFileName.Checked == true)
            {
                // The two AddTask overloads differ only in the fourth argument: a tag ID for the
                // start register, or the file name string. Every register is resolved in the
                // internal two-byte tag lists.
                newTaskID = TaskManager.AddTask(pTaskCode, strUploadFileName, 
                                                GetTagID(InternalTwoByteTagInformationList,InternalTwoByteTagIDList,strStartEndDateTimeRegister), 
                                                GetTagID(InternalTwoByteTagInformationList,InternalTwoByteTagIDList,strGroupRegisterTag), 
                                                GetTagID(InternalTwoByteTagInformationList,InternalTwoByteTagIDList,strStartRegisterTag), 
                                                GetTagID(InternalTwoByteTagInformationList,InternalTwoByteTagIDList,strStatusRegisterTag));
            }
            else
            {
                newTaskID = TaskManager.AddTask(pTaskCode, strUploadFileName,
                                                GetTagID(InternalTwoByteTagInformationList,InternalTwoByteTagIDList,strStartEndDateTimeRegister), 
                                                GetTagID(InternalTwoByteTagInformationList,InternalTwoByteTagIDList,strGroupRegisterTag), 
                                                strFilenameRegisterTag, 
                                                GetTagID(InternalTwoByteTagInformationList,InternalTwoByteTagIDList,strStatusRegisterTag));
            }

            // The row text is fixed: an SD card label when the current product ID supports SD card
            // upload, a USB label otherwise. It does not list the chosen registers.
            if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
            {
                strTaskDesc = _stlResource.GetString("strSDCardDataLogUpload");
            }
            else
            {
                strTaskDesc = _stlResource.GetString("strUSBDataLogUpload");
            }
            pTaskTypeIDList.RemoveAt(SelectedIndex);
            pTaskTypeIDList.Insert(SelectedIndex, newTaskID);
            pTaskType.Items.RemoveAt(SelectedIndex);
            pTaskType.Items.Insert(SelectedIndex, strTaskDesc);
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Counts the IDs in pTaskTypeIDList whose TaskManager code is DELAY_TASK. For IDs whose
        /// codes are delay, bit on and delay, it returns 2. An empty list returns 0.
        /// </summary>
        private int GetDelayTaskCount(List<Int32> pTaskTypeIDList)
        {
            int RetVal = 0;
            int newTaskID = 0;

            TaskCode TempTaskCode = TaskCode.DELAY_TASK;

            for (int cnoTasks = 0; cnoTasks < pTaskTypeIDList.Count; cnoTasks++)
            {
                newTaskID = Convert.ToInt32(pTaskTypeIDList[cnoTasks]);
                TempTaskCode = TaskManager.GetTaskCode(newTaskID);
                if ((int)TempTaskCode == (int)TaskCode.DELAY_TASK)
                    RetVal++;
            }
            return RetVal;
        }

        /// <summary>
        /// Linear search for the first tag whose _TagName equals pTagName. The ID at the same
        /// position in pTagIDList is returned, so the two lists must be parallel. When nothing
        /// matches, index ends at pTagInfoList.Count; with lists of equal length, the ArrayList
        /// indexer then throws ArgumentOutOfRangeException.
        /// </summary>
        private Int32 GetTagID(ArrayList pTagInfoList, ArrayList pTagIDList, String pTagName)
        {
            int index = 0;
            for (index = 0; index < pTagInfoList.Count; index++)
            {
                if (((CommonConstants.Prizm3TagStructure)pTagInfoList[index])._TagName == pTagName)
                {
                    break;
                }
            }

            return Convert.ToInt32(pTagIDList[index]);
        }

        /// <summary>
        /// Same search as GetTagID, but returns the matching tag structure itself. A name that is
        /// not found also ends past the end of pTagInfoList.
        /// </summary>
        private CommonConstants.Prizm3TagStructure GetTagInfo(ArrayList pTagInfoList, ArrayList pTagIDList, String pTagName)
        {
            int index = 0;
            for (index = 0; index < pTagInfoList.Count; index++)
            {
                if (((CommonConstants.Prizm3TagStructure)pTagInfoList[index])._TagName == pTagName)
                {
                    break;
                }
            }

            return (CommonConstants.Prizm3TagStructure)pTagInfoList[index];
        }

        /// <summary>
        /// Parses tbxTasksList_Number as a decimal Int32 when the number type is signed or BCD. Any
        /// other type returns 0. Text Convert.ToInt32 cannot parse throws FormatException.
        /// </summary>
        private int GetSignedConstantValue()
        {
            int RetVal = 0;
            String strDatatype = cmbTasksList_NumberType.Text;

            if (strDatatype == _stlResource.GetString("strSigned"))
            {
                // A lone minus sign, as left while typing a negative value, is rewritten to "0" in
                // the text box itself before it is converted, so the box shows the change too.
                if (tbxTasksList_Number.Text == "-")
                    tbxTasksList_Number.Text = "0";
                RetVal = Convert.ToInt32(tbxTasksList_Number.Text);
            }
            else if (strDatatype == _stlResource.GetString("strBCD"))
            {
                RetVal = Convert.ToInt32(tbxTasksList_Number.Text);
            }

            return RetVal;
        }

        /// <summary>
        /// Parses tbxTasksList_Number in the base implied by the number type: decimal for unsigned,
        /// base 16 for hexadecimal, base 2 for binary. For example, "1F" in hexadecimal gives 31
        /// and "101" in binary gives 5. An unknown type returns 0.
        /// </summary>
        private uint GetUnsignedConstantValue()
        {
            uint RetVal = 0;
            String strDatatype = cmbTasksList_NumberType.Text;

            if (strDatatype == _stlResource.GetString("strUnsigned"))
            {
                RetVal = Convert.ToUInt32(tbxTasksList_Number.Text);
            }
            else if (strDatatype == _stlResource.GetString("strHexadecimal"))
            {
                RetVal = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }
            else if (strDatatype == _stlResource.GetString("strBinary"))
            {
                RetVal = Convert.ToUInt32(tbxTasksList_Number.Text, 2);
            }
            else if (strDatatype == _stlResource.GetString("strBCD"))
            {
                // BCD text is read as hexadecimal, so each typed decimal digit becomes one nibble:
                // "25" gives 0x25, which is 37.
                RetVal = Convert.ToUInt32(tbxTasksList_Number.Text, 16);
            }
            return RetVal;
        }

        /// <summary>
        /// Returns the _NoOfBytes of the first register tag whose name equals ptagname, or 0 when
        /// no register tag has that name.
        /// </summary>
        private byte GetTypeOfWaitTag(String ptagname)
        {
            for (int cnt = 0; cnt < _stlRegTagInformationList.Count; cnt++)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[cnt])._TagName == ptagname)
                    return ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[cnt])._NoOfBytes;
            }
            return 0;
        }

        /// <summary>
        /// Formats a float with the "#0.####" pattern under en-us: at least one integer digit, up
        /// to four decimals and a '.' separator. For example, 3.14159f gives "3.1416", 0.1f gives
        /// "0.1" despite widening to 0.100000001490116, and 2f gives "2".
        /// </summary>
        private String GetFloatToStringValue(float f)
        {

            double fl = Convert.ToSingle(f);

            // The formatted number is then used as the format string for String.Format. It
            // contains no braces, so the argument 0 is ignored and the text comes back unchanged.
            return (String.Format(fl.ToString("#0.####", System.Globalization.CultureInfo.CreateSpecificCulture("en-us")), 0));
        }
        /// <summary>
        /// Writes pConstValue to tbxTasksList_Number as decimal text for the signed and BCD types,
        /// mirroring GetSignedConstantValue. For any other type, the text box is left as it is.
        /// </summary>
        private void SetSignedConstantValue(Int32 pConstValue)
        {
            String strDatatype = cmbTasksList_NumberType.Text;
            if (strDatatype == _stlResource.GetString("strSigned"))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
            }
            else if (strDatatype == _stlResource.GetString("strBCD"))
            {
                tbxTasksList_Number.Text = pConstValue.ToString();
            }
        }

        /// <summary>
        /// Copies ScreenNumbersList into a new ArrayList so the source order is not disturbed,
        /// sorts the copy ascending and returns its last, largest element as Int16. For [5, 2, 9]
        /// it returns 9. An empty list makes temp[temp.Count - 1] throw.
        /// </summary>
        private short GetDefualtNewScreenNumber()
        {
            ArrayList temp = new ArrayList();
            for (int i = 0; i < ScreenNumbersList.Count; i++)
                temp.Add(ScreenNumbersList[i]);
            temp.Sort();
            return Convert.ToInt16(temp[temp.Count - 1]);
        }

        /// <summary>
        /// Writes a record for the focused item of lvTasksList_BlockDesc to "Comm.hio" in the
        /// working directory, then starts "HIO.exe". The record is a 0x2 byte, one length byte,
        /// then the item text as ASCII: "BLK1" becomes 02 04 42 4C 4B 31.
        /// </summary>
        private void ExecuteEditPLCBlock()
        {
            System.Text.ASCIIEncoding oConvert = new System.Text.ASCIIEncoding();
            System.IO.FileStream outFile;            
            // FileMode.Open requires the file to exist already (FileNotFoundException otherwise)
            // and writes from its start.
            outFile = new System.IO.FileStream("Comm.hio", System.IO.FileMode.Open);
            outFile.WriteByte(0x2);
            // The length is stored in one byte, so Convert.ToByte throws OverflowException for
            // text longer than 255 ASCII bytes. The text is encoded three times, and each encoding
            // gives the same bytes.
            outFile.WriteByte(Convert.ToByte(oConvert.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text).Length));
            outFile.Write(oConvert.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text), 0, oConvert.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text).Length);
            outFile.Close();

            System.Diagnostics.Process HIOProcess = new System.Diagnostics.Process();
            HIOProcess.EnableRaisingEvents = false;
            HIOProcess.StartInfo.FileName = "HIO.exe";
            // The process is started without waiting for it to exit, and no exit event is raised,
            // so the method returns as soon as HIO.exe is launched.
            HIOProcess.Start();
            oConvert = null;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Reports whether cmbTaskList_WaitTag names a bit tag. The text may be a bare name, as in
        /// IEC ladder mode, or the "address (name)" form built below. EditWaitTask uses this to
        /// choose between a coil wait and a value comparison.
        /// </summary>
        private Boolean IsBitTag()
        {
            Int32 Count = 0;
            String strBitName = "";

            for (Count = 0; Count < this.BitTagInformationList.Count; Count++)
            {
                if (this.cmbTaskList_WaitTag.Text == ((CommonConstants.Prizm3TagStructure)this.BitTagInformationList[Count])._TagName)
                {
                    break;
                }

                // The display form is built only after the bare-name comparison fails. For address
                // "B0005" and name "Motor", it is "B0005 (Motor)".
                strBitName = ((CommonConstants.Prizm3TagStructure)this.BitTagInformationList[Count])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)this.BitTagInformationList[Count])._TagName + ")";

                if (this.cmbTaskList_WaitTag.Text == strBitName)
                {
                    break;
                }
            }

            // The loop breaks early only on a match, so Count reaching the list length means no
            // tag matched.
            if (Count >= BitTagInformationList.Count)
                return false;

            return true;
        }

        /// <summary>
        /// Reports whether pTagID appears in BitTagIDList. It searches the ID list alone, without
        /// the tag structures.
        /// </summary>
        private Boolean IsBitTag(Int32 pTagID)
        {
            Int32 Count = 0;
            for (Count = 0; Count < this.BitTagIDList.Count; Count++)
            {
                if (pTagID == Convert.ToInt32(BitTagIDList[Count]))
                {
                    break;
                }
            }

            if (Count >= BitTagIDList.Count)
                return false;

            return true;
        }

        /// <summary>
        /// Looks up the Tag1 of the task at pTaskIndex in _stlRegRWBitTaskIDList. For a control
        /// coil it returns that tag's address; for any other tag, its name. The list must not be
        /// empty, because an unknown ID falls back to element 0.
        /// </summary>
        private String GetRegisterConstantTagAddress(Int32 pTaskIndex)
        {
            Int32 count = 0;
            String strBitnumber = "";

            for (count = 0; count < _stlRegRWBitTaskInfoList.Count; count++)
            {
                if (Convert.ToInt32(_stlRegRWBitTaskIDList[count]) == TaskManager.TaskManagerTasks[pTaskIndex].Tag1)
                {
                    break;
                }
            }

            Byte BitNo;

            // When Tag1 is not in the list, the first entry is used instead. Both branches of the
            // type test below return that entry's name.
            if (count >= _stlRegRWBitTaskInfoList.Count)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._TagAddress.Contains("_") == false)
                {
                    BitNo = ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._BitNumber;

                    // The bit number is padded to two digits, so bit 5 gives "_05" and bit 12
                    // gives "_12". It is built only when the address has no underscore of its own.
                    if (BitNo.ToString().Length == 1)
                        strBitnumber = "_0" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._BitNumber.ToString();
                    else
                        strBitnumber = "_" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._BitNumber.ToString();
                }

                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._TagType == (Byte)TagVariableType.ControlCoil)              
                    return (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._TagName);
                else                
                    return (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._TagName);               
            }
            else
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._TagAddress.Contains("_") == false)
                {
                    BitNo = ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._BitNumber;

                    if (BitNo.ToString().Length == 1)
                        strBitnumber = "_0" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._BitNumber.ToString();
                    else
                        strBitnumber = "_" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._BitNumber.ToString();
                }

                // Only control coils get the address plus bit suffix, e.g. "M0010" with bit 3
                // gives "M0010_03". Other tag types return their name.
                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._TagType == (Byte)TagVariableType.ControlCoil)
                    return ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._TagAddress + strBitnumber;
                else
                    return (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._TagName);
            }
        }

        /// <summary>
        /// Returns the _TagName of the register tag whose ID in the parallel _stlRegTagIDList
        /// equals pTagID.
        /// </summary>
        private String GetRegisterTagAddress(Int32 pTagID)
        {
            Int32 Count = 0;
            String strBitnumber = "";

            // The loop breaks on the first matching ID. An ID not in the list leaves Count at the
            // list length, and the casts below then index past the end.
            for (Count = 0; Count < _stlRegTagInformationList.Count; Count++)
            {
                if (Convert.ToInt32(_stlRegTagIDList[Count]) == pTagID)
                {
                    break;
                }
            }

            if (((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[Count])._TagAddress.Contains("_") == false)
            {
                Byte BitNo = ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[Count])._BitNumber;

                if (BitNo.ToString().Length == 1)
                    strBitnumber = "_0" + ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[Count])._BitNumber.ToString();
                else
                    strBitnumber = "_" + ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[Count])._BitNumber.ToString();
            }

            return ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[Count])._TagName;
        }
        #endregion
    }
}
