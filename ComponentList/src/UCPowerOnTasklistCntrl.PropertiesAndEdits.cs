/*
 * Sorts the register tags received from the tag component into category lists, then edits the
 * selected task in a task list box. `LoadTagInformation` reads `RegisterTagInformationList` and
 * `RegisterTagIDList` in parallel and fills paired info/ID lists. Among the methods shown, only
 * `LoadTagInformation` fills these derived lists, and the edit and type-check methods look tags up
 * in them, so it has to run after the source lists are set and before any edit. Each editor works
 * the same way: it reads tag names from combo boxes, rebuilds the task through
 * `ClassList.TaskManager.AddTask`, and replaces the entry at the selected index in both the ID
 * list and the list box items. Before a block copy, `IsTagTypeSameForBlockCopy` checks that the
 * two tags have compatible sizes or data types.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using System.Text;

namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl : System.Windows.Forms.UserControl
    {
        public bool GlobalFlag
        {
            get { return this.blGlobalFlag; }
            set { this.blGlobalFlag = value; }
        }

        /// <summary>
        /// This flag tells that PowerOn Task is loaded in List Box
        /// </summary>
        public bool PowerOnTask
        {
            get { return this.blPowerOnFlag; }
            set { this.blPowerOnFlag = value; }
        }

        /// <summary>
        /// List containing Task IDs
        /// </summary>
        public List<int> PowerOnTaskIDList
        {
            // The getter returns the stored list object itself, so anything a caller adds or
            // removes changes the control's own list, and the setter replaces the reference rather
            // than copying items.
            get { return this._tasksListPowerOnTaskIDList; }
            set { this._tasksListPowerOnTaskIDList = value; }
        }

        /// <summary>
        /// List containing Task IDs
        /// </summary>
        public List<int> GlobalTaskIDList
        {
            // The edit methods below expect the ID list they receive to hold one task ID per list
            // box item, in the same order, because they replace both at the same index.
            get { return this._tasksListGlobalTaskIDList; }
            set { this._tasksListGlobalTaskIDList = value; }
        }

        /// <summary>
        /// Property to get and set the Screen Numbers.
        /// </summary>
        public List<int> ScreenNumbersList
        {
            get { return this._tasksListScreenNumbersList; }
            set { this._tasksListScreenNumbersList = value; }
        }

        /// <summary>
        /// Property to get and set the Screen Names.
        /// </summary>
        public List<string> ScreenNamesList
        {
            get { return this._tasksListScreenNamesList; }
            set { this._tasksListScreenNamesList = value; }
        }

        /// <summary>
        /// Property to get and set the Screen Names.
        /// </summary>
        public List<KeyValuePair<string, int>> AccessZeroScreenNameNumbersList
        {
            // Each entry pairs a string with an int in one list, so the two values cannot drift
            // out of step the way separate parallel lists can.
            get { return this.AccessZerotasksListScreenNumbersList; }
            set { this.AccessZerotasksListScreenNumbersList = value; }
        }

        public bool OK
        {
            get { return this._tasksListOK; }
            set { this._tasksListOK = value; }
        }

        public bool TaskFlag
        {
            get { return this.blTaskFlag; }
            set { this.blTaskFlag = value; }
        }

        /// <summary>
        /// RegisterTagInformationList of PrizmTagStructures
        /// </summary>
        public ArrayList RegisterTagInformationList
        {
            // `LoadTagInformation` reads entry i of this list together with entry i of
            // `RegisterTagIDList`, and every entry is cast to `Prizm3TagStructure`, so another
            // type here throws `InvalidCastException`; assigning a new list does not rebuild the
            // derived lists until `LoadTagInformation` runs again.
            get { return this._tasksListRegTagInformationList; }
            set { _tasksListRegTagInformationList = value; }
        }

        /// <summary>
        /// RegisterTagInformationList of PrizmTagStructures
        /// </summary>
        public ArrayList TempRegisterTagInformationList
        {
            get { return this._tempRegTagInformationList; }
            set { _tempRegTagInformationList = value; }
        }

        /// <summary>
        /// BitTagInformationList TAGS
        /// </summary>
        public ArrayList BitTagInformationList
        {
            get { return this._tasksListBitTagInformationList; }
            set { _tasksListBitTagInformationList = value; }
        }

        public ArrayList InternalBitTagInformationList
        {
            // The edit methods resolve the enable, done and error tag names of global tasks
            // against this list paired with `InternalBitTagIDList`.
            get { return this._tasksListInternalBitTagInformationList; }
            set { _tasksListInternalBitTagInformationList = value; }
        }

        /// <summary>
        /// Internal Bit TAGS
        /// </summary>
        public ArrayList InternalBitTagIDList
        {
            get { return this._tasksListInternalBitTagIDList; }
            set { _tasksListInternalBitTagIDList = value; }
        }

        public ArrayList InternalTwoByteTagInformationList
        {
            // The data-log upload editor resolves all of its tag names against this list paired
            // with `InternalTwoByteTagIDList`.
            get { return this._tasksListInternalTwoByteTagInformationList; }
            set { _tasksListInternalTwoByteTagInformationList = value; }
        }

        /// <summary>
        /// Internal Two Byte TAGS
        /// </summary>
        public ArrayList InternalTwoByteTagIDList
        {
            get { return this._tasksListInternalTwoByteTagIDList; }
            set { _tasksListInternalTwoByteTagIDList = value; }
        }

        /// <summary>
        /// List of registers TagIDs
        /// </summary>
        public ArrayList RegisterTagIDList
        {
            // `LoadTagInformation` indexes this list with every index of
            // `RegisterTagInformationList`, so it needs at least as many entries, or an
            // `ArgumentOutOfRangeException` is thrown.
            get { return this._tasksListRegTagIDList; }
            set { this._tasksListRegTagIDList = value; }
        }

        /// <summary>
        /// List of Bits TagIDs
        /// </summary>
        public ArrayList BitTagIDList
        {
            get { return this._tasksListBitTagIDList; }
            set { this._tasksListBitTagIDList = value; }
        }
        /// <summary>
        /// List of PrizmBlockNames
        /// </summary>
        public ArrayList BlockNameList
        {
            get { return this._tasksListBlockNameList; }
            set { this._tasksListBlockNameList = value; }
        }

        /// <summary>
        /// List of PrizmBlockDescriptions
        /// </summary>
        public ArrayList BlockDescList
        {
            get { return this._tasksListBlockDescList; }
            set { this._tasksListBlockDescList = value; }
        }
        /// <summary>
        /// GET and SET method for ProductID
        /// </summary>
        public int SelProductID
        {
            get { return this.iSelProductID; }
            set { this.iSelProductID = value; }
        }

        /// <summary>
        /// Loading the TAGS information received from studioPrizm TAGS component
        /// </summary>
        public void LoadTagInformation()
        {
            // All derived lists are cleared first so a repeat load does not duplicate entries.
            _tasksListRegBitTaskInfoList.Clear();
            _tasksListRegBitTaskIDList.Clear();
            _tasksListRegRWBitTaskInfoList.Clear();
            _tasksListRegBitTaskInfoList.Clear();
            _tasksListRegRWBitTaskIDList.Clear();
            _tasksListRegBitTaskIDList.Clear();
            // Each info list is cleared along with its ID list, so both halves of a pair start
            // empty and stay index-aligned as the loop below appends to them together.
            _tasksListRegPrizmPLCTaskInfoList.Clear();
            _tasksListRegPrizmPLCTaskIDList.Clear();
            _tasksListRegPrizmTaskInfoList.Clear();
            _tasksListRegPrizmTaskIDList.Clear();
            _tasksListUSBHostRegTaskInfoList.Clear();
            _tasksListUSBHostRegTaskIDList.Clear();
            // One pass over the register tags; a tag can land in several category lists at once,
            // and within each list tags keep their order from `RegisterTagInformationList`.
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                // For Copy Register Blockto Coil or Input register
                if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50 || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 49)
                {
                    // The read/write list depends only on `_ReadWrite` being 49 or 50, so system
                    // tags can be added here too; `IsTagTypeSame` and `IsCopyTagTypeSame` search
                    // this list.
                    _tasksListRegRWBitTaskInfoList.Add(RegisterTagInformationList[i]);
                    _tasksListRegRWBitTaskIDList.Add(RegisterTagIDList[i]);
                }
                // System tags skip the Prizm, PLC and USB host categories below but still reach
                // the catch-all list at the end of the loop body.
                if (!((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem)
                {
                    // The Prizm list takes only tags whose `_NodeID` and `_PLCCode` are both 0.
                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._PLCCode == 0)
                        {
                            _tasksListRegPrizmTaskInfoList.Add(RegisterTagInformationList[i]);
                            _tasksListRegPrizmTaskIDList.Add(RegisterTagIDList[i]);
                        }
                    }
                    if (!((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem)
                    {
                        // Every non-system tag goes into the PLC list whatever its node or PLC
                        // code; the block-copy editor and `IsTagTypeSameForBlockCopy` look tags up
                        // here.
                        _tasksListRegPrizmPLCTaskInfoList.Add(RegisterTagInformationList[i]);
                        _tasksListRegPrizmPLCTaskIDList.Add(RegisterTagIDList[i]);
                    }

                    // The USB host list takes only tags with `_PLCCode` 0, and the test applied
                    // next depends on whether IEC ladder support is on.
                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._PLCCode == 0)
                    {
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                        {
                            // With IEC ladder support the Straton data type must be one of these
                            // six names; the comparison is exact and case-sensitive, so for
                            // example "uint" is not matched.
                            if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "BYTE" || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "DWORD" ||
                                        ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "UDINT" || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "UINT" || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "USINT" || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._StratonDataType == "WORD")
                            {
                                _tasksListUSBHostRegTaskInfoList.Add(RegisterTagInformationList[i]);
                                _tasksListUSBHostRegTaskIDList.Add(RegisterTagIDList[i]);
                            }
                        }
                        else
                        {
                            // Without IEC ladder support the tag must be 1, 2 or 4 bytes wide and
                            // have one of the listed prefixes; for example, a 2-byte tag with
                            // prefix "D" is added, while an 8-byte tag or a 2-byte tag with prefix
                            // "X" is not.
                            if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes == 1 || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes == 2 || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NoOfBytes == 4)
                            {
                                if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "C" || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "D" ||
                                     ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "I" || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "J" || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "K" ||
                                      ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "BW" || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "MW" || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "YW" ||
                                       ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "R" || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._strPrefix == "T")
                                {
                                    _tasksListUSBHostRegTaskInfoList.Add(RegisterTagInformationList[i]);
                                    _tasksListUSBHostRegTaskIDList.Add(RegisterTagIDList[i]);
                                }
                            }
                        }
                    }
                }
                // Every register tag, system or not, is appended here, so this list mirrors
                // `RegisterTagInformationList` entry for entry; `IsCopyTagTypeSame` searches it
                // for tag B.
                _tasksListRegBitTaskInfoList.Add(RegisterTagInformationList[i]);
                _tasksListRegBitTaskIDList.Add(RegisterTagIDList[i]);
            }
            int iCBIndex = 0;
            while (iCBIndex < BitTagInformationList.Count)
            {
                iCBIndex++;
            }
        }
        #region [validation]

        /// <summary>
        /// Rebuilds the selected block-copy task from the two tag combos and the block size,
        /// resolving both tag names against the PLC list filled by `LoadTagInformation`, and
        /// replaces the list box entry in place.
        /// </summary>
        private void EditCopyPrizmPLCBlock(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            string strTagA = string.Empty, strTagB = string.Empty;
            string strTagAName = cmbTasksList_CopyBlockTagA.Text;
            // With IEC ladder support the combo text is the tag name itself; otherwise the name
            // sits between the first "(" and the last ")". For example, "abc(XYZ)" gives index 4
            // and length 7 - 4 = 3, so the result is "XYZ".
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                strTagA = strTagAName;
            else if (strTagAName != "")
            {
                int index = strTagAName.IndexOf("(") + 1;
                // The text must contain a ")" after the "("; if it has none, the length passed to
                // `Substring` is negative and it throws.
                strTagA = strTagAName.Substring(index, strTagAName.LastIndexOf(")") - index);
            }

            string strTagBName = cmbTasksList_CopyBlockTagB.Text;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                strTagB = strTagBName;
            else if (strTagBName != "")
            {
                int index1 = strTagBName.IndexOf("(") + 1;
                strTagB = strTagBName.Substring(index1, strTagBName.LastIndexOf(")") - index1);
            }


            // Both combos must be filled; otherwise only the warning at the end is shown, no task
            // is added and the lists stay unchanged.
            if (cmbTasksList_CopyBlockTagA.Text != "" && cmbTasksList_CopyBlockTagB.Text != "")
            {
                int piTaskID = 0;
                string strData = string.Empty;
                // The position is captured before any list is changed, so the item list edits
                // below use the original slot.
                int selectedIndex = pTaskType.SelectedIndex;

                // When IEC ladder support is off, `IsTagTypeSameForBlockCopy` returns true, so
                // this check only rejects pairs when that support is on.
                if (IsTagTypeSameForBlockCopy(GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, strTagA), GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, strTagB)))
                {
                    // Global tasks also carry `strEnableControl` and the enable, done and error
                    // tag IDs; the other branch passes only the two tags and the size.
                    if (rbtnTasksList_GlobalTask.Checked)
                    {
                        // Block copy of Retentive tags are not supported for Studio ---
                        ClassList.CommonConstants.Prizm3TagStructure uiPrizm3Tag = GetTagInfo(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, strTagA);
                        if (uiPrizm3Tag._PLCCode == 0)//Local PLC
                        {
                            // For a global task whose tag A is local (`_PLCCode` 0) and whose
                            // address starts with 'R', the method returns before `AddTask`, so no
                            // task is created and the selected entry is kept.
                            if (uiPrizm3Tag._TagAddress[0] == 'R')//Retentive
                            {
                                MessageBox.Show("Global Block copy task with Retentive at destination is not supported.");
                                return;
                            }
                        }
                        // The block size comes from a decimal up-down value converted to `Int16`;
                        // a value outside the `Int16` range throws `OverflowException`.
                        piTaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, strTagA), GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, strTagB),
                            Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value), strEnableControl,
                              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
                            GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text),
                              GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                    }
                    else
                        piTaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, strTagA), GetTagID(_tasksListRegPrizmPLCTaskInfoList, _tasksListRegPrizmPLCTaskIDList, strTagB), Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value));

                    string strTagAAddress = GetTagAddressByTagName(strTagA);
                    string strTagBAddress = GetTagAddressByTagName(strTagB);

                    // Picks one of four display texts by comparing the selected task's combo text
                    // with resource strings, so the combo must show exactly the resource text for
                    // a specific wording to be chosen.
                    if (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock") || cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlockFL"))
                    {
                        if (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlockFL"))
                            strData = "Copy PLC Block " + strTagB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to External device Block " + strTagA;//(Selected PLC)
                        else
                            strData = "Copy HMI Block " + strTagB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + strTagA;//(HMI)
                    }
                    else
                        if (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strCopyPLCToPrizmFL"))
                        strData = "Copy External device Block " + strTagB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to PLC Block " + strTagA;//(Selected PLC)
                    else
                        strData = "Copy HMI/PLC Block " + strTagB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI Block " + strTagA;//(HMI)

                    // The ID list is edited first while `SelectedIndex` still reports the original
                    // position; removing and then inserting at the same index keeps the task in
                    // its place and keeps IDs aligned with items.
                    pTaskTypeIDList.RemoveAt(pTaskType.SelectedIndex);
                    pTaskTypeIDList.Insert(pTaskType.SelectedIndex, piTaskID);
                    // The saved index is used for the item list because these edits remove the
                    // selected item itself.
                    pTaskType.Items.RemoveAt(selectedIndex);
                    pTaskType.Items.Insert(selectedIndex, strData);
                }
                else
                    MessageBox.Show(_tasksListResource.GetString("strSameDataTypeError"), _tasksListResource.GetString("strError"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
            }
            else
            {
                MessageBox.Show(_tasksListResource.GetString("strPrizmPLCTagTaskWarning"), _tasksListResource.GetString("strWarning"),
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rebuilds the selected RTC copy task from one register tag and a time value, resolving
        /// the tag against the full register list rather than the PLC list.
        /// </summary>
        private void EditCopyRTCToPLCBlockTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            string strTag = string.Empty;
            string strTagName = cmbTasksList_CopyRTCToPLC.Text;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                strTag = strTagName;
            else if (strTagName != "")
            {
                int index = strTagName.IndexOf("(") + 1;
                strTag = strTagName.Substring(index, strTagName.LastIndexOf(")") - index);
            }
            // Only the combo text is checked here; the name extraction above already skipped empty
            // text, so an empty combo reaches the warning without throwing.
            if (cmbTasksList_CopyRTCToPLC.Text != "")
            {
                int piTaskID = 0;
                int selectedIndex = pTaskType.SelectedIndex;
                string task = string.Empty;

                string straddress = GetTagAddressByTagName(strTag);
                // The display text uses the tag name only; `straddress` is not part of it.
                task = "Copy RTC TO " + strTag + " PLC Block";

                // The time box text is converted with `Convert.ToInt16`, so empty or non-numeric
                // text throws `FormatException` and a value outside -32768..32767 throws
                // `OverflowException`.
                if (rbtnTasksList_GlobalTask.Checked)
                    piTaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTag), Convert.ToInt16(tbxTasksList_DownloadTime.Text), strEnableControl, GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_EnableTag.Text),
                        GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_DoneTag.Text), GetTagID(InternalBitTagInformationList, InternalBitTagIDList, cmbxTaskList_ErrorTag.Text));
                else
                    piTaskID = ClassList.TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, strTag), Convert.ToInt16(tbxTasksList_DownloadTime.Text));

                // The list box entry and its ID are replaced at the same index so the pair stays
                // aligned; an entry must be selected, because an index of -1 makes `RemoveAt`
                // throw.
                pTaskTypeIDList.RemoveAt(pTaskType.SelectedIndex);
                pTaskTypeIDList.Insert(pTaskType.SelectedIndex, piTaskID);
                pTaskType.Items.RemoveAt(selectedIndex);
                pTaskType.Items.Insert(selectedIndex, task);
            }
            else
            {
                MessageBox.Show(_tasksListResource.GetString("strBitTagTaskWarning"), _tasksListResource.GetString("strWarning"),
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rebuilds the data-log upload task. As in the other editors, an empty tag combo only
        /// shows a warning.
        /// </summary>
        private void EditUSBDataLogUploadtask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            string strTaskType = string.Empty;
            string strDataOrFileName = "";
            int taskID = 0;

            int selectedIndex = pTaskType.SelectedIndex;
            // The start register/file name combo is required only when its radio button is
            // selected; in file-name mode the text box is not checked.
            if (cmbTasksList_StartEndDateTime.Text == "" || cmbTasksList_DataLoggerGrp.Text == "" || cmbTasksList_StatusRegister.Text == ""
                || (rbtnTasksList_StartRegisterFileName.Checked && cmbTasksList_StartRegisterFileName.Text == ""))
            {
                MessageBox.Show(_tasksListResource.GetString("strBitTagTaskWarning"), _tasksListResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string strStartEndTime = cmbTasksList_StartEndDateTime.Text;
            string strStartEnd;
            int index;
            // Because of the early return above, every combo parsed here is non-empty; without IEC
            // ladder support each one still has to hold a "(…)" part for `Substring` to succeed.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                strStartEnd = strStartEndTime;
            else
            {
                index = strStartEndTime.IndexOf("(") + 1;
                strStartEnd = strStartEndTime.Substring(index, strStartEndTime.LastIndexOf(")") - index);
            }

            string strSDataLogGrp = cmbTasksList_DataLoggerGrp.Text;
            string strDataLoggerGrp;
            int index1;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                strDataLoggerGrp = strSDataLogGrp;
            else
            {
                index1 = strSDataLogGrp.IndexOf("(") + 1;
                strDataLoggerGrp = strSDataLogGrp.Substring(index1, strSDataLogGrp.LastIndexOf(")") - index1);
            }

            string strRegStartFile = "";
            string strLogfilename = "";
            // The mode is passed to `AddTask` as the string "No" for register mode or "Yes" for
            // file-name mode; only the branch taken sets its matching variable, and the other one
            // stays empty.
            if (rbtnTasksList_StartRegisterFileName.Checked)
            {
                strTaskType = "No";
                string strTemStartRegFile = cmbTasksList_StartRegisterFileName.Text;
                int index2;
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    strRegStartFile = strTemStartRegFile;
                else
                {
                    index2 = strTemStartRegFile.IndexOf("(") + 1;
                    strRegStartFile = strTemStartRegFile.Substring(index2, strTemStartRegFile.LastIndexOf(")") - index2);
                }
            }
            else
            {
                strTaskType = "Yes";
                strLogfilename = tbxTasksList_Filename.Text;
            }
            string strStatusReg = cmbTasksList_StatusRegister.Text;
            string strTemStatusReg;
            int index3;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                strTemStatusReg = strStatusReg;
            else
            {
                index3 = strStatusReg.IndexOf("(") + 1;
                strTemStatusReg = strStatusReg.Substring(index3, strStatusReg.LastIndexOf(")") - index3);
            }

            // Register mode passes four tag IDs; file-name mode passes the raw text box contents
            // in place of the third tag ID, using a different `AddTask` overload.
            if (rbtnTasksList_StartRegisterFileName.Checked)
                taskID = ClassList.TaskManager.AddTask(pTaskCode, strTaskType,
                                                        GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartEnd),
                                                        GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLoggerGrp),
                                                        GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strRegStartFile),
                                                        GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strTemStatusReg));
            else taskID = ClassList.TaskManager.AddTask(pTaskCode, strTaskType,
                                                     GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strStartEnd),
                                                     GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strDataLoggerGrp),
                                                     strLogfilename,
                                                     GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, strTemStatusReg));

            // The list text depends on whether the product's ID supports the SD card upload task;
            // this check reads `ProductDataInfo.iProductID`, not `SelProductID`.
            if (ClassList.CommonConstants.IsSDCardLogUpload_TaskSupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
                strDataOrFileName = _tasksListResource.GetString("strSDCardDataLogUpload");
            else strDataOrFileName = _tasksListResource.GetString("strUSBDataLogUpload");

            // Unlike the other editors, both lists are updated at the saved index.
            pTaskTypeIDList.RemoveAt(selectedIndex);
            pTaskTypeIDList.Insert(selectedIndex, taskID);
            pTaskType.Items.RemoveAt(selectedIndex);
            pTaskType.Items.Insert(selectedIndex, strDataOrFileName);
        }

        #endregion

        /// <summary>
        /// Reports whether two tags have compatible `_TagType` values, searching only the
        /// read/write list. A tag that is not found keeps type 0, which matches no group, so the
        /// result is false.
        /// </summary>
        private bool IsTagTypeSame(int piTagAId, int piTagBId)
        {
            byte biTagAType = 0;
            bool TagAFound = false;

            byte biTagBType = 0;
            bool TagBFound = false;

            // The scan stops once both IDs are found; if the two IDs are equal, the same entry
            // sets both types.
            for (int i = 0; i < _tasksListRegRWBitTaskInfoList.Count; i++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagTagID == piTagAId)
                {
                    biTagAType = ((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagType;
                    TagAFound = true;
                }
                if (((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagTagID == piTagBId)
                {
                    biTagBType = ((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagType;
                    TagBFound = true;
                }
                if (TagAFound && TagBFound)
                    break;
            }
            // Types 49 and 51 are treated as one group and 50 as another. For example, A = 51 with
            // B = 49 gives true, while A = 50 with B = 51 gives false.
            if ((((biTagAType == 49) || (biTagAType == 51)) && ((biTagBType == 49) || (biTagBType == 51))) || ((biTagAType == 50) && (biTagBType == 50)))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same compatibility rule as `IsTagTypeSame`, but tag A is looked up in the read/write
        /// list and tag B in the full register list, each by its first match.
        /// </summary>
        private bool IsCopyTagTypeSame(int piTagAId, int piTagBId)
        {
            byte biTagAType = 0;
            byte biTagBType = 0;
            for (int i = 0; i < _tasksListRegRWBitTaskInfoList.Count; i++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagTagID == piTagAId)
                {
                    biTagAType = ((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegRWBitTaskInfoList[i])._TagType;
                    break;
                }
            }
            // If tag B is missing, its type stays 0 and the method returns false.
            for (int i = 0; i < _tasksListRegBitTaskInfoList.Count; i++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagTagID == piTagBId)
                {
                    biTagBType = ((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegBitTaskInfoList[i])._TagType;
                    break;
                }
            }
            if ((((biTagAType == 49) || (biTagAType == 51)) && ((biTagBType == 49) || (biTagBType == 51))) || ((biTagAType == 50) && (biTagBType == 50)))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Decides whether two tags may be block-copied, using Straton data types for local tags
        /// (`_NodeID` 0) and byte counts for the others.
        /// </summary>
        private bool IsTagTypeSameForBlockCopy(int piTagAId, int piTagBId)
        {
            // Without IEC ladder support every pair is accepted without a lookup.
            if (!ClassList.CommonConstants.g_Support_IEC_Ladder)
                return true;
            else
            {
                byte biTagAType = 0;
                bool TagAFound = false;

                byte biTagBType = 0;
                bool TagBFound = false;

                string strTagAType = "";//Straton TagA DataType
                string strTagBType = "";//Straton TagB Datatype

                bool flagTagA = false;//Flag to be true if TagA is a local PLC tag.
                bool flagTagB = false;//Flag to be true if TagB is a local PLC tag.

                // These size groups are used only when both tags are local; the mixed cases below
                // spell out the same names inline.
                List<string> StratonDataTypeList1Byte = new List<string> { "BYTE", "SINT", "USINT" };
                List<string> StratonDataTypeList2Byte = new List<string> { "WORD", "INT", "UINT" };
                List<string> StratonDataTypeList4Byte = new List<string> { "DWORD", "DINT", "UDINT", "REAL", "TIME" };
                List<string> StratonDataTypeList8Byte = new List<string> { "LREAL" };

                // Both tags are searched in the PLC list in one pass; a local tag records its
                // Straton type string and sets its flag, and any other tag records `_NoOfBytes`.
                for (int i = 0; i < _tasksListRegPrizmPLCTaskInfoList.Count; i++)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[i])._TagTagID == piTagAId)
                    {
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder && ((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[i])._NodeID == 0)//Local PLC
                        {
                            flagTagA = true;
                            strTagAType = ((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[i])._StratonDataType;
                        }
                        else
                            biTagAType = ((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[i])._NoOfBytes;
                        TagAFound = true;
                    }
                    if (((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[i])._TagTagID == piTagBId)
                    {
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder && ((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[i])._NodeID == 0)//Local PLC
                        {
                            flagTagB = true;
                            strTagBType = ((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[i])._StratonDataType;
                        }
                        else
                            biTagBType = ((ClassList.CommonConstants.Prizm3TagStructure)_tasksListRegPrizmPLCTaskInfoList[i])._NoOfBytes;
                        TagBFound = true;
                    }
                    if (TagAFound && TagBFound)
                        break;
                }

                // Local A against non-local B: B's byte count selects the type names A may have.
                // For example, B with 2 bytes and A of type "UINT" gives true; a byte count of 3
                // falls to default and gives false.
                if (flagTagA && !flagTagB)//Straton Not equal HMI
                {
                    switch (biTagBType)
                    {
                        case 1:
                            if (strTagAType == "BYTE" || strTagAType == "SINT" || strTagAType == "USINT")
                                return true;
                            break;
                        case 2:
                            if (strTagAType == "WORD" || strTagAType == "INT" || strTagAType == "UINT")
                                return true;
                            break;
                        case 4:
                            if (strTagAType == "DWORD" || strTagAType == "DINT" || strTagAType == "UDINT" || strTagAType == "REAL" || strTagAType == "TIME")
                                return true;
                            break;
                        case 8:
                            if (strTagAType == "LREAL")
                                return true;
                            break;
                        default:
                            break;
                    }

                }
                else if (!flagTagA && flagTagB)//HMI Not Equal Straton
                {
                    // The mirror case: A's byte count selects the type names B may have.
                    switch (biTagAType)
                    {
                        case 1:
                            if (strTagBType == "BYTE" || strTagBType == "SINT" || strTagBType == "USINT")
                                return true;
                            break;
                        case 2:
                            if (strTagBType == "WORD" || strTagBType == "INT" || strTagBType == "UINT")
                                return true;
                            break;
                        case 4:
                            if (strTagBType == "DWORD" || strTagBType == "DINT" || strTagBType == "UDINT" || strTagBType == "REAL" || strTagBType == "TIME")
                                return true;
                            break;
                        case 8:
                            if (strTagBType == "LREAL")
                                return true;
                            break;
                        default:
                            break;
                    }
                }
                else if (flagTagA && flagTagB)//Straton to Straton
                {
                    // Both local: A's type picks a size group, and B must be in the same group.
                    // For example, "TIME" and "DINT" are both 4-byte and give true; a type in no
                    // group, such as "BOOL", gives false.
                    if (StratonDataTypeList1Byte.Contains(strTagAType))
                    {
                        if (StratonDataTypeList1Byte.Contains(strTagBType))
                            return true;
                    }
                    else if (StratonDataTypeList2Byte.Contains(strTagAType))
                    {
                        if (StratonDataTypeList2Byte.Contains(strTagBType))
                            return true;
                    }
                    else if (StratonDataTypeList4Byte.Contains(strTagAType))
                    {
                        if (StratonDataTypeList4Byte.Contains(strTagBType))
                            return true;
                    }
                    else if (StratonDataTypeList8Byte.Contains(strTagAType))
                    {
                        if (StratonDataTypeList8Byte.Contains(strTagBType))
                            return true;
                    }
                }
                else
                {
                    // Neither tag local: the byte counts must be equal. If neither ID is found,
                    // both stay 0 and this returns true.
                    if (biTagAType == biTagBType)
                        return true;
                }
                // Reached when a switch case or size group did not match.
                return false;
            }
        }
    }
}
