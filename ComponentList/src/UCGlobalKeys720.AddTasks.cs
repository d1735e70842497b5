/*
 * Turns the task name picked in cmbTasksList_SelectTask into a TaskCode, then builds a key task
 * from the values in the form's other editors and records it. AddTask is the entry point: it maps
 * the selected text through GetNewTaskCode and hands off to one helper per task family (screen
 * goto, register with constant, register pair, bit or tag, block copy, RTC, key-specific, USB
 * upload). On success a helper registers the task with TaskManager.AddTask, appends the returned
 * ID to the caller's ID list, and adds a readable row to the caller's ListBox, so list positions
 * and ListBox rows line up. On missing or mismatched input the helpers shown here show a
 * MessageBox instead of adding a task. Outside IEC ladder mode, tag texts shaped like "label
 * (name)" are cut down to the text inside the outer parentheses before lookup.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ClassList;

namespace ComponentList
{
    public partial class UCGlobalKeys720 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// This function returns the new TaskCode corresponding to task name.
        /// </summary>
        /// <param name="pTaskText"></param>
        /// <returns></returns>
        TaskCode GetNewTaskCode(string pTaskText)
        {
            // Undefined is what comes back when the text matches none of the resource strings,
            // including empty text. AddTask's default branch then does nothing at all.
            TaskCode wTaskCode = TaskCode.kECode_Undefined;

            // Each test is an exact string comparison against localized text from _gkResource, so
            // the items in the task combo box must come from the same resources and culture. The
            // first match wins. For example, text equal to the strNextScreen value gives
            // kECode_GotoNextScreen.
            if (pTaskText == _gkResource.GetString("strGotoScreen"))
                wTaskCode = TaskCode.kECode_Goto;
            else if (pTaskText == _gkResource.GetString("strNextScreen"))
                wTaskCode = TaskCode.kECode_GotoNextScreen;
            else if (pTaskText == _gkResource.GetString("strPreviousScreen"))
                wTaskCode = TaskCode.kECode_GotoPreviousScreen;
            else if (pTaskText == _gkResource.GetString("strWriteValueToTag"))
                wTaskCode = TaskCode.kECode_WriteRegister;
            else if (pTaskText == _gkResource.GetString("strAddAConstantValueToATag"))
                wTaskCode = TaskCode.kECode_AddConstantValueToATag;
            else if (pTaskText == _gkResource.GetString("strSubtractAConstantValueFromATag"))
                wTaskCode = TaskCode.kECode_SubtractConstantValueFromATag;
            else if (pTaskText == _gkResource.GetString("strAddTagBToTagA"))
                wTaskCode = TaskCode.kECode_AddRTagToRTag;
            else if (pTaskText == _gkResource.GetString("strSubtractTagBFromTagA"))
                wTaskCode = TaskCode.kECode_SubtractRTagFromRTag;
            else if (pTaskText == _gkResource.GetString("strTurnBitON"))
                wTaskCode = TaskCode.kECode_SetBit;
            else if (pTaskText == _gkResource.GetString("strTurnBitOFF"))
                wTaskCode = TaskCode.kECode_ReSetBit;
            else if (pTaskText == _gkResource.GetString("strToggleBit"))
                wTaskCode = TaskCode.kECode_ToggleBit;
            else if (pTaskText == _gkResource.GetString("strCopyTagBToTagA"))
                wTaskCode = TaskCode.kECode_CopyTagBToTagA;
            else if (pTaskText == _gkResource.GetString("strSwapTagAAndTagB"))
                wTaskCode = TaskCode.kECode_SwapTags;
            else if (pTaskText == _gkResource.GetString("strCopyTagToSTR"))
                wTaskCode = TaskCode.kECode_CopyTagToSTR;
            else if (pTaskText == _gkResource.GetString("strCopyTagToLED"))
                wTaskCode = TaskCode.kECode_CopyTagToLED;
            else if (pTaskText == _gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                wTaskCode = TaskCode.kECode_CopyPrizmToPLC;
            else if (pTaskText == _gkResource.GetString("strCopyPLCToPrizm"))
                wTaskCode = TaskCode.kECode_CopyPLCToPrizm;
            else if (pTaskText == _gkResource.GetString("strSetRTC"))
                wTaskCode = TaskCode.kECode_SetRTC;
            else if (pTaskText == _gkResource.GetString("strPrintData"))
                wTaskCode = TaskCode.kECode_PrintData;
            else if (pTaskText == _gkResource.GetString("strKeysSpecificTask"))
                wTaskCode = TaskCode.kECode_KeysSpecific;
            else if (pTaskText == _gkResource.GetString("strUSBDataLogUpload"))
                wTaskCode = TaskCode.kECode_USBDataLog;

            // The result is one of the listed codes or Undefined. No other TaskCode value is
            // produced here.
            return wTaskCode;
        }

        /// <summary>
        /// This function adds a new task to the selected task type (Global Keys or Panel Keys).
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        void AddTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // The Undefined start value is overwritten straight away. The task name is read from
            // cmbTasksList_SelectTask when the method runs, and the helpers read the other editors
            // at that same moment, so every editor must be filled in before the call.
            TaskCode wTaskCode = TaskCode.kECode_Undefined;
            wTaskCode = GetNewTaskCode(cmbTasksList_SelectTask.Text);

            // Several codes share one helper and pass their own code along. The helper uses that
            // code to pick the stored operation and the wording of the ListBox row.
            switch (wTaskCode)
            {
                // Goto is the only code whose helper takes no code argument, because it stores the
                // screen number from the screen combo boxes.
                case TaskCode.kECode_Goto:
                    {
                        AddGotoTask(pTaskType, pTaskTypeIDList);
                        break;
                    }
                case TaskCode.kECode_GotoNextScreen:
                    {
                        // Tasks with no parameters store only their code. The row text is the
                        // combo box text itself, so it stays in the display language.
                        pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.kECode_GotoNextScreen));
                        pTaskType.Items.Add(cmbTasksList_SelectTask.Text);

                        break;
                    }
                case TaskCode.kECode_GotoPreviousScreen:
                    {
                        // Same pattern as next-screen: the ID is appended first and the row
                        // second, which keeps the two lists at the same length.
                        pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.kECode_GotoPreviousScreen));
                        pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                        break;
                    }
                // All three constant-value operations go through AddRegConstValueTask, which reads
                // the tag, the number and the number type.
                case TaskCode.kECode_WriteRegister:
                    {
                        AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_WriteRegister);
                        break;
                    }
                case TaskCode.kECode_AddConstantValueToATag:
                    {
                        AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_AddConstantValueToATag);
                        break;
                    }
                case TaskCode.kECode_SubtractConstantValueFromATag:
                    {
                        AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_SubtractConstantValueFromATag);
                        break;
                    }
                case TaskCode.kECode_AddRTagToRTag:
                    {
                        // Register arithmetic goes through AddRegTask. The copy and swap codes
                        // below use the same helper but take its own checked branches.
                        AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_AddRTagToRTag);
                        break;
                    }
                case TaskCode.kECode_SubtractRTagFromRTag:
                    {
                        AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_SubtractRTagFromRTag);
                        break;
                    }
                case TaskCode.kECode_SetBit:
                    {
                        // Set, reset and toggle look up their tag in the bit tag lists inside
                        // AddBitTagTask.
                        AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_SetBit);
                        break;
                    }
                case TaskCode.kECode_ReSetBit:
                    {
                        AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_ReSetBit);
                        break;
                    }
                case TaskCode.kECode_ToggleBit:
                    {
                        AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_ToggleBit);
                        break;
                    }
                case TaskCode.kECode_CopyTagBToTagA:
                    {
                        AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_CopyTagBToTagA);
                        break;
                    }
                case TaskCode.kECode_SwapTags:
                    {
                        AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_SwapTags);
                        break;
                    }
                case TaskCode.kECode_CopyTagToSTR:
                    {
                        // Screen switching from a tag and copy-to-LED also use AddBitTagTask, but
                        // that helper looks their tag up in the register lists instead.
                        AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_CopyTagToSTR);
                        break;
                    }
                case TaskCode.kECode_CopyTagToLED:
                    {
                        AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_CopyTagToLED);
                        break;
                    }
                case TaskCode.kECode_CopyPrizmToPLC:
                    {
                        // Both block-copy directions share one helper. It chooses the row wording
                        // from the selected task text.
                        AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_CopyPrizmToPLC);
                        break;
                    }
                case TaskCode.kECode_CopyPLCToPrizm:
                    {
                        AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_CopyPLCToPrizm);
                        break;
                    }
                case TaskCode.kECode_SetRTC:
                    {
                        // The RTC task reads its selection through GetRTCNumber and does no
                        // empty-field check.
                        AddSetRTCTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_SetRTC);
                        break;
                    }
                case TaskCode.kECode_PrintData:
                    {
                        // Print data stores only its code, the same way as the screen-navigation
                        // tasks.
                        pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.kECode_PrintData));
                        pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                        break;
                    }
                case TaskCode.kECode_KeysSpecific:
                    {
                        // Key-specific tasks take their key code and group from the radio buttons
                        // and numeric boxes.
                        AddKeysSpecificTask(pTaskType, pTaskTypeIDList);
                        break;
                    }
                case TaskCode.kECode_USBDataLog:
                    {
                        AddUSBDataLogUploadTask(pTaskType, pTaskTypeIDList, TaskCode.kECode_USBDataLog);
                        break;
                    }
                // Undefined, or any code not listed above, adds nothing and shows no message.
                default:
                    {
                        break;
                    }
            }
        }
        #region description
        /// <summary>
        /// This function adds Go to Screen task to list box.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        #endregion
        void AddGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // The two zeros fill the unused parameters of the four-argument AddTask overload. Only
            // the screen number carries data.
            ushort wUShort1 = 0;
            ushort wUShort2 = 0;
            String wstrGotoScreenTaskName = String.Empty;

            // Both screen combo boxes must be non-empty. Convert.ToUInt16 throws unless the screen
            // number text is a whole number from 0 to 65535.
            if (cmbTasksList_ScreenNumber.Text != "" && cmbTasksList_ScreenName.Text != "")
            {
                pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.kECode_Goto, Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), wUShort1, wUShort2));

                // The row is the localized goto text with the screen number added directly after
                // it. No separator is added here.
                wstrGotoScreenTaskName = _gkResource.GetString("strGotoScreen") + Convert.ToUInt16(cmbTasksList_ScreenNumber.Text);
                pTaskType.Items.Add(wstrGotoScreenTaskName);
            }
            else
            {
                // The screen number box is checked first. Whichever box is empty gets the focus
                // after the warning.
                if (cmbTasksList_ScreenNumber.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show(_gkResource.GetString("strGotoScreenNameWarning"), _gkResource.GetString("strWarning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenNumber.Focus();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(_gkResource.GetString("strGotoScreenNumberWarning"), _gkResource.GetString("strWarning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenName.Focus();
                }
            }
        }

        #region description
        /// <summary>
        /// This function adds RegisterConstantValue task to list box.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        #endregion
        void AddRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            String wstrInformationString = String.Empty;
            // The tag text is read once. The empty check further down tests the combo box again
            // rather than this copy.
            string strTag = cmbTasksList_Tag.Text;
            string tag;
            // In IEC ladder mode, or when the text is empty, the text is used as the tag name
            // unchanged.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true || strTag == "")
            {
                tag = strTag;
            }
            else
            {
                // Example: "Pump (T1)" has "(" at index 5, so start is 6. ")" is at index 8, so
                // the length is 2 and the result is "T1". Outside IEC mode a non-empty text must
                // contain "(" with a ")" after it, or Substring throws.
                int start = strTag.IndexOf("(") + 1;
                tag = strTag.Substring(start, strTag.LastIndexOf(")") - start);
            }
            // The tag and the number are both required. The number type combo box is not checked
            // for empty text here.
            if (cmbTasksList_Tag.Text != "" && tbxTasksList_Number.Text != "")
            {
                // Unsigned, hexadecimal, binary and BCD share one path. The stored format code is
                // the SelectedIndex of cmbTasksList_NumberType, so the order of that combo box's
                // items is part of the saved data.
                if (cmbTasksList_NumberType.Text == _gkResource.GetString("strUnsigned") || cmbTasksList_NumberType.Text == _gkResource.GetString("strHexadecimal") ||
                    cmbTasksList_NumberType.Text == _gkResource.GetString("strBinary") || cmbTasksList_NumberType.Text == _gkResource.GetString("strBCD"))
                {
                    // GetTagID resolves the tag name through the paired RegisterTagInformationList
                    // and RegisterTagIDList. The constant comes from GetUnsignedConstantValue.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, tag),
                            Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue()));

                    // Only the three constant-value codes set a row text. Any other code would
                    // leave it empty, and an empty row would still be added below.
                    switch (pTaskCode)
                    {
                        case TaskCode.kECode_WriteRegister: //Write a constant value to a tag
                            {
                                // The row shows GetUnsignedStringValue, the display form of the
                                // number, while the stored task holds the value from
                                // GetUnsignedConstantValue.
                                wstrInformationString = _gkResource.GetString("strWriteToTag") + GetUnsignedStringValue() + _gkResource.GetString("strValueToTag")
                                                        + GetTagAddress(RegisterTagInformationList, tag);
                                break;
                            }
                        case TaskCode.kECode_AddConstantValueToATag: //Add a constant value to a tag
                            {
                                wstrInformationString = _gkResource.GetString("strAddAConstantToATag") + GetUnsignedStringValue() + _gkResource.GetString("strValueToTag")
                                                          + GetTagAddress(RegisterTagInformationList, tag);
                                break;
                            }
                        case TaskCode.kECode_SubtractConstantValueFromATag: //Subtract a constant value from a tag
                            {
                                wstrInformationString = _gkResource.GetString("strSubtractAConstantFromATag") + GetUnsignedStringValue() + _gkResource.GetString("strValueFromTag")
                                                          + GetTagAddress(RegisterTagInformationList, tag);
                                break;
                            }
                    }
                }
                else if (cmbTasksList_NumberType.Text == _gkResource.GetString("strSigned"))
                {
                    // The signed path stores the value from GetSignedConstantValue with the same
                    // tag lookup and format byte as the unsigned path.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, tag),
                                         Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue()));

                    switch (pTaskCode)
                    {
                        case TaskCode.kECode_WriteRegister: //Write a constant value to a tag
                            {
                                // The signed value goes straight into the row text through string
                                // concatenation.
                                wstrInformationString = _gkResource.GetString("strWriteToTag") + GetSignedConstantValue() + _gkResource.GetString("strValueToTag")
                                                        + GetTagAddress(RegisterTagInformationList, tag);
                                break;
                            }
                        case TaskCode.kECode_AddConstantValueToATag: //Add a constant value to a tag
                            {
                                wstrInformationString = _gkResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _gkResource.GetString("strValueToTag")
                                                          + GetTagAddress(RegisterTagInformationList, tag);
                                break;
                            }
                        case TaskCode.kECode_SubtractConstantValueFromATag: //Subtract a constant value from a tag
                            {
                                wstrInformationString = _gkResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _gkResource.GetString("strValueFromTag")
                                                          + GetTagAddress(RegisterTagInformationList, tag);
                                break;
                            }
                    }
                }
                else
                {
                    // Any other number type is treated as floating point. The text is parsed in
                    // the current culture and stored as a float.
                    float wfloatValue = (float)Convert.ToDouble(tbxTasksList_Number.Text);
                    // The same text is parsed again as a single and widened to double for display
                    // only.
                    double dbValue = Convert.ToSingle(tbxTasksList_Number.Text);
                    // The display uses "#0.####" in en-us, so it shows at most four decimals with
                    // a period. Example: "3.14159" becomes "3.1416", and "2" becomes "2".
                    String strValue = string.Format(dbValue.ToString("#0.####", System.Globalization.CultureInfo.CreateSpecificCulture("en-us")));
                    // The stored value is wfloatValue, not the rounded display string, so the task
                    // keeps the full float precision.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, tag),
                                         Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), wfloatValue));

                    switch (pTaskCode)
                    {
                        case TaskCode.kECode_WriteRegister: //Write a constant value to a tag
                            {
                                wstrInformationString = _gkResource.GetString("strWriteToTag") + strValue + _gkResource.GetString("strValueToTag")
                                                        + GetTagAddress(RegisterTagInformationList, tag);
                                break;
                            }
                        case TaskCode.kECode_AddConstantValueToATag: //Add a constant value to a tag
                            {
                                wstrInformationString = _gkResource.GetString("strAddAConstantToATag") + strValue + _gkResource.GetString("strValueToTag")
                                                          + GetTagAddress(RegisterTagInformationList, tag);
                                break;
                            }
                        case TaskCode.kECode_SubtractConstantValueFromATag: //Subtract a constant value from a tag
                            {
                                wstrInformationString = _gkResource.GetString("strSubtractAConstantFromATag") + strValue + _gkResource.GetString("strValueFromTag")
                                                         + GetTagAddress(RegisterTagInformationList, tag);
                                break;
                            }
                    }
                }
                // The row is added after whichever number-type branch ran. This keeps it paired
                // with the ID appended in that branch.
                pTaskType.Items.Add(wstrInformationString);
            }
            else
            {
                // The tag is checked before the number, so only one warning is shown even when
                // both are missing.
                if (cmbTasksList_Tag.Text == "")
                    System.Windows.Forms.MessageBox.Show(_gkResource.GetString("strRegConstValueTagWarning"), _gkResource.GetString("strWarning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    System.Windows.Forms.MessageBox.Show(_gkResource.GetString("strRegConstValueNumberWarning"), _gkResource.GetString("strWarning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region description
        /// <summary>
        /// This function adds Register task to list box.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        #endregion
        void AddRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            String wstrInformationString = String.Empty;
            // Tag A and tag B are each extracted with the same parentheses rule as in
            // AddRegConstValueTask.
            string strTag = cmbTasksList_TagA.Text;
            string tagA;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true || strTag == "")
            {
                tagA = strTag;
            }
            else
            {
                int start = strTag.IndexOf("(") + 1;
                tagA = strTag.Substring(start, strTag.LastIndexOf(")") - start);
            }
            string B = cmbTasksList_TagB.Text;
            string tagB;
            // An empty tag B keeps its empty text, and the check below then rejects it.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true || B == "")
            {
                tagB = B;
            }
            else
            {
                int start = B.IndexOf("(") + 1;
                tagB = B.Substring(start, B.LastIndexOf(")") - start);
            }


            // Both tag combo boxes must be filled. Otherwise a single warning is shown for the
            // pair.
            if (cmbTasksList_TagA.Text != "" && cmbTasksList_TagB.Text != "")
            {
                #region Copy TagB To TagA

                if (pTaskCode == TaskCode.kECode_CopyTagBToTagA)
                {
                    // For copy, tag A (the destination) is looked up in the read-write list and
                    // tag B (the source) in _gkRegBitTaskInfoList. IsCopyTagTypeSame must approve
                    // the pair of IDs before anything is added.
                    if (IsCopyTagTypeSame(GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, tagA),
                        GetTagID(_gkRegBitTaskInfoList, _gkRegBitTaskIDList, tagB)) == true)
                    {
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, tagA),
                        GetTagID(_gkRegBitTaskInfoList, _gkRegBitTaskIDList, tagB)));

                        // The row names the source B first and the destination A second, matching
                        // the direction of the copy.
                        wstrInformationString = _gkResource.GetString("strCopyTag") + GetTagAddress(_gkRegBitTaskInfoList, tagB) + _gkResource.GetString("strValueToTag")
                                              + GetTagAddress(_gkRegRWBitTaskInfoList, tagA);
                        pTaskType.Items.Add(wstrInformationString);
                    }
                    else
                        System.Windows.Forms.MessageBox.Show(_gkResource.GetString("strSameDataTypeError"), _gkResource.GetString("strError"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion
                #region Swap TagA & TagB
                else if (pTaskCode == TaskCode.kECode_SwapTags)
                {
                    // Swap runs the same type check, but the stored task looks up both tags in the
                    // read-write list, since both tags are written.
                    if (IsCopyTagTypeSame(GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, tagA),
                        GetTagID(_gkRegBitTaskInfoList, _gkRegBitTaskIDList, tagB)) == true)
                    {
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, tagA),
                        GetTagID(_gkRegRWBitTaskInfoList, _gkRegRWBitTaskIDList, tagB)));

                        // Both swap addresses come from the read-write list, unlike the copy row.
                        wstrInformationString = _gkResource.GetString("strSwapTag") + GetTagAddress(_gkRegRWBitTaskInfoList, tagA) + _gkResource.GetString("strAndTag")
                                              + GetTagAddress(_gkRegRWBitTaskInfoList, tagB);
                        pTaskType.Items.Add(wstrInformationString);
                    }
                    else
                        System.Windows.Forms.MessageBox.Show(_gkResource.GetString("strSameDataTypeError"), _gkResource.GetString("strError"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion
                #region for float data type both tag must be of 4 bytes
                else
                {
                    // Add and subtract store the SelectedIndex of CBDataType as the data type. By
                    // the message below, index 5 is the float type.
                    byte DataTypeIndex = 0;
                    DataTypeIndex = (byte)CBDataType.SelectedIndex;
                    // For that type, CommonConstants.IsBothTagOf4Bytes must confirm that both tags
                    // in RegisterTagInformationList are 4 bytes long.
                    if (DataTypeIndex ==5)
                        if (CommonConstants.IsBothTagOf4Bytes(RegisterTagInformationList, tagA, tagB) == false)//checks both are 4 bytes or not
                        {
                            // The message is fixed English text. The return leaves both the ID
                            // list and the ListBox unchanged.
                            MessageBox.Show("For float data type both tag must be of 4 bytes.", _gkResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    #endregion
                        // Register arithmetic resolves both tags through the general register
                        // lists, not the read-write or bit lists used by copy and swap.
                        pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, tagA),
                                             GetTagID(RegisterTagInformationList, RegisterTagIDList, tagB), DataTypeIndex));

                        // Only add and subtract set a row text here. Any other code reaching this
                        // branch adds an empty row.
                        switch (pTaskCode)
                        {
                            case TaskCode.kECode_AddRTagToRTag: //Add tag B to tag A
                                {
                                    // Both rows name tag B first, as the operand applied to tag A.
                                    wstrInformationString = _gkResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, tagB) + _gkResource.GetString("strValueToTag")
                                                      + GetTagAddress(RegisterTagInformationList, tagA);
                                    break;
                                }
                            case TaskCode.kECode_SubtractRTagFromRTag: //Subtract tag B from tag A
                                {
                                    wstrInformationString = _gkResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, tagB) + _gkResource.GetString("strValueFromTag")
                                                              + GetTagAddress(RegisterTagInformationList, tagA);
                                    break;
                                }

                        }

                        // The row is added after the ID, so the two lists stay at the same length.
                        pTaskType.Items.Add(wstrInformationString);
                    
                }
            }
            else
                System.Windows.Forms.MessageBox.Show(_gkResource.GetString("strRegTaskWarning"), _gkResource.GetString("strWarning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region description
        /// <summary>
        /// This function adds BitTag task to list box.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        #endregion
        void AddBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            String wstrInformationString = String.Empty;
            string strTag = cmbTasksList_BitOperTag.Text;
            string tag;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true || strTag == "")
            {
                // In IEC mode or with empty text the tag name is taken as is, as in the other
                // helpers.
                tag = strTag;
            }
            else
            {
                int start = strTag.IndexOf("(") + 1;
                tag = strTag.Substring(start, strTag.LastIndexOf(")") - start);
            }


            // The bit or register tag is the only required input for this family of tasks.
            if (cmbTasksList_BitOperTag.Text != "")
            {
                #region for updating IEC BitTask
                // In IEC mode the shared RegisterTagInformationList field is replaced by the
                // result of CommonConstants.IECTasksTagValidation. Later lookups in every helper
                // then see the replaced list.
                if (CommonConstants.g_Support_IEC_Ladder == true)
                    RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                #endregion

                #region Screen Switching, Copy Tag To LED
                // Screen switching and copy-to-LED take a register tag, so they resolve it through
                // the register lists and store only its ID.
                if (pTaskCode == TaskCode.kECode_CopyTagToSTR) //Screen Switching from a tag
                {
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, tag)));
                    wstrInformationString = _gkResource.GetString("strSwitchScreenfromTag") + GetTagAddress(RegisterTagInformationList, tag) + _gkResource.GetString("strTag");
                }
                else if (pTaskCode == TaskCode.kECode_CopyTagToLED) //Copy A Tag To LED
                {
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, tag)));
                    wstrInformationString = _gkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, tag) + _gkResource.GetString("strToLED");
                }
                else
                {
                    #endregion
                    // Set, reset and toggle resolve the tag through BitTagInformationList and
                    // BitTagIDList.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, tag)));

                    // Only the three bit operations set a row text. Any other code would give an
                    // empty row.
                    switch (pTaskCode)
                    {
                        case TaskCode.kECode_SetBit:
                            {
                                wstrInformationString = _gkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, tag) + _gkResource.GetString("strBitON");
                                break;
                            }
                        case TaskCode.kECode_ReSetBit:
                            {
                                wstrInformationString = _gkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, tag) + _gkResource.GetString("strBitOFF");
                                break;
                            }
                        case TaskCode.kECode_ToggleBit:
                            {
                                // The toggle row has no suffix. Set and reset add an ON or OFF
                                // suffix after the address.
                                wstrInformationString = _gkResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, tag);
                                break;
                            }
                    }
                }
                // The row is added after the ID from whichever branch ran.
                pTaskType.Items.Add(wstrInformationString);
            }
            else
                System.Windows.Forms.MessageBox.Show(_gkResource.GetString("strBitTagTaskWarning"), _gkResource.GetString("strWarning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region description
        /// <summary>
        /// This function adds Copy Prizm/PLC Block task to list box.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        #endregion
        void AddCopyPrizmPLCBlockTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // The empty check comes first, so the parentheses extraction below never sees empty
            // text.
            if (cmbTasksList_CopyBlockTagA.Text != "" && cmbTasksList_CopyBlockTagB.Text != "")
            {
                string A = cmbTasksList_CopyBlockTagA.Text;
                string tagA;
                int start;
                // The same IEC rule applies: outside IEC mode each text must contain "(" with a
                // ")" after it.
                if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
                {
                    tagA = A;
                }
                else
                {
                    start = A.IndexOf("(") + 1;
                    tagA = A.Substring(start, A.LastIndexOf(")") - start);
                }


                string B = cmbTasksList_CopyBlockTagB.Text;
                string tagB;
                if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
                {
                    tagB = B;
                }
                else
                {
                    start = B.IndexOf("(") + 1;
                    tagB = B.Substring(start, B.LastIndexOf(")") - start);
                }

                // Both tags are resolved in the same block-copy list. IsTagTypeSameForBlockCopy
                // must approve their IDs.
                if (IsTagTypeSameForBlockCopy(GetTagID(_gkRegPrizmPLCTaskInfoList, _gkRegPrizmPLCTaskIDList, tagA),
                         GetTagID(_gkRegPrizmPLCTaskInfoList, _gkRegPrizmPLCTaskIDList, tagB)) == true)
                {
                    // The block size comes from the numeric up-down and is converted to short. Its
                    // range is whatever that control allows.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_gkRegPrizmPLCTaskInfoList, _gkRegPrizmPLCTaskIDList, tagA),
                        GetTagID(_gkRegPrizmPLCTaskInfoList, _gkRegPrizmPLCTaskIDList, tagB),
                        Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value)));

                    string tagAddressA = GetTagAddressByTagName(tagA);
                    string tagAddressB = GetTagAddressByTagName(tagB);

                    // The row wording is chosen by reading the selected task text again. When
                    // AddTask is the caller, that text is the one that produced pTaskCode, so
                    // exactly one branch matches.
                    if (cmbTasksList_SelectTask.Text == _gkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock")) 

                        pTaskType.Items.Add("Copy HMI Block " + tagB + " of " + nudTasksList_CopyBlockBlockSize .Value + " to HMI/PLC Block " + tagA);
                    else if (cmbTasksList_SelectTask.Text == _gkResource.GetString("strCopyPLCToPrizm"))
                        pTaskType.Items.Add("Copy HMI/PLC Block " + tagB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to Copy HMI Block " + tagA);
                }
                else
                    System.Windows.Forms.MessageBox.Show(_gkResource.GetString("strSameDataTypeError"), _gkResource.GetString("strError"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                System.Windows.Forms.MessageBox.Show(_gkResource.GetString("strPrizmPLCTagTaskWarning"), _gkResource.GetString("strWarning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region description
        /// <summary>
        /// This function adds Set RTC task to list box.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        /// <param name="pTaskCode"></param>
        #endregion
        void AddSetRTCTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            // The zeros fill the two unused parameters of the four-argument overload.
            ushort wUShort1 = 0;
            ushort wUShort2 = 0;
            String wstrSetRTCTaskName = String.Empty;
            // The RTC number is read once, and the same value drives both the stored task and its
            // description, so the two cannot disagree.
            ushort wshSelectedRTC = GetRTCNumber();

            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, wshSelectedRTC, wUShort1, wUShort2));

            wstrSetRTCTaskName = GetRTCTaskInformation(wshSelectedRTC);
            pTaskType.Items.Add(wstrSetRTCTaskName);
        }

        #region description
        /// <summary>
        /// This function adds Keys Specific task to list box.
        /// </summary>
        /// <param name="pTaskType"></param>
        /// <param name="pTaskTypeIDList"></param>
        #endregion
        void AddKeysSpecificTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            String strKeysSpecificTask = String.Empty;
            // The key code comes from GetNumericKeyCode. The group and port depend on which radio
            // button is checked.
            byte wucNumericKeyCode = GetNumericKeyCode();
            short wshGroup = 0;
            short iPortNo = 0;
            // A checked logger radio button gives the group. A checked print radio button, tested
            // afterwards, sets both the group and the port. With none checked, both stay 0.
            if (rbtnTasksList_StartLoggerofGroup.Checked == true)
                wshGroup = Convert.ToInt16(nudTasksList_StartLoggerOfGroup.Value);
            else if (rbtnTasksList_StopLoggerofGroup.Checked == true)
                wshGroup = Convert.ToInt16(nudTasksList_StopLoggerOfGroup.Value);
            if (rbtnTasksList_StartPrintGroups.Checked == true) {
                wshGroup = Convert.ToInt16(nudTasksList_StartPrintOfGroup.Value);
                iPortNo = Convert.ToInt16(nudTasksList_Port.Value);
            } else if (rbtnTasksList_StopPrintGroups.Checked == true) {
                wshGroup = Convert.ToInt16(nudTasksList_StopPrintOfGroup.Value);
                iPortNo = Convert.ToInt16(nudTasksList_Port.Value);
            }
            // The check only applies to print and upload key codes. It shows its own error, so a
            // failure here adds nothing and shows nothing more.
            if (IsValidTouchScreenKeyTask(wucNumericKeyCode, wshGroup) == true)
            {
                // The four group-based key codes use the overload that takes group, port and key
                // code. For the upload codes the port stays 0 unless a print radio button was also
                // checked.
                if (wucNumericKeyCode == Convert.ToByte(KeyTaskCode.kEKey_UploadHistoricalGroupData) ||
                    wucNumericKeyCode == Convert.ToByte(KeyTaskCode.kEKey_UploadNewTrendData) ||
                    wucNumericKeyCode == Convert.ToByte(KeyTaskCode.kEKey_StartPrintGroup) ||
                    wucNumericKeyCode == Convert.ToByte(KeyTaskCode.kEKey_StopPrintGroup))
                {
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.kECode_KeysSpecific, Convert.ToInt16(wshGroup), Convert.ToInt16(iPortNo), Convert.ToByte(wucNumericKeyCode)));
                }
                else
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.kECode_KeysSpecific, (int)Convert.ToInt16(wshGroup), (short)Convert.ToByte(wucNumericKeyCode)));

                // The row text comes from GetKeysSpecificTaskName with the same key code, group
                // and port that were stored.
                strKeysSpecificTask = GetKeysSpecificTaskName(wucNumericKeyCode, wshGroup, false, iPortNo);
                pTaskType.Items.Add(strKeysSpecificTask);
            }
        }
        /// <summary>
        /// The group shown to the user is 1-based, and each check below works on the 0-based index.
        /// Example: group 1 is checked as index 0.
        /// </summary>
        private bool IsValidTouchScreenKeyTask(byte pNumericKeyCode, short pshGroup)
        {
            bool wblnBool = false;

            // The byte is cast to KeyTaskCode, so any byte outside the four handled codes falls to
            // the default case.
            switch ((KeyTaskCode)pNumericKeyCode)
            {
                case KeyTaskCode.kEKey_StartPrintGroup:
                case KeyTaskCode.kEKey_StopPrintGroup:
                    {
                        // Print groups are checked through the host callback. A rejected group
                        // gets a fixed English error and false.
                        if (IsValidTouchScreenPrinterGroup(Convert.ToInt32(pshGroup)-1) == true)
                            wblnBool = true;
                        else
                        {
                            wblnBool = false;
                            MessageBox.Show("Not a valid Group.  Task cannot be added", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }

                        break;
                    }
                case KeyTaskCode.kEKey_UploadHistoricalGroupData:
                case KeyTaskCode.kEKey_UploadNewTrendData:
                    {
                        // Upload groups are checked against the data logger group count. A
                        // rejected group gets the same error text.
                        if (IsValidDataLoggerGroup(Convert.ToInt32(pshGroup)-1) == true)
                            wblnBool = true;
                        else
                        {
                            wblnBool = false;
                            MessageBox.Show("Not a valid Group.  Task cannot be added", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                    }
                default:
                    // Key codes with no group are always accepted.
                    wblnBool = true;
                    break;
            }
            return wblnBool;
        }

        /// <summary>
        /// A print group task needs printing tags in its data logger group (0-based index); the
        /// host answers through _isPrintingTagsPresentforGroup.
        /// </summary>
        private bool IsValidTouchScreenPrinterGroup(int piGroupNo)
        {
            // With no callback assigned the result is false, so no print-group key task can be
            // added.
            return _isPrintingTagsPresentforGroup != null && _isPrintingTagsPresentforGroup(piGroupNo);
        }

        /// <summary>
        /// An upload of group data needs an existing data logger group (0-based index below
        /// NoOfDataLoggerGrps).
        /// </summary>
        private bool IsValidDataLoggerGroup(int piGroupNo)
        {
            // Example: with iNoOfDataloggerGrp set to 3, indexes 0, 1 and 2 pass. Index 3 fails,
            // and so does -1, which comes from a group of 0.
            return piGroupNo >= 0 && piGroupNo < iNoOfDataloggerGrp;
        }
    }
}
