/*
 * Rewrites the selected entry of a power-on or global task list from the values now in the task
 * editor controls. EditTask reads the entry's task ID, maps its code to a display name and back,
 * refuses the two block-copy tasks on some PLC products, sets strEnableControl from the Yes/No
 * radio button, and then hands off to an editor chosen by task code. The register and bit editors
 * here first cut the tag name out of its brackets unless IEC ladder support is on. They then
 * create a new task through TaskManager.AddTask and build a label from resource strings. When the
 * Global Task radio button is checked, most of them call the AddTask overload that also takes
 * strEnableControl and the enable, done and error internal bit tags. After a successful edit, the
 * new ID and label replace the old ones at the selected index in both lists, so the two stay
 * aligned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using ClassList;

namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl : UserControl
    {
        /// <summary>
        /// Replaces the selected power-on task with one rebuilt from the editor fields. A list box
        /// entry must be selected; SelectedIndex is -1 otherwise and indexing the ID list throws.
        /// pTaskTypeIDList and pTaskType.Items are kept index-aligned: entry i of one belongs to
        /// entry i of the other.
        /// </summary>
        private void EditTask(ListBox pTaskType, System.Collections.Generic.List<int> pTaskTypeIDList)
        {
            // The ID is read here only to find the current task code. The editors below read
            // SelectedIndex again and overwrite this same slot with the ID of a newly added task.
            int pTaskNoId = pTaskTypeIDList[pTaskType.SelectedIndex];
            string strSelectTask = "";

            // The stored task code is turned into its display name and then back into a code by
            // GetNewTaskCode. The dispatch below therefore runs on whichever code that name maps
            // to now.
            strSelectTask = GetTaskName(ClassList.TaskManager.GetTaskCode(pTaskNoId));

            // On PLC products, the two block-copy tasks are refused unless the product is MX
            // special-case based or an FL005 micro PLC base. In that case nothing is changed.
            if (CommonConstants.IsProductPLC(CommonConstants.ProductIdentifier))
            {
                // Matching is exact, case-sensitive string equality with the localized resource
                // texts, so this check depends on GetTaskName returning those very strings.
                if (strSelectTask == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlockFL") || strSelectTask == _tasksListResource.GetString("strCopyPLCToPrizmFL"))
                {
                    // A task is refused only when both product checks are false. For example, a
                    // PLC product that is MX special-case based goes straight on to the dispatch.
                    if (!CommonConstants.IsProductMXSpecialCase_Based(CommonConstants.ProductIdentifier) && !CommonConstants.IsProductFL005MicroPLCBase(CommonConstants.ProductIdentifier))
                    {
                        // This message text is fixed English, not a _tasksListResource string, so
                        // it does not follow the resource language.
                        MessageBox.Show("Task not supported to this product.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Returning here also skips the strEnableControl update below, so that
                        // field keeps the value it had before.
                        return;
                    }
                }
            }
            // This must be set before the dispatch, because every global-task AddTask call below
            // reads strEnableControl.
            if (rbtnTasksList_Yes.Checked)
                strEnableControl = "Yes";
            else
                strEnableControl = "No";
            // Codes that share an editor differ only in the code argument, which the editor uses
            // both for the AddTask call and to pick the label text.
            switch (GetNewTaskCode(strSelectTask))
            {
                case TaskCode.GOTO_SCREEN:
                    // No code is passed, because EditGotoTask adds a GOTO_SCREEN task every time.
                    EditGotoTask(pTaskType, pTaskTypeIDList);
                    break;
                // The three constant-value codes and the two RTC upload codes share
                // EditRegConstValueTask, because each takes one register tag plus a typed
                // constant.
                case TaskCode.SETNUMBER_TO_REGISTER_USINT:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.SETNUMBER_TO_REGISTER_USINT);
                    break;
                case TaskCode.ADD_NUMBER_TO_REGISTERVALUE_USINT:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.ADD_NUMBER_TO_REGISTERVALUE_USINT);
                    break;
                case TaskCode.SUB_NUMBER_TO_REGISTERVALUE_USINT:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.SUB_NUMBER_TO_REGISTERVALUE_USINT);
                    break;
                // Adding or subtracting one tag to another goes to EditRegTask, the same editor
                // that handles copy and swap further down.
                case TaskCode.ADD_REGISTER_VALUE_USINT:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.ADD_REGISTER_VALUE_USINT);
                    break;
                case TaskCode.SUB_REGISTER_VALUE_USINT:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.SUB_REGISTER_VALUE_USINT);
                    break;
                // Turn on, turn off and toggle share the single-tag editor, which looks the tag up
                // in the bit-tag list for these three codes.
                case TaskCode.TURN_ON_BIT_TAG:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.TURN_ON_BIT_TAG);
                    break;
                case TaskCode.TURN_OFF_BIT_TAG:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.TURN_OFF_BIT_TAG);
                    break;
                case TaskCode.TOGGLE_BIT_TAG:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.TOGGLE_BIT_TAG);
                    break;
                // This code is edited as a copy from one tag to another in EditRegTask, not as a
                // write of a constant.
                case TaskCode.SET_REGISTER_VALUE_SINT:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.SET_REGISTER_VALUE_SINT);
                    break;
                case TaskCode.SWAP_REG:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.SWAP_REG);
                    break;
                // Switch-screen and tag-LED use the single-tag editor, although they look their
                // tag up in the register list instead of the bit-tag list.
                case TaskCode.TASK_SWITCH_SCREEN:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.TASK_SWITCH_SCREEN);
                    break;
                case TaskCode.TAG_LED:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.TAG_LED);
                    break;
                // The two block-copy directions share one editor and differ only in the code
                // passed.
                case TaskCode.COPY_PLC_PRIZM_BLOCK:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.COPY_PLC_PRIZM_BLOCK);
                    break;
                case TaskCode.COPY_PRIZM_PLC_BLOCK:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.COPY_PRIZM_PLC_BLOCK);
                    break;
                case TaskCode.COPY_PRIZM_RTC_PLC_BLOCK:
                    EditCopyRTCToPLCBlockTask(pTaskType, pTaskTypeIDList, TaskCode.COPY_PRIZM_RTC_PLC_BLOCK);
                    break;
                // The plain USB upload has its own editor, unlike the RTC upload variants just
                // below.
                case TaskCode.USB_HOST_UPLOAD:
                    EditUSBDataLogUploadtask(pTaskType, pTaskTypeIDList, TaskCode.USB_HOST_UPLOAD);
                    break;
                case TaskCode.USB_HOST_UPLOAD_RTC:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.USB_HOST_UPLOAD_RTC);
                    break;
                case TaskCode.SDCARD_UPLOAD_RTC:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.SDCARD_UPLOAD_RTC);
                    break;
                // Codes without an editor leave the selected entry untouched.
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds a go-to-screen task from the screen-number box. Both the number and the name
        /// boxes must be non-empty; otherwise only a warning is shown.
        /// </summary>
        private void EditGotoTask(ListBox pTaskType, System.Collections.Generic.List<int> pTaskTypeIDList)
        {
            // Both extra arguments stay 0, because the go-to task takes only the screen number
            // from the editor.
            ushort arg = 0, argi = 0;

            // A name without a number, or a number without a name, is rejected. Text made only of
            // spaces passes this test and reaches the number conversion.
            if (cmbTasksList_ScreenNumber.Text != "" && cmbTasksList_ScreenName.Text != "")
            {
                // The access-level flag is raised only for the span of this AddTask call and is
                // cleared straight after it, so other callers of AddTask never see it set.
                CommonConstants._AccLvlGoToPwrONTsk = true;
                // Convert.ToUInt16 throws on text that is not a number in 0..65535. The list is
                // then left unchanged.
                int pTaskNoId = ClassList.TaskManager.AddTask(TaskCode.GOTO_SCREEN, Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), arg, argi);
                CommonConstants._AccLvlGoToPwrONTsk = false;
                int nItemIndex = pTaskType.SelectedIndex;
                // Remove and insert at the same index keeps the task in its place in the power-on
                // order. It also keeps the ID list and the list box in step.
                pTaskTypeIDList.RemoveAt(nItemIndex);
                pTaskTypeIDList.Insert(nItemIndex, pTaskNoId);
                // The label parses the number a second time, so a typed "007" shows the prefix
                // followed by 7, not 007.
                var strTaskContent = _tasksListResource.GetString("strGotoScreen") + Convert.ToUInt16(cmbTasksList_ScreenNumber.Text);
                pTaskType.Items.RemoveAt(nItemIndex);
                // The list box items are replaced after the ID list, so both hold the new task at
                // nItemIndex when this block ends.
                pTaskType.Items.Insert(nItemIndex, strTaskContent);
            }
            else
            {
                // The number box is tested first, so when both boxes are empty only this first
                // warning appears.
                if (cmbTasksList_ScreenNumber.Text == "")
                    System.Windows.Forms.MessageBox.Show(_tasksListResource.GetString("strGotoScreenNameWarning"), _tasksListResource.GetString("strWarning"),
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                else
                    System.Windows.Forms.MessageBox.Show(_tasksListResource.GetString("strGotoScreenNumberWarning"), _tasksListResource.GetString("strWarning"),
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Rebuilds a task that applies a constant to a register tag (write, add, subtract, USB/SD
        /// upload). The constant's type picks the AddTask overload: unsigned-like types, signed, or
        /// float/long float.
        /// </summary>
        private void EditRegConstValueTask(ListBox pTaskType, System.Collections.Generic.List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // The index is captured once, before any list changes, and is used for all four
            // replacement calls below.
            int nItemIndex = pTaskType.SelectedIndex;
            string strTaskContent = string.Empty;
            string optval = cmbTasksList_Tag.Text.ToString();
            string optionTag = string.Empty;
            
            // With IEC ladder support, the combo text is used as the tag name as it stands,
            // brackets included.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                optionTag = optval;
            }
            else
            {
                // The tag is taken from between the first "(" and the last ")". "Motor (D0001)"
                // gives size 7 and len 5, so the result is "D0001". With no brackets, size is 0
                // and len is -1, so the whole text is used.
                int size = optval.IndexOf("(") + 1;
                int len = optval.LastIndexOf(")") - size;
                // Brackets in the wrong order also fall back to the whole text. "a)b(c" gives size
                // 4 and len -3, so optionTag stays "a)b(c".
                optionTag = len >= 0 ? optval.Substring(size, len) : optval;
            }

            // The tag is extracted before this emptiness check, so an empty box only yields an
            // empty optionTag that is never used.
            if (cmbTasksList_Tag.Text != "" && tbxTasksList_Number.Text != "")
            {
                int nTaskNoId;

                // Unsigned, hexadecimal, binary and BCD all store their value through
                // GetUnsignedConstantValue, and only the type byte (the combo's SelectedIndex)
                // tells them apart. An unselected combo gives -1, and Convert.ToByte throws on it.
                if (cmbTasksList_NumberType.Text == _tasksListResource.GetString("strUnsigned") || cmbTasksList_NumberType.Text == _tasksListResource.GetString("strHexadecimal") ||
                    cmbTasksList_NumberType.Text == _tasksListResource.GetString("strBinary") || cmbTasksList_NumberType.Text == _tasksListResource.GetString("strBCD"))
                {
                    // Only global tasks carry the enable, done and error bit tags and the enable
                    // flag. Local tasks use the short overload.
                    if (rbtnTasksList_GlobalTask.Checked && (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSubtractAConstantValueFromATag") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strUSBHostUpload") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSDCardUpload")))
                        nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, 
                            RegisterTagIDList, optionTag), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue(), strEnableControl, 
                            GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
                            GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                    else
                        nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, 
                            RegisterTagIDList, optionTag), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue());

                    // Every code that EditTask sends here has a case, so strTaskContent is set on
                    // this path. Any other code would leave the label empty.
                    switch (pTaskCode)
                    {
                        case TaskCode.SETNUMBER_TO_REGISTER_USINT:
                            // Write and add labels read prefix, value, connector, tag address.
                            // Subtract uses the "from" connector in place of "to".
                            strTaskContent = _tasksListResource.GetString("strWriteToTag") + GetUnsignedStringValue()
                                + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, optionTag);
                            break;
                        case TaskCode.ADD_NUMBER_TO_REGISTERVALUE_USINT:
                            strTaskContent = _tasksListResource.GetString("strAddAConstantToATag") + GetUnsignedStringValue()
                                + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, optionTag);
                            break;
                        case TaskCode.SUB_NUMBER_TO_REGISTERVALUE_USINT:
                            strTaskContent = _tasksListResource.GetString("strSubtractAConstantFromATag") + GetUnsignedStringValue()
                                + _tasksListResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, optionTag);
                            break;
                        case TaskCode.USB_HOST_UPLOAD_RTC:
                            // Upload labels put the tag address before the value, the reverse of
                            // the three arithmetic labels.
                            strTaskContent = _tasksListResource.GetString("strUSBUploadWithTag") + GetTagAddress(RegisterTagInformationList, optionTag)
                                + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
                            break;
                        case TaskCode.SDCARD_UPLOAD_RTC:
                            strTaskContent = _tasksListResource.GetString("strSDCardUploadWithTag") + GetTagAddress(RegisterTagInformationList, optionTag)
                                + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
                            break;
                    }
                }
                else
                {
                    // Signed values go through GetSignedConstantValue. Any number type that is
                    // neither in the unsigned group nor signed falls to the float branch below.
                    if (cmbTasksList_NumberType.Text == _tasksListResource.GetString("strSigned"))
                    {
                        // Same global-task test as in the unsigned branch, run against the task
                        // name shown in the select-task box.
                        if (rbtnTasksList_GlobalTask.Checked && (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSubtractAConstantValueFromATag") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strUSBHostUpload") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSDCardUpload")))
                            nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, 
                                RegisterTagIDList, optionTag), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue(), strEnableControl, 
                                GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
                                GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                        else
                            nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, 
                                RegisterTagIDList, optionTag), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue());

                        // The signed labels concatenate a second GetSignedConstantValue call
                        // rather than reuse the value passed to AddTask.
                        switch (pTaskCode)
                        {
                            case TaskCode.SETNUMBER_TO_REGISTER_USINT:
                                strTaskContent = _tasksListResource.GetString("strWriteToTag") + GetSignedConstantValue()
                                    + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, optionTag);
                                break;
                            case TaskCode.ADD_NUMBER_TO_REGISTERVALUE_USINT:
                                strTaskContent = _tasksListResource.GetString("strAddAConstantToATag") + GetSignedConstantValue()
                                    + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, optionTag);
                                break;
                            case TaskCode.SUB_NUMBER_TO_REGISTERVALUE_USINT:
                                strTaskContent = _tasksListResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue()
                                    + _tasksListResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, optionTag);
                                break;
                            case TaskCode.USB_HOST_UPLOAD_RTC:
                                strTaskContent = _tasksListResource.GetString("strUSBUploadWithTag") + GetTagAddress(RegisterTagInformationList, optionTag)
                                    + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
                                break;
                            case TaskCode.SDCARD_UPLOAD_RTC:
                                strTaskContent = _tasksListResource.GetString("strSDCardUploadWithTag") + GetTagAddress(RegisterTagInformationList, optionTag)
                                    + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
                                break;
                        }
                    }
                    else
                    {
                        // Only the value matching the chosen type is parsed. The other value stays
                        // 0 and goes unused. Both conversions use the current culture and throw on
                        // non-numeric text.
                        float lVal = 0;
                        Double dVal = 0;
                        // SelectedItem is compared here, while the outer tests compare Text. Both
                        // name the same entry when the combo has a selection.
                        if (cmbTasksList_NumberType.SelectedItem.ToString() == _tasksListResource.GetString("strLongFloat"))
                        {
                            dVal = Convert.ToDouble(tbxTasksList_Number.Text);
                        }
                        else
                            lVal = (float)Convert.ToSingle(tbxTasksList_Number.Text);

                        if (rbtnTasksList_GlobalTask.Checked && (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strWriteValueToTag") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strAddAConstantValueToATag") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSubtractAConstantValueFromATag") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strUSBHostUpload") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strUSBHostUpload") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strSDCardUpload")))
                        {
                            if (cmbTasksList_NumberType.SelectedItem.ToString() == _tasksListResource.GetString("strLongFloat"))
                            {
                                // Long Float sends the list index plus 4 as its type byte, while
                                // plain float sends the index unchanged. Reordering the
                                // number-type list therefore changes both stored codes.
                                nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList,
                                RegisterTagIDList, optionTag), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex + 4), dVal, strEnableControl,
                                GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
                                GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                            }
                            else
                                nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, 
                                RegisterTagIDList, optionTag), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), lVal, strEnableControl,
                                GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
                                GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));

                        }
                        else if (cmbTasksList_NumberType.SelectedItem.ToString() == _tasksListResource.GetString("strLongFloat"))
                        {
                            // Local tasks follow the same type-byte rule through the short
                            // overload, which takes no enable flag or bit tags.
                            nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList,
                            RegisterTagIDList, optionTag), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex + 4), dVal);
                        }

                        else
                            nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList,
                                RegisterTagIDList, optionTag), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), lVal);

                        // Float labels show the typed text as entered rather than the parsed
                        // value, so "1.50" stays "1.50".
                        switch (pTaskCode)
                        {
                            case TaskCode.SETNUMBER_TO_REGISTER_USINT:
                                strTaskContent = _tasksListResource.GetString("strWriteToTag") + tbxTasksList_Number.Text
                                    + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, optionTag);
                                break;
                            case TaskCode.ADD_NUMBER_TO_REGISTERVALUE_USINT:
                                strTaskContent = _tasksListResource.GetString("strAddAConstantToATag") + tbxTasksList_Number.Text
                                    + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, optionTag);
                                break;
                            case TaskCode.SUB_NUMBER_TO_REGISTERVALUE_USINT:
                                strTaskContent = _tasksListResource.GetString("strSubtractAConstantFromATag") + tbxTasksList_Number.Text
                                    + _tasksListResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, optionTag);
                                break;
                            case TaskCode.USB_HOST_UPLOAD_RTC:
                                strTaskContent = _tasksListResource.GetString("strUSBUploadWithTag") + GetTagAddress(RegisterTagInformationList, optionTag)
                                    + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
                                break;
                            case TaskCode.SDCARD_UPLOAD_RTC:
                                strTaskContent = _tasksListResource.GetString("strSDCardUploadWithTag") + GetTagAddress(RegisterTagInformationList, optionTag)
                                    + _tasksListResource.GetString("strWithValue") + GetUnsignedStringValue();
                                break;
                        }
                    }
                }

                // nTaskNoId is assigned on every path that reaches here. A number type outside
                // these branches would not compile, which is why each inner branch sets it.
                pTaskTypeIDList.RemoveAt(nItemIndex);
                pTaskTypeIDList.Insert(nItemIndex, nTaskNoId);
                pTaskType.Items.RemoveAt(nItemIndex);
                pTaskType.Items.Insert(nItemIndex, strTaskContent);
            }
            else
            {
                // Tag emptiness is reported before number emptiness, so with both boxes empty only
                // the tag warning shows.
                if (cmbTasksList_Tag.Text == "")
                    System.Windows.Forms.MessageBox.Show(_tasksListResource.GetString("strRegConstValueTagWarning"), _tasksListResource.GetString("strWarning"),
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                else
                    System.Windows.Forms.MessageBox.Show(_tasksListResource.GetString("strRegConstValueNumberWarning"), _tasksListResource.GetString("strWarning"),
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Rebuilds a two-tag task: copy, swap, add or subtract. Both tag boxes must be non-empty.
        /// </summary>
        private void EditRegTask(ListBox pTaskType, System.Collections.Generic.List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strTaskContent = string.Empty;
            int nItemIndex = pTaskType.SelectedIndex;
            // Set when the two tags fail the type check. The list entry is then left as it was
            // instead of being replaced with task ID 0 and an empty label.
            bool bClick = false;
            // Tag A and tag B are cut from their brackets by the same rule as in
            // EditRegConstValueTask.
            string optval = cmbTasksList_TagA.Text.ToString();
            string optionTagA = string.Empty;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                optionTagA = optval;
            }
            else
            {
                int size = optval.IndexOf("(") + 1;
                int len = optval.LastIndexOf(")") - size;
                optionTagA = len >= 0 ? optval.Substring(size, len) : optval;
            }

            string optval1 = cmbTasksList_TagB.Text.ToString();
            string optionTagB = string.Empty;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                optionTagB = optval1;
            }
            else
            {
                int size1 = optval1.IndexOf("(") + 1;
                int len1 = optval1.LastIndexOf(")") - size1;
                optionTagB = len1 >= 0 ? optval1.Substring(size1, len1) : optval1;
            }

            // The emptiness test reads the raw combo text. A text like "()" counts as filled even
            // though it yields an empty tag name: size 1 and len 0 give Substring(1, 0).
            if (cmbTasksList_TagA.Text != "" && cmbTasksList_TagB.Text != "")
            {
                // Starts at 0. The replacement block below runs only when bClick is false, and
                // every path that reaches it that way has called AddTask.
                int nTaskNoId = 0;

                // Copy takes its destination A from the read/write list and its source B from the
                // read list. The label reads "copy B to A".
                if (pTaskCode == TaskCode.SET_REGISTER_VALUE_SINT)
                {
                    // The type check runs on tag IDs. A is looked up in the read/write list and B
                    // in the read list, the same lists used for the AddTask call.
                    if (IsCopyTagTypeSame(GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, optionTagA), GetTagID(_tasksListRegBitTaskInfoList, _tasksListRegBitTaskIDList, optionTagB)))
                    {
                        // Global copies also store the enable flag and the three internal bit
                        // tags. Local copies store only the two tag IDs.
                        if (rbtnTasksList_GlobalTask.Checked)
                            nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList,
                                optionTagA), GetTagID(_tasksListRegBitTaskInfoList, _tasksListRegBitTaskIDList, optionTagB), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, 
                                InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                        else
                            nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList,
                                optionTagA), GetTagID(_tasksListRegBitTaskInfoList, _tasksListRegBitTaskIDList, optionTagB));

                        // The label names B, the source, before A, the destination.
                        strTaskContent = _tasksListResource.GetString("strCopyTag") + GetTagAddress(_tasksListRegBitTaskInfoList, optionTagB)
                                    + _tasksListResource.GetString("strValueToTag") + GetTagAddress(_tasksListRegRWBitTaskInfoList, optionTagA);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(_tasksListResource.GetString("strSameDataTypeError"), _tasksListResource.GetString("strError"),
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        bClick = true;
                        }
                    }
                else if (pTaskCode == TaskCode.SWAP_REG)
                {
                    // Swap checks that both tags come from the read/write list, since both are
                    // written.
                    if (IsTagTypeSame(GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, optionTagA), GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, optionTagB)))
                    {
                        // As with copy, only a global swap stores the enable flag and the enable,
                        // done and error tags.
                        if (rbtnTasksList_GlobalTask.Checked)
                            nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList,
                                optionTagA), GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, optionTagB), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, 
                                InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                        else
                            nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList,
                                optionTagA), GetTagID(_tasksListRegRWBitTaskInfoList, _tasksListRegRWBitTaskIDList, optionTagB));

                        // Swap labels list A first and then B, and both addresses come from the
                        // read/write list.
                        strTaskContent = _tasksListResource.GetString("strSwapTag") + GetTagAddress(_tasksListRegRWBitTaskInfoList, optionTagA)
                                        + _tasksListResource.GetString("strAndTag") + GetTagAddress(_tasksListRegRWBitTaskInfoList, optionTagB);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(_tasksListResource.GetString("strSameDataTypeError"), _tasksListResource.GetString("strError"),
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        bClick = true;
                    }
                }
                else
                {
                    // The data-type list index doubles as the code sent to AddTask. Index 5 is
                    // float and needs two 4-byte tags. Index 6, when shown as "Long Float", needs
                    // two 8-byte tags. A failed size check returns before anything is added.
                    byte nDataType = 0;
                    // With no selection, SelectedIndex is -1, which the byte cast turns into 255,
                    // so neither size check below matches.
                    nDataType = (byte)CBDataType.SelectedIndex;
                    if (nDataType == 5)
                    {
                        if (!CommonConstants.IsBothTagOf4Bytes(RegisterTagInformationList, optionTagA, optionTagB))
                        {
                            MessageBox.Show("For float data type both tag must be of 4 bytes.", _tasksListResource.GetString("strError"),
                            MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            // Returning here also skips the replacement block, so the old entry
                            // and its ID stay in place.
                            return;
                        }

                    }
                    else if (nDataType == 6 && (CBDataType.SelectedItem.ToString() == "Long Float"))
                    {
                        if (!CommonConstants.IsBothTagOf8Bytes(RegisterTagInformationList, optionTagA, optionTagB))
                        {
                            MessageBox.Show("For Long float data type both tag must be of 8 bytes.", _tasksListResource.GetString("strError"),
                            MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            return;
                        }
                    }

                    if (rbtnTasksList_GlobalTask.Checked)
                    {
                        // Long Float is remapped to code 9 only after the size checks, which still
                        // test the list index 6.
                        if (CBDataType.SelectedItem.ToString() == "Long Float")
                        {
                            // Example: Long Float at index 6 passes the 8-byte check and is then
                            // sent as 9, while float at index 5 is sent as 5.
                            nDataType = 9;
                        }

                        // Add and subtract look both tags up in RegisterTagInformationList, unlike
                        // copy and swap, which use the read/write and read lists.
                        nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList,
                        RegisterTagIDList, optionTagA), GetTagID(RegisterTagInformationList, RegisterTagIDList, optionTagB),
                        nDataType, strEnableControl,
                        GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
                        GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                    }

                    else
                    {
                        // The local path applies the same Long Float remap before calling the
                        // short overload.
                        if (CBDataType.SelectedItem.ToString() == "Long Float")
                        {
                            nDataType = 9;
                        }                   

                        nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList,
                        RegisterTagIDList, optionTagA), GetTagID(RegisterTagInformationList, RegisterTagIDList, optionTagB),
                        nDataType);
                    }

                    // Add and subtract labels read "add B to A" and "subtract B from A". A is the
                    // tag that receives the result.
                    switch (pTaskCode)
                    {
                        case TaskCode.ADD_REGISTER_VALUE_USINT:
                            strTaskContent = _tasksListResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, optionTagB)
                                    + _tasksListResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, optionTagA);                       
                            break;
                        case TaskCode.SUB_REGISTER_VALUE_USINT:
                            strTaskContent = _tasksListResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, optionTagB)
                                        + _tasksListResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, optionTagA);                           
                            break;
                    }
                }

                // Replacement happens only when a task was added. A type mismatch leaves the old
                // entry and its ID untouched.
                if (!bClick)
                {
                    pTaskTypeIDList.RemoveAt(nItemIndex);
                    pTaskTypeIDList.Insert(nItemIndex, nTaskNoId);
                    pTaskType.Items.RemoveAt(nItemIndex);
                    pTaskType.Items.Insert(nItemIndex, strTaskContent);
                }
            }
            else
                System.Windows.Forms.MessageBox.Show(_tasksListResource.GetString("strRegTaskWarning"), _tasksListResource.GetString("strWarning"),
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Rebuilds a single-tag task: turn on, turn off or toggle a bit, switch screen from a tag,
        /// or copy a tag to the LEDs. The tag box must be non-empty.
        /// </summary>
        private void EditBitTagTask(ListBox pTaskType, System.Collections.Generic.List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            string strTaskContent = string.Empty;
            int nItemIndex = pTaskType.SelectedIndex;
            // The tag text is cut from its brackets by the same rule as in the other editors,
            // unless IEC ladder support is on.
            string optval = cmbTasksList_BitOperTag.Text.ToString();
            string optionTag = string.Empty;
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                optionTag = optval;
            }
            else
            {
                int size = optval.IndexOf("(") + 1;
                int len = optval.LastIndexOf(")") - size;
                optionTag = len >= 0 ? optval.Substring(size, len) : optval;
            }

            // Only the raw combo text is tested, as in EditRegTask, so an empty tag name cut from
            // brackets can still get through.
            if (cmbTasksList_BitOperTag.Text != "")
            {
                // Starts at 0, but every branch below sets it before the lists are updated.
                int nTaskNoId = 0;

                // Switch-screen always uses the short overload, even for global tasks, so it never
                // stores enable, done or error tags.
                if (pTaskCode == TaskCode.TASK_SWITCH_SCREEN)
                {
                    // Switch-screen and LED tasks look the tag up in the register list. Bit tasks
                    // below use the bit-tag list.
                    nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, optionTag));
                    // The label wraps the register tag address between the switch-screen prefix
                    // and the tag suffix.
                    strTaskContent = _tasksListResource.GetString("strSwitchScreenfromTag") + GetTagAddress(RegisterTagInformationList, optionTag) + _tasksListResource.GetString("strTag");
                }
                else if (pTaskCode == TaskCode.TAG_LED)
                {
                    // Tag LED does use the global-task overload when Global Task is checked,
                    // unlike switch-screen.
                    if (rbtnTasksList_GlobalTask.Checked)
                        nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList,
                        optionTag), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, 
                        cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                    else
                        nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, optionTag));
                    
                    // The label is the copy-tag prefix, then the register tag address, then the
                    // LED suffix.
                    strTaskContent = _tasksListResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, optionTag)
                                     + _tasksListResource.GetString("strToLED");
                }
                else
                {
                    // Only global bit tasks get the enable, done and error tags. Each clause also
                    // tests the code, which this branch already limits to the three bit codes.
                    if ((rbtnTasksList_GlobalTask.Checked && pTaskCode == TaskCode.TURN_ON_BIT_TAG) || (rbtnTasksList_GlobalTask.Checked && pTaskCode == TaskCode.TURN_OFF_BIT_TAG) ||
                       (rbtnTasksList_GlobalTask.Checked && pTaskCode == TaskCode.TOGGLE_BIT_TAG))
                        nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, optionTag), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, 
                        cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                    else
                        nTaskNoId = TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, optionTag));

                    // When called from EditTask, only the three bit codes reach this switch, so
                    // one of its cases sets the label.
                    switch (pTaskCode)
                    {
                        case TaskCode.TURN_ON_BIT_TAG:
                            // On and off share the strTurnBit prefix and differ only in the
                            // suffix. Toggle has its own prefix and no suffix.
                            strTaskContent = _tasksListResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, optionTag)
                             + _tasksListResource.GetString("strBitON");
                            break;
                        case TaskCode.TURN_OFF_BIT_TAG:
                            strTaskContent = _tasksListResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, optionTag)
                             + _tasksListResource.GetString("strBitOFF");
                            break;
                        case TaskCode.TOGGLE_BIT_TAG:
                            strTaskContent = _tasksListResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, optionTag);
                            break;
                    }
                }

                // Same in-place replacement as the other editors, so list order and ID alignment
                // are kept.
                pTaskTypeIDList.RemoveAt(nItemIndex);
                pTaskTypeIDList.Insert(nItemIndex, nTaskNoId);
                pTaskType.Items.RemoveAt(nItemIndex);
                pTaskType.Items.Insert(nItemIndex, strTaskContent);

            }
            else
                System.Windows.Forms.MessageBox.Show(_tasksListResource.GetString("strBitTagTaskWarning"), _tasksListResource.GetString("strWarning"),
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
    }
}
