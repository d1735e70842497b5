/*
 * Builds and replaces task entries for a key, using two parallel lists: a ListBox row holding
 * readable text and a List<int> holding the matching ID returned by TaskManager.AddTask. Each Add
 * method reads the current controls and turns combo text into a tag name. In IEC ladder mode that
 * name is the whole text; otherwise it is the part between the first "(" and the last ")". The
 * method then finds the tag's ID in one of several info/ID list pairs, checks it, and appends to
 * both lists. EditTask finds the selected row's task code and dispatches to an Edit method, which
 * creates a new task from the controls and puts it at the same index in both lists. A row's ID is
 * found only by its position, so the two lists must stay in step index for index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ClassList;

namespace ComponentList {
    public partial class UCLocalKeys : UserControl {

        /// <summary>
        /// Adds a block copy task between two tags, both looked up in the _lkRegPrizmPLCTask lists.
        /// Both combos must be non-empty, and IsTagTypeSameForBlockCopy must accept the pair;
        /// otherwise a message is shown and nothing is added. The description treats tag B as the
        /// source and tag A as the destination, and appends the block size from
        /// nudTasksList_CopyBlockBlockSize.
        /// </summary>
        private void AddCopyPrizmPLCBlockTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode) {
            // Emptiness is checked before parsing because Substring on "" would throw. IndexOf
            // gives -1, so the start is 0, and LastIndexOf gives -1, so the length is -1.
            if (cmbTasksList_CopyBlockTagA.Text != "" && cmbTasksList_CopyBlockTagB.Text != "") {
                string _strBlockTagA;
                string _strTagTextA = cmbTasksList_CopyBlockTagA.Text;

                if (CommonConstants.g_Support_IEC_Ladder) {
                    _strBlockTagA = _strTagTextA;
                }
                else {
                    // Example: "Level (TagX)" has "(" at index 6, so the start is 7; ")" is at 11,
                    // so the length is 11 - 7 = 4 and the tag name is "TagX".
                    int _ilbiTagA = _strTagTextA.IndexOf("(") + 1;
                    _strBlockTagA = _strTagTextA.Substring(_ilbiTagA, _strTagTextA.LastIndexOf(")") - _ilbiTagA);
                }

                string _strBlockTagB;
                string _strTagTextB = cmbTasksList_CopyBlockTagB.Text;

                if (CommonConstants.g_Support_IEC_Ladder) {
                    _strBlockTagB = _strTagTextB;
                }
                else {
                    int _ilbiTagB = _strTagTextB.IndexOf("(") + 1;
                    _strBlockTagB = _strTagTextB.Substring(_ilbiTagB, _strTagTextB.LastIndexOf(")") - _ilbiTagB);
                }

                // The same two GetTagID lookups are used for the type check and for AddTask. This
                // keeps the checked pair and the stored pair identical.
                if (IsTagTypeSameForBlockCopy(GetTagID(_lkRegPrizmPLCTaskInfoList, _lkRegPrizmPLCTaskIDList, _strBlockTagA), 
                    GetTagID(_lkRegPrizmPLCTaskInfoList, _lkRegPrizmPLCTaskIDList, _strBlockTagB))) {
                    // Arguments go in the order tag A, tag B, block size. Convert.ToInt16 on the
                    // decimal control value rounds it to a whole number and throws
                    // OverflowException outside the Int16 range.
                    pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, GetTagID(_lkRegPrizmPLCTaskInfoList, _lkRegPrizmPLCTaskIDList, _strBlockTagA), 
                        GetTagID(_lkRegPrizmPLCTaskInfoList, _lkRegPrizmPLCTaskIDList, _strBlockTagB), 
                        Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value)));

                    string _strBlockAddressA = GetTagAddressByTagName(_strBlockTagA);
                    string _strBlockAddressB = GetTagAddressByTagName(_strBlockTagB);

                    // The selected task's display text is compared with the localized resource
                    // strings to pick the wording of the row. The two wordings differ only in
                    // which side is called HMI and which HMI/PLC.
                    if (cmbTasksList_SelectTask.Text == _lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock")) {
                        pTaskType.Items.Add("Copy HMI Block " + _strBlockTagB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + _strBlockTagA);
                    }
                    else if (cmbTasksList_SelectTask.Text == _lkResource.GetString("strCopyPLCToPrizm")) {
                        pTaskType.Items.Add("Copy HMI/PLC Block " + _strBlockTagB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI Block " + _strBlockTagA);
                    }
                }
                else
                    MessageBox.Show(_lkResource.GetString("strSameDataTypeError"), _lkResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                MessageBox.Show(_lkResource.GetString("strPrizmPLCTagTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds a set-RTC task for the number from GetRTCNumber, passing two zero values as the
        /// remaining AddTask arguments. The row text comes from GetRTCTaskInformation for that same
        /// number. No input is checked here.
        /// </summary>
        private void AddSetRTCTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode) {
            UInt16 _usiNumber = 0;
            UInt16 _uslength = 0;
            string _strTaskinfo = string.Empty;

            UInt16 _usRTCNumber = GetRTCNumber();
            pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, _usRTCNumber, _usiNumber, _uslength));
            _strTaskinfo = GetRTCTaskInformation(_usRTCNumber);
            pTaskType.Items.Add(_strTaskinfo);
        }

        /// <summary>
        /// Adds a KEY_TASK for the key code from GetNumericKeyCode. The group number and remote
        /// node address come from whichever start/stop radio button is checked; both stay 0 when
        /// none is. IsValidTouchScreenKeyTask must accept the code and group first. Its failure
        /// message is shown inside it, so nothing is added here on failure.
        /// </summary>
        private void AddKeysSpecificTask(ListBox pTaskType, List<int> pTaskTypeIDList) {
            string _strTaskinfo = string.Empty;
            byte _btnumerickeycode = GetNumericKeyCode();
            short _shGroup = 0;
            short _shRemoteNodeAddress = 0;

            if (rbtnTasksList_StartLoggerofGroup.Checked)
                _shGroup = Convert.ToInt16(nudTasksList_StartLoggerOfGroup.Value);
            else if (rbtnTasksList_StopLoggerofGroup.Checked)
                _shGroup = Convert.ToInt16(nudTasksList_StopLoggerOfGroup.Value);
            // This is a separate if, not an else-if after the logger radios. A checked print radio
            // therefore overwrites any group taken from the logger controls. Only the print radios
            // set the remote node address, read from nudTasksList_Port.
            if (rbtnTasksList_StartPrintGroups.Checked) {
                _shGroup = Convert.ToInt16(nudTasksList_StartPrintOfGroup.Value);
                _shRemoteNodeAddress = Convert.ToInt16(nudTasksList_Port.Value);
            }
            else if (rbtnTasksList_StopPrintGroups.Checked) {
                _shGroup = Convert.ToInt16(nudTasksList_StopPrintOfGroup.Value);
                _shRemoteNodeAddress = Convert.ToInt16(nudTasksList_Port.Value);
            }

            if (IsValidTouchScreenKeyTask(_btnumerickeycode, _shGroup)) {

                // Only these four group-based key codes pass the remote node address to the
                // three-argument AddTask overload. Every other key code goes to the overload
                // without an address.
                if (_btnumerickeycode == Convert.ToByte(KeyTaskCode.Start_ORstop_Logging_Group) ||
                    _btnumerickeycode == Convert.ToByte(KeyTaskCode.Start_ORStop_Printing_ON_A_Group) ||
                    _btnumerickeycode == Convert.ToByte(KeyTaskCode.Start_Group_Logging) ||
                    _btnumerickeycode == Convert.ToByte(KeyTaskCode.Start_Group_Printing_On_A_Group))
                {

                    // _shGroup and _shRemoteNodeAddress are already short, so these conversions do
                    // not change the values. They only pick the Int16 overload.
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.KEY_TASK, Convert.ToInt16(_shGroup), Convert.ToInt16(_shRemoteNodeAddress), Convert.ToByte(_btnumerickeycode)));
                }
                else 
                    pTaskTypeIDList.Add(TaskManager.AddTask(TaskCode.KEY_TASK, Convert.ToInt16(_shGroup), Convert.ToByte(_btnumerickeycode)));

                // The row text is built from the same key code, group and address that were
                // stored. The false argument is passed unchanged to GetKeysSpecificTaskName.
                _strTaskinfo = GetKeysSpecificTaskName(_btnumerickeycode, _shGroup, false, _shRemoteNodeAddress);
                pTaskType.Items.Add(_strTaskinfo);
            }
        }

        /// <summary>
        /// Checks a key code against the data-logger group it names. It returns false and shows an
        /// error only for the logging and printing group codes; every other code is accepted. The
        /// group is 1-based in the controls and is turned into a 0-based index before the
        /// CommonConstants lookup. Example: group 3 is checked as index 2; group 0 would be passed
        /// as -1.
        /// </summary>
        private bool IsValidTouchScreenKeyTask(byte pNumericKeyCode, short pshGroup) {
            bool _isValid = false;

            switch ((KeyTaskCode)pNumericKeyCode) {
                // The two logging codes share one check. Their group must satisfy
                // IsDataLoggerGroupKeyStartStopType.
                case KeyTaskCode.Start_ORstop_Logging_Group:

                case KeyTaskCode.Start_Group_Logging:

                    if (CommonConstants.IsDataLoggerGroupKeyStartStopType(Convert.ToInt32(pshGroup) - 1))
                        _isValid = true;
                    else {
                        _isValid = false;
                        MessageBox.Show("Not a valid Group.  Task cannot be added", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;

                // The two printing codes need the plainer IsDataLoggerGroupKeyType check. The
                // error text refers to the group's logging mode, not to printing.
                case KeyTaskCode.Start_ORStop_Printing_ON_A_Group:

                case KeyTaskCode.Start_Group_Printing_On_A_Group:
                    if (CommonConstants.IsDataLoggerGroupKeyType(Convert.ToInt32(pshGroup) - 1))
                        _isValid = true;
                    else {
                        _isValid = false;
                        MessageBox.Show("This Datalogger group 'Logging Mode' is not 'Key Task'.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;

                default:
                    _isValid = true;
                    break;
            }

            return _isValid;
        }

        /// <summary>
        /// Adds a USB data-log upload task from four tag combos, all looked up in the
        /// InternalTwoByteTag lists. The file-name radio chooses between two AddTask overloads. One
        /// passes the flag "No" with a tag ID for the file name; the other passes "Yes" with the
        /// literal name from tbxTasksList_Filename. The row text is always the fixed resource
        /// string, so the stored arguments are not shown in the list.
        /// </summary>
        private void AddUSBDataLogUploadTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode) {
            string _strTaskinfo = string.Empty;
            string _Copynewfilename = "";
            string _strStartDateTag;

            string  _strStartDateText = cmbTasksList_StartEndDateTime.Text;
            // Only the start-date combo is checked for an empty value, and the warning shown uses
            // the bit-tag resource text. The other combos are parsed without that check.
            if (_strStartDateText == "") {
                MessageBox.Show(_lkResource.GetString("strBitTagTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CommonConstants.g_Support_IEC_Ladder) {
                _strStartDateTag = _strStartDateText;
            }
            else {
                int _ilbiStartDate = _strStartDateText.IndexOf("(") + 1;

                _strStartDateTag = _strStartDateText.Substring(_ilbiStartDate, _strStartDateText.LastIndexOf(")") - _ilbiStartDate);
            }

            string _strStartTimeTag;

            // The start-time tag name is read from cmbTasksList_DataLoggerGrp.
            string _strStartTimeText = cmbTasksList_DataLoggerGrp.Text;

            if (CommonConstants.g_Support_IEC_Ladder) {
                _strStartTimeTag = _strStartTimeText;
            }
            else {
                int _ilbiStartTime = _strStartTimeText.IndexOf("(") + 1;

                _strStartTimeTag = _strStartTimeText.Substring(_ilbiStartTime, _strStartTimeText.LastIndexOf(")") - _ilbiStartTime);
            }

            string _registerIndexTag = "";
            string _optionalFilename = "";

            // The flag string and either the register tag or the typed file name are chosen
            // together here. The same radio check is repeated when picking the overload below.
            if (rbtnTasksList_StartRegisterFileName.Checked) {
                _Copynewfilename = "No";

                string _strLogFileIndexText = cmbTasksList_StartRegisterFileName.Text;

                if (CommonConstants.g_Support_IEC_Ladder) {
                    _registerIndexTag = _strLogFileIndexText;
                }
                else {
                    int _ilbiFileIndex = _strLogFileIndexText.IndexOf("(") + 1;

                    _registerIndexTag = _strLogFileIndexText.Substring(_ilbiFileIndex, _strLogFileIndexText.LastIndexOf(")") - _ilbiFileIndex);
                }
            }
            else {
                _Copynewfilename = "Yes";
                _optionalFilename = tbxTasksList_Filename.Text;
            }

            string _strStatusRegisterIndexTag;

            string _strStatusRegIndexText = cmbTasksList_StatusRegister.Text;

            if (CommonConstants.g_Support_IEC_Ladder) {
                _strStatusRegisterIndexTag = _strStatusRegIndexText;
            }
            else {
                int _ilbiStatusRegIndex = _strStatusRegIndexText.IndexOf("(") + 1;

                _strStatusRegisterIndexTag = _strStatusRegIndexText.Substring(_ilbiStatusRegIndex, _strStatusRegIndexText.LastIndexOf(")") - _ilbiStatusRegIndex);
            }

            // The fourth argument is a tag ID in this overload and a plain file name string in the
            // other. The status register tag ID comes last in both.
            if (rbtnTasksList_StartRegisterFileName.Checked) {
                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, _Copynewfilename, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _strStartDateTag), 
                    GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _strStartTimeTag),
                    GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _registerIndexTag),
                    GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _strStatusRegisterIndexTag)));
            }
            else {
                pTaskTypeIDList.Add(TaskManager.AddTask(pTaskCode, _Copynewfilename, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _strStartDateTag), 
                    GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _strStartTimeTag), _optionalFilename,
                    GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _strStatusRegisterIndexTag)));
            }

            _strTaskinfo = _lkResource.GetString("strUSBDataLogUpload");
            pTaskType.Items.Add(_strTaskinfo);
        }

        /// <summary>
        /// Dispatches an edit of the selected row to the method for its task code. The selected
        /// index must be valid in pTaskTypeIDList, or the indexer throws
        /// ArgumentOutOfRangeException. Task codes not listed in the switch do nothing. Each Edit
        /// method builds its task from the controls, not from the stored task, so the controls must
        /// already hold the values the user wants.
        /// </summary>
        private void EditTask(ListBox pTaskType, List<int> pTaskTypeIDList) {
            int _iTaskID = Convert.ToInt32(pTaskTypeIDList[pTaskType.SelectedIndex]);
            string _strTaskName = GetTaskName(TaskManager.GetTaskCode(_iTaskID));

            // The code goes through GetTaskName and back through GetNewTaskCode, so the switch
            // sees the code that the stored task's name maps to.
            switch (GetNewTaskCode(_strTaskName)) {
                // Cases that share a handler pass their own code, so one Edit method can build
                // several kinds of task and pick the wording by that code.
                case TaskCode.Goto:

                    EditGotoTask(pTaskType, pTaskTypeIDList);
                    break;

                case TaskCode.REG_WRITE_CONST:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.REG_WRITE_CONST);
                    break;

                case TaskCode.REG_ADD_CONST:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.REG_ADD_CONST);
                    break;

                case TaskCode.REG_SUBTRACT_CONST:
                    EditRegConstValueTask(pTaskType, pTaskTypeIDList, TaskCode.REG_SUBTRACT_CONST);
                    break;

                case TaskCode.REG_ADD:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.REG_ADD);
                    break;

                case TaskCode.REG_SUBTRACT:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.REG_SUBTRACT);
                    break;

                case TaskCode.BIT_ON:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.BIT_ON);
                    break;

                case TaskCode.BIT_OFF:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.BIT_OFF);
                    break;

                case TaskCode.REG_COPY:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.REG_COPY);
                    break;

                case TaskCode.REG_SWAP:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.REG_SWAP);
                    break;

                case TaskCode.SWITCH_SCREEN_FR_BIT_STATUS:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.SWITCH_SCREEN_FR_BIT_STATUS);
                    break;

                case TaskCode.COPY_LED_Fr_BIT_TODEN_LATCH:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.COPY_LED_Fr_BIT_TODEN_LATCH);
                    break;

                case TaskCode.BIT_TOGGLE:
                    EditBitTagTask(pTaskType, pTaskTypeIDList, TaskCode.BIT_TOGGLE);
                    break;

                case TaskCode.CM_REGISTER_COPY_COMMAND:
                    EditRegTask(pTaskType, pTaskTypeIDList, TaskCode.CM_REGISTER_COPY_COMMAND);
                    break;

                case TaskCode.SET_RTC:
                    EditRTCTask(pTaskType, pTaskTypeIDList, TaskCode.SET_RTC);
                    break;

                case TaskCode.COPY_PRIZM_PLC_BLOCK:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.COPY_PRIZM_PLC_BLOCK);
                    break;

                case TaskCode.COPY_PLC_SCM_BLOCK:
                    EditCopyPrizmPLCBlock(pTaskType, pTaskTypeIDList, TaskCode.COPY_PLC_SCM_BLOCK);
                    break;

                case TaskCode.KEY_TASK:
                    EditKeysSpecificTask(pTaskType, pTaskTypeIDList, TaskCode.KEY_TASK);
                    break;

                case TaskCode.USB_DATA_LOG_UPLOAD:
                    EditUSBDataLogUploadtask(pTaskType, pTaskTypeIDList, TaskCode.USB_DATA_LOG_UPLOAD);
                    break;
            }
        }

        /// <summary>
        /// Replaces the selected row with a Goto task for the screen number in
        /// cmbTasksList_ScreenNumber. Both the number and the name combos must be non-empty. The
        /// number text goes through Convert.ToUInt16, which throws on text that is not numeric or
        /// is outside 0 to 65535.
        /// </summary>
        private void EditGotoTask(ListBox pTaskType, List<int> pTaskTypeIDList) {
            UInt16 _usiNumber = 0;
            UInt16 _uslength = 0;

            if (cmbTasksList_ScreenNumber.Text != "" && cmbTasksList_ScreenName.Text != "") {
                int _iTaskNumber = TaskManager.AddTask(TaskCode.Goto, Convert.ToUInt16(cmbTasksList_ScreenNumber.Text), _usiNumber, _uslength);

                // The index is read once, before anything is removed. Removing the selected
                // ListBox item changes SelectedIndex, so reading it again afterward would give a
                // different row.
                int _iTaskTypeIndex = pTaskType.SelectedIndex;
                // Remove then Insert at the same index replaces the entry in place. The ID list is
                // changed before the ListBox, and the ListBox uses the saved index.
                pTaskTypeIDList.RemoveAt(_iTaskTypeIndex);
                pTaskTypeIDList.Insert(_iTaskTypeIndex, _iTaskNumber);

                string _strTaskDescription = _lkResource.GetString("strGotoScreen") + Convert.ToUInt16(cmbTasksList_ScreenNumber.Text);
                pTaskType.Items.RemoveAt(_iTaskTypeIndex);
                pTaskType.Items.Insert(_iTaskTypeIndex, _strTaskDescription);
            }
            else {
                // An empty number combo takes focus when it is blank. Otherwise the name combo is
                // the empty one and takes focus.
                if (cmbTasksList_ScreenNumber.Text == "") {
                    MessageBox.Show(_lkResource.GetString("strGotoScreenNameWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenNumber.Focus();
                }
                else {
                    MessageBox.Show(_lkResource.GetString("strGotoScreenNumberWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTasksList_ScreenName.Focus();
                }
            }
        }

        /// <summary>
        /// Replaces the selected row with a register-constant task of kind write, add or subtract,
        /// on a tag from the register lists. The number type combo decides how the constant is read
        /// and shown. Unsigned, hexadecimal, binary and BCD go through GetUnsignedConstantValue,
        /// and signed through GetSignedConstantValue. Any other type is parsed from the text box as
        /// a float. The combo's SelectedIndex is stored as a byte next to the value.
        /// </summary>
        private void EditRegConstValueTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode) {

            int _iTaskTypeIndex = pTaskType.SelectedIndex;
            string _strTaskDescription = string.Empty;
            string _strTagText = cmbTasksList_Tag.Text;
            string _strTagTask;

            if (CommonConstants.g_Support_IEC_Ladder) {
                _strTagTask = _strTagText;
            }
            else {
                int _ilbiTag = _strTagText.IndexOf("(") + 1;

                // The tag is parsed before the empty check at the next step, so this ternary stops
                // Substring from throwing on "". For empty text the start would be 0 and the
                // length -1.
                _strTagTask = _strTagText == "" ? "" : _strTagText.Substring(_ilbiTag, _strTagText.LastIndexOf(")") - _ilbiTag);
            }

            if (cmbTasksList_Tag.Text != "" && tbxTasksList_Number.Text != "") {
                int _iTaskNumber;
                // These four types share one stored form and are told apart only by the stored
                // type index. The row text uses GetUnsignedStringValue, not the raw text box.
                if (cmbTasksList_NumberType.Text == _lkResource.GetString("strUnsigned") ||
                    cmbTasksList_NumberType.Text == _lkResource.GetString("strHexadecimal") ||
                    cmbTasksList_NumberType.Text == _lkResource.GetString("strBinary") ||
                    cmbTasksList_NumberType.Text == _lkResource.GetString("strBCD"))
                {
                    _iTaskNumber = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _strTagTask), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetUnsignedConstantValue());

                    // Each code picks its verb text. Write and add end with the "to tag" wording,
                    // and subtract ends with the "from tag" wording.
                    switch (pTaskCode) {
                        case TaskCode.REG_WRITE_CONST:
                            _strTaskDescription = _lkResource.GetString("strWriteToTag") + GetUnsignedStringValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _strTagTask);
                            break;

                        case TaskCode.REG_ADD_CONST:
                            _strTaskDescription = _lkResource.GetString("strAddAConstantToATag") + GetUnsignedStringValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _strTagTask);
                            break;

                        case TaskCode.REG_SUBTRACT_CONST:
                            _strTaskDescription = _lkResource.GetString("strSubtractAConstantFromATag") + GetUnsignedStringValue() + _lkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, _strTagTask);
                            break;
                    }
                }
                else {
                    if (cmbTasksList_NumberType.Text == _lkResource.GetString("strSigned")) {
                        _iTaskNumber = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _strTagTask), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), GetSignedConstantValue());
                        switch (pTaskCode) {
                            case TaskCode.REG_WRITE_CONST:
                                _strTaskDescription = _lkResource.GetString("strWriteToTag") + GetSignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _strTagTask);
                                break;

                            case TaskCode.REG_ADD_CONST:
                                _strTaskDescription = _lkResource.GetString("strAddAConstantToATag") + GetSignedConstantValue() + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _strTagTask);
                                break;

                            case TaskCode.REG_SUBTRACT_CONST:
                                _strTaskDescription = _lkResource.GetString("strSubtractAConstantFromATag") + GetSignedConstantValue() + _lkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, _strTagTask);
                                break;
                        }
                    }
                    else {
                        // Convert.ToSingle parses with the current culture and throws
                        // FormatException on text that is not a number. The row shows the text as
                        // typed, not the parsed float.
                        float _fValue = Convert.ToSingle(tbxTasksList_Number.Text);
                        _iTaskNumber = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _strTagTask), Convert.ToByte(cmbTasksList_NumberType.SelectedIndex), _fValue);

                        switch (pTaskCode) {
                            case TaskCode.REG_WRITE_CONST:
                                _strTaskDescription = _lkResource.GetString("strWriteToTag") + tbxTasksList_Number.Text + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _strTagTask);
                                break;

                            case TaskCode.REG_ADD_CONST:
                                _strTaskDescription = _lkResource.GetString("strAddAConstantToATag") + tbxTasksList_Number.Text + _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _strTagTask);
                                break;

                            case TaskCode.REG_SUBTRACT_CONST:
                                _strTaskDescription = _lkResource.GetString("strSubtractAConstantFromATag") + tbxTasksList_Number.Text + _lkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, _strTagTask);
                                break;
                        }
                    }
                }

                // The replacement happens only inside the non-empty branch. _iTaskNumber is
                // assigned on every path that reaches here.
                pTaskTypeIDList.RemoveAt(_iTaskTypeIndex);
                pTaskTypeIDList.Insert(_iTaskTypeIndex, _iTaskNumber);
                pTaskType.Items.RemoveAt(_iTaskTypeIndex);
                pTaskType.Items.Insert(_iTaskTypeIndex, _strTaskDescription);
            }
            else {
                if (cmbTasksList_Tag.Text == "")
                    MessageBox.Show(_lkResource.GetString("strRegConstValueTagWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(_lkResource.GetString("strRegConstValueNumberWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Replaces the selected row with a two-register task. Copy looks up tag A in the
        /// read/write list and tag B in the bit list. Swap uses the read/write list for both. Add
        /// and subtract use the register lists with a data type from CBDataType. A failed type
        /// check sets _bWarning, and a failed float check returns early; either way both lists keep
        /// the old entry.
        /// </summary>
        private void EditRegTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode) {

            string _strTaskDescription = string.Empty;
            bool _bWarning = false;
            int _iTaskTypeIndex = pTaskType.SelectedIndex;

            string _strTagA = cmbTasksList_TagA.Text;
            string _strRegA;
            int _ilbiRegA;

            if (CommonConstants.g_Support_IEC_Ladder) {
                _strRegA = _strTagA;
            }
            else {
                // Same text parsing as elsewhere. The ternary handles an empty combo, since
                // parsing runs before the emptiness check below.
                _ilbiRegA = _strTagA.IndexOf("(") + 1;
                _strRegA = _strTagA == "" ? "" : _strTagA.Substring(_ilbiRegA, _strTagA.LastIndexOf(")") - _ilbiRegA);
            }

            string _strTagB = cmbTasksList_TagB.Text;
            string _strRegB;

            if (CommonConstants.g_Support_IEC_Ladder) {
                _strRegB = _strTagB;
            }
            else {
                int _ilbiRegB = _strTagB.IndexOf("(") + 1;
                _strRegB = _strTagB == "" ? "" : _strTagB.Substring(_ilbiRegB, _strTagB.LastIndexOf(")") - _ilbiRegB);
            }

            if (cmbTasksList_TagA.Text != "" && cmbTasksList_TagB.Text != "") {
                int _iTaskNumber = 0;


                // A copy looks up tag A in the read/write list and tag B in the
                // bit list, so the two tags come from different pick lists. The type check and
                // AddTask must use the same pair of lookups, or they would compare one pair of IDs
                // and store another.
                if ((int)pTaskCode == (int)TaskCode.REG_COPY || (int)pTaskCode == (int)TaskCode.CM_REGISTER_COPY_COMMAND) {
                    if (IsCopyTagTypeSame(GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, _strRegA), GetTagID(_lkRegBitTaskInfoList, _lkRegBitTaskIDList, _strRegB))) {

                        _iTaskNumber = TaskManager.AddTask(pTaskCode, GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, _strRegA), 
                            GetTagID(_lkRegBitTaskInfoList, _lkRegBitTaskIDList, _strRegB));

                        // The row reads as copying B into A: the address of tag B comes first and
                        // tag A follows the "to tag" text.
                        _strTaskDescription = _lkResource.GetString("strCopyTag") + GetTagAddress(_lkRegBitTaskInfoList, _strRegB) +
                            _lkResource.GetString("strValueToTag") + GetTagAddress(_lkRegRWBitTaskInfoList, _strRegA);
                    }
                    else {
                        MessageBox.Show(_lkResource.GetString("strSameDataTypeError"), _lkResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _bWarning = true;
                    }
                }
                else if ((int)pTaskCode == (int)TaskCode.REG_SWAP) {
                    if (IsCopyTagTypeSame(GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, _strRegA), GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, _strRegB))) {

                        _iTaskNumber = TaskManager.AddTask(pTaskCode, GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, _strRegA), 
                            GetTagID(_lkRegRWBitTaskInfoList, _lkRegRWBitTaskIDList, _strRegB));

                        _strTaskDescription = _lkResource.GetString("strSwapTag") + GetTagAddress(_lkRegRWBitTaskInfoList, _strRegA) +
                            _lkResource.GetString("strAndTag") + GetTagAddress(_lkRegRWBitTaskInfoList, _strRegB);
                    }
                    else {
                        MessageBox.Show(_lkResource.GetString("strSameDataTypeError"), _lkResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _bWarning = true;
                    }
                }
                else {
                    byte _bSelectDataType = 0;

                    _bSelectDataType = (byte)CBDataType.SelectedIndex;
                    if (_bSelectDataType == 5)//5th index is for float
                    {
                        // Float needs both tags to be 4 bytes, checked against
                        // RegisterTagInformationList. On failure the method returns before any
                        // change, so the old row and ID stay.
                        if (!(ClassList.CommonConstants.IsBothTagOf4Bytes(RegisterTagInformationList, _strRegA, _strRegB))) {
                            MessageBox.Show("For float data type both tag must be of 4 bytes.", _lkResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    // The data type index is stored as the last argument. This applies to all
                    // remaining codes, including add and subtract.
                    _iTaskNumber = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _strRegA), GetTagID(RegisterTagInformationList, RegisterTagIDList, _strRegB), _bSelectDataType);

                    switch (pTaskCode) {
                        case TaskCode.REG_ADD:
                            // Both descriptions name B first as the operand and A as the tag being
                            // changed, matching the "to tag" and "from tag" wording.
                            _strTaskDescription = _lkResource.GetString("strAddTag") + GetTagAddress(RegisterTagInformationList, _strRegB) +
                                _lkResource.GetString("strValueToTag") + GetTagAddress(RegisterTagInformationList, _strRegA);
                            break;

                        case TaskCode.REG_SUBTRACT:
                            _strTaskDescription = _lkResource.GetString("strSubtractTag") + GetTagAddress(RegisterTagInformationList, _strRegB) +
                                _lkResource.GetString("strValueFromTag") + GetTagAddress(RegisterTagInformationList, _strRegA);
                            break;
                    }
                }
                // _bWarning is set only when a type check fails. In that case _iTaskNumber is
                // still 0 and the existing row is kept.
                if (!_bWarning) {
                    pTaskTypeIDList.RemoveAt(_iTaskTypeIndex);
                    pTaskTypeIDList.Insert(_iTaskTypeIndex, _iTaskNumber);
                    pTaskType.Items.RemoveAt(_iTaskTypeIndex);
                    pTaskType.Items.Insert(_iTaskTypeIndex, _strTaskDescription);
                }
            }
            else
                MessageBox.Show(_lkResource.GetString("strRegTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Replaces the selected row with a single-tag task. Switch-screen and LED-copy codes look
        /// the tag up in the register lists; bit on, bit off and toggle use the bit lists. The tag
        /// combo must be non-empty, otherwise only a warning is shown.
        /// </summary>
        private void EditBitTagTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode) {
            string _strTaskDescription = string.Empty;
            int _iTaskTypeIndex = pTaskType.SelectedIndex;

            string _strTagText = cmbTasksList_BitOperTag.Text;
            string _strTag;
            if (CommonConstants.g_Support_IEC_Ladder) {
                _strTag = _strTagText;
            }
            else {
                int _ilbiTag = _strTagText.IndexOf("(") + 1;

                _strTag = _strTagText == "" ? "" : _strTagText.Substring(_ilbiTag, _strTagText.LastIndexOf(")") - _ilbiTag);
            }

            if (cmbTasksList_BitOperTag.Text != "") {
                int _iTaskNumber = 0;

                // These two codes take a register tag even though this method mainly handles bit
                // tasks. Their row text also comes from the register list.
                if ((int)pTaskCode == (int)TaskCode.SWITCH_SCREEN_FR_BIT_STATUS) {
                    _iTaskNumber = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _strTag));
                    _strTaskDescription = _lkResource.GetString("strSwitchScreenfromTag") + GetTagAddress(RegisterTagInformationList, _strTag) +
                        _lkResource.GetString("strTag");
                }
                else if ((int)pTaskCode == (int)TaskCode.COPY_LED_Fr_BIT_TODEN_LATCH) {
                    _iTaskNumber = TaskManager.AddTask(pTaskCode, GetTagID(RegisterTagInformationList, RegisterTagIDList, _strTag));
                    _strTaskDescription = _lkResource.GetString("strCopyTag") + GetTagAddress(RegisterTagInformationList, _strTag) +
                        _lkResource.GetString("strToLED");
                }
                else {
                    // The lookup and the description both use the bit lists, so the stored ID and
                    // the shown address come from the same tag.
                    _iTaskNumber = TaskManager.AddTask(pTaskCode, GetTagID(BitTagInformationList, BitTagIDList, _strTag));

                    switch (pTaskCode) {
                        case TaskCode.BIT_ON:
                            _strTaskDescription = _lkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, _strTag) +
                                _lkResource.GetString("strBitON");
                            break;

                        case TaskCode.BIT_OFF:
                            _strTaskDescription = _lkResource.GetString("strTurnBit") + GetTagAddress(BitTagInformationList, _strTag) +
                                _lkResource.GetString("strBitOFF");
                            break;

                        case TaskCode.BIT_TOGGLE:
                            _strTaskDescription = _lkResource.GetString("strToggleBit") + GetTagAddress(BitTagInformationList, _strTag);
                            break;
                    }
                }
                pTaskTypeIDList.RemoveAt(_iTaskTypeIndex);
                pTaskTypeIDList.Insert(_iTaskTypeIndex, _iTaskNumber);
                pTaskType.Items.RemoveAt(_iTaskTypeIndex);
                pTaskType.Items.Insert(_iTaskTypeIndex, _strTaskDescription);
            }
            else
                MessageBox.Show(_lkResource.GetString("strBitTagTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Replaces the selected row with a block copy task, using the same lookups, type check and
        /// argument order as AddCopyPrizmPLCBlockTask. Here any task name other than the HMI-block
        /// one falls to the HMI/PLC-to-HMI wording. The parsing runs before the emptiness check,
        /// hence the empty guards in the ternaries.
        /// </summary>
        private void EditCopyPrizmPLCBlock(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode) {
            string _strBlockTagA;
            string _strTagTextA = cmbTasksList_CopyBlockTagA.Text;

            if (CommonConstants.g_Support_IEC_Ladder) {
                _strBlockTagA = _strTagTextA;
            }
            else {
                int _ilbiTagA = _strTagTextA.IndexOf("(") + 1;
                // For empty text the guard yields "" instead of calling Substring with a length of
                // -1.
                _strBlockTagA = _strTagTextA == "" ? "" : _strTagTextA.Substring(_ilbiTagA, _strTagTextA.LastIndexOf(")") - _ilbiTagA);
            }

            string _strBlockTagB;
            string _strTagTextB = cmbTasksList_CopyBlockTagB.Text;

            if (CommonConstants.g_Support_IEC_Ladder) {
                _strBlockTagB = _strTagTextB;
            }
            else {
                int _ilbiTagB = _strTagTextB.IndexOf("(") + 1;
                _strBlockTagB = _strTagTextB == "" ? "" : _strTagTextB.Substring(_ilbiTagB, _strTagTextB.LastIndexOf(")") - _ilbiTagB);
            }

            if (cmbTasksList_CopyBlockTagA.Text != "" && cmbTasksList_CopyBlockTagB.Text != "") {

                int _iTaskNumber = 0;

                string _strTaskDescription = string.Empty;
                int _iTaskTypeIndex = pTaskType.SelectedIndex;

                if (IsTagTypeSameForBlockCopy(GetTagID(_lkRegPrizmPLCTaskInfoList, _lkRegPrizmPLCTaskIDList, _strBlockTagA), GetTagID(_lkRegPrizmPLCTaskInfoList, _lkRegPrizmPLCTaskIDList, _strBlockTagB))) {

                    // Tag A is the destination and tag B the source, as in the add path. The block
                    // size goes through Convert.ToInt16, which rounds the decimal and throws
                    // outside the Int16 range.
                    _iTaskNumber = TaskManager.AddTask(pTaskCode, GetTagID(_lkRegPrizmPLCTaskInfoList, _lkRegPrizmPLCTaskIDList, _strBlockTagA), GetTagID(_lkRegPrizmPLCTaskInfoList, _lkRegPrizmPLCTaskIDList, _strBlockTagB),
                        Convert.ToInt16(nudTasksList_CopyBlockBlockSize.Value));

                    string _strBlockAddressA = GetTagAddressByTagName(_strBlockTagA);
                    string _strBlockAddressB = GetTagAddressByTagName(_strBlockTagB);

                    if (cmbTasksList_SelectTask.Text == _lkResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
                        _strTaskDescription = "Copy HMI Block " + _strBlockTagB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI/PLC Block " + _strBlockTagA;
                    else
                        _strTaskDescription = "Copy HMI/PLC Block " + _strBlockTagB + " of " + nudTasksList_CopyBlockBlockSize.Value + " to HMI Block " + _strBlockTagA;

                    // Reading SelectedIndex here is fine because only the List<int> changes on
                    // these two lines. The ListBox items change afterward, using the index saved
                    // before any removal.
                    pTaskTypeIDList.RemoveAt(pTaskType.SelectedIndex);
                    pTaskTypeIDList.Insert(pTaskType.SelectedIndex, _iTaskNumber);
                    pTaskType.Items.RemoveAt(_iTaskTypeIndex);
                    pTaskType.Items.Insert(_iTaskTypeIndex, _strTaskDescription);
                }
                else
                    MessageBox.Show(_lkResource.GetString("strSameDataTypeError"), _lkResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show(_lkResource.GetString("strPrizmPLCTagTaskWarning"), _lkResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
