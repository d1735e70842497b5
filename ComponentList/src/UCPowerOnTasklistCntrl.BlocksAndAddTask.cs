/*
 * Fills the task editor's combo boxes and block list from cached tag and block lists, checks typed
 * numbers against the range of the current tag, and turns the selected task into a TaskManager
 * task. When an existing task is edited, the stored tag IDs are looked up in ID lists that run
 * parallel to the tag lists, and the index found is used as the combo index.
 * tbxTasksList_Number_Validating runs on validation and again from the KeyUp handler, and removes
 * the last typed character when the value goes past the limit for the tag's register type. AddTask
 * gets a TaskCode from the selected task text through GetNewTaskCode and hands it to a per-kind
 * helper or adds the task inline. Each inline branch adds the TaskManager ID and a display string
 * to the caller's list pair together. GetTaskName does the reverse mapping, from a code to its
 * localized display text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using ClassList;
using System.Resources;

namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl : UserControl
    {
        #region Class Data Members
        /// <summary>
        /// Tag entries (Prizm3TagStructure) that UpdateSwapTagTaskInformation offers for both Tag A
        /// and Tag B of a swap task; entry x here and ID x in _tasksListRegRWBitTaskIDList describe
        /// the same tag.
        /// </summary>
        ArrayList _tasksListRegRWBitTaskInfoList = new ArrayList();
        /// <summary>
        /// Holds the _TagTagID of each entry in _tasksListRegRWBitTaskInfoList, in the same order;
        /// it is cleared and rebuilt from the info list whenever IEC ladder support is on.
        /// </summary>
        ArrayList _tasksListRegRWBitTaskIDList = new ArrayList();

        //Arrays list for copying between Prizm//PLC blocks
        ArrayList _tasksListRegPrizmPLCTaskInfoList = new ArrayList();
        /// <summary>
        /// IDs parallel to _tasksListRegPrizmPLCTaskInfoList; AddCopyPrizmPLCBlockInformation
        /// searches it for a task's Tag1 and uses the matching position as the Tag A combo index,
        /// which is only correct because the combo is filled from the info list in the same order.
        /// </summary>
        ArrayList _tasksListRegPrizmPLCTaskIDList = new ArrayList();
        /// <summary>
        /// Tag entries whose names fill the Copy Block Tag B combo, in list order.
        /// </summary>
        ArrayList _tasksListRegPrizmTaskInfoList = new ArrayList();
        /// <summary>
        /// IDs parallel to _tasksListRegPrizmTaskInfoList, searched for a task's Tag2 to restore
        /// the Tag B selection.
        /// </summary>
        ArrayList _tasksListRegPrizmTaskIDList = new ArrayList();
        /// <summary>
        /// Tag passed to GetTypeOfTag by the number validator; its register type picks which
        /// numeric range is enforced.
        /// </summary>
        String strTag;

        /// <summary>
        /// Refreshed to "Yes" or "No" from rbtnTasksList_Yes at the start of every AddTask call,
        /// whichever task is being added.
        /// </summary>
        string strEnableControl;
        #endregion

        #region Swap Tag Task Information

        /// <summary>
        /// Update Swap Tag Task Information during task editing
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        private void UpdateSwapTagTaskInformation(int pSelectedIndex)
        {
            // All working and default tag lists are emptied first, so calling this method again
            // rebuilds them instead of appending a second copy of every tag.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            TagBDefaultTagList.Clear();
            TagBDefaultTagNameList.Clear();

            // The current selections are saved as text before the combos are cleared; a combo with
            // nothing selected saves an empty string.
            String TempTagA = "";
            String TempTagB = "";

            if (cmbTasksList_TagA.SelectedItem != null)
                TempTagA = cmbTasksList_TagA.SelectedItem.ToString();
            if (cmbTasksList_TagB.SelectedItem != null)
                TempTagB = cmbTasksList_TagB.SelectedItem.ToString();

            // Both combos are refilled from scratch below, so their items always match the current
            // tag list exactly.
            cmbTasksList_TagA.Items.Clear();
            cmbTasksList_TagB.Items.Clear();

            // With IEC ladder support, the tag list is replaced by the result of
            // IECTasksTagValidation for the IEC task name, and the ID list is rebuilt from it so
            // that both lists stay index-aligned.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                _tasksListRegRWBitTaskInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, _tasksListRegRWBitTaskInfoList);
                // Cleared before the IDs are re-added, so no ID from the previous tag set survives
                // next to the new entries.
                _tasksListRegRWBitTaskIDList.Clear();
                for (int x = 0; x < _tasksListRegRWBitTaskInfoList.Count; x++)
                {
                    // Each ID is read from the same entry that sits at index x in the info list,
                    // which is what keeps the two lists parallel.
                    _tasksListRegRWBitTaskIDList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[x])._TagTagID);
                }
            }

            // Each tag is added to Tag A and to Tag B with the same text, so the two combos offer
            // the same choices at the same indexes.
            for (int x = 0; x < _tasksListRegRWBitTaskInfoList.Count; x++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // With IEC support the items show only the tag name.
                    cmbTasksList_TagA.Items.Add((((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[x])._TagName));
                    cmbTasksList_TagB.Items.Add((((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[x])._TagName));
                }
                else
                {

                    // Otherwise the item is the address, a space (Keys.Space converted to a char)
                    // and the name in parentheses; for example, address 40001 with name Speed
                    // becomes "40001 (Speed)".
                    cmbTasksList_TagA.Items.Add((((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[x])._TagAddress.ToString() + System.Convert.ToChar(System.Windows.Forms.Keys.Space) + "(" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[x])._TagName + ")"));
                    cmbTasksList_TagB.Items.Add((((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[x])._TagAddress.ToString() + System.Convert.ToChar(System.Windows.Forms.Keys.Space) + "(" + ((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[x])._TagName + ")"));
                }
                //Default arrays
                TagADefaulTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[x]);
                // The default object lists and name lists for A and B are filled in the same loop,
                // so index x refers to the same tag in all four lists and in both combos.
                TagADefaulTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[x])._TagName);
                TagBDefaultTagList.Add((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[x]);
                TagBDefaultTagNameList.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[x])._TagName);
            }
            // The saved texts are assigned back, so an entry is reselected only when the rebuilt
            // items contain exactly the same text as before.
            cmbTasksList_TagA.SelectedItem = TempTagA;
            cmbTasksList_TagB.SelectedItem = TempTagB;
        }
        #endregion


        #region Add Copy Blocks Task Information
        /// <summary>
        /// This function gets 'Copy Prizm/PLC Block' task information when the task is being edited
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        /// <param name="pNewTask"></param>
        private void AddCopyPrizmPLCBlockInformation(int pSelectedIndex, bool pNewTask)
        {
            // Both combos are cleared and refilled on every call, so combo index i always
            // corresponds to index i of the matching info list and its parallel ID list.
            cmbTasksList_CopyBlockTagA.Items.Clear();
            cmbTasksList_CopyBlockTagB.Items.Clear();
            // Tag A offers names from the PrizmPLC list and Tag B offers names from the Prizm
            // list, with no address shown in either combo.
            for (int i = 0; i < _tasksListRegPrizmPLCTaskInfoList.Count; i++)
                cmbTasksList_CopyBlockTagA.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[i])._TagName);
            for (int i = 0; i < _tasksListRegPrizmTaskInfoList.Count; i++)
                cmbTasksList_CopyBlockTagB.Items.Add(((CommonConstants.Prizm3TagStructure)_tasksListRegPrizmTaskInfoList[i])._TagName);

            // A new task defaults to the first entry of each combo; a combo with no items keeps no
            // selection.
            if (pNewTask)
            {
                if (cmbTasksList_CopyBlockTagA.Items.Count > 0)
                    cmbTasksList_CopyBlockTagA.SelectedIndex = 0;
                if (cmbTasksList_CopyBlockTagB.Items.Count > 0)
                    cmbTasksList_CopyBlockTagB.SelectedIndex = 0;
            }
            else
            {
                // i is declared outside the loops because its final value after each search is
                // used as the selection index.
                int i = 0;
                int TaskID = 0;
                int TaskIndex = 0;

                // The selected row index points into PowerOnTaskIDList when the power-on radio
                // button is checked, otherwise into GlobalTaskIDList; the task ID found there is
                // then turned into a position in TaskManagerTasks.
                if (rbtnTasksList_PowerOnTask.Checked)
                    TaskID = System.Convert.ToInt32(PowerOnTaskIDList[(pSelectedIndex)]);
                else
                    TaskID = System.Convert.ToInt32(GlobalTaskIDList[(pSelectedIndex)]);
                // TaskIndex is used to read Tag1, Tag2 and NumberOfBlocks of the task being
                // edited.
                TaskIndex = TaskManager.GetTaskIDIndex(TaskID);

                // Linear search that stops at the first match; when nothing matches, i ends equal
                // to the ID count. For example, IDs {5, 9, 12} with Tag1 = 9 stop at i = 1, and
                // Tag1 = 7 leaves i = 3.
                for (i = 0; i < _tasksListRegPrizmPLCTaskIDList.Count; i++)
                    if (Convert.ToInt32(_tasksListRegPrizmPLCTaskIDList[i]) == TaskManager.TaskManagerTasks[TaskIndex].Tag1)
                        break;
                // An i at or beyond the combo's item count is turned into -1, which clears the
                // selection; in the example with three items, i = 3 shows no selection instead of
                // raising an error.
                cmbTasksList_CopyBlockTagA.SelectedIndex = i < cmbTasksList_CopyBlockTagA.Items.Count ? i : -1;

                // The same search is done for Tag2 in the Prizm ID list, and its result is mapped
                // to the Tag B combo index in the same way.
                for (i = 0; i < _tasksListRegPrizmTaskIDList.Count; i++)
                    if (Convert.ToInt32(_tasksListRegPrizmTaskIDList[i]) == TaskManager.TaskManagerTasks[TaskIndex].Tag2)
                        break;
                cmbTasksList_CopyBlockTagB.SelectedIndex = i < cmbTasksList_CopyBlockTagB.Items.Count ? i : -1;

                // Restores the stored block count; setting a NumericUpDown Value outside its
                // Minimum..Maximum range throws ArgumentOutOfRangeException.
                nudTasksList_CopyBlockBlockSize.Value = Convert.ToDecimal(TaskManager.TaskManagerTasks[TaskIndex].NumberOfBlocks);
            }
        }
        #endregion

        #region Add Execute PLC Block
        /// <summary>
        /// This function gets 'Execute PLC' task information when the task is being edited
        /// </summary>
        /// <param name="pSelectedIndex"></param>
        /// <param name="pNewTask"></param>
        private void AddExecutePLCBlockInformation(int pSelectedIndex, bool pNewTask)
        {
            // The list view is rebuilt from BlockNameList and BlockDescList, which are read at the
            // same index, so BlockDescList must have at least as many entries as BlockNameList.
            this.lvTasksList_BlockDesc.Items.Clear();

            for (int i = 0; i < BlockNameList.Count; i++)
            {
                // Items are added in order, so Items[i] on the next line is always the row that
                // was just added, and it gets its description as a subitem.
                this.lvTasksList_BlockDesc.Items.Add(Convert.ToString(BlockNameList[i]));
                this.lvTasksList_BlockDesc.Items[i].SubItems.Add(Convert.ToString(BlockDescList[i]));
            }

            // The first block is focused and preselected so that the ExecutePLCLogic case in
            // AddTask finds a selection; with no blocks nothing is selected, and AddTask then adds
            // no task.
            if (this.lvTasksList_BlockDesc.Items.Count > 0)
            {
                this.lvTasksList_BlockDesc.Focus();
                this.lvTasksList_BlockDesc.Items[0].Selected = true;
            }
        }
        #endregion

        #region To disallow inserting of invalid data for every type of Tag

        /// <summary>
        /// This function checks the Register/Constant data validation for registration and tasks
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxTasksList_Number_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The number type is compared with localized resource strings, so the check follows
            // the display language; any other type text skips all range checks.
            string strNumType = cmbTasksList_NumberType.Text;
            int TypeOfTag = 0;
            String strTextVal = tbxTasksList_Number.Text;
            String newTextVal = "";
            // The register type of strTag picks the limits below: FloatRegister, StatusRegister,
            // or the default range for any other type.
            TypeOfTag = GetTypeOfTag(strTag);

            // Empty text is left alone, so the user can clear the box without it being trimmed.
            if (tbxTasksList_Number.Text != "")
            {
                // Unsigned limits are 4294967295 for FloatRegister, 255 for StatusRegister and
                // 65535 for any other type.
                if (strNumType == _tasksListResource.GetString("strUnsigned"))
                {
                    ulong UnsignedResult = 0;
                    if (TypeOfTag == (int)CommonConstants.MemoryMappedRegisterType.FloatRegister)
                    {
                        // Text that fails ulong.TryParse (not digits, a minus sign, or too large
                        // for ulong) is not trimmed. Over the limit, the text is rebuilt without
                        // its last character, which removes the keystroke that pushed it over; for
                        // example, 4294967296 becomes 429496729.
                        if (ulong.TryParse(tbxTasksList_Number.Text, out UnsignedResult) && UnsignedResult > 4294967295UL)
                        {
                            char[] arrychars = strTextVal.ToCharArray();
                            // Text is assigned on every pass, so the box ends with everything
                            // except the final character; a single character never reaches this
                            // point because any one digit is within every limit.
                            for (int Position = 0; Position < strTextVal.Length - 1; Position++)
                            {
                                newTextVal = newTextVal + arrychars[Position].ToString();
                                tbxTasksList_Number.Text = newTextVal;
                            }
                            // The whole value is selected after trimming, so the next character
                            // typed replaces it instead of being appended.
                            tbxTasksList_Number.SelectAll();
                        }
                    }
                    else if ((TypeOfTag == (int)CommonConstants.MemoryMappedRegisterType.StatusRegister))
                    {
                        // For StatusRegister the limit is 255; for example, 256 is trimmed to 25.
                        if (ulong.TryParse(tbxTasksList_Number.Text, out UnsignedResult) && UnsignedResult > 255UL)
                        {
                            char[] arrychars = strTextVal.ToCharArray();
                            for (int Position = 0; Position < strTextVal.Length - 1; Position++)
                            {
                                newTextVal = newTextVal + arrychars[Position].ToString();
                                tbxTasksList_Number.Text = newTextVal;
                            }
                            tbxTasksList_Number.SelectAll();
                        }
                    }
                    else
                    {
                        // Other register types cap at 65535; for example, 65536 becomes 6553.
                        // Unlike the two branches above, the text is not selected after trimming.
                        if (ulong.TryParse(tbxTasksList_Number.Text, out UnsignedResult) && UnsignedResult > 65535UL)
                        {
                            char[] arrychars = strTextVal.ToCharArray();
                            for (int Position = 0; Position < strTextVal.Length - 1; Position++)
                            {
                                newTextVal = newTextVal + arrychars[Position].ToString();
                                tbxTasksList_Number.Text = newTextVal;
                            }
                        }
                    }
                }
                else if (strNumType == _tasksListResource.GetString("strSigned"))
                {
                    // Signed limits depend on register type in the same way as unsigned ones; text
                    // that fails to parse only gets its minus sign repaired.
                    int IntegertResult = 0;
                    if (TypeOfTag == (int)CommonConstants.MemoryMappedRegisterType.FloatRegister)
                    {
                        IntegertResult = 0;
                        // A lone "-" is left as it is so that a negative number can be started.
                        if (tbxTasksList_Number.Text != "-")
                        {
                            // Text that parses as an int goes to the range check below; text that
                            // does not parse goes to the else branch, which handles a minus sign
                            // typed after the digits.
                            if (int.TryParse(tbxTasksList_Number.Text, out IntegertResult))
                            {
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 21474836471L || Convert.ToInt64(tbxTasksList_Number.Text) < -2147483648L)
                                {
                                    char[] arrychars = strTextVal.ToCharArray();
                                    for (int Position = 0; Position < strTextVal.Length - 1; Position++)
                                    {
                                        newTextVal = newTextVal + arrychars[Position].ToString();
                                        tbxTasksList_Number.Text = newTextVal;
                                    }
                                }
                            }
                            else
                            {
                                // When a '-' appears but is not the first character, only the text
                                // from the first '-' onward is kept; for example, "12-5" becomes
                                // "-5" and "5-" becomes "-". Text with no minus, or one that
                                // starts with a minus, is left unchanged.
                                char[] arrychars = strTextVal.ToCharArray();
                                int indexOfMinus = 0;
                                if (tbxTasksList_Number.Text.Contains("-") && arrychars[0] != '-')
                                {
                                    indexOfMinus = tbxTasksList_Number.Text.IndexOf('-');
                                    for (int Position = indexOfMinus; Position < strTextVal.Length; Position++)
                                    {
                                        newTextVal = newTextVal + arrychars[Position].ToString();
                                        tbxTasksList_Number.Text = newTextVal;
                                    }
                                }
                            }
                        }
                    }
                    else if ((TypeOfTag == (int)CommonConstants.MemoryMappedRegisterType.StatusRegister))
                    {
                        // For StatusRegister, short.TryParse first limits the text to
                        // -32768..32767, and the check below narrows it to -128..127; for example,
                        // 128 becomes 12 and -129 becomes -12.
                        short ShortResult = 0;
                        if (tbxTasksList_Number.Text != "-")
                        {
                            // Text outside the short range fails TryParse and is handled only by
                            // the minus-sign repair in the else branch.
                            if (short.TryParse(tbxTasksList_Number.Text, out ShortResult))
                            {
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 127L || Convert.ToInt64(tbxTasksList_Number.Text) < -128L)
                                {
                                    char[] arrychars = strTextVal.ToCharArray();
                                    for (int Position = 0; Position < strTextVal.Length - 1; Position++)
                                    {
                                        newTextVal = newTextVal + arrychars[Position].ToString();
                                        tbxTasksList_Number.Text = newTextVal;
                                    }
                                }
                            }
                            else
                            {
                                // Same minus-sign repair as in the FloatRegister branch, keeping
                                // the text from the first misplaced '-' onward.
                                char[] arrychars = strTextVal.ToCharArray();
                                int indexOfMinus = 0;
                                if (tbxTasksList_Number.Text.Contains("-") && arrychars[0] != '-')
                                {
                                    indexOfMinus = tbxTasksList_Number.Text.IndexOf('-');
                                    for (int Position = indexOfMinus; Position < strTextVal.Length; Position++)
                                    {
                                        newTextVal = newTextVal + arrychars[Position].ToString();
                                        tbxTasksList_Number.Text = newTextVal;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Other register types are kept within -32768..32767; for example, 32768
                        // becomes 3276 and -40000 becomes -4000.
                        IntegertResult = 0;
                        if (tbxTasksList_Number.Text != "-")
                        {
                            if (int.TryParse(tbxTasksList_Number.Text, out IntegertResult))
                            {
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 32767L || Convert.ToInt64(tbxTasksList_Number.Text) < -32768L)
                                {
                                    char[] arrychars = strTextVal.ToCharArray();
                                    for (int Position = 0; Position < strTextVal.Length - 1; Position++)
                                    {
                                        newTextVal = newTextVal + arrychars[Position].ToString();
                                        tbxTasksList_Number.Text = newTextVal;
                                    }
                                }
                            }
                            else
                            {
                                // Same minus-sign repair as the other signed branches, for text
                                // that int.TryParse rejects.
                                char[] arrychars = strTextVal.ToCharArray();
                                int indexOfMinus = 0;
                                if (tbxTasksList_Number.Text.Contains("-") && arrychars[0] != '-')
                                {
                                    indexOfMinus = tbxTasksList_Number.Text.IndexOf('-');
                                    for (int Position = indexOfMinus; Position < strTextVal.Length; Position++)
                                    {
                                        newTextVal = newTextVal + arrychars[Position].ToString();
                                        tbxTasksList_Number.Text = newTextVal;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function checks the Register/Constant data validation for registration and tasks
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxTasksList_Number_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs the same range check after each key is released, so out-of-range input is
            // trimmed while it is typed; the new CancelEventArgs is thrown away because the
            // validator never reads or sets Cancel.
            CancelEventArgs va = new CancelEventArgs();
            tbxTasksList_Number_Validating(sender, va);
        }
        #endregion

        #region Functions
        /// <summary>
        /// Gets Task name from Task Code
        /// </summary>
        /// <param name="pTaskCode"></param>
        /// <returns></returns>
        private string GetTaskName(TaskCode pTaskCode)
        {
            // The result starts as the goto-screen text, so a code that has no case, including the
            // default branch, is reported as goto screen.
            string strTaskName = _tasksListResource.GetString("strGotoScreen");

            switch (pTaskCode)
            {
                case TaskCode.gotoscreen:
                    strTaskName = _tasksListResource.GetString("strGotoScreen");
                    break;
                case TaskCode.NextScreen:
                    strTaskName = _tasksListResource.GetString("strNextScreen");
                    break;
                case TaskCode.PreviousScreen:
                    strTaskName = _tasksListResource.GetString("strPreviousScreen");
                    break;
                case TaskCode.WriteValue:
                    strTaskName = _tasksListResource.GetString("strWriteValueToTag");
                    break;
                case TaskCode.AddConstant:
                    strTaskName = _tasksListResource.GetString("strAddAConstantValueToATag");
                    break;
                case TaskCode.SubtractConstant:
                    strTaskName = _tasksListResource.GetString("strSubtractAConstantValueFromATag");
                    break;
                case TaskCode.RegisterAdd:
                    strTaskName = _tasksListResource.GetString("strAddTagBToTagA");
                    break;
                case TaskCode.RegisterSubtract:
                    strTaskName = _tasksListResource.GetString("strSubtractTagBFromTagA");
                    break;
                case TaskCode.BitTagSet:
                    strTaskName = _tasksListResource.GetString("strTurnBitON");
                    break;
                case TaskCode.BitTagReset:
                    strTaskName = _tasksListResource.GetString("strTurnBitOFF");
                    break;
                case TaskCode.BitTagToggle:
                    strTaskName = _tasksListResource.GetString("strToggleBit");
                    break;
                case TaskCode.registercopy:
                    strTaskName = _tasksListResource.GetString("strCopyTagBToTagA");
                    break;
                case TaskCode.RegisterSwap:
                    strTaskName = _tasksListResource.GetString("strSwapTagAAndTagB");
                    break;
                case TaskCode.CopyTagToSTR:
                    strTaskName = _tasksListResource.GetString("strCopyTagToSTR");
                    break;
                case TaskCode.CopyTagToLED:
                    strTaskName = _tasksListResource.GetString("strCopyTagToLED");
                    break;
                case TaskCode.CopyPrizmToPLC:
                    // For PLC products the FL wording is shown; GetNewTaskCode accepts both
                    // wordings and maps them to the same code.
                    if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
                        strTaskName = _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlockFL");
                    else
                        strTaskName = _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock");
                    break;
                case TaskCode.CopyPLCToPrizm:
                    if (CommonConstants.IsProductPLC(CommonConstants.ProductDataInfo.iProductID))
                        strTaskName = _tasksListResource.GetString("strCopyPLCToPrizmFL");
                    else
                        strTaskName = _tasksListResource.GetString("strCopyPLCToPrizm");
                    break;
                case TaskCode.CopyRTCToPLC:
                    strTaskName = _tasksListResource.GetString("strCopyRTCToPLC");
                    break;
                case TaskCode.ExecutePLCLogic:
                    strTaskName = _tasksListResource.GetString("strExecutePLCLogicBlock");
                    break;
                case TaskCode.DataLogFileUpload:
                    // The upload task shows SD card or USB wording depending on product support;
                    // GetNewTaskCode maps both back to USBDataLogUpload.
                    if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                    {
                        strTaskName = _tasksListResource.GetString("strSDCardDataLogUpload");
                    }
                    else
                    {
                        strTaskName = _tasksListResource.GetString("strUSBDataLogUpload");
                    }
                    break;
                case TaskCode.HostSoftwareUpgrade:
                    strTaskName = _tasksListResource.GetString("strUSBHostUpload");
                    break;
                case TaskCode.SDCardUpload:
                    strTaskName = _tasksListResource.GetString("strSDCardUpload");
                    break;
                default:
                    break;
            }

            return strTaskName;
        }

        /// <summary>
        /// Gets the task code of a new task
        /// </summary>
        /// <param name="pTaskText">Task Selected</param>
        /// <returns></returns>
        private TaskCode GetNewTaskCode(string pTaskText)
        {
            // Reverse of GetTaskName: the text is compared with each localized name in turn and
            // TaskManager.GetTaskCode converts the matching constant; text that matches nothing
            // returns gotoscreen.
            TaskCode taskCode = TaskCode.gotoscreen;
            if (pTaskText == _tasksListResource.GetString("strGotoScreen"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.TASKGOTOSCREEN);
            else if (pTaskText == _tasksListResource.GetString("strNextScreen"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.TASKNEXTSCREEN);
            else if (pTaskText == _tasksListResource.GetString("strPreviousScreen"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.TASKPREVIOUSSCREEN);
            else if (pTaskText == _tasksListResource.GetString("strWriteValueToTag"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.WriteValueToTag);
            else if (pTaskText == _tasksListResource.GetString("strAddAConstantValueToATag"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.AddAConstantValueToATag);
            else if (pTaskText == _tasksListResource.GetString("strSubtractAConstantValueFromATag"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.SubtractAConstantValueFromATag);
            else if (pTaskText == _tasksListResource.GetString("strAddTagBToTagA"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.AddTagBToTagA);
            else if (pTaskText == _tasksListResource.GetString("strSubtractTagBFromTagA"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.SubtractTagBFromTagA);
            else if (pTaskText == _tasksListResource.GetString("strTurnBitON"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.SETTAG);
            else if (pTaskText == _tasksListResource.GetString("strTurnBitOFF"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.RESETTAG);
            else if (pTaskText == _tasksListResource.GetString("strToggleBit"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.TASKTOGGLETAG);
            else if (pTaskText == _tasksListResource.GetString("strCopyTagBToTagA"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.CopyTagBToTagA);
            else if (pTaskText == _tasksListResource.GetString("strSwapTagAAndTagB"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.SwapTagAAndTagB);
            else if (pTaskText == _tasksListResource.GetString("strCopyTagToSTR"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.CopyTagToSTR);
            else if (pTaskText == _tasksListResource.GetString("strCopyTagToLED"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.CopyTagToLED);
            else if (pTaskText == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock") || pTaskText == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlockFL"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.CopyPrizmToPLC);
            else if (pTaskText == _tasksListResource.GetString("strCopyPLCToPrizm") || pTaskText == _tasksListResource.GetString("strCopyPLCToPrizmFL"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.CopyPLCToPrizm);
            else if (pTaskText == _tasksListResource.GetString("strCopyRTCToPLC"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.CopyRTCToPLC);
            else if (pTaskText == _tasksListResource.GetString("strExecutePLCLogicBlock"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.ExecutePLCLogicBlock);
            else if (pTaskText == _tasksListResource.GetString("strUSBDataLogUpload") || pTaskText == _tasksListResource.GetString("strSDCardDataLogUpload"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.USBDataLogUpload);
            else if (pTaskText == _tasksListResource.GetString("strUSBHostUpload"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.USBHostUpload);
            else if (pTaskText == _tasksListResource.GetString("strSDCardUpload"))
                taskCode = TaskManager.GetTaskCode(CommonConstants.SDCardUpload);
            return taskCode;
        }

        /// <summary>
        /// Adds a task based on the task code
        /// </summary>
        /// <param name="pTaskType">List Box where task name will be added</param>
        /// <param name="pTaskTypeIDList">ID of a task</param>
        private void AddTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // The Yes/No enable state is captured before dispatching, so it reflects the radio
            // button at the moment the task is added.
            if (rbtnTasksList_Yes.Checked == true)
                strEnableControl = "Yes";
            else
                strEnableControl = "No";

            // Dispatch on the code recovered from the selected combo text. Each inline branch adds
            // the TaskManager ID to pTaskTypeIDList and a display string to pTaskType together, so
            // row n of the list box matches ID n.
            switch (GetNewTaskCode(cmbTasksList_SelectTask.Text))
            {
                case TaskCode.gotoscreen:
                    AddGotoTask(pTaskType, pTaskTypeIDList);
                    break;
                case TaskCode.NextScreen:
                    // Next and previous screen tasks take no parameters, and the combo text itself
                    // is shown as the task's display text.
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.NextScreen));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;
                case TaskCode.PreviousScreen:
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.PreviousScreen));
                    pTaskType.Items.Add(cmbTasksList_SelectTask.Text);
                    break;
                case TaskCode.WriteValue:
                    // The three constant-value tasks, HostSoftwareUpgrade and SDCardUpload all go
                    // through AddRegConstValueTask, with the code passed in to tell them apart.
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.WriteValue);
                    break;
                case TaskCode.AddConstant:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.AddConstant);
                    break;
                case TaskCode.SubtractConstant:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.SubtractConstant);
                    break;
                case TaskCode.RegisterAdd:
                    // Add, subtract, copy and swap between two tags share AddRegTask, with the
                    // code passed in to choose the operation.
                    AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.RegisterAdd);
                    break;
                case TaskCode.RegisterSubtract:
                    AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.RegisterSubtract);
                    break;
                case TaskCode.BitTagSet:
                    // The bit set, reset and toggle tasks, together with the copy to STR and LED
                    // tasks, share AddBitTagTask.
                    AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.BitTagSet);
                    break;
                case TaskCode.BitTagReset:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.BitTagReset);
                    break;
                case TaskCode.BitTagToggle:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.BitTagToggle);
                    break;
                case TaskCode.registercopy:
                    AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.registercopy);
                    break;
                case TaskCode.RegisterSwap:
                    AddRegTask(pTaskType, pTaskTypeIDList, TaskCode.RegisterSwap);
                    break;
                case TaskCode.CopyTagToSTR:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.CopyTagToSTR);
                    break;
                case TaskCode.CopyTagToLED:
                    AddBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.CopyTagToLED);
                    break;
                case TaskCode.CopyPrizmToPLC:
                    // Both block-copy directions share AddCopyPrizmPLCBlockTask, with the code
                    // choosing the direction.
                    AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, TaskCode.CopyPrizmToPLC);
                    break;
                case TaskCode.CopyPLCToPrizm:
                    AddCopyPrizmPLCBlockTask(pTaskType, pTaskTypeIDList, TaskCode.CopyPLCToPrizm);
                    break;
                case TaskCode.CopyRTCToPLC:
                    AddCopyRTCToPLCBlockTask(pTaskType, pTaskTypeIDList, TaskCode.CopyRTCToPLC);
                    break;
                case TaskCode.ExecutePLCLogic:
                    {
                        // Without a selected logic block no task is added. The trimmed block name
                        // is both stored with the task and shown
                        // in the list box.
                        if (lvTasksList_BlockDesc.SelectedItems.Count == 0)
                            break;
                        string temp = lvTasksList_BlockDesc.SelectedItems[0].Text.Trim();
                        pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.ExecutePLCLogic, temp));
                        // The display text is the strExecute resource, the block name and the
                        // strPlc resource joined with no added separator, so any spacing has to
                        // come from the resource strings.
                        pTaskType.Items.Add(_tasksListResource.GetString("strExecute") + temp + _tasksListResource.GetString("strPlc"));
                    }
                    break;
                case TaskCode.DataLogFileUpload:
                    AddUSBDataLogUploadTask(pTaskType, pTaskTypeIDList, TaskCode.DataLogFileUpload);
                    break;
                case TaskCode.HostSoftwareUpgrade:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.HostSoftwareUpgrade);
                    break;
                case TaskCode.SDCardUpload:
                    AddRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.SDCardUpload);
                    break;
                // An unrecognised code adds nothing to either list.
                default:
                    break;
            }
        }

        /// <summary>
        /// Adds a goto task
        /// </summary>
        /// <param name="pTaskType">List Box where task name will be added</param>
        /// <param name="pTaskTypeIDList">ID of a task</param>
        private void AddGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // Goto tasks take three UInt16 parameters; only the screen number carries meaning
            // here, and the other two are passed as 0.
            UInt16 usdummyvalue1 = 0;
            UInt16 usdummyvalue2 = 0;
            string strDitobinaryConvertvalue = string.Empty;
            // Both the number and the name must be non-empty; Convert.ToUInt16 throws
            // FormatException for non-numeric text and OverflowException for values outside
            // 0..65535.
            if (cmbTasksList_ScreenNumber.Text != "" && cmbTasksList_ScreenName.Text != "")
            {
                pTaskTypeIDList.Add(TaskManager.AddTask((TaskCode.gotoscreen), Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), usdummyvalue1, usdummyvalue2));
                // The number is shown in its parsed form, so leading zeros are dropped; for
                // example, "007" is shown as 7 after the goto-screen text.
                strDitobinaryConvertvalue = _tasksListResource.GetString("strGotoScreen") + Convert.ToUInt16(cmbTasksList_ScreenNumber.Text);
                pTaskType.Items.Add(strDitobinaryConvertvalue);
            }
            else
            {
                // An empty number shows the strGotoScreenNameWarning text; otherwise the name is
                // empty and strGotoScreenNumberWarning is shown. In both cases nothing is added to
                // either list.
                if (cmbTasksList_ScreenNumber.Text == "")
                    MessageBox.Show(_tasksListResource.GetString("strGotoScreenNameWarning"), _tasksListResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(_tasksListResource.GetString("strGotoScreenNumberWarning"), _tasksListResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
