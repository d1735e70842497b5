/*
 * Turns the task chosen in the local-key task editor into a stored task and a readable line in a
 * list box. AddTask maps the selected combo text to a TaskCode through GetNewTaskCode, then hands
 * off to a helper that reads the controls for that kind of task, checks them, registers the task
 * with TaskManager.AddTask, and appends the returned integer ID to the caller's ID list and a
 * description to the caller's list box. A failed check shows a message box and adds to neither
 * list, so the two stay index-aligned. The g_Support_IEC_Ladder flag controls how tag names are
 * read from combo text and which type-compatibility rules apply. IsCopyTagTypeSame and
 * IsTagTypeSameForBlockCopy compare the stored type data of two tags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using ClassList;



namespace ComponentList
{
    /// <summary>
    /// Local Key's user control :
    /// User control contains all settings related to Local keys
    /// </summary>
    public partial class UCLocalKeys : UserControl
    {
        #region Private Methods

        /// <summary>
        /// Get task code based on passed task text
        /// </summary>
        /// <param name="pTaskText">task text</param>
        /// <returns>returns the task code</returns>
        private TaskCode GetNewTaskCode(String pTaskText)
        {
            // If no resource string matches, the result stays DEF_SWITCH_SCREEN, so in AddTask any
            // unrecognised text goes down the AddGotoTask path.
            TaskCode liTaskCode = TaskCode.DEF_SWITCH_SCREEN;

            // Each branch compares against the localized menu string and then looks up the code
            // under a fixed English or CommonConstants name. The displayed wording can change with
            // the UI language while the TaskManager key stays the same. The first match wins.
            if (pTaskText == _lkResource.GetString("strGotoScreen"))
                liTaskCode = TaskManager.GetTaskCode("GoTo Screen");
            else if (pTaskText == _lkResource.GetString("strNextScreen"))
                liTaskCode = TaskManager.GetTaskCode("Goto Next Screen");
            else if (pTaskText == _lkResource.GetString("strPreviousScreen"))
                liTaskCode = TaskManager.GetTaskCode("Goto Previous Screen");
            else if (pTaskText == _lkResource.GetString("strWriteValueToTag"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.WriteValueToTag);
            else if (pTaskText == _lkResource.GetString("strAddAConstantValueToATag"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.AddAConstantValueToATag);
            else if (pTaskText == _lkResource.GetString("strSubtractAConstantValueFromATag"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.SubtractAConstantValueFromATag);
            else if (pTaskText == _lkResource.GetString("strAddTagBToTagA"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.AddTagBToTagA);
            else if (pTaskText == _lkResource.GetString("strSubtractTagBFromTagA"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.SubtractTagBFromTagA);
            else if (pTaskText == _lkResource.GetString("strTurnBitON"))
                liTaskCode = TaskManager.GetTaskCode("Set");
            else if (pTaskText == _lkResource.GetString("strTurnBitOFF"))
                liTaskCode = TaskManager.GetTaskCode("Reset");
            else if (pTaskText == _lkResource.GetString("strToggleBit"))
                liTaskCode = TaskManager.GetTaskCode("Toggle");
            else if (pTaskText == _lkResource.GetString("strCopyTagBToTagA"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.CopyTagBToTagA);
            else if (pTaskText == _lkResource.GetString("strSwapTagAAndTagB"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.SwapTagAAndTagB);
            else if (pTaskText == _lkResource.GetString("strCopyTagToSTR"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.CopyTagToSTR);
            else if (pTaskText == _lkResource.GetString("strCopyTagToLED"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.CopyTagToLED);
            else if (pTaskText == _lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.CopyPrizmToPLC);
            else if (pTaskText == _lkResource.GetString("strCopyPLCToPrizm"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.CopyPLCToPrizm);
            else if (pTaskText == _lkResource.GetString("strSetRTC"))
                liTaskCode = TaskManager.GetTaskCode("Set RTC");
            else if (pTaskText == _lkResource.GetString("strPrintData"))
                liTaskCode = TaskManager.GetTaskCode("Print Data");
            else if (pTaskText == _lkResource.GetString("strKeysSpecificTask"))
                liTaskCode = TaskManager.GetTaskCode("Key's Specific Task");
            else if (pTaskText == _lkResource.GetString("strUSBDataLogUpload"))
                liTaskCode = TaskManager.GetTaskCode(CommonConstants.USBDataLogUpload);

            return liTaskCode;
        }

        /// <summary>
        /// Add task and task ID in respective lists - pTaskType and pTaskTypeIDList
        /// </summary>
        /// <param name="pTaskType">list box contain all tasks</param>
        /// <param name="pTaskTypeIDList">list contain all tasks ID</param>
        private void AddTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // The selected task text is the only input that picks the branch; the helpers then
            // read whichever other controls that kind of task needs.
            TaskCode liTaskCode = GetNewTaskCode(cmbTasksList_SelectTask.Text);
            // Each case either calls a helper that checks input and adds, or, for tasks with no
            // parameters, adds directly. A code with no case adds nothing. Every add appends one
            // ID to pTaskTypeIDList and one item to pTaskType, which keeps each list-box row at
            // the same index as its task ID.
            switch (liTaskCode)
            {
                case TaskCode.DEF_SWITCH_SCREEN: AddGotoTask(pTaskType, pTaskTypeIDList); break;
                // Parameterless task: only the code goes to TaskManager, and the list box shows
                // the combo text unchanged, as it does for previous screen and print data below.
                case TaskCode.DEF_NEXT_SCREEN:
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.DEF_NEXT_SCREEN));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;
                case TaskCode.DEF_PREVIOUS_SCREEN:
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.DEF_PREVIOUS_SCREEN));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;
                // The three constant-value register operations share one helper; the code passed
                // in only changes the wording of the list-box text.
                case TaskCode.DEF_WRITE_VALUE_TO_REG: AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_WRITE_VALUE_TO_REG); break;
                case TaskCode.DEF_ADD_VALUE_TO_REG: AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_ADD_VALUE_TO_REG); break;
                case TaskCode.DEF_SUBTRACT_VALUE__FROM_REG: AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_SUBTRACT_VALUE__FROM_REG); break;
                // Add and subtract between two tags share AddRegTask with copy and swap further
                // down; AddRegTask separates them by code.
                case TaskCode.DEF_REG_ADD_REG: AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_REG_ADD_REG); break;
                case TaskCode.DEF_REG_SUBTRACT_REG: AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_REG_SUBTRACT_REG); break;
                case TaskCode.DEF_SET_BIT: AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_SET_BIT); break;
                case TaskCode.DEF_RESET_BIT: AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_RESET_BIT); break;
                case TaskCode.DEF_TOGGLE_BIT: AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_TOGGLE_BIT); break;
                case TaskCode.DEF_REG_COPY_REG: AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_REG_COPY_REG); break;
                case TaskCode.DEF_REG_SWAP_REG: AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_REG_SWAP_REG); break;
                // Copy-to-STR and copy-to-LED reuse AddBitTagTask because they take a single tag
                // from the bit-operation combo.
                case TaskCode.DEF_COPY_REG_TO_STR: AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_COPY_REG_TO_STR); break;
                case TaskCode.DEF_COPY_REG_TO_LED: AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_COPY_REG_TO_LED); break;
                // Both block-copy directions share one helper, with the direction carried by the
                // code.
                case TaskCode.DEF_PRIZM_PLC_BLOCK: AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_PRIZM_PLC_BLOCK); break;
                case TaskCode.DEF_PLC_PRIZM_BLOCK: AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_PLC_PRIZM_BLOCK); break;
                case TaskCode.DEF_SET_RTC: AddSetRTCTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_SET_RTC); break;
                case TaskCode.DEF_PRINT_DATA:
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.DEF_PRINT_DATA));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;
                // Unlike most helpers, this one takes no task code argument.
                case TaskCode.DEF_KEYS_SPECIFIC_TASK: AddKeysSpecificTask(pTaskType, pTaskTypeIDList); break;
                case TaskCode.DEF_USB_DATALOG_TASK: AddUSBDataLogUploadTask(pTaskType, pTaskTypeIDList, TaskCode.DEF_USB_DATALOG_TASK); break;
            }
        }

        /// <summary>
        /// Add switch to new screen task. Based on the screen number and screen name which user has provided in combo box.
        /// </summary>
        /// <param name="pTaskType">list box contain all tasks</param>
        /// <param name="pTaskTypeIDList">list contain all tasks ID</param>
        private void AddGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // Both stay 0 and are passed as the second and third screen arguments; only the number
            // parsed from the combo carries user input.
            ushort lusScreenNo = default(ushort);
            ushort lusScreenID = default(ushort);
            String strTaskType = String.Empty;
            // The screen number and the screen name must both be non-empty before anything is
            // added.
            if (cmbTasksList_ScreenNumber.Text != "" && cmbTasksList_ScreenName.Text != "")
            {
                //Added for providing seprate screen id
                pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.DEF_SWITCH_SCREEN,
                                                        Convert.ToUInt16(cmbTasksList_ScreenNumber.Text),
                                                        lusScreenNo,
                                                        lusScreenID));
                // The number is parsed again for display, so "005" shows as 5 right after the
                // resource text. Non-numeric text, or a value outside 0–65535, makes
                // Convert.ToUInt16 throw in the AddTask argument list above, before either list
                // changes.
                strTaskType = _lkResource.GetString("strGotoScreen") + Convert.ToUInt16(cmbTasksList_ScreenNumber.Text);
        pTaskType.Items.Add(strTaskType);
            }
            else
            {
                // When the number box is empty it gets focus. Otherwise the outer test failed
                // because the name box is empty, and focus moves there.
                if (cmbTasksList_ScreenNumber.Text == "")
                {
                    MessageBox.Show(_lkResource.GetString("strGotoScreenNameWarning"), _lkResource.GetString("strWarning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenNumber.Focus();
                }
                else
                {
                    MessageBox.Show(_lkResource.GetString("strGotoScreenNumberWarning"), _lkResource.GetString("strWarning"),
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenName.Focus();
                }
            }
        }

        /// <summary>
        /// Add task which contains Tag/Register operation with constant value.
        /// </summary>
        /// <param name="pTaskType">list box contain all tasks</param>
        /// <param name="pTaskTypeIDList">list contain all tasks ID</param>
        /// <param name="pTaskCode">Task code: Write constant value to tag/ Add constant value to tag/ Subtract constant value from tag</param>
        private void AddRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            String strShowValueInText = String.Empty;
            String strTagNewNode = cmbTasksList_Tag.Text;
            String strTagNode = String.Empty;
            // In IEC ladder mode the combo text is the tag name itself. Otherwise the name is the
            // text between the first "(" and the last ")".
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                strTagNode = strTagNewNode;
            }
            else if (strTagNewNode != "")
            {

                // Example: "Motor (D0001)" gives a start of 7 and a ")" at 12, so the length is 5
                // and the result is "D0001". Text without a "(" followed by a ")" produces a
                // negative length, and Substring throws.
                int liStartOfBracket = strTagNewNode.IndexOf("(") + 1;
                strTagNode = strTagNewNode.Substring(liStartOfBracket, strTagNewNode.LastIndexOf(")") - liStartOfBracket);
            }

            // This tests the raw combo text, not the extracted strTagNode, together with the
            // number text box.
            if (cmbTasksList_Tag.Text != "" && tbxTasksList_Number.Text != "")
            {
                // Unsigned, hexadecimal, binary and BCD all store the value from
                // GetUnsignedConstantValue. Signed has its own branch, and any other number type
                // falls through to float parsing.
                if (cmbTasksList_NumberType.Text == _lkResource.GetString("strUnsigned") ||
                    cmbTasksList_NumberType.Text == _lkResource.GetString("strHexadecimal") ||
                    cmbTasksList_NumberType.Text == _lkResource.GetString("strBinary") ||
                    cmbTasksList_NumberType.Text == _lkResource.GetString("strBCD"))
                {
                    // The number-type combo's SelectedIndex is converted to a byte and passed as
                    // the format code, so the order of that combo's items decides the stored code.
                    // An index of -1 makes Convert.ToByte throw.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(this.RegisterTagInformationList, this.RegisterTagIDList, strTagNode), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue()));
                    // The displayed value comes from GetUnsignedStringValue, separately from the
                    // value stored with the task.
                    switch (pTaskCode)
                    {
                        case TaskCode.DEF_WRITE_VALUE_TO_REG: strShowValueInText = _lkResource.GetString("strWriteToTag") + GetUnsignedStringValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, strTagNode); break;
                        case TaskCode.DEF_ADD_VALUE_TO_REG: strShowValueInText = _lkResource.GetString("strAddAConstantToATag") + GetUnsignedStringValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, strTagNode); break;
                        case TaskCode.DEF_SUBTRACT_VALUE__FROM_REG: strShowValueInText = _lkResource.GetString("strSubtractAConstantFromATag") + GetUnsignedStringValue() + _lkResource.GetString("strValueFromTag") + GetTagAddress(this.RegisterTagInformationList, strTagNode); break;
                    }
                }
                else if (cmbTasksList_NumberType.Text == _lkResource.GetString("strSigned"))
                {
                    // Signed values are stored from GetSignedConstantValue, and the display text
                    // calls it again to show the same number.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(this.RegisterTagInformationList, this.RegisterTagIDList, strTagNode), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue()));
                    switch (pTaskCode)
                    {
                        case TaskCode.DEF_WRITE_VALUE_TO_REG: strShowValueInText = _lkResource.GetString("strWriteToTag") + GetSignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, strTagNode); break;
                        case TaskCode.DEF_ADD_VALUE_TO_REG: strShowValueInText = _lkResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, strTagNode); break;
                        case TaskCode.DEF_SUBTRACT_VALUE__FROM_REG: strShowValueInText = _lkResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _lkResource.GetString("strValueFromTag") + GetTagAddress(this.RegisterTagInformationList, strTagNode); break;
                    }
                }
                else
                {
                    // The stored value is parsed with the current culture and narrowed to float.
                    // The display string is parsed separately and widened back to double before
                    // formatting.
                    float lusTaskValue = (float)Convert.ToDouble(tbxTasksList_Number.Text);
                    double db = Convert.ToSingle(tbxTasksList_Number.Text);
                    // "#0.####" with en-us keeps at least one integer digit and up to four
                    // decimals, with a dot. Example: "2.71828" shows as "2.7183", and "10" shows
                    // as "10".
                    string valueStr = string.Format(db.ToString("#0.####", CultureInfo.CreateSpecificCulture("en-us")));
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(this.RegisterTagInformationList, this.RegisterTagIDList, strTagNode), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), lusTaskValue));
                    switch (pTaskCode)
                    {
                        case TaskCode.DEF_WRITE_VALUE_TO_REG: strShowValueInText = _lkResource.GetString("strWriteToTag") + valueStr + _lkResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, strTagNode); break;
                        case TaskCode.DEF_ADD_VALUE_TO_REG: strShowValueInText = _lkResource.GetString("strAddAConstantToATag") + valueStr + _lkResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, strTagNode); break;
                        case TaskCode.DEF_SUBTRACT_VALUE__FROM_REG: strShowValueInText = _lkResource.GetString("strSubtractAConstantFromATag") + valueStr + _lkResource.GetString("strValueFromTag") + GetTagAddress(this.RegisterTagInformationList, strTagNode); break;
                    }
                }
                // The list-box item is added only after the ID, once per successful branch,
                // keeping both lists aligned.
                pTaskType.Items.Add(strShowValueInText);
            }
            else if (cmbTasksList_Tag.Text == "")
                MessageBox.Show(_lkResource.GetString("strRegConstValueTagWarning"), _lkResource.GetString("strWarning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                MessageBox.Show(_lkResource.GetString("strRegConstValueNumberWarning"), _lkResource.GetString("strWarning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Check if tag A and tag B is of same type.
        /// </summary>
        /// <param name="piTagAId">Tag A number(ID)</param>
        /// <param name="piTagBId">Tag B number(ID)</param>
        /// <returns>True if tag A and tag are of same type</returns>
        private Boolean IsCopyTagTypeSame(Int32 piTagAId, Int32 piTagBId)
        {
            // Both start at 0, which no case below accepts, so an ID missing from its list makes
            // the method return false.
            Byte byTagAType = 0;
            Byte byTagBType = 0;

            // Tag A's type comes from _lkRegRWBitTaskInfoList and tag B's from
            // _lkRegBitTaskInfoList; each loop stops at the first entry whose ID matches.
            for (int loop = 0; loop < _lkRegRWBitTaskInfoList.Count; loop++)
            {
                if (((CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[loop])._TagTagID == piTagAId)
                {
                    byTagAType = ((CommonConstants.Prizm3TagStructure)_lkRegRWBitTaskInfoList[loop])._TagType;
                    break;
                }
            }

            for (int loop = 0; loop < _lkRegBitTaskInfoList.Count; loop++)
            {
                if (((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[loop])._TagTagID == piTagBId)
                {
                    byTagBType = ((CommonConstants.Prizm3TagStructure)_lkRegBitTaskInfoList[loop])._TagType;
                    break;
                }
            }
            // Types 49 and 51 accept each other and themselves; 50 accepts only 50. Example: A =
            // 51, B = 49 gives true; A = 50, B = 51 gives false. Any other A type gives false.
            switch (byTagAType)
            {
                case 49:
                case 51:
                    switch (byTagBType)
                    {
                        case 49: return true;
                        case 51: return true;
                    }
                    break;
                case 50:
                    if (byTagBType == 50) return true;
                    break;
            }
            return false;
        }

        /// <summary>
        /// Check if tag A and tag B is of same type.
        /// </summary>
        /// <param name="piTagAId">Tag A number(ID)</param>
        /// <param name="piTagBId">Tag B number(ID)</param>
        /// <returns>True if tag A and tag are of same type</returns>
        private Boolean IsTagTypeSameForBlockCopy(Int32 piTagAId, Int32 piTagBId)
        {
            // Outside IEC ladder mode every pair of tags passes this check.
            if (!ClassList.CommonConstants.g_Support_IEC_Ladder)
                return true;
            else
            {
                byte noOfBytesA = 0;
                bool antiFlagA = false;
                byte noOfBytesB = 0;
                bool antiFlagB = false;
                bool stratonDataTypeFlagA = false;
                bool stratonDataTypeFlagB = false;
                string comFromDataType = "";
                string comToDataType = "";
                // Three families grouped by width (1, 2 and 4 bytes). They are used when both tags
                // carry a type name, and the same names appear in the mixed cases below.
                List<string> liBytesType = new List<string>() { "BYTE", "SINT", "USINT" };
                List<string> liWordType = new List<string>() { "WORD", "INT", "UINT" };
                List<string> liLongType = new List<string>() { "DWORD", "DINT", "UDINT", "REAL", "TIME" };
                // One pass looks for both IDs. A tag whose _NodeID is 0 contributes its
                // _StratonDataType name and sets its flag; any other tag contributes _NoOfBytes.
                // If A and B share an ID, the same entry fills both sides.
                for (int loopCount = 0; loopCount < _lkRegPrizmPLCTaskInfoList.Count; loopCount++)
                {
                    if (((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[loopCount])._TagTagID == piTagAId)
                    {
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                        {
                            if (((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[loopCount])._NodeID == 0)
                            {
                                stratonDataTypeFlagA = true;
                                comFromDataType = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[loopCount])._StratonDataType;
                            }
                            else
                                noOfBytesA = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[loopCount])._NoOfBytes;
                        }
                        else
                            noOfBytesA = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[loopCount])._NoOfBytes;
                        antiFlagA = true;
                    }
                    if (((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[loopCount])._TagTagID == piTagBId)
                    {
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                        {
                            if (((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[loopCount])._NodeID == 0)
                            {
                                stratonDataTypeFlagB = true;
                                comToDataType = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[loopCount])._StratonDataType;
                            }
                            else
                                noOfBytesB = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[loopCount])._NoOfBytes;
                        }
                        else
                            noOfBytesB = ((CommonConstants.Prizm3TagStructure)_lkRegPrizmPLCTaskInfoList[loopCount])._NoOfBytes;
                        antiFlagB = true;
                    }
                    // The loop stops once both tags are found. A tag that is never found leaves
                    // its type flag false and its byte count 0.
                    if (antiFlagA && antiFlagB)
                    {
                        break;
                    }

                }

                // A carries a type name and B a byte count, so B's count must fit A's family.
                // Example: A "INT" with B = 2 gives true; with B = 4 it gives false. Counts other
                // than 1, 2 or 4 give false.
                if (stratonDataTypeFlagA && !stratonDataTypeFlagB)
                {
                    switch (noOfBytesB)
                    {
                        case 1:
                            if (comFromDataType == "BYTE")
                                return true;
                            else if (comFromDataType == "SINT")
                                return true;
                            else if (comFromDataType == "USINT")
                                return true;
                            break;
                        case 2:
                            if (comFromDataType == "WORD")
                                return true;
                            else if (comFromDataType == "INT")
                                return true;
                            else if (comFromDataType == "UINT")
                                return true;
                            break;
                        case 4:
                            if (comFromDataType == "DWORD")
                                return true;
                            else if (comFromDataType == "DINT")
                                return true;
                            else if (comFromDataType == "UDINT")
                                return true;
                            else if (comFromDataType == "REAL")
                                return true;
                            else if (comFromDataType == "TIME")
                                return true;
                            break;
                    }
                }
                else if (!stratonDataTypeFlagA && stratonDataTypeFlagB)
                {
                    switch (noOfBytesA)
                    {
                        case 1:
                            if (comToDataType == "BYTE")
                                return true;
                            else if (comToDataType == "SINT")
                                return true;
                            else if (comToDataType == "USINT")
                                return true;
                            break;
                        case 2:
                            if (comToDataType == "WORD")
                                return true;
                            else if (comToDataType == "INT")
                                return true;
                            else if (comToDataType == "UINT")
                                return true;
                            break;
                        case 4:
                            if (comToDataType == "DWORD")
                                return true;
                            else if (comToDataType == "DINT")
                                return true;
                            else if (comToDataType == "UDINT")
                                return true;
                            else if (comToDataType == "REAL")
                                return true;
                            else if (comToDataType == "TIME")
                                return true;
                            break;
                    }
                }
                else if (stratonDataTypeFlagA && stratonDataTypeFlagB)
                {
                    if (liBytesType.Contains(comFromDataType))
                    {
                        if (liBytesType.Contains(comToDataType))
                            return true;
                    }
                    else if (liWordType.Contains(comFromDataType))
                    {
                        if (liWordType.Contains(comToDataType))
                            return true;
                    }
                    else if (liLongType.Contains(comFromDataType))
                    {
                        if (liLongType.Contains(comToDataType))
                            return true;
                    }
                }
                else
                {
                    // Neither tag carries a type name, so the byte counts must be equal. Two IDs
                    // that were never found both stay 0 and pass.
                    if (noOfBytesA == noOfBytesB)
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Add task which contains Tag/Register operation with another register/tag.
        /// </summary>
        /// <param name="pTaskType">list box contain all tasks</param>
        /// <param name="pTaskTypeIDList">list contain all tasks ID</param>
        /// <param name="pTaskCode">Task code: Tag A + Tag B/Tag A - Tag B/ Copy Tag B to Tag A/Swap Tag A and Tag B</param>
        private void AddRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            String strShowValueInText = String.Empty;
            // Tags A and B are read with the same parenthesis rule as the single tag in
            // AddRegConstValueTask.
            String strNewNodeA = cmbTasksList_TagA.Text;
            String strTagNodeA = String.Empty;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                strTagNodeA = strNewNodeA;
            }
            else if (strNewNodeA != "")
            {
                int liStartOfBracket = strNewNodeA.IndexOf("(") + 1;
                strTagNodeA = strNewNodeA.Substring(liStartOfBracket, strNewNodeA.LastIndexOf(")") - liStartOfBracket);
            }
            String strNewNodeB = cmbTasksList_TagB.Text;
            String strTagNodeB = String.Empty;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                strTagNodeB = strNewNodeB;
            }
            else if (strNewNodeB != "")
            {
                int liStartOfBracket = strNewNodeB.IndexOf("(") + 1;
                strTagNodeB = strNewNodeB.Substring(liStartOfBracket, strNewNodeB.LastIndexOf(")") - liStartOfBracket);
            }

            // Both tag combos must be non-empty; no operation-specific check runs until this
            // passes.
            if (cmbTasksList_TagA.Text != "" && cmbTasksList_TagB.Text != "")
            {

                // For copy, tag A is looked up in _lkRegRWBitTaskInfoList and tag B in
                // _lkRegBitTaskInfoList. The same pairing is used for the type check, the stored
                // IDs and the display text, which names B first as the source and A as the target.
                if (pTaskCode == TaskCode.DEF_REG_COPY_REG)
                {
                    if (IsCopyTagTypeSame(GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, strTagNodeA),
                                      GetTagID(_lkRegBitTaskInfoList, _lkRegBitTaskIDList, strTagNodeB)))
                    {
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode,
                                                            GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, strTagNodeA),
                                                            GetTagID(_lkRegBitTaskInfoList, _lkRegBitTaskIDList, strTagNodeB)));
                        strShowValueInText = _lkResource.GetString("strCopyTag") + GetTagAddress(_lkRegBitTaskInfoList, strTagNodeB) +
                                             _lkResource.GetString("strValueToTag") + GetTagAddress(_lkRegRWBitTaskInfoList, strTagNodeA);
                        pTaskType.Items.Add(strShowValueInText);
                    }
                    else
                        MessageBox.Show(_lkResource.GetString("strSameDataTypeError"), _lkResource.GetString("strError"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else if (pTaskCode == TaskCode.DEF_REG_SWAP_REG)
                {
                    // For swap, both tags are looked up in _lkRegRWBitTaskInfoList for the type
                    // check, the IDs and the display text.
                    if (IsCopyTagTypeSame(GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, strTagNodeA),
                                          GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, strTagNodeB)))
                    {
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode,
                                                            GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, strTagNodeA),
                                                            GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, strTagNodeB)));
                        strShowValueInText = _lkResource.GetString("strSwapTag") + GetTagAddress(_lkRegRWBitTaskInfoList, strTagNodeA) +
                                             _lkResource.GetString("strAndTag") + GetTagAddress(_lkRegRWBitTaskInfoList, strTagNodeB);
                        pTaskType.Items.Add(strShowValueInText);
                    }
                    else
                        MessageBox.Show(_lkResource.GetString("strSameDataTypeError"), _lkResource.GetString("strError"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // For add and subtract, the data-type combo's SelectedIndex is narrowed to a
                    // byte and stored with the task as its fourth argument.
                    byte noofbytes = 0;
                    noofbytes = (Byte)CBDataType.SelectedIndex;

                    // Index 5 requires both tags to be 4 bytes wide in RegisterTagInformationList.
                    // On failure the method returns before adding anything, so the ID list and
                    // list box stay aligned. This message is fixed English text, not a resource
                    // string.
                    if (noofbytes == 5)
                    {
                        if(!ClassList.CommonConstants.IsBothTagOf4Bytes(RegisterTagInformationList,strTagNodeA,strTagNodeB))
                        {
                            MessageBox.Show("For float data type both tag must be of 4 bytes.", _lkResource.GetString("strError"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }


                    // Add and subtract take their IDs from RegisterTagInformationList and
                    // RegisterTagIDList, not from the lists that copy and swap use.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode,
                                                            GetTagID(this.RegisterTagInformationList, this.RegisterTagIDList, strTagNodeA),
                                                            GetTagID(this.RegisterTagInformationList, this.RegisterTagIDList, strTagNodeB),noofbytes));
                    switch (pTaskCode)
                    {
                        // The text names B first and A second, as "add B to A" and "subtract B
                        // from A".
                        case TaskCode.DEF_REG_ADD_REG: strShowValueInText = _lkResource.GetString("strAddTag") + GetTagAddress(this.RegisterTagInformationList, strTagNodeB) + _lkResource.GetString("strValueToTag") + GetTagAddress(this.RegisterTagInformationList, strTagNodeA); break;
                        case TaskCode.DEF_REG_SUBTRACT_REG: strShowValueInText = _lkResource.GetString("strSubtractTag") + GetTagAddress(this.RegisterTagInformationList, strTagNodeB) + _lkResource.GetString("strValueFromTag") + GetTagAddress(this.RegisterTagInformationList, strTagNodeA); break;
                    }
                    pTaskType.Items.Add(strShowValueInText);
                }
            }
            else
                MessageBox.Show(_lkResource.GetString("strRegTaskWarning"), _lkResource.GetString("strWarning"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Add task which contains Bit Tag related operation eg: On LED,Off LED,Toggle LED
        /// </summary>
        /// <param name="pTaskType">list box contain all tasks</param>
        /// <param name="pTaskTypeIDList">list contain all tasks ID</param>
        /// <param name="pTaskCode">Task code: On LED, Off LED, Toggle LED</param>
        private void AddBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            String strShowValueInText = String.Empty;

            // The single tag comes from the bit-operation combo, read with the same parenthesis
            // rule as the other helpers.
            String strTagNewNode = cmbTasksList_BitOperTag.Text;
            String strTagNode = String.Empty;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                strTagNode = strTagNewNode;
            }
            else if (strTagNewNode != "")
            {
                int liStartOfBracket = strTagNewNode.IndexOf("(") + 1;
                strTagNode = strTagNewNode.Substring(liStartOfBracket, strTagNewNode.LastIndexOf(")") - liStartOfBracket);
            }
            // Only a non-empty combo is required; no type check runs for these tasks.
            if (cmbTasksList_BitOperTag.Text != "")
            {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    // In IEC ladder mode, RegisterTagInformationList is replaced by the result of
                    // IECTasksTagValidation before any lookup. Later calls in this control that
                    // read that list, such as AddRegConstValueTask, see the replaced list.
                    RegisterTagInformationList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, RegisterTagInformationList);
                }

                // Only the copy-to-STR (switch screen from tag) and copy-to-LED codes sent here
                // from AddTask look up the tag in the register list. Every other code uses the bit
                // tag list.
                if (pTaskCode == TaskCode.DEF_SWITCH_SCREEN_FROM_LED)
                {
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(this.RegisterTagInformationList, this.RegisterTagIDList, strTagNode)));
                    strShowValueInText = _lkResource.GetString("strSwitchScreenfromTag") + GetTagAddress(this.RegisterTagInformationList, strTagNode) + _lkResource.GetString("strTag");

                }
                else if (pTaskCode == TaskCode.DEF_COPY_REG_TO_BIT)
                {
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(this.RegisterTagInformationList, this.RegisterTagIDList, strTagNode)));
                    strShowValueInText = _lkResource.GetString("strCopyTag") + GetTagAddress(this.RegisterTagInformationList, strTagNode) + _lkResource.GetString("strToLED");
                }
                else
                {
                    // The remaining codes look up the ID in BitTagInformationList and
                    // BitTagIDList, and take the display address from the same list.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(this.BitTagInformationList, this.BitTagIDList, strTagNode)));
                    switch (pTaskCode)
                    {
                        // Set and reset add an ON or OFF suffix after the address; toggle puts its
                        // text before the address and adds no suffix.
                        case TaskCode.DEF_SET_BIT: strShowValueInText = _lkResource.GetString("strTurnBit") + GetTagAddress(this.BitTagInformationList, strTagNode) + _lkResource.GetString("strBitON"); break;
                        case TaskCode.DEF_RESET_BIT: strShowValueInText = _lkResource.GetString("strTurnBit") + GetTagAddress(this.BitTagInformationList, strTagNode) + _lkResource.GetString("strBitOFF"); break;
                        case TaskCode.DEF_TOGGLE_BIT: strShowValueInText = _lkResource.GetString("strToggleBit") + GetTagAddress(this.BitTagInformationList, strTagNode); break;
                    }
                }
                // As in the other helpers, the item is added only after its ID, so list-box rows
                // and task IDs keep matching indexes.
                pTaskType.Items.Add(strShowValueInText);
            }
            else
                MessageBox.Show(_lkResource.GetString("strBitTagTaskWarning"), _lkResource.GetString("strWarning"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
    }
}
