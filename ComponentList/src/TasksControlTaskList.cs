/*
 * Builds and refreshes the screen tasks editor. The load handler fills the task, number type,
 * delay unit, operator and tag combos, then lists the stored tasks of the three ID lists. A choice
 * in the task combo goes through DisplaySelectedTask, which shows one group box and calls the
 * method that fills it, either with defaults or from the TaskManager entry of the selected row.
 * Tag combos are filled from index-aligned info and ID lists, so a stored tag is found again by
 * its ID and then selected by its display text. _blCallHandler must stay false while setup refills
 * the combos, so the task combo handler does not display a task before the tag lists are built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    /// <summary>
    /// Start-up, task list filling and task display of the screen tasks control; the same steps
    /// as its twin ScreenTasksList of the screen designer.
    /// </summary>
    public partial class TasksControl : UserControl
    {
        public TasksControl()
        {
            InitializeComponent();
            // The task combo handler runs only while this is true; the list handlers turn it off
            // around their own changes of the combo.
            _blCallHandler = true;
        }

        /// <summary>
        /// Fills the combos from the lists the host has set, shows the existing tasks of the three
        /// lists and opens on a new before-showing task.
        /// </summary>
        private void TasksControl_Load(object sender, EventArgs e)
        {
            // The task combo handler waits until the tag lists are filled.
            _blCallHandler = false;
            // Setting the before-showing radio first makes AddItemsToTaskList below offer the
            // before-showing tasks: screen jumps and Copy Tag To STR, but no Wait or Delay. The
            // other two radios are cleared explicitly so only one list is checked.
            rbtnTasksList_BeforeShowingTask.Checked = true;
            rbtnTasksList_WhileShowingTask.Checked = false;
            rbtnTasksList_AfterHidingTask.Checked = false;
            // The key filter counters start from 0 each time the control loads.
            isdotrepeated = 0;
            isminusrepeated = 0;

            // Fill order matters. AddItemsToTaskList selects item 0 while _blCallHandler is false,
            // so no task is displayed until LoadTagInformation_TagSel and AddEnableControlTagInfo
            // have built the tag lists.
            AddItemsToTaskList();
            AddItemsToNumberType();
            AddItemsToDelayValueType();
            AddItemsToRegisterOperationType();
            LoadTagInformation_TagSel();
            AddEnableControlTagInfo();
            _blCallHandler = true;

            // Each list box gets one line per stored ID, in the order the host supplied.
            AddExistingTasks(BeforeShowingTaskIDList, lbxTasksList_BeforeShowingTask);
            AddExistingTasks(WhileShowingTaskIDList, lbxTasksList_WhileShowingTask);
            AddExistingTasks(AfterHidingTaskIDList, lbxTasksList_AfterHidingTask);

            // Read only after AddItemsToNumberType has filled the combo.
            strCurrNumberTypeSel = cmbTasksList_NumberType.Text;
            // Shows the first task of the combo as a new task, so defaults fill its group box.
            // AddGotoScreenInformation and AddBitInformation read pSelectedIndex only for an
            // existing task.
            DisplaySelectedTask(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex, true);
            // The control opens in add mode: no list row is selected yet, so Edit stays off.
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;

            // All fifteen tag picker buttons share the same tooltip text.
            _ttText.SetToolTip(this.btnTagA, "Select Tag");
            _ttText.SetToolTip(this.btnTagB, "Select Tag");
            _ttText.SetToolTip(this.btnTag, "Select Tag");
            _ttText.SetToolTip(this.btntagbit, "Select Tag");
            _ttText.SetToolTip(this.btnTagAPrizmPlc, "Select Tag");
            _ttText.SetToolTip(this.btnTagBPrizm, "Select Tag");
            _ttText.SetToolTip(this.btnTagReg, "Select Tag");
            _ttText.SetToolTip(this.btnOperandTag, "Select Tag");
            _ttText.SetToolTip(this.btnDateTag, "Select Tag");
            _ttText.SetToolTip(this.btnGroupTag, "Select Tag");
            _ttText.SetToolTip(this.btnFilenameTag, "Select Tag");
            _ttText.SetToolTip(this.btnStatusRegTag, "Select Tag");
            _ttText.SetToolTip(this.btnEnableTag, "Select Tag");
            _ttText.SetToolTip(this.btnDoneTag, "Select Tag");
            _ttText.SetToolTip(this.btnErrorTag, "Select Tag");
        }

        /// <summary>
        /// Rebuilds the filtered tag lists from RegisterTagInformationList and BitTagInformationList
        /// (after the load or after the tag selection dialog has changed the tags). Each info list
        /// keeps the ID of its entry at the same index in the ID list beside it.
        /// </summary>
        public void LoadTagInformation_TagSel()
        {
            // Clearing first lets this run again after the tag selection dialog without
            // duplicating entries. RegisterTagInformationList is read by index together with
            // RegisterTagIDList, so both must have the same length.
            _stlRegBitTaskInfoList.Clear();
            _stlRegBitTaskIDList.Clear();
            _stlRegRWBitTaskInfoList.Clear();
            _stlRegRWBitTaskIDList.Clear();
            _stlRegPrizmPLCTaskInfoList.Clear();
            _stlRegPrizmPLCTaskIDList.Clear();
            _stlRegPrizmTaskInfoList.Clear();
            _stlRegPrizmTaskIDList.Clear();
            // Example: a non-system register tag with _ReadWrite 50 on node 0 and PLC code 0 goes
            // into all four lists, while a system tag with _ReadWrite 48 goes only into the
            // register/bit list.
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                // Read/write tags (50) and write-only tags (49) can be written by a task.
                if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50 || ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 49)
                {
                    _stlRegRWBitTaskInfoList.Add(RegisterTagInformationList[i]);
                    _stlRegRWBitTaskIDList.Add(RegisterTagIDList[i]);
                }
                // System tags are kept out of both block copy lists but stay in the register/bit
                // list.
                if (!((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem)
                {
                    // Tags of the panel itself (node 0, PLC code 0) can be block copy sources.
                    if (((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NodeID == 0 && ((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._PLCCode == 0)
                    {
                        _stlRegPrizmTaskInfoList.Add(RegisterTagInformationList[i]);
                        _stlRegPrizmTaskIDList.Add(RegisterTagIDList[i]);
                    }
                    // Every non-system register tag, whether on the panel or on a PLC, is a
                    // possible block copy target.
                    _stlRegPrizmPLCTaskInfoList.Add(RegisterTagInformationList[i]);
                    _stlRegPrizmPLCTaskIDList.Add(RegisterTagIDList[i]);
                }
                // The register/bit list takes every register tag, system or not. Register tags
                // therefore come first in it, followed by the bit tags added below.
                _stlRegBitTaskInfoList.Add(RegisterTagInformationList[i]);
                _stlRegBitTaskIDList.Add(RegisterTagIDList[i]);
            }
            // The bit tags join the register/bit lists: a wait task can wait on a coil, and the
            // copy and swap tasks take bit tags too.
            for (int i = 0; i < BitTagInformationList.Count; i++)
            {
                _stlRegBitTaskInfoList.Add(BitTagInformationList[i]);
                _stlRegBitTaskIDList.Add(BitTagIDList[i]);
            }
        }

        /// <summary>
        /// Name of a task code as the task combo lists it. Codes not listed fall back to the Goto
        /// Screen name.
        /// </summary>
        private string GetTaskName(TaskCode pTaskCode)
        {
            string strTaskName = _stlResource.GetString("strGotoScreen");
            // Except Execute PLC Logic Block and Copy RTC To PLC, which the task combo does not
            // offer, each name uses the same resource key as its item in AddItemsToTaskList.
            switch (pTaskCode)
            {
                case TaskCode.GoToScreen:
                    strTaskName = _stlResource.GetString("strGotoScreen");
                    break;
                case TaskCode.GoToNextScreen:
                    strTaskName = _stlResource.GetString("strNextScreen");
                    break;
                case TaskCode.GoToPreviousScreen:
                    strTaskName = _stlResource.GetString("strPreviousScreen");
                    break;
                case TaskCode.WriteValueToTag:
                    strTaskName = _stlResource.GetString("strWriteValueToTag");
                    break;
                case TaskCode.AddaConstValueToTag:
                    strTaskName = _stlResource.GetString("strAddAConstantValueToATag");
                    break;
                case TaskCode.SubaConstValueFromTag:
                    strTaskName = _stlResource.GetString("strSubtractAConstantValueFromATag");
                    break;
                case TaskCode.AddTagBToTagA:
                    strTaskName = _stlResource.GetString("strAddTagBToTagA");
                    break;
                case TaskCode.SubTagBFromTagA:
                    strTaskName = _stlResource.GetString("strSubtractTagBFromTagA");
                    break;
                case TaskCode.TurnBitOn:
                    strTaskName = _stlResource.GetString("strTurnBitON");
                    break;
                case TaskCode.TurnBitOff:
                    strTaskName = _stlResource.GetString("strTurnBitOFF");
                    break;
                case TaskCode.ToggleBit:
                    strTaskName = _stlResource.GetString("strToggleBit");
                    break;
                case TaskCode.CopyTagBToTagA:
                    strTaskName = _stlResource.GetString("strCopyTagBToTagA");
                    break;
                case TaskCode.SwapTagAandTagBBoth:
                    strTaskName = _stlResource.GetString("strSwapTagAAndTagB");
                    break;
                case TaskCode.CopyTagToSTR:
                    strTaskName = _stlResource.GetString("strCopyTagToSTR");
                    break;
                case TaskCode.CopyTagToLED:
                    strTaskName = _stlResource.GetString("strCopyTagToLED");
                    break;
                case TaskCode.ExecutePLCLogicBlock:
                    strTaskName = _stlResource.GetString("strExecutePLCLogicBlock");
                    break;
                case TaskCode.Delay:
                    strTaskName = _stlResource.GetString("strDelay");
                    break;
                case TaskCode.Wait:
                    strTaskName = _stlResource.GetString("strWait");
                    break;
                case TaskCode.USBDataLogUpload:
                    // The same code is named as an SD card or a USB upload depending on the
                    // product, as in AddItemsToTaskList.
                    if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                        strTaskName = _stlResource.GetString("strSDCardDataLogUpload");
                    else
                        strTaskName = _stlResource.GetString("strUSBDataLogUpload");
                    break;
                case TaskCode.CopyPrizmToPLC:
                    strTaskName = _stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock");
                    break;
                case TaskCode.CopyPLCToPrizm:
                    strTaskName = _stlResource.GetString("strCopyPLCToPrizm");
                    break;
                case TaskCode.CopyRTCToPLCBlock:
                    strTaskName = _stlResource.GetString("strCopyRTCToPLC");
                    break;
                default:
                    break;
            }
            return strTaskName;
        }

        /// <summary>
        /// Fills the task combo with the tasks the checked list (before showing, while showing or
        /// after hiding) can hold, and selects the first one.
        /// </summary>
        private void AddItemsToTaskList()
        {
            // Clearing drops the previous list's tasks. The order of the adds below fixes the
            // index of each task, and that index differs by list and by product.
            cmbTasksList_SelectTask.Items.Clear();

            // Screen jumps and Copy Tag To STR are offered only before showing and after hiding.
            if ((rbtnTasksList_BeforeShowingTask.Checked) || (rbtnTasksList_AfterHidingTask.Checked))
            {
                // Example: before showing on a non-pop-up screen, the combo starts Goto Screen,
                // Previous Screen, Next Screen, Copy Tag To STR, Write Value To Tag. On a pop-up
                // screen, Write Value To Tag is item 2 instead.
                cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strGotoScreen"));
                // Previous and Next Screen are left out when the screen is a pop-up.
                if (!CommonConstants.IsPopUpScreen(CommonConstants.iActiveScreenNumber))
                {
                    cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strPreviousScreen"));
                    cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strNextScreen"));
                }
                cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strCopyTagToSTR"));
            }
            // These ten tag and bit tasks are offered in every list.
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

            // Copy Tag To LED is offered only for products with function keys.
            if (CommonConstants.IsProductSupportsFunctionKeys(CommonConstants.ProductDataInfo.iProductID))
            {
                cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strCopyTagToLED"));
            }

            // At most one of the two upload names appears, by SD card support.
            if (CommonConstants.IsUSBLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
            {
                // The SD card check only picks which name is shown. It is reached only when USB
                // upload is supported.
                if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                    cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strSDCardDataLogUpload"));
                else
                    cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strUSBDataLogUpload"));
            }

            // Wait and Delay are offered only while the screen is showing.
            if (rbtnTasksList_WhileShowingTask.Checked)
            {
                // Example: with while showing checked and no LED or upload support, Wait and Delay
                // are items 10 and 11, since that list starts at Write Value To Tag.
                cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strWait"));
                cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strDelay"));
            }

            // The two block copy tasks end every list.
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"));
            cmbTasksList_SelectTask.Items.Add(_stlResource.GetString("strCopyPLCToPrizm"));
            // After Clear the index is -1, so selecting item 0 raises the task combo handler,
            // which displays the task as new when _blCallHandler is true. During TasksControl_Load
            // the flag is false and the load displays the task itself.
            cmbTasksList_SelectTask.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the enable, done and error tag lists from InternalBitTagInformationList. Every
        /// bit tag can be an enable tag; tags whose _ReadWrite is 48 are kept out of the done and
        /// error lists.
        /// </summary>
        public void AddEnableControlTagInfo()
        {
            EnableControlTags.Fill(InternalBitTagInformationList, cmbxTaskList_EnableTag, TagDefaulEnableTagTagList, TagDefaulEnableTagTagNameList,
                cmbxTaskList_DoneTag, TagDefaulDoneTagTagTagList, TagDefaulDoneTagTagTagNameList, cmbxTaskList_ErrorTag, TagDefaulErrorTagTagTagList, TagDefaulErrorTagTagTagNameList);

            // The enable list holds every tag, so its longest name sizes all three drop-downs.
            _cmbWidth = 0;
            GetLongestString(cmbxTaskList_EnableTag);
            cmbxTaskList_EnableTag.DropDownWidth = _cmbWidth;
            cmbxTaskList_DoneTag.DropDownWidth = _cmbWidth;
            cmbxTaskList_ErrorTag.DropDownWidth = _cmbWidth;
        }

        /// <summary>
        /// The register number types, and the wait data types (Float instead of Binary; Float is
        /// removed again for tags that are not four bytes).
        /// </summary>
        private void AddItemsToNumberType()
        {
            // No selection is made here. Item order is Unsigned 0, Signed 1, Hexadecimal 2, BCD 3,
            // Binary 4, and strCurrNumberTypeSel is read from this combo in TasksControl_Load.
            cmbTasksList_NumberType.Items.Clear();
            cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strUnsigned"));
            cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strSigned"));
            cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strHexadecimal"));
            cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strBCD"));
            cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strBinary"));

            // The first four items match the number type combo, so indexes 0 to 3 mean the same
            // type in both; only the fifth item differs.
            cmbTasksList_WaitDataType.Items.Clear();
            cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strUnsigned"));
            cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strSigned"));
            cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strHexadecimal"));
            cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strBCD"));
            cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strFloat"));
        }

        private void AddItemsToDelayValueType()
        {
            // Item 1 is Second, and disabling the combo afterwards keeps the unit fixed.
            cmbTaskList_DelayUnit.Items.Clear();
            cmbTaskList_DelayUnit.Items.Add(_stlResource.GetString("strMillisecond"));
            cmbTaskList_DelayUnit.Items.Add(_stlResource.GetString("strSecond"));
            cmbTaskList_DelayUnit.Items.Add(_stlResource.GetString("strMinute"));
            // The delay is always entered in seconds, which the 3600 cap in
            // tbxTaskList_Delay_Validated relies on.
            cmbTaskList_DelayUnit.SelectedIndex = 1;
            cmbTaskList_DelayUnit.Enabled = false;
        }

        /// <summary>
        /// Comparison operators of a register wait; the order is the stored operation code.
        /// </summary>
        private void AddItemsToRegisterOperationType()
        {
            // Example: Less Than is item 2 and Greater Than Or Equal To is item 5.
            cmbTaskList_WaitOperation.Items.Clear();
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strEqualTo"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strNotEqualTo"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strLessThan"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strLessThanEqualTo"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strGreaterThan"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strGreaterThanEqualTo"));
            cmbTaskList_WaitOperation.SelectedIndex = 0;

            // The operand tag combo is reset to its first tag when it has any. With no items,
            // selecting index 0 would throw.
            if (cmbTaskList_WaitOperandTag.Items.Count != 0)
                cmbTaskList_WaitOperandTag.SelectedIndex = 0;

            // Register waits can compare against a tag, so the operand tag button is shown.
            btnOperandTag.Visible = true;
        }

        private void AddItemsToCoilOperationType()
        {
            // A coil wait has just two operations, Coil On (0) and Coil Off (1), and no operand,
            // so the operand tag button is hidden.
            cmbTaskList_WaitOperation.Items.Clear();
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strCoilOn"));
            cmbTaskList_WaitOperation.Items.Add(_stlResource.GetString("strCoilOff"));
            cmbTaskList_WaitOperation.SelectedIndex = 0;
            btnOperandTag.Visible = false;
        }

        /// <summary>
        /// Shows only the group boxes of the chosen task. Each flag maps to one group box, in
        /// order.
        /// </summary>
        private void EnableDisableControlsForTaskList(bool pGotoScr, bool pRegOper, bool pTagOper, bool pBitOper,
                                                      bool pCopy, bool pExecute, bool pDelay, bool pWait, bool pUSBDataUpload)
        {
            // Every call shown has exactly one flag true for a task with settings. Previous/Next
            // Screen and unknown tasks pass all false, which leaves the area empty.
            gbxTasksList_GotoTask.Visible = pGotoScr;
            gbxTasksList_RegisterOperations.Visible = pRegOper;
            gbxTasksList_TagOperations.Visible = pTagOper;
            gbxTasksList_BitOperations.Visible = pBitOper;
            gbxTasksList_CopyBlock.Visible = pCopy;
            gbxTasksList_ExecutePLC.Visible = pExecute;
            gbxTaskList_Delay.Visible = pDelay;
            gbxTaskList_Wait.Visible = pWait;
            gbxTasksList_USBDataLogUpload.Visible = pUSBDataUpload;
            // The title follows the product's upload kind each time the box is shown, matching the
            // name the task combo used.
            if (gbxTasksList_USBDataLogUpload.Visible)
            {
                if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                    gbxTasksList_USBDataLogUpload.Text = _stlResource.GetString("strSDCardDataLogUpload");
                else
                    gbxTasksList_USBDataLogUpload.Text = _stlResource.GetString("strUSBDataLogUpload");
            }
        }

        /// <summary>
        /// Task ID of row pSelectedIndex of the list whose radio button is checked.
        /// </summary>
        private int GetCheckedListTaskID(int pSelectedIndex)
        {
            // pSelectedIndex must be a valid row of that ID list, or the List indexer throws. When
            // neither of the first two radios is checked, the after-hiding list is used.
            if (rbtnTasksList_BeforeShowingTask.Checked)
                return BeforeShowingTaskIDList[pSelectedIndex];
            else if (rbtnTasksList_WhileShowingTask.Checked)
                return WhileShowingTaskIDList[pSelectedIndex];
            else
                return AfterHidingTaskIDList[pSelectedIndex];
        }

        /// <summary>
        /// Fills the screen number and name combos with the screens a goto task can go to, and
        /// selects the stored screen of an existing task.
        /// </summary>
        private void AddGotoScreenInformation(int pSelectedIndex, bool pNewTask)
        {
            // ScreenNumbersList and ScreenNamesList are read at the same index, and both combos
            // get an item in the same pass, so item k of one matches item k of the other.
            int iScreenNumber = 0;
            cmbTasksList_ScreenNumber.Items.Clear();
            cmbTasksList_ScreenName.Items.Clear();
            for (int i = 0; i < ScreenNumbersList.Count; i++)
            {
                iScreenNumber = Convert.ToInt32(ScreenNumbersList[i]);
                // Ladder and web screens, and the screen numbers from 64901 up (web and SD card
                // screens), are left out.
                if (!CommonConstants.IsLadderScreen(iScreenNumber) && !CommonConstants.IsWebScreen(iScreenNumber) && iScreenNumber < 64901)
                {
                    cmbTasksList_ScreenName.Items.Add(Convert.ToString(ScreenNamesList[i]));
                    cmbTasksList_ScreenNumber.Items.Add(iScreenNumber);
                }
            }
            // A new task starts on the first listed screen; with no screen listed, nothing is
            // selected.
            if (pNewTask)
            {
                if (cmbTasksList_ScreenNumber.Items.Count > 0)
                    cmbTasksList_ScreenNumber.SelectedIndex = 0;
            }
            else
            {
                // The stored task is found by ID through TaskManager. Its screen number is
                // converted to int because the items are boxed ints, and ComboBox matches
                // SelectedItem by Equals, which is false between a boxed int and another numeric
                // type.
                int taskIndex = TaskManager.GetTaskIDIndex(GetCheckedListTaskID(pSelectedIndex));
                // Selected by value: the combo holds only the listed screens.
                cmbTasksList_ScreenNumber.SelectedItem = Convert.ToInt32(TaskManager.TaskManagerTasks[taskIndex].ScreenNumber);
            }
        }

        /// <summary>
        /// Fills the bit operation combo: bit tags for the bit tasks (pBitTask true), register tags
        /// for Copy Tag to STR/LED; an existing task selects its stored tag and enable control.
        /// </summary>
        private void AddBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pNewTask, bool pBitTask)
        {
            // The combo is cleared first, and _TempTagList and _TempTagNameList are rebuilt below
            // to match its new items.
            cmbTasksList_BitOperTag.Items.Clear();
            // With IEC ladder support, the offered tags are first narrowed by
            // IECTasksTagValidation for the task in strIECTaskName. DisplaySelectedTask sets that
            // name before calling here.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (pBitTask)
                {
                    pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);
                    // This clears and refills the ID list object the caller passed, not a copy, so
                    // a stored Tag1 is later matched at the same index as its validated entry.
                    pTagIDList.Clear();
                    for (int i = 0; i < pTagInfoList.Count; i++)
                        pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[i])._TagTagID);
                }
                else
                {
                    // In the register case, the control's own register lists are replaced by the
                    // validated ones, and copies of them are used as pTagInfoList and pTagIDList
                    // from here on.
                    RegisterTagInformationList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, RegisterTagInformationList);
                    RegisterTagIDList.Clear();
                    for (int i = 0; i < RegisterTagInformationList.Count; i++)
                        RegisterTagIDList.Add(((CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._TagTagID);
                    pTagInfoList = new ArrayList(RegisterTagInformationList);
                    pTagIDList = new ArrayList(RegisterTagIDList);
                }
            }

            // _TempTagList and _TempTagNameList follow the combo items one for one.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            for (int i = 0; i < pTagInfoList.Count; i++)
            {
                CommonConstants.Prizm3TagStructure _tag = (CommonConstants.Prizm3TagStructure)pTagInfoList[i];
                bool _blList;
                // The task is read from the combo text, not from a parameter, so the combo must
                // already show the task being filled. As numbers, '2' is 50, '1' is 49 and '0' is
                // 48. Example: a bit tag with '1' and 0 bytes is offered for Turn Bit On but not
                // for Toggle Bit, and a register tag with '0' and 2 bytes is offered for Copy Tag
                // To STR.
                if (pBitTask)
                {
                    // Bit tags have no bytes; Toggle Bit needs a read/write tag ('2'), the other
                    // bit tasks also take write-only tags ('1').
                    if (cmbTasksList_SelectTask.Text != _stlResource.GetString("strToggleBit"))
                        _blList = (_tag._ReadWrite == '2' || _tag._ReadWrite == '1') && _tag._NoOfBytes == 0;
                    else
                        _blList = _tag._ReadWrite == '2' && _tag._NoOfBytes == 0;
                }
                else
                    _blList = (_tag._ReadWrite == '2' || _tag._ReadWrite == '0') && _tag._NoOfBytes != 0;

                if (_blList)
                {
                    // IEC projects list the name alone and others list "address (name)". The
                    // existing-task branch below builds the same text so it can select by item.
                    if (CommonConstants.g_Support_IEC_Ladder)
                        cmbTasksList_BitOperTag.Items.Add(_tag._TagName);
                    else
                        cmbTasksList_BitOperTag.Items.Add(_tag._TagAddress + " (" + _tag._TagName + ")");
                    _TempTagList.Add(_tag);
                    _TempTagNameList.Add(_tag._TagName);
                }
            }
            // The width is reset to 0 so only this combo's items size its drop-down.
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_BitOperTag);
            cmbTasksList_BitOperTag.DropDownWidth = _cmbWidth;

            // A new task starts on the first offered tag; with none offered, nothing is selected.
            if (pNewTask)
            {
                if (cmbTasksList_BitOperTag.Items.Count > 0)
                    cmbTasksList_BitOperTag.SelectedIndex = 0;
            }
            else
            {
                // A linear search looks for the stored Tag1 among the IDs. When none matches, i
                // ends at Count and no tag is selected.
                int taskIndex = TaskManager.GetTaskIDIndex(GetCheckedListTaskID(pSelectedIndex));
                int i = 0;
                while (i < pTagIDList.Count)
                {
                    if (Convert.ToInt32(pTagIDList[i]) == TaskManager.TaskManagerTasks[taskIndex].Tag1)
                        break;
                    i = i + 1;
                }
                // The bound is the info list, which has the same length as the ID list while the
                // two stay aligned.
                if (i < pTagInfoList.Count)
                {
                    CommonConstants.Prizm3TagStructure _tag = (CommonConstants.Prizm3TagStructure)pTagInfoList[i];
                    if (CommonConstants.g_Support_IEC_Ladder)
                        cmbTasksList_BitOperTag.SelectedItem = _tag._TagName;
                    else
                        cmbTasksList_BitOperTag.SelectedItem = _tag._TagAddress + " (" + _tag._TagName + ")";
                }
                // Enable, done and error tags are restored only for existing tasks, after the bit
                // tag.
                SetEnableControlInformation(taskIndex);
            }
        }

        /// <summary>
        /// Shows the stored enable control choice and its enable, done and error tags (the first
        /// internal bit tag where an ID is not found).
        /// </summary>
        private void SetEnableControlInformation(int pTaskIndex)
        {
            // Only the exact text "Yes" checks Yes; any other stored value checks No.
            if (TaskManager.TaskManagerTasks[pTaskIndex].EnableControl == "Yes")
            {
                rbtnTasksList_Yes.Checked = true;
                rbtnTasksList_No.Checked = false;
            }
            else
            {
                rbtnTasksList_Yes.Checked = false;
                rbtnTasksList_No.Checked = true;
            }
            // With no internal bit tags there is nothing to select, and indexing item 0 below
            // would throw. The radio buttons have already been set.
            if (InternalBitTagInformationList.Count == 0)
                return;
            int iEnableIndex = 0, iDoneIndex = 0, iErrorIndex = 0;
            // Walking from the last index down means the lowest matching index wins, and an ID
            // that is not found leaves 0. Example: with IDs 7, 9, 7, an EnableTag of 7 gives index
            // 0, and an EnableTag of 5 also gives 0. The index found in InternalBitTagIDList is
            // used in InternalBitTagInformationList, so the two lists must stay aligned.
            for (int i = InternalBitTagIDList.Count - 1; i >= 0; i--)
            {
                int _id = Convert.ToInt32(InternalBitTagIDList[i]);
                if (_id == TaskManager.TaskManagerTasks[pTaskIndex].EnableTag) iEnableIndex = i;
                if (_id == TaskManager.TaskManagerTasks[pTaskIndex].DoneTag) iDoneIndex = i;
                if (_id == TaskManager.TaskManagerTasks[pTaskIndex].ErrorTag) iErrorIndex = i;
            }
            cmbxTaskList_EnableTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iEnableIndex])._TagName;
            cmbxTaskList_DoneTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iDoneIndex])._TagName;
            cmbxTaskList_ErrorTag.SelectedItem = ((CommonConstants.Prizm3TagStructure)InternalBitTagInformationList[iErrorIndex])._TagName;
        }

        /// <summary>
        /// Rebuilds the bit operation combo after the tags changed, keeping the selected tag when
        /// it is still listed.
        /// </summary>
        private void UpdateBitInformation(ArrayList pTagInfoList, ArrayList pTagIDList, int pSelectedIndex, bool pBitTask)
        {
            // The selected text is saved before Items.Clear, because clearing drops the selection.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            string sTag = "";
            if (cmbTasksList_BitOperTag.SelectedItem != null)
                sTag = cmbTasksList_BitOperTag.SelectedItem.ToString();
            cmbTasksList_BitOperTag.Items.Clear();

            // Unlike AddBitInformation, IEC filtering here applies to both bit and register tags,
            // and it always refills the ID list passed in.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                pTagInfoList = CommonConstants.IECTasksTagValidation(CommonConstants.strIECTaskName, pTagInfoList);
                pTagIDList.Clear();
                for (int iCnt = 0; iCnt < pTagInfoList.Count; iCnt++)
                    pTagIDList.Add(((CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt])._TagTagID);
            }

            // _TempTagList and _TempTagNameList, cleared above, are refilled here so they follow
            // the new combo items one for one.
            for (int iCnt = 0; iCnt < pTagInfoList.Count; iCnt++)
            {
                CommonConstants.Prizm3TagStructure _tag = (CommonConstants.Prizm3TagStructure)pTagInfoList[iCnt];
                bool _blList;
                // These tests use the numeric codes. Bit tasks keep only _ReadWrite 50 with no
                // bytes, and register tasks keep 50 or 48 with bytes, so a bit tag with 49 is not
                // listed again here.
                if (pBitTask)
                    _blList = _tag._ReadWrite == 50 && _tag._NoOfBytes == 0;
                else
                    _blList = (_tag._ReadWrite == 50 || _tag._ReadWrite == 48) && _tag._NoOfBytes != 0;
                if (_blList)
                {
                    if (CommonConstants.g_Support_IEC_Ladder)
                        cmbTasksList_BitOperTag.Items.Add(_tag._TagName);
                    else
                        cmbTasksList_BitOperTag.Items.Add(_tag._TagAddress.ToString() + " (" + _tag._TagName + ")");
                    _TempTagList.Add(_tag);
                    _TempTagNameList.Add(_tag._TagName);
                }
            }
            // Restoring by text reselects the same tag when its display string is unchanged. sTag
            // stays empty when nothing was selected.
            cmbTasksList_BitOperTag.SelectedItem = sTag;
        }

        /// <summary>
        /// Shows the operand fields of a wait task only for a register wait tag; a number operand
        /// shows the number box and data type, a tag operand the operand tag combo.
        /// </summary>
        private void ShowHideRegisterBitInformation()
        {
            // Example: a register tag with Number checked shows the number box, range label, data
            // type and its label, and hides the operand tag combo and button. With Tag checked,
            // the reverse is true.
            if (!IsBitTag())
            {
                lblTaskList_WaitOperandType.Visible = true;
                rbtnTaskList_WaitOperandTypeTag.Visible = true;
                rbtnTaskList_WaitOperandTypeNumber.Visible = true;
                lblTaskList_WaitOperand.Visible = true;
                tbxTaskList_WaitOperandNumber.Visible = rbtnTaskList_WaitOperandTypeNumber.Checked;
                lblTaskList_WaitMaxValOperand.Visible = rbtnTaskList_WaitOperandTypeNumber.Checked;
                cmbTasksList_WaitDataType.Visible = rbtnTaskList_WaitOperandTypeNumber.Checked;
                lblTaskList_WaitType.Visible = rbtnTaskList_WaitOperandTypeNumber.Checked;
                cmbTaskList_WaitOperandTag.Visible = !rbtnTaskList_WaitOperandTypeNumber.Checked;
                btnOperandTag.Visible = !rbtnTaskList_WaitOperandTypeNumber.Checked;
            }
            else
            {
                lblTaskList_WaitOperandType.Visible = false;
                rbtnTaskList_WaitOperandTypeTag.Visible = false;
                rbtnTaskList_WaitOperandTypeNumber.Visible = false;
                lblTaskList_WaitOperand.Visible = false;
                cmbTaskList_WaitOperandTag.Visible = false;
                tbxTaskList_WaitOperandNumber.Visible = false;
                lblTaskList_WaitMaxValOperand.Visible = false;
                cmbTasksList_WaitDataType.Visible = false;
                lblTaskList_WaitType.Visible = false;
                btnOperandTag.Visible = false;
            }
        }

        /// <summary>
        /// Shows the group box of the selected task and fills it: with defaults for a new task
        /// (pNewTask true), or with the stored values of row pSelectedIndex of the checked list.
        /// </summary>
        private void DisplaySelectedTask(string pSelectedTask, int pSelectedIndex, bool pNewTask)
        {
            // Only add and subtract between tags show the data type (set after the chain).
            lbDataType.Visible = false;
            CBDataType.Visible = false;
            // strIECTaskName is set before any fill method runs, because AddBitInformation and
            // UpdateBitInformation pass it to IECTasksTagValidation.
            CommonConstants.strIECTaskName = pSelectedTask;

            // Dispatch compares the text with the same resource strings AddItemsToTaskList added.
            // Text that matches no branch falls to the final else and shows no group box.
            if (pSelectedTask == _stlResource.GetString("strGotoScreen"))
            {
                EnableDisableControlsForTaskList(true, false, false, false, false, false, false, false, false);
                AddGotoScreenInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strPreviousScreen") || pSelectedTask == _stlResource.GetString("strNextScreen"))
            {
                // Previous and Next Screen need no settings, so every box is hidden.
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, false);
            }
            else if (pSelectedTask == _stlResource.GetString("strWriteValueToTag") || pSelectedTask == _stlResource.GetString("strAddAConstantValueToATag") || pSelectedTask == _stlResource.GetString("strSubtractAConstantValueFromATag"))
            {
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false, false);
                // Only the label differs between the three constant tasks; they share one group
                // box and one fill method.
                if (pSelectedTask == _stlResource.GetString("strWriteValueToTag"))
                    lblTasksList_RegisterOperation.Text = _stlResource.GetString("strRegOperTagEqNumber");
                else if (pSelectedTask == _stlResource.GetString("strAddAConstantValueToATag"))
                    lblTasksList_RegisterOperation.Text = _stlResource.GetString("strRegOperAddConstValToTag");
                else
                    lblTasksList_RegisterOperation.Text = _stlResource.GetString("strRegOperSubConstValFromTag");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
                // An empty number box gets "0" so the later conversions do not fail.
                if (tbxTasksList_Number.Text.Length == 0)
                    tbxTasksList_Number.Text = "0";
            }
            else if (pSelectedTask == _stlResource.GetString("strAddTagBToTagA") || pSelectedTask == _stlResource.GetString("strSubtractTagBFromTagA"))
            {
                // Add and Subtract Tag use the tag operations box with the operation label shown.
                // Copy and Swap reuse the same box below with that label hidden.
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false, false);
                lblTasksList_TagOperation.Visible = true;
                if (pSelectedTask == _stlResource.GetString("strAddTagBToTagA"))
                    lblTasksList_TagOperation.Text = _stlResource.GetString("strTagOperAddTag");
                else
                    lblTasksList_TagOperation.Text = _stlResource.GetString("strTagOperSubTag");
                lblTasksList_TagA.Text = "TagA(Destination)";
                lblTasksList_TagB.Text = "TagB(Source)";
                AddRegTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strTurnBitON") || pSelectedTask == _stlResource.GetString("strTurnBitOFF") || pSelectedTask == _stlResource.GetString("strToggleBit"))
            {
                EnableDisableControlsForTaskList(false, false, false, true, false, false, false, false, false);
                // Bit tasks list bit tags with pBitTask true, so only tags with no bytes are
                // offered.
                AddBitInformation(BitTagInformationList, BitTagIDList, pSelectedIndex, pNewTask, true);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyTagBToTagA"))
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false, false);
                lblTasksList_TagOperation.Visible = false;
                lblTasksList_TagA.Text = _stlResource.GetString("strCopySourceLable");
                lblTasksList_TagB.Text = _stlResource.GetString("strCopyDestinationLable");
                AddCopyTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strSwapTagAAndTagB"))
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false, false);
                lblTasksList_TagOperation.Visible = false;
                lblTasksList_TagA.Text = _stlResource.GetString("strSourceText");
                lblTasksList_TagB.Text = _stlResource.GetString("strDestinationText");
                AddSwapTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyTagToSTR") || pSelectedTask == _stlResource.GetString("strCopyTagToLED"))
            {
                EnableDisableControlsForTaskList(false, false, false, true, false, false, false, false, false);
                // Copy Tag To STR and LED reuse the bit operation box but pass the register lists
                // with pBitTask false, which keeps only tags that have bytes.
                AddBitInformation(RegisterTagInformationList, RegisterTagIDList, pSelectedIndex, pNewTask, false);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, true, false, false, false, false);
                lblTasksList_CopyBlockTagAPrizmPLC.Text = _stlResource.GetString("strTagPrizmOrPLC");
                lblTasksList_NumberVal.Text = _stlResource.GetString("strTagPrizm");
                // The two block copy tasks share the copy block box and swap the texts of its two
                // labels.
                AddCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyPLCToPrizm"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, true, false, false, false, false);
                lblTasksList_CopyBlockTagAPrizmPLC.Text = _stlResource.GetString("strTagPrizm");
                lblTasksList_NumberVal.Text = _stlResource.GetString("strTagPrizmOrPLC");
                AddCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strExecutePLCLogicBlock"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, true, false, false, false);
                AddExecutePLCBlockInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strDelay"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, true, false, false);
                AddDelayTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strWait"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, true, false);
                AddWaitTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strUSBDataLogUpload") || pSelectedTask == _stlResource.GetString("strSDCardDataLogUpload"))
            {
                // The file name option is reset to Start Register before each fill.
                rbtnTasksList_StartRegisterFileName.Checked = true;
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, true);
                AddUSBDataLogUploadTaskInformation(pSelectedIndex, pNewTask);
            }
            else
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, false);
            }

            // This runs after the chain, so the data type combo is filled once the tag operation
            // fields are set.
            if ((pSelectedTask == _stlResource.GetString("strAddTagBToTagA")) || (pSelectedTask == _stlResource.GetString("strSubtractTagBFromTagA")))
            {
                lbDataType.Visible = true;
                CBDataType.Visible = true;
                FillDataTypeCBList(pSelectedIndex, pNewTask);
            }
            // The enable/done/error group follows the task and the checked list.
            EnableDisableControl(pSelectedTask);
        }

        /// <summary>
        /// Fills a list box with one line per task ID, in the order of the ID list, with the same
        /// text the Add methods give a new task.
        /// </summary>
        private void AddExistingTasks(List<int> pTaskTypeIDList, ListBox pTaskType)
        {
            // The box is rebuilt from scratch, so row k always matches ID k of the list.
            pTaskType.Items.Clear();
            for (int pTaskIndex = 0; pTaskIndex < pTaskTypeIDList.Count; pTaskIndex++)
            {
                int pTaskID = pTaskTypeIDList[pTaskIndex];
                // GetTaskIDIndex gives -1 for an ID TaskManager does not hold. Such a row shows
                // only the task name from GetTaskCode, so the list still keeps one row per ID.
                int pIndex = TaskManager.GetTaskIDIndex(pTaskID);
                TaskCode pTaskCode = TaskManager.GetTaskCode(pTaskID);
                string pTaskName = GetTaskName(pTaskCode);
                if (pIndex == -1)
                {
                    pTaskType.Items.Add(pTaskName);
                    continue;
                }
                ClassList.Task _task = TaskManager.TaskManagerTasks[pIndex];

                switch (pTaskCode)
                {
                    case TaskCode.GoToScreen:
                        pTaskName = _stlResource.GetString("strGotoScreen") + GetGotoTaskInformation(pIndex);
                        break;
                    case TaskCode.WriteValueToTag:
                        // Constant tasks read the value through GetExistingConstantText with the
                        // TaskManager index, and the tag through GetRegBitTagAddress with the
                        // stored tag ID. In the two-tag tasks, Tag1 is Tag A and Tag2 is Tag B.
                        pTaskName = _stlResource.GetString("strWriteToTag") + GetExistingConstantText(pIndex) + _stlResource.GetString("strValueToTag") + GetRegBitTagAddress(_task.Tag1);
                        break;
                    case TaskCode.AddaConstValueToTag:
                        pTaskName = _stlResource.GetString("strAddAConstantToATag") + GetExistingConstantText(pIndex) + _stlResource.GetString("strValueToTag") + GetRegBitTagAddress(_task.Tag1);
                        break;
                    case TaskCode.SubaConstValueFromTag:
                        pTaskName = _stlResource.GetString("strSubtractAConstantFromATag") + GetExistingConstantText(pIndex) + _stlResource.GetString("strValueFromTag") + GetRegBitTagAddress(_task.Tag1);
                        break;
                    case TaskCode.AddTagBToTagA:
                        pTaskName = _stlResource.GetString("strAddTag") + GetRegBitTagAddress(_task.Tag2) + _stlResource.GetString("strValueToTag") + GetRegBitTagAddress(_task.Tag1);
                        break;
                    case TaskCode.SubTagBFromTagA:
                        pTaskName = _stlResource.GetString("strSubtractTag") + GetRegBitTagAddress(_task.Tag2) + _stlResource.GetString("strValueFromTag") + GetRegBitTagAddress(_task.Tag1);
                        break;
                    case TaskCode.TurnBitOn:
                        // Bit tasks look up their tag by task index, not by tag ID.
                        pTaskName = _stlResource.GetString("strTurnBit") + GetBitTagAddress(pIndex) + _stlResource.GetString("strBitON");
                        break;
                    case TaskCode.TurnBitOff:
                        pTaskName = _stlResource.GetString("strTurnBit") + GetBitTagAddress(pIndex) + _stlResource.GetString("strBitOFF");
                        break;
                    case TaskCode.ToggleBit:
                        pTaskName = _stlResource.GetString("strToggleBit") + GetBitTagAddress(pIndex);
                        break;
                    case TaskCode.CopyTagBToTagA:
                        pTaskName = _stlResource.GetString("strCopyTag") + GetRegBitTagAddress(_task.Tag2) + _stlResource.GetString("strValueToTag") + GetRegBitTagAddress(_task.Tag1);
                        break;
                    case TaskCode.SwapTagAandTagBBoth:
                        pTaskName = _stlResource.GetString("strSwapTag") + GetRegBitTagAddress(_task.Tag1) + _stlResource.GetString("strAndTag") + GetRegBitTagAddress(_task.Tag2);
                        break;
                    case TaskCode.CopyTagToSTR:
                        pTaskName = _stlResource.GetString("strSwitchScreenfromTag") + GetRegBitTagAddress(_task.Tag1) + _stlResource.GetString("strTag");
                        break;
                    case TaskCode.CopyTagToLED:
                        pTaskName = _stlResource.GetString("strCopyTag") + GetRegBitTagAddress(_task.Tag1) + _stlResource.GetString("strToLED");
                        break;
                    case TaskCode.CopyPrizmToPLC:
                        // The block copy lines are built from fixed English text rather than
                        // resources, with the block count between the two tags.
                        pTaskName = "Copy HMI Block " + GetRegBitTagAddress(_task.Tag2) + " of " + _task.NumberOfBlocks + " to HMI/PLC Block " + GetRegBitTagAddress(_task.Tag1);
                        break;
                    case TaskCode.CopyPLCToPrizm:
                        pTaskName = "Copy HMI/PLC Block " + GetRegBitTagAddress(_task.Tag2) + " of " + _task.NumberOfBlocks + " to HMI Block " + GetRegBitTagAddress(_task.Tag1);
                        break;
                    case TaskCode.Delay:
                        pTaskName = _stlResource.GetString("strDelayOf") + GetDelayValue(pIndex) + _stlResource.GetString("strDelayTime");
                        break;
                    case TaskCode.Wait:
                        // A wait line has three forms. A coil wait names only the operation, a tag
                        // operand names the second tag (Tag2), and a number operand shows the
                        // stored constant.
                        if (IsBitTag(_task.Tag1))
                            pTaskName = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strCoil") + GetRegBitTagAddress(_task.Tag1) + _stlResource.GetString("strIs") + GetWaitBitOperationType(pIndex);
                        else if (_task.OperandType == (byte)OperandType.TAG)
                            pTaskName = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetRegBitTagAddress(_task.Tag1) + _stlResource.GetString("strSpace") + GetWaitRegOperationType(pIndex) + _stlResource.GetString("strTag") + GetRegBitTagAddress(_task.Tag2);
                        else
                            pTaskName = _stlResource.GetString("strWaitTill") + _stlResource.GetString("strTag") + GetRegBitTagAddress(_task.Tag1) + _stlResource.GetString("strSpace") + GetWaitRegOperationType(pIndex) + _stlResource.GetString("strSpace") + GetExistingWaitConstantText(pIndex);
                        break;
                    case TaskCode.ExecutePLCLogicBlock:
                        // Execute PLC Logic Block is named from its block through GetBlockName,
                        // using the task ID.
                        pTaskName = _stlResource.GetString("strExecute") + TaskManager.GetBlockName(pTaskID) + _stlResource.GetString("strPlc");
                        break;
                    default:
                        // Next/previous screen and the upload task show their task name.
                        break;
                }
                // Every ID adds exactly one row, whether it was found or not.
                pTaskType.Items.Add(pTaskName);
            }
        }

        /// <summary>
        /// Stored constant of a register task as the Add methods show it: unsigned, hexadecimal,
        /// binary and BCD from UnsignedNumber, signed from SignedNumber, otherwise the float.
        /// </summary>
        private string GetExistingConstantText(int pIndex)
        {
            // pIndex is a TaskManager index, not a list row; AddExistingTasks passes the one from
            // GetTaskIDIndex.
            ClassList.Task _task = TaskManager.TaskManagerTasks[pIndex];
            // Example for Long_FLOAT: 3.14159 prints as 3.1416 and 2.0 as 2, always with a dot
            // because the en-us culture is fixed.
            if (_task.NumberType == (byte)NumberType.UNSIGNED || _task.NumberType == (byte)NumberType.HEXADECIMAL || _task.NumberType == (byte)NumberType.BINARY || _task.NumberType == (byte)NumberType.BCD)
                return SetUnsignedConstantValue(_task.UnsignedNumber, pIndex);
            else if (_task.NumberType == (byte)NumberType.SIGNED)
                return _task.SignedNumber.ToString();
            else if (_task.NumberType == (byte)NumberType.Long_FLOAT)
                return _task.FloatNumber_double.ToString("#0.####", System.Globalization.CultureInfo.CreateSpecificCulture("en-us"));
            // Any other number type goes through GetFloatToStringValue.
            return GetFloatToStringValue(_task.FloatNumber);
        }

        /// <summary>
        /// Stored constant of a wait task, by the same number type rules.
        /// </summary>
        private string GetExistingWaitConstantText(int pIndex)
        {
            // Wait constants have no double branch, and a float prints with the current culture's
            // ToString.
            ClassList.Task _task = TaskManager.TaskManagerTasks[pIndex];
            if (_task.NumberType == (byte)NumberType.UNSIGNED || _task.NumberType == (byte)NumberType.HEXADECIMAL || _task.NumberType == (byte)NumberType.BINARY || _task.NumberType == (byte)NumberType.BCD)
                return SetUnsignedConstantValueForWaitTask(_task.UnsignedNumber, pIndex);
            else if (_task.NumberType == (byte)NumberType.SIGNED)
                return _task.SignedNumber.ToString();
            return _task.FloatNumber.ToString();
        }

        #region Control events

        private void cmbTasksList_SelectTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while a list handler sets the combo to the task it shows.
            if (!_blCallHandler)
                return;
            DisplaySelectedTask(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex, true);
            // After the task is shown, the block size is reset for the new task. Minimum is set
            // first so that Value 1 is within range, since a Value below Minimum throws.
            nudTasksList_CopyBlockBlockSize.Minimum = 1;
            nudTasksList_CopyBlockBlockSize.Value = 1;
        }

        /// <summary>
        /// Choosing a list switches to add mode and reloads the task combo with the tasks of that
        /// list.
        /// </summary>
        private void rbtnTasksList_BeforeShowingTask_Click(object sender, EventArgs e)
        {
            // This one runs on CheckedChanged, so also when another list takes the check; that
            // list's own handler does the work then.
            if (!rbtnTasksList_BeforeShowingTask.Checked)
                return;
            // Clearing the selection of the other two lists and disabling Edit puts the control in
            // add mode. AddItemsToTaskList then refills the task combo for this list and selects
            // item 0, which the combo handler displays as a new task.
            lbxTasksList_WhileShowingTask.ClearSelected();
            lbxTasksList_AfterHidingTask.ClearSelected();
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            AddItemsToTaskList();
        }

        /// <summary>
        /// Same steps for the while-showing list, whose task combo gains Wait and Delay and loses
        /// the screen jumps and Copy Tag To STR.
        /// </summary>
        private void rbtnTasksList_WhileShowingTask_Click(object sender, EventArgs e)
        {
            lbxTasksList_BeforeShowingTask.ClearSelected();
            lbxTasksList_AfterHidingTask.ClearSelected();
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            AddItemsToTaskList();
        }

        /// <summary>
        /// Same steps for the after-hiding list, which offers the same tasks as before showing.
        /// </summary>
        private void rbtnTasksList_AfterHidingTask_Click(object sender, EventArgs e)
        {
            lbxTasksList_BeforeShowingTask.ClearSelected();
            lbxTasksList_WhileShowingTask.ClearSelected();
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            AddItemsToTaskList();
        }

        private void cmbTaskList_WaitTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A bit tag is waited on for coil on or off; a register tag gets the comparison
            // operators and the operand tag button.
            ShowHideRegisterBitInformation();
            if (!IsBitTag())
                AddItemsToRegisterOperationType();
            else
                AddItemsToCoilOperationType();

            // Nothing more is done until a wait tag is selected.
            if (cmbTaskList_WaitTag.SelectedIndex != -1)
            {
                // strTag is the bare tag name taken from the combo text; GetTypeOfTag is given
                // this name.
                strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTaskList_WaitTag.SelectedItem.ToString());
                // Float is offered only for four-byte tags.
                if (GetTypeOfTag(strTag) == 4)
                {
                    if (!cmbTasksList_WaitDataType.Items.Contains(_stlResource.GetString("strFloat")))
                        cmbTasksList_WaitDataType.Items.Add(_stlResource.GetString("strFloat"));
                }
                else
                {
                    // Remove does nothing when Float is absent, and Unsigned is then selected
                    // whatever was chosen before. Example: moving from a four-byte tag with Float
                    // chosen to a two-byte tag leaves Unsigned selected.
                    cmbTasksList_WaitDataType.Items.Remove(_stlResource.GetString("strFloat"));
                    cmbTasksList_WaitDataType.SelectedIndex = 0;
                }
                // The range label and the length of the operand follow the data type and the tag
                // size.
                cmbTasksList_WaitDataType_SelectedIndexChanged(cmbTasksList_WaitDataType, EventArgs.Empty);
            }
        }

        private void tbxTaskList_WaitOperandNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The allowed keys follow the wait data type text. A type that matches no branch below
            // lets every key through.
            string strDataTypeSelected = cmbTasksList_WaitDataType.Text;
            try
            {
                // 47 < c < 58 is '0' to '9', and 8 and 127 keep Backspace and Delete working.
                if (strDataTypeSelected == _stlResource.GetString("strUnsigned") || strDataTypeSelected == _stlResource.GetString("strBCD"))
                {
                    // Digits, Backspace (8) and Delete (127) only.
                    if (!((e.KeyChar > 47 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127))
                        e.KeyChar = '\0';
                }
                else if (strDataTypeSelected == _stlResource.GetString("strSigned"))
                {
                    // The test looks at the whole text, so '-' is refused once the text holds one
                    // anywhere, while digits are never refused here.
                    if ((e.KeyChar > 47 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127 || e.KeyChar == '-')
                    {
                        // A second '-' is refused.
                        if (tbxTaskList_WaitOperandNumber.Text.Contains("-"))
                            isminusrepeated++;
                        else
                            isminusrepeated = 0;
                        if (isminusrepeated > 0 && e.KeyChar == '-')
                            e.KeyChar = '\0';
                    }
                    else
                        e.KeyChar = '\0';
                }
                else if (strDataTypeSelected == _stlResource.GetString("strHexadecimal"))
                {
                    // Besides the digits, 64 < c < 71 is 'A' to 'F' and 96 < c < 103 is 'a' to
                    // 'f'.
                    if (!((e.KeyChar > 64 && e.KeyChar < 71) || (e.KeyChar > 47 && e.KeyChar < 58) || (e.KeyChar > 96 && e.KeyChar < 103) || e.KeyChar == 8 || e.KeyChar == 127))
                        e.KeyChar = '\0';
                }
                else if (strDataTypeSelected == _stlResource.GetString("strBinary"))
                {
                    // 47 < c < 50 lets through only '0' and '1'.
                    if (!((e.KeyChar > 47 && e.KeyChar < 50) || e.KeyChar == 8 || e.KeyChar == 127))
                        e.KeyChar = '\0';
                }
                else if (strDataTypeSelected == _stlResource.GetString("strFloat"))
                {
                    // '.' (46) is let through once.
                    if ((e.KeyChar >= 46 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127)
                    {
                        // As with '-', only the '.' key itself is refused once the text holds a
                        // '.', so 12.5 cannot become 12.5.
                        if (tbxTaskList_WaitOperandNumber.Text.Contains("."))
                            ++isdotrepeated;
                        else
                            isdotrepeated = 0;
                        if (isdotrepeated > 0 && e.KeyChar == '.')
                            e.KeyChar = '\0';
                    }
                    else
                        e.KeyChar = '\0';
                }
            }
            catch
            {
                // Any exception while filtering refuses the key.
                e.KeyChar = '\0';
            }
        }

        private void tbxTaskList_Delay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The delay takes whole seconds: 48 to 57 is '0' to '9', with no sign or point.
            if (!((e.KeyChar >= 48 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127))
                e.KeyChar = '\0';
        }

        private void tbxTaskList_Delay_KeyUp(object sender, KeyEventArgs e)
        {
            // The range check runs on every key release, so an over-limit value is cut back as
            // soon as it is typed.
            tbxTaskList_Delay_Validated(sender, e);
        }

        private void tbxTaskList_Delay_Validated(object sender, EventArgs e)
        {
            string delayText = tbxTaskList_Delay.Text;
            // Values above 3600 seconds lose their last typed digit. Pasted text that is not a
            // number is left as it is; adding the task then shows the delay warning.
            long lDelay;
            // Example: typing 3, 6, 0, 1 gives 3601 on the last key release, which becomes 360. A
            // pasted 40000 becomes 4000, and since that is still above 3600, it is cut again on
            // the next check.
            if (delayText != "" && long.TryParse(delayText, out lDelay) && lDelay > 3600)
            {
                tbxTaskList_Delay.Text = delayText.Substring(0, delayText.Length - 1);
                // The caret is moved to the end so further typing continues after the last digit.
                tbxTaskList_Delay.SelectionStart = tbxTaskList_Delay.Text.Length;
            }
        }

        #endregion

        #region Tasks this control has no fields for

        /// <summary>
        /// Edit of a task whose values this control has no fields for: the selected row keeps its
        /// task with the values it has, stored again under a new ID (as the other Edit methods
        /// replace the ID of the row they edit).
        /// </summary>
        private void EditStoredTask(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // A row must be selected, because SelectedIndex -1 would make the list indexer throw.
            int SelectedIndex = pTaskType.SelectedIndex;
            int newTaskID = TaskManager.CopyTask(pTaskTypeIDList[SelectedIndex]);
            // CopyTask gives 0 for a code it cannot copy; the row then keeps its stored task.
            if (newTaskID != 0)
            {
                // RemoveAt then Insert at the same index keeps the row's position in the list.
                pTaskTypeIDList.RemoveAt(SelectedIndex);
                pTaskTypeIDList.Insert(SelectedIndex, newTaskID);
            }
        }

        /// <summary>
        /// The nine wrappers here all call EditStoredTask, and the task code argument, where
        /// present, is not read.
        /// </summary>
        private void EditOpenlinkConnection(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            EditStoredTask(pTaskType, pTaskTypeIDList);
        }

        private void EditCIPConnection(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            EditStoredTask(pTaskType, pTaskTypeIDList);
        }

        private void EditBarcode(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            EditStoredTask(pTaskType, pTaskTypeIDList);
        }

        private void EditEncryptDecryptData(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            EditStoredTask(pTaskType, pTaskTypeIDList);
        }

        private void EditCommunicationData(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            EditStoredTask(pTaskType, pTaskTypeIDList);
        }

        private void EditCalculateCRC(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            EditStoredTask(pTaskType, pTaskTypeIDList);
        }

        private void EditEtherNetIP(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            EditStoredTask(pTaskType, pTaskTypeIDList);
        }

        private void EditMailTask(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            EditStoredTask(pTaskType, pTaskTypeIDList);
        }

        private void EditUpdateFirmware(ListBox pTaskType, List<int> pTaskTypeIDList, TaskCode pTaskCode)
        {
            EditStoredTask(pTaskType, pTaskTypeIDList);
        }

        #endregion
    }
}
