/*
 * Drives the wait, delay and task-selection parts of the screen task editor form. Picking a wait
 * tag rebuilds the comparison list for a bit or register tag, offers Float only for 4-byte tags,
 * and sets the operand's range label and length from the tag size and the remembered data type.
 * Key-press handlers then screen each typed character against that data type. The delay handlers
 * cap the typed value. Other helpers fill the task list, the enable/done/error tag lists and the
 * unit and operation lists from product checks and the radio button that is set, and switch the
 * group boxes on for the chosen task.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Resources;

namespace ScreenInformation
{
    public partial class ScreenTasksList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when the wait tag changes. It first swaps the comparison list (coil on/off for a
        /// bit tag, six comparisons otherwise), then uses the tag's byte size to adjust the
        /// data-type list and the operand limits. The limits are chosen from
        /// strCurrWaitDataTypeSel, not from the combo box's text.
        /// </summary>
        private void cmbTaskList_WaitTag_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Called before the operation list is rebuilt, so the bit or register panels match the
            // new tag before its operations are listed.
            ShowHideRegisterBitInformation();

            if (!IsBitTag())
            {
                AddItemsToRegisterOperationType();
            }
            else
            {
                AddItemsToCoilOperationType();
            }

            // With no tag selected, only the operation list is rebuilt; the data-type list and
            // operand limits keep their last values.
            if (cmbTaskList_WaitTag.SelectedIndex != -1)
            {
                // The list entry is reduced to the bare tag name. GetTypeOfTag reads that name,
                // and the operand key-press handler reads it again later through strTag.
                strTag = ClassList.CommonConstants.GetSeparateTagNameFromTagList(cmbTaskList_WaitTag.SelectedItem.ToString());
                byte bTagByteType;
                bTagByteType = GetTypeOfTag(strTag);
                // A byte type of 4 is the only case that keeps Float as a wait data type. Contains
                // stops a second Float entry from being added when several 4-byte tags are picked
                // one after another.
                if (bTagByteType == 4)
                {
                    if (!cmbTasksList_WaitDataType.Items.Contains(_stlResource.GetString("strFloat")))
                    {
                        cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strFloat"));
                    }
                }
                else
                {
                    // For 1- and 2-byte tags, Float is taken out and the selection goes back to
                    // the first entry, Unsigned, as filled by AddItemsToNumberType. This keeps a
                    // Float selection from outliving a tag that can't hold it.
                    cmbTasksList_WaitDataType.Items.Remove(_stlResource.GetString("strFloat"));
                    cmbTasksList_WaitDataType.SelectedIndex = 0;
                }

                // Each data-type branch below has a case for 4-byte tags, one for 1-byte tags, and
                // one for all other sizes. The text box length tracks the widest value. Example:
                // unsigned 4-byte gives 4294967295, which is 10 digits, and a 1-byte value of 255
                // is 3.
                if (strCurrWaitDataTypeSel == _stlResource.GetString("strUnsigned"))
                {
                    if (bTagByteType == 4)
                    {
                        lblTaskList_WaitMaxValOperand.Text = "0-4294967295";
                        tbxTaskList_WaitOperandNumber.MaxLength = 10;
                    }
                    else if (bTagByteType == 1)
                    {
                        lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneByteUnsigned");
                        tbxTaskList_WaitOperandNumber.MaxLength = 3;
                    }
                    else
                    {
                        lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strUnsignedVal");
                        // Five characters fit 65535, the largest unsigned value in the default
                        // 2-byte case.
                        tbxTaskList_WaitOperandNumber.MaxLength = 5;
                    }
                }
                else if (strCurrWaitDataTypeSel == _stlResource.GetString("strSigned"))
                {
                    if (bTagByteType == 4)
                    {
                        lblTaskList_WaitMaxValOperand.Text = "[-2147483648 to 2147483647]";
                        tbxTaskList_WaitOperandNumber.MaxLength = 10;
                    }
                    else if (bTagByteType == 1)
                    {
                        lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneBytesigned");
                        // Four characters leave room for a minus sign plus three digits, as in
                        // -128.
                        tbxTaskList_WaitOperandNumber.MaxLength = 4;
                    }
                    else
                    {
                        lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strSignedVal");
                        // Six characters leave room for a minus sign plus five digits, as in
                        // -32768.
                        tbxTaskList_WaitOperandNumber.MaxLength = 6;
                    }
                }
                else if (strCurrWaitDataTypeSel == _stlResource.GetString("strHexadecimal"))
                {
                    if (bTagByteType == 4)
                    {
                        lblTaskList_WaitMaxValOperand.Text = "[0000 to FFFFFFFF]";
                        tbxTaskList_WaitOperandNumber.MaxLength = 8;
                        // Upper casing makes typed hex letters show in capitals. The key-press
                        // filter accepts both a-f and A-F.
                        tbxTaskList_WaitOperandNumber.CharacterCasing = CharacterCasing.Upper;
                    }
                    else if (bTagByteType == 1)
                    {
                        lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneByteHexadecimal");
                        // Two hex digits cover one byte, FF. The 2-byte branch below allows four,
                        // FFFF.
                        tbxTaskList_WaitOperandNumber.MaxLength = 2;
                    }
                    else
                    {
                        lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strHexadecimalVal");
                        tbxTaskList_WaitOperandNumber.MaxLength = 4;
                        tbxTaskList_WaitOperandNumber.CharacterCasing = CharacterCasing.Upper;
                    }
                }
                else if (strCurrWaitDataTypeSel == _stlResource.GetString("strBCD"))
                {
                    if (bTagByteType == 4)
                    {
                        lblTaskList_WaitMaxValOperand.Text = "[0 to 99999999]";
                        // In BCD each decimal digit takes four bits, so 32 bits hold 8 digits
                        // (99999999), 8 bits hold 2, and 16 bits hold 4.
                        tbxTaskList_WaitOperandNumber.MaxLength = 8;
                    }
                    else if (bTagByteType == 1)
                    {
                        lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneByteBCD");
                        tbxTaskList_WaitOperandNumber.MaxLength = 2;
                    }
                    else
                    {
                        lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strBCDVal");
                        tbxTaskList_WaitOperandNumber.MaxLength = 4;
                    }
                }
                else if (strCurrWaitDataTypeSel == _stlResource.GetString("strBinary"))
                {
                    if (bTagByteType == 4)
                    {
                        lblTaskList_WaitMaxValOperand.Text = "[16 Bits]";
                        tbxTaskList_WaitOperandNumber.MaxLength = 16;
                    }
                    else if (bTagByteType == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[8 Bits]";
                        tbxTaskList_WaitOperandNumber.MaxLength = 8;
                    }
                    else
                    {
                        lblTaskList_WaitMaxValOperand.Text = "[16 Bits]";
                        tbxTaskList_WaitOperandNumber.MaxLength = 16;
                    }
                }
                else if (strCurrWaitDataTypeSel == _stlResource.GetString("strFloat"))
                {
                    // Float gets the same 9-character limit whatever the tag size.
                    if (bTagByteType == 4)
                    {
                        lblTaskList_WaitMaxValOperand.Text = "[Max 9 Digits]";
                        tbxTaskList_WaitOperandNumber.MaxLength = 9;
                    }
                    else
                    {
                        lblTaskList_WaitMaxValOperand.Text = "[Max 9 Digits]";
                        tbxTaskList_WaitOperandNumber.MaxLength = 9;
                    }
                }
            }
        }

        /// <summary>
        /// Filters each character typed into the wait operand. It compares against the data type
        /// currently shown in the wait data-type box. Setting KeyChar to '\0' throws the key away;
        /// codes 8 and 127 (backspace and delete) are let through in every type, so the entry can
        /// always be edited.
        /// </summary>
        private void tbxTaskList_WaitOperandNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string strDataTypeSelected = cmbTasksList_WaitDataType.Text;
            int iValTagType = 0;
            iValTagType = GetTypeOfTag(strTag);

            try
            {
                if (strDataTypeSelected == _stlResource.GetString("strUnsigned"))
                {
                    // Codes 48 to 57 are the digits '0' to '9'. For Unsigned, only digits and the
                    // two editing keys get through.
                    if ((e.KeyChar > 47 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127)
                    {
                    }
                    else
                        e.KeyChar = '\0';
                }
                else if (strDataTypeSelected == _stlResource.GetString("strSigned"))
                {
                    if ((e.KeyChar > 47 && e.KeyChar < 58) || (e.KeyChar == 8 || e.KeyChar == 127)
                        || (e.KeyChar == '-'))
                    {
                        // isminusrepeated goes above zero once the text holds a minus sign, and
                        // any further '-' key is then dropped. The check only tests whether a
                        // minus is present, not where it sits, so the single minus can end up
                        // anywhere in the text.
                        if (tbxTaskList_WaitOperandNumber.Text.Contains("-"))
                        {
                            isminusrepeated++;
                        }
                        else
                            isminusrepeated = 0;

                        if (isminusrepeated > 0)
                            if (e.KeyChar == '-')
                                e.KeyChar = '\0';
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (strDataTypeSelected == _stlResource.GetString("strHexadecimal"))
                {
                    // For hex, 65 to 70 are 'A' to 'F', 48 to 57 are digits and 97 to 102 are 'a'
                    // to 'f'.
                    if (((e.KeyChar > 64) && (e.KeyChar < 71)) ||
                       ((e.KeyChar > 47) && (e.KeyChar < 58)) ||
                       ((e.KeyChar > 96) && (e.KeyChar < 103)) || (e.KeyChar == 8 || e.KeyChar == 127))
                    {
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (strDataTypeSelected == _stlResource.GetString("strBCD"))
                {
                    if ((e.KeyChar > 47 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127)
                    {
                    }
                    else
                        e.KeyChar = '\0';
                }
                else if (strDataTypeSelected == _stlResource.GetString("strBinary"))
                {
                    // For Binary, only 48 and 49 ('0' and '1') are accepted.
                    if ((e.KeyChar > 47 && e.KeyChar < 50) || e.KeyChar == 8 || e.KeyChar == 127)
                    {
                    }
                    else
                        e.KeyChar = '\0';
                }
                else if (strDataTypeSelected == _stlResource.GetString("strFloat"))
                {
                    // For Float, codes 46 to 57 are accepted, a range that covers '.' and the
                    // digits. The '.' key is then dropped if the text already holds one, the same
                    // way the minus is handled for Signed.
                    if ((e.KeyChar >= 46 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127)
                    {
                        if (tbxTaskList_WaitOperandNumber.Text.Contains("."))
                            ++isdotrepeated;
                        else
                            isdotrepeated = 0;

                        if (isdotrepeated > 0)
                            if (e.KeyChar == '.')
                                e.KeyChar = '\0';
                    }
                    else
                        e.KeyChar = '\0';
                }
            }
            catch
            {
                // Any exception while checking a key discards that key, so a failure never lets an
                // unchecked character through.
                e.KeyChar = '\0';
            }
        }

        private void tbxTaskList_Delay_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The delay box takes only digits and the editing keys. Its value is capped afterwards
            // by tbxTaskList_Delay_Validated.
            if ((e.KeyChar >= 48 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127)
            {
            }
            else
                e.KeyChar = '\0';
        }

        private void tbxTaskList_Delay_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Runs the cap on every key release, so an over-limit delay is cut back while the user
            // types rather than only when focus leaves the box.
            tbxTaskList_Delay_Validated(sender, e);
        }

        private void tbxTaskList_Delay_Validated(object sender, System.EventArgs e)
        {
            string delayText = tbxTaskList_Delay.Text;
            string strTempText = "";

            if (tbxTaskList_Delay.Text != "")
            {
                // Values above 3600 lose their last typed digit, so "4000" becomes "400" and
                // "36001" becomes "3600". The delay unit is fixed to seconds in
                // AddItemsToDelayValueType, so 3600 is the cap in seconds. Pasted text that is
                // not a number is left as it is; adding the task then shows the delay warning.
                long lDelay;
                if (long.TryParse(tbxTaskList_Delay.Text, out lDelay) && lDelay > 3600)
                {
                    int i;
                    char[] cArr = delayText.ToCharArray();
                    // The loop copies every character except the last, so the box ends up holding
                    // the text minus its final digit. One trim per event is enough when typing,
                    // because each key release rechecks the value.
                    for (i = 0; i < delayText.Length - 1; i++)
                    {
                        strTempText = strTempText + cArr[i];
                        tbxTaskList_Delay.Text = strTempText;
                    }
                }
                else
                    tbxTaskList_Delay.Text = delayText;
            }
            else
                tbxTaskList_Delay.Text = delayText;
        }

        /// <summary>
        /// Maps a task code to the display text used in the task list. Any code without a case
        /// falls back to the go-to-screen text.
        /// </summary>
        private string GetTaskName(ClassList.TaskCode pTaskCode)
        {
            string strTaskName = _stlResource.GetString("strGotoScreen");
            switch (pTaskCode)
            {
                case ClassList.TaskCode.TASK_GOTO_SCREEN:
                    strTaskName = _stlResource.GetString("strGotoScreen");
                    break;
                case ClassList.TaskCode.TASK_NEXT_SCREEN:
                    strTaskName = _stlResource.GetString("strNextScreen");
                    break;
                case ClassList.TaskCode.TASK_PREVIOUS_SCREEN:
                    strTaskName = _stlResource.GetString("strPreviousScreen");
                    break;
                case ClassList.TaskCode.TASK_WRITE_CONSTANT_VALUE_TO_TAG:
                    strTaskName = _stlResource.GetString("strWriteValueToTag");
                    break;
                case ClassList.TaskCode.TASK_ADD_CONSTANT_VALUE_TO_TAG:
                    strTaskName = _stlResource.GetString("strAddAConstantValueToATag");
                    break;
                case ClassList.TaskCode.TASK_SUBTRACT_CONSTANT_VALUE_TO_TAG:
                    strTaskName = _stlResource.GetString("strSubtractAConstantValueFromATag");
                    break;
                case ClassList.TaskCode.TASK_ADD_TAG_B_TO_TAG_A:
                    strTaskName = _stlResource.GetString("strAddTagBToTagA");
                    break;
                case ClassList.TaskCode.TASK_SUBTRACT_TAG_B_FROM_TAG_A:
                    strTaskName = _stlResource.GetString("strSubtractTagBFromTagA");
                    break;
                case ClassList.TaskCode.TASK_BIT_ON:
                    strTaskName = _stlResource.GetString("strTurnBitON");
                    break;
                case ClassList.TaskCode.TASK_BIT_OFF:
                    strTaskName = _stlResource.GetString("strTurnBitOFF");
                    break;
                case ClassList.TaskCode.TASK_BIT_TOGGLE:
                    strTaskName = _stlResource.GetString("strToggleBit");
                    break;
                case ClassList.TaskCode.TASK_COPY_TAG_B_TO_TAG_A:
                    strTaskName = _stlResource.GetString("strCopyTagBToTagA");
                    break;
                case ClassList.TaskCode.TASK_SWAP_TAG_A_AND_TAG_B:
                    strTaskName = _stlResource.GetString("strSwapTagAAndTagB");
                    break;
                case ClassList.TaskCode.TASK_COPY_TAG_TO_STR:
                    strTaskName = _stlResource.GetString("strCopyTagToSTR");
                    break;
                case ClassList.TaskCode.TASK_COPY_TAG_TO_LED:
                    strTaskName = _stlResource.GetString("strCopyTagToLED");
                    break;
                case ClassList.TaskCode.TASK_INVOKE_PLC_LOGIC_BLOCK:
                    strTaskName = _stlResource.GetString("strExecutePLCLogicBlock");
                    break;
                case ClassList.TaskCode.TASK_DELAY_OF_N_MSECS:
                    strTaskName = _stlResource.GetString("strDelay");
                    break;
                case ClassList.TaskCode.TASK_WAIT:
                    strTaskName = _stlResource.GetString("strWait");
                    break;
                case ClassList.TaskCode.TASK_COPY_DATA_LOGGING_TO_USB_BACKUP:
                    // The data-log upload task is named for an SD card or for USB depending on the
                    // product. This uses the same check as AddItemsToTaskList and
                    // EnableDisableControlsForTaskList, so the list entry, the stored name and the
                    // group box title agree.
                    if (ClassList.CommonConstants.IsSDCardLogUpload_TaskSupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
                    {
                        strTaskName = _stlResource.GetString("strSDCardDataLogUpload"); 
                    }
                    else
                    {
                        strTaskName = _stlResource.GetString("strUSBDataLogUpload");    
                    }
                    break;
                case ClassList.TaskCode.TASK_COPY_PRIZM_TO_PLC_OR_PRIZM_BLOCK:
                    strTaskName = _stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock");
                    break;
                case ClassList.TaskCode.TASK_COPY_PLC_TO_PRIZM:
                    strTaskName = _stlResource.GetString("strCopyPLCToPrizm");
                    break;
                case ClassList.TaskCode.TASK_COPY_RTC_TO_PLC:
                    strTaskName = _stlResource.GetString("strCopyRTCToPLC");
                    break;
                default:
                    break;
            }
            return strTaskName;
        }

        /// <summary>
        /// Rebuilds the task choices for the event chosen by the radio buttons. Because the list is
        /// built from strings, which tasks appear and in what order depends on that event and on
        /// the product's abilities.
        /// </summary>
        private void AddItemsToTaskList()
        {
            cmbTasksList_SelectTask.Items.Clear();

            // Screen changes and copy-to-STR are offered only for the before-showing and
            // after-hiding events.
            if ((rbtnTasksList_BeforeShowingTask.Checked) || (rbtnTasksList_AfterHidingTask.Checked))
            {
                cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strGotoScreen"));
                // Previous and next screen are left out when the active screen is a pop-up. Go to
                // screen is still offered.
                if (!ClassList.CommonConstants.IsPopUpScreen(ClassList.CommonConstants.iActiveScreenNumber))
                {
                    cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strPreviousScreen"));
                    cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strNextScreen"));
                }
                cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strCopyTagToSTR"));
            }
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strWriteValueToTag"));
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strAddAConstantValueToATag"));
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strSubtractAConstantValueFromATag"));
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strAddTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strSubtractTagBFromTagA"));
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strTurnBitON"));
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strTurnBitOFF"));
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strToggleBit"));
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strCopyTagBToTagA"));
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strSwapTagAAndTagB"));

            // Copy tag to LED is offered only on products that report function key support.
            if (ClassList.CommonConstants.IsProductSupportsFunctionKeys(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strCopyTagToLED"));
            }

            // The upload task appears only when USB log upload is supported. Its text then depends
            // on the SD card check, as in GetTaskName.
            if (ClassList.CommonConstants.IsUSBLogUpload_TaskSupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                if (ClassList.CommonConstants.IsSDCardLogUpload_TaskSupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
                {
                    cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strSDCardDataLogUpload"));
                }
                else
                {
                    cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strUSBDataLogUpload"));   
                }
            }

            // Wait and Delay are listed only for the while-showing event.
            if (rbtnTasksList_WhileShowingTask.Checked)
            {
                cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strWait"));
                cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strDelay"));
            }

            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));

            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strCopyPLCToPrizm"));
            // At least the ten tag and bit tasks are always added, so index 0 always exists.
            cmbTasksList_SelectTask.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the enable, done and error tag drop-downs from InternalBitTagInformationList.
        /// Alongside them it fills parallel name lists and tag-object lists, which keep the same
        /// order as the drop-down items.
        /// </summary>
        public void AddEnableControlTagInfo()
        {
            // All six lists and three drop-downs are cleared first, so calling this again does not
            // duplicate entries.
            cmbxTaskList_EnableTag.Items.Clear();
            cmbxTaskList_DoneTag.Items.Clear();
            cmbxTaskList_ErrorTag.Items.Clear();

            TagDefaulDoneTagTagTagNameList.Clear();
            TagDefaulEnableTagTagNameList.Clear();
            TagDefaulErrorTagTagTagNameList.Clear();

            TagDefaulEnableTagTagList.Clear();
            TagDefaulDoneTagTagTagList.Clear();
            TagDefaulErrorTagTagTagList.Clear();

            for (int i = 0; i < InternalBitTagInformationList.Count; i++)
            {
                cmbxTaskList_EnableTag.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
                // A tag whose _ReadWrite is 48 is offered only as an enable tag. Every other tag
                // also goes into the done and error lists, so those two are always a subset of the
                // enable list.
                if (((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._ReadWrite != 48)
                {
                    cmbxTaskList_DoneTag.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
                    cmbxTaskList_ErrorTag.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
                    TagDefaulDoneTagTagTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
                    TagDefaulErrorTagTagTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
                    TagDefaulDoneTagTagTagList.Add(InternalBitTagInformationList[i]);
                    TagDefaulErrorTagTagTagList.Add(InternalBitTagInformationList[i]);
                }
                TagDefaulEnableTagTagList.Add(InternalBitTagInformationList[i]);
                TagDefaulEnableTagTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
            }

            // After the loop, the enable tag-object list is replaced by a new ArrayList holding
            // the whole internal bit tag list.
            TagDefaulEnableTagTagList = new ArrayList(InternalBitTagInformationList);
            // _cmbWidth is reset before GetLongestString measures the enable list. Whatever width
            // is left in _cmbWidth is then given to all three drop-downs. The enable list holds
            // every tag, so its longest name also covers the done and error lists.
            _cmbWidth = 0;
            GetLongestString(cmbxTaskList_EnableTag);
            cmbxTaskList_EnableTag.DropDownWidth = _cmbWidth;
            cmbxTaskList_DoneTag.DropDownWidth = _cmbWidth;
            cmbxTaskList_ErrorTag.DropDownWidth = _cmbWidth;

        }

        /// <summary>
        /// Rebuilds the same three drop-downs and parallel lists as AddEnableControlTagInfo, but
        /// tries to keep the user's current choices.
        /// </summary>
        public void UpdateEnableControlTagInfo()
        {
            TagDefaulDoneTagTagTagNameList.Clear();
            TagDefaulEnableTagTagNameList.Clear();
            TagDefaulErrorTagTagTagNameList.Clear();

            TagDefaulEnableTagTagList.Clear();
            TagDefaulDoneTagTagTagList.Clear();
            TagDefaulErrorTagTagTagList.Clear();

            string strEnabledTagTagSelected = "";
            string strDoneTagTagSelected = "";
            string strErrorTagTagSelected = "";

            // The selected names are saved before Items.Clear, because clearing the items also
            // drops the selection. An empty box saves an empty string.
            if (cmbxTaskList_EnableTag.SelectedItem != null)
                strEnabledTagTagSelected = cmbxTaskList_EnableTag.SelectedItem.ToString();

            if (cmbxTaskList_DoneTag.SelectedItem != null)
                strDoneTagTagSelected = cmbxTaskList_DoneTag.SelectedItem.ToString();

            if (cmbxTaskList_ErrorTag.SelectedItem != null)
                strErrorTagTagSelected = cmbxTaskList_ErrorTag.SelectedItem.ToString();

            cmbxTaskList_EnableTag.Items.Clear();
            cmbxTaskList_DoneTag.Items.Clear();
            cmbxTaskList_ErrorTag.Items.Clear();

            for (int i = 0; i < InternalBitTagInformationList.Count; i++)
            {
                cmbxTaskList_EnableTag.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
                if (((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._ReadWrite != 48)
                {
                    cmbxTaskList_DoneTag.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
                    cmbxTaskList_ErrorTag.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
                    TagDefaulDoneTagTagTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
                    TagDefaulErrorTagTagTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
                    TagDefaulDoneTagTagTagList.Add(InternalBitTagInformationList[i]);
                    TagDefaulErrorTagTagTagList.Add(InternalBitTagInformationList[i]);
                }
                TagDefaulEnableTagTagList.Add(InternalBitTagInformationList[i]);
                TagDefaulEnableTagTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[i])._TagName);
            }

            TagDefaulEnableTagTagList = new ArrayList(InternalBitTagInformationList);
            // Selections are restored by matching the name against the rebuilt items. This relies
            // on the same tag names being present after the rebuild. The drop-down width is not
            // recalculated here.
            cmbxTaskList_EnableTag.SelectedItem = strEnabledTagTagSelected;
            cmbxTaskList_DoneTag.SelectedItem = strDoneTagTagSelected;
            cmbxTaskList_ErrorTag.SelectedItem = strErrorTagTagSelected;

        }

        /// <summary>
        /// Fills two data-type lists. The number type list has Binary but no Float; the wait list
        /// has Float but no Binary. The wait tag handler later removes Float for tags that are not
        /// 4 bytes.
        /// </summary>
        private void AddItemsToNumberType()
        {
            cmbTasksList_NumberType.Items.Clear();
            cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strUnsigned"));
            cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strSigned"));
            cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strHexadecimal"));
            cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strBCD"));
            cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strBinary"));

            //Add Items to Wait
            cmbTasksList_WaitDataType.Items.Clear();
            cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strUnsigned"));
            cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strSigned"));
            cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strHexadecimal"));
            cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strBCD"));
            cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strFloat"));
        }

        /// <summary>
        /// Lists three units but selects index 1, seconds, and disables the box, so the other two
        /// units can't be chosen.
        /// </summary>
        private void AddItemsToDelayValueType()
        {
            cmbTaskList_DelayUnit.Items.Clear();
            cmbTaskList_DelayUnit.Items.Add(_stlResource.GetString("strMillisecond"));
            cmbTaskList_DelayUnit.Items.Add(_stlResource.GetString("strSecond"));
            cmbTaskList_DelayUnit.Items.Add(_stlResource.GetString("strMinute"));
            cmbTaskList_DelayUnit.SelectedIndex = 1;
            cmbTaskList_DelayUnit.Enabled = false;

        }

        /// <summary>
        /// Fills the six comparisons used when waiting on a register tag and selects equal-to.
        /// </summary>
        private void AddItemsToRegisterOperationType()
        {
            cmbTaskList_WaitOperation.Items.Clear();
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strEqualTo"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strNotEqualTo"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strLessThan"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strLessThanEqualTo"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strGreaterThan"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strGreaterThanEqualTo"));
            cmbTaskList_WaitOperation.SelectedIndex = 0;

            // The operand tag box is reset to its first entry only when it has entries, which
            // avoids an out-of-range index on an empty list.
            if (cmbTaskList_WaitOperandTag.Items.Count != 0)
                cmbTaskList_WaitOperandTag.SelectedIndex = 0;

            // The operand tag button is shown because register comparisons need a value to compare
            // against. The coil version below hides it.
            btnOperandTag.Visible = true;
        }

        /// <summary>
        /// A bit tag can only be waited on for coil on or coil off. Since there is no operand to
        /// pick, the operand tag button is hidden.
        /// </summary>
        private void AddItemsToCoilOperationType()
        {
            cmbTaskList_WaitOperation.Items.Clear();
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strCoilOn"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strCoilOff"));
            cmbTaskList_WaitOperation.SelectedIndex = 0;
            btnOperandTag.Visible = false;
        }

        /// <summary>
        /// Sets the visibility of each task's group box directly from its own flag. The caller
        /// decides the combination, usually one flag true for the chosen task.
        /// </summary>
        private void EnableDisableControlsForTaskList(bool pGotoScr, bool pRegOper, bool pTagOper, bool pBitOper,
                                                      bool pCopy, bool pExecute, bool pDelay, bool pWait, bool pUSBDataUpload)
        {
            gbxTasksList_GotoTask.Visible = pGotoScr;
            gbxTasksList_RegisterOperations.Visible = pRegOper;
            gbxTasksList_TagOperations.Visible = pTagOper;
            gbxTasksList_BitOperations.Visible = pBitOper;
            gbxTasksList_CopyBlock.Visible = pCopy;
            gbxTasksList_ExecutePLC.Visible = pExecute;
            gbxTaskList_Delay.Visible = pDelay;
            gbxTaskList_Wait.Visible = pWait;
            gbxTasksList_USBDataLogUpload.Visible = pUSBDataUpload;
            // The upload group's title is set only while it is visible. It uses the same SD card
            // check as the task list so the caption matches the selected entry.
            if (gbxTasksList_USBDataLogUpload.Visible)
            {
                if (ClassList.CommonConstants.IsSDCardLogUpload_TaskSupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
                {
                    gbxTasksList_USBDataLogUpload.Text = _stlResource.GetString("strSDCardDataLogUpload");    
                }
                else
                {
                    gbxTasksList_USBDataLogUpload.Text = _stlResource.GetString("strUSBDataLogUpload");    
                }
            }
        }

    }
}
