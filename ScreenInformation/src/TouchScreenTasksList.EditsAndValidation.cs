/*
 * Turns values entered in the touch-screen task form into stored tasks through
 * TaskManager.AddTask, then puts the new task ID and its display text into the selected row of a
 * ListBox and its matching ID list. Each Edit method reads its own controls and checks for missing
 * input. When input is missing it shows a localized warning and changes nothing; otherwise it
 * builds the task and replaces the entry at SelectedIndex in both collections, which keeps them
 * aligned by index. The property block hands the form's lists, flags and counts back and forth by
 * reference. The remaining handlers keep number entry consistent with the chosen register tag:
 * selecting a tag stores its name in strTag, GetTypeOfTag maps that name to a byte width, and the
 * width sets the number types offered, the range label and the MaxLength. The Validating and KeyUp
 * handlers trim typed values that go past that width's range.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ClassList;

namespace ScreenInformation
{
    public partial class TouchScreenTasksList : System.Windows.Forms.Form
    {
        #region methods created for Tasks in list box.

        /*!***********************************************************************
        *  \brief  EditDelayTask
        *  This method adds or updates the Delay task.
        *  \param: ListBox, List<int>, TaskCode
        *  \return:  None.
        *************************************************************************/

        private void EditDelayTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            // The task is built from two controls. The delay unit is the position of the selection
            // in cmbTaskList_DelayUnit, sent as a byte. The amount is the text of
            // tbxTaskList_Delay converted to Int16, so it must be numeric and lie within -32768 to
            // 32767, or Convert throws.
            string strTask = string.Empty;
            // SelectedIndex names the row to replace, so a row must be selected; with no selection
            // the index is -1 and RemoveAt(-1) throws ArgumentOutOfRangeException.
            int iTaskListCurrIndex = pTaskType.SelectedIndex;

            // Only an empty delay box is caught here; after the warning, both the ListBox and the
            // ID list are left untouched.
            if (tbxTaskList_Delay.Text != "")
            {
                Int32 iTaskID = 0;
                // AddTask returns the ID of the stored task, and that ID is what the ID list keeps
                // for this row.
                iTaskID = TaskManager.AddTask(pTaskCode, System.Convert.ToByte(cmbTaskList_DelayUnit.SelectedIndex), System.Convert.ToInt16(tbxTaskList_Delay.Text));
                // The row text is the localized prefix, the delay exactly as typed, then the
                // localized suffix; the chosen unit does not appear in it.
                strTask = _tstlResource.GetString("strDelayOf") + tbxTaskList_Delay.Text + _tstlResource.GetString("strDelayTime");

                // The row is replaced by removing and then inserting at the same index, first in
                // the ID list and then in the ListBox. This keeps entry i of pTaskTypeIDList tied
                // to row i of pTaskType; updating one without the other would misalign every later
                // edit.
                pTaskTypeIDList.RemoveAt(iTaskListCurrIndex);
                pTaskTypeIDList.Insert(iTaskListCurrIndex, iTaskID);
                pTaskType.Items.RemoveAt(iTaskListCurrIndex);
                pTaskType.Items.Insert(iTaskListCurrIndex, strTask);
            }
            else
                MessageBox.Show(_tstlResource.GetString("strDelayTaskWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /*!***********************************************************************
        *  \brief  EditWaitTask.
        *  This method adds or updates the Wait task.
        *  \param: ListBox, List<Int32>, TaskCode
        *  \return:  None.
        *************************************************************************/

        private void EditWaitTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            // Three task shapes share one update of the ID and the row: a bit tag compared with a
            // state, a register tag compared with a typed number, or a register tag compared with
            // a second register tag. In all three, the tag being waited on is resolved through the
            // _tstlRegBitTaskInfoList and _tstlRegBitTaskIDList pair.
            string strTask = string.Empty;
            int iTaskListCurrIndex = pTaskType.SelectedIndex;
            Int32 iTaskID = 0;
            // iTempVal2 stays 0 and fills the last AddTask argument in both register forms.
            byte iTempVal2 = 0;

            // IsBitTag picks the form. The bit form needs only the tag combo, because the state to
            // wait for comes from the operation combo.
            if (IsBitTag() == true)
            {
                if (cmbTaskList_WaitTag.Text != "")
                {
                    // The bit form passes OperandType.TAG_Constant and no operand value; the
                    // operation is the index of the selection in cmbTaskList_WaitOperation.
                    iTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_tstlRegBitTaskInfoList, _tstlRegBitTaskIDList, cmbTaskList_WaitTag.Text), System.Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex), System.Convert.ToByte(OperandType.TAG_Constant));
                    // Row text for the bit form is the wait-till prefix, the coil word, the tag
                    // address, the "is" word, then the visible operation text.
                    strTask = _tstlResource.GetString("strWaitTill") + _tstlResource.GetString("strCoil") + GetTagAddress(_tstlRegBitTaskInfoList, cmbTaskList_WaitTag.Text) + _tstlResource.GetString("strIs") + cmbTaskList_WaitOperation.Text;

                    pTaskTypeIDList.RemoveAt(iTaskListCurrIndex);
                    pTaskTypeIDList.Insert(iTaskListCurrIndex, iTaskID);
                    pTaskType.Items.RemoveAt(iTaskListCurrIndex);
                    pTaskType.Items.Insert(iTaskListCurrIndex, strTask);
                }
                else
                    MessageBox.Show(_tstlResource.GetString("strWaitTaskTagWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            else //If there is no Bit tag in Tagmap
            {
                // This radio button picks the right-hand operand: a typed number when it is
                // checked, otherwise a second tag.
                if (rbtnTaskList_WaitOperandTypeNumber.Checked == true)
                {
                    // Both the tag and the number must have text, and one warning covers either
                    // one missing.
                    if (this.cmbTaskList_WaitTag.Text != "" && tbxTaskList_WaitOperandNumber.Text != "")
                    {
                        // The number goes through Convert.ToUInt16, so it must lie within 0 to
                        // 65535; it is sent with OperandType.Constant.
                        iTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_tstlRegBitTaskInfoList, _tstlRegBitTaskIDList, cmbTaskList_WaitTag.Text), System.Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex), System.Convert.ToByte(OperandType.Constant), System.Convert.ToUInt16(tbxTaskList_WaitOperandNumber.Text), iTempVal2);
                        // Row text is the wait-till prefix, the tag word, the tag address, a
                        // space, the operation text, a space, then the number as typed.
                        strTask = _tstlResource.GetString("strWaitTill") + _tstlResource.GetString("strTag") + GetTagAddress(_tstlRegBitTaskInfoList, cmbTaskList_WaitTag.Text) + _tstlResource.GetString("strSpace") + cmbTaskList_WaitOperation.Text + _tstlResource.GetString("strSpace") + tbxTaskList_WaitOperandNumber.Text;

                        pTaskTypeIDList.RemoveAt(iTaskListCurrIndex);
                        pTaskTypeIDList.Insert(iTaskListCurrIndex, iTaskID);
                        pTaskType.Items.RemoveAt(iTaskListCurrIndex);
                        pTaskType.Items.Insert(iTaskListCurrIndex, strTask);
                    }
                    else
                    {
                        // Nothing is added and focus is not moved when this warning shows.
                        MessageBox.Show(_tstlResource.GetString("strWaitTaskNumberWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // The operand tag is looked up in the register pair _tstlRegTagInformationList
                    // and _tstlRegTagIDList, not in the pair used for the tag being waited on.
                    if (this.cmbTaskList_WaitTag.Text != "" && cmbTaskList_WaitOperandTag.Text != "")
                    {
                        // OperandType.TAG tells AddTask that the fifth argument is a tag ID rather
                        // than a constant.
                        iTaskID = TaskManager.AddTask(pTaskCode, GetTagID(_tstlRegBitTaskInfoList, _tstlRegBitTaskIDList, cmbTaskList_WaitTag.Text), System.Convert.ToByte(cmbTaskList_WaitOperation.SelectedIndex), System.Convert.ToByte(OperandType.TAG), GetTagID(_tstlRegTagInformationList, _tstlRegTagIDList, cmbTaskList_WaitOperandTag.Text), iTempVal2);
                        // The operand address follows the operation text with the tag word between
                        // them, without the strSpace separators used in the number form.
                        strTask = _tstlResource.GetString("strWaitTill") + _tstlResource.GetString("strTag") + GetTagAddress(_tstlRegBitTaskInfoList, cmbTaskList_WaitTag.Text) + _tstlResource.GetString("strSpace") + cmbTaskList_WaitOperation.Text + _tstlResource.GetString("strTag") + GetTagAddress(_tstlRegTagInformationList, cmbTaskList_WaitOperandTag.Text);

                        pTaskTypeIDList.RemoveAt(iTaskListCurrIndex);
                        pTaskTypeIDList.Insert(iTaskListCurrIndex, iTaskID);
                        pTaskType.Items.RemoveAt(iTaskListCurrIndex);
                        pTaskType.Items.Insert(iTaskListCurrIndex, strTask);
                    }
                    else
                    {
                        MessageBox.Show(_tstlResource.GetString("strWaitTaskTagWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        /*!***********************************************************************
        *  \brief  EditGotoPopUpScreenTask.
        *  This method adds or updates the Goto Pop Up Screen Task.
        *  \param: ListBox, List<Int32>
        *  \return:  None.
        *************************************************************************/

        private void EditGotoPopUpScreenTask(ListBox pTaskType, List<Int32> pTaskTypeIDList)
        {
            // The second and third task parameters stay zero; only the popup screen number carries
            // information.
            ushort tempParameter = 0;
            ushort tempParameter2 = 0;

            // Both the number combo and the name combo must have text, although only the number
            // goes into the task.
            if (cmbTasksList_PopUpScreenNumber.Text != "" && cmbTasksList_PopUpScreenName.Text != "")
            {
                // The screen number is parsed from the combo text with Convert.ToUInt16.
                int iTaskID = TaskManager.AddTask(TaskCode.TOUCH_TASK_GOTO_POPUP_SCREEN, System.Convert.ToUInt16(cmbTasksList_PopUpScreenNumber.Text), tempParameter, tempParameter2);
                int iTaskListCurrIndex = pTaskType.SelectedIndex;
                pTaskTypeIDList.RemoveAt(iTaskListCurrIndex);
                pTaskTypeIDList.Insert(iTaskListCurrIndex, iTaskID);
                // The text is converted to Int32 before it is appended, which normalizes it: a
                // number typed as "007" shows as 7 in the row.
                String strTask = _tstlResource.GetString("strGotoPopUpScreen") + Convert.ToInt32(cmbTasksList_PopUpScreenNumber.Text);
                pTaskType.Items.RemoveAt(iTaskListCurrIndex);
                pTaskType.Items.Insert(iTaskListCurrIndex, strTask);
            }
            else
            {
                // The number combo is checked first, so when both are empty only the number combo
                // gets the warning and the focus. The name combo is focused only when the number
                // is filled in.
                if (cmbTasksList_PopUpScreenNumber.Text == "")
                {
                    MessageBox.Show(_tstlResource.GetString("strGotoScreenNameWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cmbTasksList_PopUpScreenNumber.Focus();
                }
                else
                {
                    MessageBox.Show(_tstlResource.GetString("strGotoScreenNumberWarning"), _tstlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cmbTasksList_PopUpScreenName.Focus();
                }
            }
        }

        /*!***********************************************************************
        *  \brief  EditRTCTask.
        *  This method adds or updates the RealTime Clock Task.
        *  \param: ListBox, List<int>, TaskCode
        *  \return:  None.
        *************************************************************************/

        private void EditRTCTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            // No input is checked here. GetRTCNumber supplies the clock entry number, and
            // parameters three and four are always zero.
            ushort sParam3 = 0;
            ushort sParam4 = 0;
            ushort uRTCNumber = 0;

            uRTCNumber = GetRTCNumber();

            int iTaskID = TaskManager.AddTask(pTaskCode, uRTCNumber, sParam3, sParam4);
            int iTaskListCurrIndex = pTaskType.SelectedIndex;

            pTaskTypeIDList.RemoveAt(iTaskListCurrIndex);
            pTaskTypeIDList.Insert(iTaskListCurrIndex, iTaskID);
            // Both the stored task and the row text come from uRTCNumber, so the text follows the
            // task without reading a separate label.
            string strRTCType = GetRTCTaskInformation(uRTCNumber); //get the rtc tag information
            pTaskType.Items.RemoveAt(iTaskListCurrIndex);
            pTaskType.Items.Insert(iTaskListCurrIndex, strRTCType);
        }

        /*!***********************************************************************
        *  \brief  EditKeysSpecificTask.
        *  This method adds or updates the KEYS SPECIFIC Task.
        *  \param: ListBox, List<int>, TaskCode
        *  \return:  None.
        *************************************************************************/

        private void EditKeysSpecificTask(ListBox pTaskType, List<Int32> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            // GetNumericKeyCode turns the chosen key action into a byte code. The radio buttons
            // then pick which numeric box feeds iDataLoggingParam; it stays 0 for actions that
            // have no group.
            string strTask = string.Empty;

            byte iKeyCode = GetNumericKeyCode();
            short iDataLoggingParam = 0;
            short iPort = 0;

            // Two separate if-chains read the group number. The second chain is not an else of the
            // first, so a checked button in the second chain overwrites any value set by the
            // first.
            if (rbtnTasksList_StartLoggerofGroup.Checked == true)
            {
                iDataLoggingParam = Convert.ToInt16(nudTasksList_StartLoggerOfGroup.Value);
            }
            else if (rbtnTasksList_StopLoggerofGroup.Checked == true)
            {
                iDataLoggingParam = Convert.ToInt16(nudTasksList_StopLoggerOfGroup.Value);
            }

            if (rbtnTasksList_StartExternalLoggerofGroup.Checked == true)
            {
                iDataLoggingParam = Convert.ToInt16(nudTasksList_StartExternalLoggerOfGroup.Value);
            }
            else if (rbtnTasksList_StopExternalLoggerofGroup.Checked == true)
            {
                iDataLoggingParam = Convert.ToInt16(nudTasksList_StopExternalLoggerOfGroup.Value);
            }
            else if (rbtnTasksList_StartPrintGroups.Checked == true)
            {
                // Only the two print actions also read a port; for every other action iPort stays
                // 0.
                iDataLoggingParam = Convert.ToInt16(nudTasksList_StartPrintOfGroup.Value);
                iPort = Convert.ToInt16(nudTasksList_Port.Value);
            }
            else if (rbtnTasksList_StopPrintGroups.Checked == true)
            {
                iDataLoggingParam = Convert.ToInt16(nudTasksList_StopPrintOfGroup.Value);
                iPort = Convert.ToInt16(nudTasksList_Port.Value);
            }
            // When IsValidTouchScreenKeyTask rejects the combination, no task is added, and the
            // selected row and its ID stay as they were.
            if (IsValidTouchScreenKeyTask(iKeyCode, iDataLoggingParam))
            {
                int iTaskID;
                // The six logging and print codes use the AddTask form that takes group, port and
                // key code. Every other key code uses the two-value form, which carries no port.
                if (iKeyCode == Convert.ToByte(KeyTaskCode.NUMERIC_TASK_START_ON_DATA_LOGGING_GROUPS)
                    || iKeyCode == Convert.ToByte(KeyTaskCode.NUMERIC_TASK_STOP_ON_DATA_LOGGING_GROUPS)
                    || iKeyCode == Convert.ToByte(KeyTaskCode.NUMERIC_TASK_EXTERNAL_LOGGING_START_ON_DATA_LOGGING_GROUPS)
                    || iKeyCode == Convert.ToByte(KeyTaskCode.NUMERIC_TASK_EXTERNAL_LOGGING_STOP_ON_DATA_LOGGING_GROUPS)
                    || iKeyCode == Convert.ToByte(KeyTaskCode.NUMERIC_TASK_START_ON_PRINT)
                    || iKeyCode == Convert.ToByte(KeyTaskCode.NUMERIC_TASK_STOP_ON_PRINT))
                {
                    // The group and port are converted to Int16 and the key code to byte, which
                    // selects the three-value overload.
                    iTaskID = TaskManager.AddTask(TaskCode.TOUCH_TASK_KEY_SPECIFIC, Convert.ToInt16(iDataLoggingParam), Convert.ToInt16(iPort), Convert.ToByte(iKeyCode));
                }
                else
                {
                    // Here the group is widened to int and the key code to short, which selects
                    // the two-value overload.
                    iTaskID = TaskManager.AddTask(TaskCode.TOUCH_TASK_KEY_SPECIFIC, (int)iDataLoggingParam, (short)iKeyCode);
                }
                int iTaskListCurrIndex = pTaskType.SelectedIndex;
                pTaskTypeIDList.RemoveAt(iTaskListCurrIndex);
                pTaskTypeIDList.Insert(iTaskListCurrIndex, iTaskID);
                // The same key code, group and port that were stored are passed on to build the
                // row text, so the text matches the task.
                strTask = GetKeysSpecificTaskName(iKeyCode, iDataLoggingParam, false, iPort); //method returns corresponding string for key code.
                pTaskType.Items.RemoveAt(iTaskListCurrIndex);
                pTaskType.Items.Insert(iTaskListCurrIndex, strTask);
            }
        }

        /*!***********************************************************************
        *  \brief  EditUSBDataLogUploadtask.
        *  This method adds or updates the USB Data-Log Upload Task
        *  \param: ListBox, List<int>, TaskCode
        *  \return:  None.
        *************************************************************************/

        private void EditUSBDataLogUploadtask(ListBox pTaskType, List<Int32> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            // Up to four tags are read from combos: start date-time, data logger group, status
            // register, and optionally a file-name register. Each is converted to an ID through
            // the internal two-byte tag lists. They are stored with a Yes/No flag that says
            // whether the file name is typed text or comes from a register.
            string taskName = string.Empty;
            string FileName = "";
            int iTaskID = 0;
            // The row index is read once, here, and used for both lists at the end.
            int TaskListCurrIndex = pTaskType.SelectedIndex;
            string StartDatetime;
            // With g_Support_IEC_Ladder set, the combo text is the tag name itself. Otherwise the
            // name sits inside parentheses, and the part between the first "(" and the last ")" is
            // used.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
            {
                StartDatetime = cmbTasksList_StartEndDateTime.Text;
            }
            else
            {
                // For example, with "Abc (T1)", IndexOf("(") is 4 so startPos is 5,
                // LastIndexOf(")") is 7, and Substring(5, 2) gives "T1". Text without both
                // parentheses gives a negative length, and Substring throws.
                int startPos = cmbTasksList_StartEndDateTime.Text.IndexOf("(") + 1;
                StartDatetime = cmbTasksList_StartEndDateTime.Text.Substring(startPos, cmbTasksList_StartEndDateTime.Text.LastIndexOf(")") - startPos);
            }

            string dataLogGrp;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
            {
                dataLogGrp = cmbTasksList_DataLoggerGrp.Text;
            }
            else
            {
                // The same parenthesis extraction, applied to the data logger group combo.
                int dataLogGrpIndex = cmbTasksList_DataLoggerGrp.Text.IndexOf("(") + 1;
                dataLogGrp = cmbTasksList_DataLoggerGrp.Text.Substring(dataLogGrpIndex, cmbTasksList_DataLoggerGrp.Text.LastIndexOf(")") - dataLogGrpIndex);
            }

            string regFileName = "";
            string tbxfilename = "";
            // FileName is the flag string stored in the task: "No" when the name comes from a
            // register tag, "Yes" when it is the text typed into tbxTasksList_Filename.
            if (rbtnTasksList_StartRegisterFileName.Checked == true)
            {
                FileName = "No";
                if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
                {
                    regFileName = cmbTasksList_StartRegisterFileName.Text;
                }
                else
                {
                    // The same extraction, applied to the register that holds the file name.
                    int regfilenameindex = cmbTasksList_StartRegisterFileName.Text.IndexOf("(") + 1;
                    regFileName = cmbTasksList_StartRegisterFileName.Text.Substring(regfilenameindex, cmbTasksList_StartRegisterFileName.Text.LastIndexOf(")") - regfilenameindex);
                }
            }
            else
            {
                FileName = "Yes";
                tbxfilename = tbxTasksList_Filename.Text;
            }

            string statusReg;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
            {
                statusReg = cmbTasksList_StatusRegister.Text;
            }
            else
            {
                // The same extraction, applied to the status register combo.
                int statusIndex = cmbTasksList_StatusRegister.Text.IndexOf("(") + 1;
                statusReg = cmbTasksList_StatusRegister.Text.Substring(statusIndex, cmbTasksList_StatusRegister.Text.LastIndexOf(")") - statusIndex);
            }

            // The same radio test picks the AddTask form: a register tag ID as the fourth
            // argument, or the typed file name as a string.
            if (rbtnTasksList_StartRegisterFileName.Checked == true)
            {

                iTaskID = TaskManager.AddTask(pTaskCode, FileName, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, StartDatetime), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, dataLogGrp), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, regFileName), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, statusReg));
            }
            else
            {
                iTaskID = TaskManager.AddTask(pTaskCode, FileName, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, StartDatetime), GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, dataLogGrp), tbxfilename, GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, statusReg));
            }
            // The row shows only a fixed name, chosen by whether the product ID supports SD card
            // log upload; none of the chosen tags appear in it.
            if (ClassList.CommonConstants.IsSDCardLogUpload_TaskSupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                taskName = _tstlResource.GetString("strSDCardDataLogUpload");
            }
            else
            {
                taskName = _tstlResource.GetString("strUSBDataLogUpload");
            }

            // The same paired replacement at the selected index as in the other edit methods.
            pTaskTypeIDList.RemoveAt(TaskListCurrIndex);
            pTaskTypeIDList.Insert(TaskListCurrIndex, iTaskID);
            pTaskType.Items.RemoveAt(TaskListCurrIndex);
            pTaskType.Items.Insert(TaskListCurrIndex, taskName);
        }
        #endregion

        /// <summary>
        /// This Leave handler can be shared by any NumericUpDown it is attached to; senders of
        /// other types are ignored.
        /// </summary>
        private void numericUpDown_Leave(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                // A box left empty is refilled with its Minimum, for example "1" when Minimum is
                // 1. A box that is not empty is rewritten from Value, so the text shows the value
                // the control holds.
                if (((NumericUpDown)sender).Text == "")
                {
                    ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Minimum.ToString();
                }
                else
                {
                    ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Value.ToString();
                }
            }
        }

        #region declare the properties.

        /*!***********************************************************************
        *  \brief  Task press screen list.
        *  This property sets and gives the press task list.
        *  \param: List<Int32> objTaskIDList
        *  \return:  List<int>
        *************************************************************************/
        public List<Int32> PressTaskIDList
        {
            // Each list property returns and stores the reference itself. The caller and the form
            // therefore share one list object, and changes made through either side show on the
            // other.
            get { return _tstlPressTaskIDList; }
            set { _tstlPressTaskIDList = value; }
        }

        /*!***********************************************************************
        *  \brief  Task press screen list.
        *  This property sets and gives the pressed task list.
        *  \param: List<Int32> objTaskIDList
        *  \return:  List<int>
        *************************************************************************/
        public List<Int32> PressedTaskIDList
        {
            get { return _tstlPressedTaskIDList; }
            set { _tstlPressedTaskIDList = value; }
        }

        /*!***********************************************************************
        *  \brief  Task press screen list.
        *  This property sets and gives the released task list.
        *  \param: List<Int32> objTaskIDList
        *  \return:  List<int>
        *************************************************************************/
        public List<Int32> ReleasedTaskIDList
        {
            get { return _tstlReleasedTaskIDList; }
            set { _tstlReleasedTaskIDList = value; }
        }

        /*!***********************************************************************
        *  \brief  Screen Numbers List.
        *  This property sets and gets the screen numbers list.
        *  \param: ArrayList
        *  \return:  Integer ArrayList.
        *************************************************************************/
        public ArrayList ScreenNumbersList
        {
            get { return _tstlScreenNumbersList; }
            set { _tstlScreenNumbersList = value; }
        }

        /*!***********************************************************************
        *  \brief  Screen Names List.
        *  This property sets and gets screen names list.
        *  \param: ArrayList
        *  \return:  String ArrayList.
        *************************************************************************/
        public ArrayList ScreenNamesList
        {
            get { return _tstlScreenNamesList; }
            set { _tstlScreenNamesList = value; }
        }

        /*!***********************************************************************
        *  \brief  PopUp Screen Numbers List
        *  This property sets and gets the PopUp screen numbers list.
        *  \param: List<int>
        *  \return:  List<int>
        *************************************************************************/
        public List<int> PopUpScreenNumbersList
        {
            get { return _tstlPopUpScreenNumbersList; }
            set { _tstlPopUpScreenNumbersList = value; }
        }

        /*!***********************************************************************
        *  \brief  PopUp Screen Names List.
        *  This property sets and gets the PopUp screen names list.
        *  \param: List<string>
        *  \return:  List<string>
        *************************************************************************/
        public List<string> PopUpScreenNamesList
        {
            get { return _tstlPopUpScreenNamesList; }
            set { _tstlPopUpScreenNamesList = value; }
        }

        /*!***********************************************************************
        *  \brief  Tasks Ok or not.
        *  This property sets and gets whether all task parameters are Ok or not.
        *  \param: boolean
        *  \return:  boolean
        *************************************************************************/
        public bool OK
        {
            get { return _tstlOK; }
            set { _tstlOK = value; }
        }

        /*!***********************************************************************
        *  \brief  This property sets and gets the Register Tag Information List.
        *  \param: ArrayList strVarName
        *  \return:  ArrayList.
        *************************************************************************/
        public ArrayList RegisterTagInformationList
        {
            // GetTypeOfTag and the operand lookup in EditWaitTask both search the register tag
            // list, so replacing it changes which tags those methods can find.
            get { return _tstlRegTagInformationList; }
            set { _tstlRegTagInformationList = value; }
        }

        /*!***********************************************************************
        *  \brief  This property sets and gets the Bit Tag Information List.
        *  \param: ArrayList strVarName
        *  \return:  ArrayList
        *************************************************************************/
        public ArrayList BitTagInformationList
        {
            get { return _tstlBitTagInformationList; }
            set { _tstlBitTagInformationList = value; }
        }

        /*!***********************************************************************
        *  \brief  This property sets and gets the Register Tag ID List.
        *  \param: ArrayList strVarName
        *  \return:  ArrayList
        *************************************************************************/
        public ArrayList RegisterTagIDList
        {
            get { return _tstlRegTagIDList; }
            set { _tstlRegTagIDList = value; }
        }

        /*!***********************************************************************
        *  \brief  This property sets and gets the Bit Tag ID List.
        *  \param: ArrayList strVarName
        *  \return:  ArrayList
        *************************************************************************/
        public ArrayList BitTagIDList
        {
            get { return _tstlBitTagIDList; }
            set { _tstlBitTagIDList = value; }
        }

        /*!***********************************************************************
        *  \brief  This property sets and gets the Internal Two Byte Tag Information List.
        *  \param: ArrayList
        *  \return:  ArrayList
        *************************************************************************/
        public ArrayList InternalTwoByteTagInformationList
        {
            // The internal two-byte lists are the only source of tag IDs for the data log upload
            // task.
            get { return _tstlInternalTwoByteTagInformationList; }
            set { _tstlInternalTwoByteTagInformationList = value; }
        }

        /*!***********************************************************************
        *  \brief  This property sets and gets the Internal Two Byte Tag ID List.
        *  \param: ArrayList
        *  \return:  ArrayList
        *************************************************************************/
        public ArrayList InternalTwoByteTagIDList
        {
            get { return _tstlInternalTwoByteTagIDList; }
            set { _tstlInternalTwoByteTagIDList = value; }
        }

        /*!***********************************************************************
        *  \brief  Gets and Sets Block Name List.
        *  \param: ArrayList
        *  \return:  ArrayList
        *************************************************************************/
        public ArrayList BlockNameList
        {
            get { return _tstlBlockNameList; }
            set { _tstlBlockNameList = value; }
        }

        /*!***********************************************************************
        *  \brief  Gets and Sets Block Description List.
        *  \param: ArrayList
        *  \return:  ArrayList
        *************************************************************************/
        public ArrayList BlockDescList
        {
            get { return _tstlBlockDescList; }
            set { _tstlBlockDescList = value; }
        }

        /*!***********************************************************************
        *  \brief  Gets and Sets the Windows Forms editor service.
        *  \param: IWindowsFormsEditorService
        *  \return:  IWindowsFormsEditorService
        *************************************************************************/
        public IWindowsFormsEditorService WindowFormEdService
        {
            get { return _tstlWinFormEdService; }
            set { _tstlWinFormEdService = value; }
        }

        /*!***********************************************************************
        *  \brief  Gets and Sets number of dataloggergrps.
        *  \param: int iNoOfDataLoggerGrps
        *  \return:  int NoOfDataLoggerGrps
        *************************************************************************/
        public int NoOfDataLoggerGrps
        {
            get { return iNoOfDataloggerGrp; }
            set { iNoOfDataloggerGrp = value; }
        }

        /*!***********************************************************************
        *  \brief  Gets and Sets number of dataloggergrpsExternal.
        *  \param: int iNoOfDataLoggerGrpsExternal
        *  \return:  int NoOfDataLoggerGrpsExternal
        *************************************************************************/
        public int NoOfDataLoggerGrpsExternal
        {
            get { return iNoOfDataloggerGrpExternal; }
            set { iNoOfDataloggerGrpExternal = value; }
        }

        /*!***********************************************************************
        *  \brief  Gets and Sets number of LoggerPrintTags.
        *  \param: int iNoOfLoggerPrintTags
        *  \return:  int NoOfLoggerPrintTags
        *************************************************************************/
        public int NoOfLoggerPrintTags
        {
            get { return iNoOfLoggerPrintTags; }
            set { iNoOfLoggerPrintTags = value; }
        }
        #endregion


        /// <summary>
        /// When this button is checked, its own group box and the port box and label are enabled,
        /// and the stop box is disabled. When it is cleared, the stop box is enabled and the port
        /// controls are disabled.
        /// </summary>
        private void rbtnTasksList_StartPrintGroups_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_StartPrintGroups.Checked == true)
            {
                nudTasksList_StartPrintOfGroup.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = true;
                lblPort.Enabled = true;
            }
            else
            {
                nudTasksList_StartPrintOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = false;
                lblPort.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors the start-print handler, with the roles of the two group boxes swapped.
        /// </summary>
        private void rbtnTasksList_StopPrintGroups_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_StopPrintGroups.Checked == true)
            {
                nudTasksList_StopPrintOfGroup.Enabled = true;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = true;
                lblPort.Enabled = true;
            }
            else
            {
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = false;
                lblPort.Enabled = false;
            }
        }

        private void cmbTasksList_BitOperTag_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbTasksList_BitOperTag_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbTasksList_TagB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbTasksList_TagA_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs when a register tag is chosen. It stores the tag's bare name in strTag, looks up
        /// its width in bytes, then adjusts the number types on offer and the input limits of
        /// tbxTasksList_Number.
        /// </summary>
        private void cmbTasksList_Tag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _blSkipSettingNumberText lets other code change the selection without these control
            // updates running.
            if (_blSkipSettingNumberText == true) 
                return;
            // With no selection, SelectedIndex is -1, and strTag and every control stay unchanged.
            if (cmbTasksList_Tag.SelectedIndex != -1)
            {
                strTag = ClassList.CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_Tag.SelectedItem.ToString());
                // A name not found in the register list gives 0. That matches none of the 4, 1 or
                // 8 cases, so such a tag gets the two-byte limits for every number type.
                byte RegLen = GetTypeOfTag(strTag); // flag to indicate the type of given Tag name

                // The Float entry is offered only for 4-byte tags and Long Float only for 8-byte
                // tags. Adding one removes the other, so the list holds at most one of them.
                if (RegLen == 4)    //Float
                {
                    if (!cmbTasksList_NumberType.Items.Contains(_tstlResource.GetString("strFloat")))
                    {
                        if (ClassList.CommonConstants.IsProductSupportedFP4030MT(ClassList.CommonConstants.ProductDataInfo.iProductID))
                        {
                        }
                        else
                        {
                            // Float is added only when IsProductSupportedFP4030MT is false for the
                            // current product ID.
                            cmbTasksList_NumberType.Items.Add(_tstlResource.GetString("strFloat"));
                        }

                        cmbTasksList_NumberType.Items.Remove(_tstlResource.GetString("strLongFloat"));
                        // The selection goes back to the first entry only when Float was just
                        // missing; a 4-byte tag whose list already had Float keeps its current
                        // choice.
                        cmbTasksList_NumberType.SelectedIndex = 0;
                    }
                }
                else
                {
                    // For every width other than 4, Float is removed; removing an entry that is
                    // not in the list does nothing.
                    cmbTasksList_NumberType.Items.Remove(_tstlResource.GetString("strFloat"));
                }

                // An 8-byte tag always moves the selection to the first entry, whether or not Long
                // Float was already there.
                if (RegLen == 8)    //Long Float
                {
                    if (!cmbTasksList_NumberType.Items.Contains(_tstlResource.GetString("strLongFloat")))
                    {
                        cmbTasksList_NumberType.Items.Add(_tstlResource.GetString("strLongFloat"));
                    }
                    cmbTasksList_NumberType.Items.Remove(_tstlResource.GetString("strFloat"));
                    cmbTasksList_NumberType.SelectedIndex = 0;
                }
                else
                {
                    cmbTasksList_NumberType.Items.Remove(_tstlResource.GetString("strLongFloat"));
                }

                // The limits follow strCurrNumberTypeSel, a field, and not the combo's current
                // text, so they reflect whatever value that field last held.
                if (strCurrNumberTypeSel == _tstlResource.GetString("strUnsigned"))
                {
                    if (RegLen == 4)
                    {
                        // MaxLength matches the longest valid text: 10 digits for 4294967295, 3
                        // for the one-byte 255 and 5 for 65535. The range check itself happens in
                        // tbxTasksList_Number_Validating.
                        lblTasksList_RegOperNumberMaxVal.Text = "0-4294967295";
                        tbxTasksList_Number.MaxLength = 10;
                    }
                    else if (RegLen == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strOneByteUnsigned");
                        tbxTasksList_Number.MaxLength = 3;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strUnsignedVal");
                        tbxTasksList_Number.MaxLength = 5;
                    }
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strSigned"))
                {
                    if (RegLen == 4)
                    {
                        // The signed lengths leave room for a minus sign: 11 characters fit
                        // -2147483648, 4 fit -128 and 6 fit -32768.
                        lblTasksList_RegOperNumberMaxVal.Text = "[-2147483648 to 2147483647]";
                        tbxTasksList_Number.MaxLength = 11;
                    }
                    else if (RegLen == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strOneBytesigned");
                        tbxTasksList_Number.MaxLength = 4;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strSignedVal");
                        tbxTasksList_Number.MaxLength = 6;
                    }
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strHexadecimal"))
                {
                    if (RegLen == 4)
                    {
                        // Hex needs two characters per byte, giving 8, 4 or 2; upper-case input is
                        // forced for the 4-byte and 2-byte widths.
                        lblTasksList_RegOperNumberMaxVal.Text = "[0000 to FFFFFFFF]";
                        tbxTasksList_Number.MaxLength = 8;
                        tbxTasksList_Number.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    }
                    else if (RegLen == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strOneByteHexadecimal");
                        tbxTasksList_Number.MaxLength = 2;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strHexadecimalVal");
                        tbxTasksList_Number.MaxLength = 4;
                        tbxTasksList_Number.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    }
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strBCD"))
                {
                    if (RegLen == 4)
                    {
                        // BCD holds two decimal digits per byte, giving 8, 4 or 2 digits.
                        lblTasksList_RegOperNumberMaxVal.Text = "[0 to 99999999]";
                        tbxTasksList_Number.MaxLength = 8;
                    }
                    else if (RegLen == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strOneByteBCD");
                        tbxTasksList_Number.MaxLength = 2;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = _tstlResource.GetString("strBCDVal");
                        tbxTasksList_Number.MaxLength = 4;
                    }
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strBinary"))
                {
                    if (RegLen == 4)
                    {
                        // Binary allows one character per bit: 8 for a one-byte tag and 16 for
                        // every other width, including 4 bytes.
                        lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
                        tbxTasksList_Number.MaxLength = 16;
                    }
                    else if (RegLen == 1)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[8 Bits]";
                        tbxTasksList_Number.MaxLength = 8;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
                        tbxTasksList_Number.MaxLength = 16;
                    }
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strFloat"))
                {
                    if (RegLen == 4)
                    {
                        // Both float types allow 9 characters, whatever the width.
                        lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                        tbxTasksList_Number.MaxLength = 9;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                        tbxTasksList_Number.MaxLength = 9;
                    }
                }
                else if (strCurrNumberTypeSel == _tstlResource.GetString("strLongFloat"))
                {
                    if (RegLen == 8)
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                        tbxTasksList_Number.MaxLength = 9;
                    }
                    else
                    {
                        lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
                        tbxTasksList_Number.MaxLength = 9;
                    }
                }
            }
        }

        /// <summary>
        /// Scans the register tag list in order and returns _NoOfBytes of the first entry whose
        /// _TagName matches, or 0 when none does. The comparison uses the strTag field, so strTag
        /// must already hold the name, as set by cmbTasksList_Tag_SelectedIndexChanged.
        /// </summary>
        byte GetTypeOfTag(string ptagname)
        {
            for (int TagIndex = 0; TagIndex < _tstlRegTagInformationList.Count; TagIndex++)
                if (((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegTagInformationList[TagIndex])._TagName == strTag)
                    return ((ClassList.CommonConstants.Prizm3TagStructure)_tstlRegTagInformationList[TagIndex])._NoOfBytes;

            return 0;
        }

        /// <summary>
        /// Trims input that is out of range instead of rejecting it. e.Cancel is never set; when
        /// the value goes past the range for the tag's width, the last character is dropped once.
        /// Only the Unsigned and Signed types are checked. The type is read from the combo text,
        /// and the width comes from GetTypeOfTag and so from strTag.
        /// </summary>
        private void tbxTasksList_Number_Validating(object sender, CancelEventArgs e)
        {
            String strType = cmbTasksList_NumberType.Text; //Retrieve the Number Type when text changed.
            int regLen = 0;
            string strInputData = tbxTasksList_Number.Text;
            string strData = "";

            regLen = GetTypeOfTag(strTag); // flag to indicate the type of given Tag name

            // An empty box is left as it is.
            if (tbxTasksList_Number.Text != "")
            {

                if (strType == _tstlResource.GetString("strUnsigned"))
                {
                    if (regLen == 4)
                    {
                        // Convert.ToUInt64 parses the text. For example, "4294967296" is over the
                        // limit, so the text becomes "429496729". Only one character is removed
                        // per call.
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 4294967295)
                        {
                            char[] charval = strInputData.ToCharArray();
                            // The loop rebuilds the text one character at a time, stopping before
                            // the last, and assigns it on each pass; the final assignment holds
                            // the whole prefix.
                            for (int i = 0; i < strInputData.Length - 1; i++)
                            {
                                strData += charval[i];
                                tbxTasksList_Number.Text = strData;
                            }
                            // Selecting all the text lets the next keystroke replace the trimmed
                            // value.
                            tbxTasksList_Number.SelectAll();
                        }
                    }
                    else if (regLen == 1)
                    {
                        // The one-byte unsigned limit is 255, so "300" becomes "30".
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 0x00FF)
                        {
                            char[] charval = strInputData.ToCharArray();
                            for (int i = 0; i < strInputData.Length - 1; i++)
                            {
                                strData += charval[i];
                                tbxTasksList_Number.Text = strData;
                            }
                            tbxTasksList_Number.SelectAll();
                        }
                    }
                    else
                    {
                        // The same trim for a two-byte tag, for example "70000" becomes "7000";
                        // this branch does not select the text afterwards.
                        if (Convert.ToUInt64(tbxTasksList_Number.Text) > 0xFFFF)
                        {
                            char[] charval = strInputData.ToCharArray();
                            for (int i = 0; i < strInputData.Length - 1; i++)
                            {
                                strData += charval[i];
                                tbxTasksList_Number.Text = strData;
                            }
                        }
                    }

                }
                else if (strType == _tstlResource.GetString("strSigned"))
                {
                    if (regLen == 4)
                    {
                        long x = 0;
                        // A lone "-" is skipped, so a negative number can be started without being
                        // parsed.
                        if (tbxTasksList_Number.Text != "-")
                        {
                            // long.TryParse filters the text first, so the Int64 range check runs
                            // only on text that parses. Text that does not parse goes to the
                            // minus-sign handling below.
                            if (long.TryParse(tbxTasksList_Number.Text, out x))
                            {
                                // For example, "2147483648" parses as a long but is above
                                // 2147483647, so it becomes "214748364".
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 2147483647 || Convert.ToInt64(tbxTasksList_Number.Text) < -2147483648)
                                {
                                    char[] charval = strInputData.ToCharArray();
                                    for (int i = 0; i < strInputData.Length - 1; i++)
                                    {
                                        strData += charval[i];
                                        tbxTasksList_Number.Text = strData;
                                    }
                                }
                            }
                            else
                            {
                                char[] charval = strInputData.ToCharArray();
                                int pos = 0;
                                // Text with a "-" anywhere but the front is cut to start at the
                                // first "-", so "12-5" becomes "-5".
                                if ((tbxTasksList_Number.Text.Contains("-")) && (charval[0] != '-'))
                                {
                                    pos = tbxTasksList_Number.Text.IndexOf('-');
                                    for (int i = pos; i < strInputData.Length; i++)
                                    {
                                        strData += charval[i];
                                        tbxTasksList_Number.Text = strData;
                                    }
                                }
                            }
                        }
                    }
                    else if (regLen == 1)
                    {
                        short y = 0;
                        if (tbxTasksList_Number.Text != "-")
                        {
                            // short.TryParse accepts -32768 to 32767, and then the narrower
                            // one-byte range of -128 to 127 is applied, so "-200" becomes "-20".
                            if (short.TryParse(tbxTasksList_Number.Text, out y))
                            {
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 127 || Convert.ToInt64(tbxTasksList_Number.Text) < -128)
                                {
                                    char[] charval = strInputData.ToCharArray();
                                    for (int i = 0; i < strInputData.Length - 1; i++)
                                    {
                                        strData += charval[i];
                                        tbxTasksList_Number.Text = strData;
                                    }
                                }
                            }
                            else
                            {
                                char[] charval = strInputData.ToCharArray();
                                int pos = 0;
                                if ((tbxTasksList_Number.Text.Contains("-")) && (charval[0] != '-'))
                                {
                                    pos = tbxTasksList_Number.Text.IndexOf('-');
                                    for (int i = pos; i < strInputData.Length; i++)
                                    {
                                        strData += charval[i];
                                        tbxTasksList_Number.Text = strData;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        int x = 0;
                        if (tbxTasksList_Number.Text != "-")
                        {
                            // int.TryParse admits the text, and then the two-byte range of -32768
                            // to 32767 is applied, so "40000" becomes "4000".
                            if (int.TryParse(tbxTasksList_Number.Text, out x))
                            {
                                if (Convert.ToInt64(tbxTasksList_Number.Text) > 32767 || Convert.ToInt64(tbxTasksList_Number.Text) < -32768)
                                {
                                    char[] charval = strInputData.ToCharArray();
                                    for (int i = 0; i < strInputData.Length - 1; i++)
                                    {
                                        strData += charval[i];
                                        tbxTasksList_Number.Text = strData;
                                    }
                                }
                            }
                            else
                            {
                                char[] charval = strInputData.ToCharArray();
                                int pos = 0;
                                if ((tbxTasksList_Number.Text.Contains("-")) && (charval[0] != '-'))
                                {
                                    pos = tbxTasksList_Number.Text.IndexOf('-');
                                    for (int i = pos; i < strInputData.Length; i++)
                                    {
                                        strData += charval[i];
                                        tbxTasksList_Number.Text = strData;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the Validating logic again after every key release, using a throwaway
        /// CancelEventArgs, so out-of-range text is trimmed while typing and not only when focus
        /// leaves the box.
        /// </summary>
        private void tbxTasksList_Number_KeyUp(object sender, KeyEventArgs e)
        {
            CancelEventArgs cancelEvent = new CancelEventArgs();
            tbxTasksList_Number_Validating(sender, cancelEvent);
        }
    }
}
