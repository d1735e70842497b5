/*
 * Edits the task lists of a screen. Three list boxes hold the before-showing, while-showing and
 * after-hiding tasks, and each runs parallel to an ID list whose entries are looked up in
 * ClassList.TaskManager.TaskManagerTasks. The checked radio button decides which list and ID list
 * pair is active. Clicking a list checks its radio, rebuilds the task combo with _blCallHandler
 * off, then runs the selection handler, which shows the task name and loads that task for editing.
 * The data-log upload methods build, reload and refresh four tag combos from the shared internal
 * two-byte tag lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ComponentList
{
    // Include all properties and methods in tasks interface and provide necessary processing here

    public partial class TasksControl : UserControl
    {

#region "Other functions"

        /// <summary>
        /// This method calls displays the task selected based on the IEC Tasks , Avr Tasks and OnTime Tasks
        /// </summary>
        /// <param name="pSelectedTask">TaskName byRefference</param>
        /// <param name="pSelectedIndex">SelectedIndex of the Task</param>
        private void DisplaySelectedTaskOnUpdate(string pSelectedTask, int pSelectedIndex)
        {
            // Update the 'strIECTaskName' value in 'CommonConstants' class
            ClassList.CommonConstants.strIECTaskName = pSelectedTask;

            // Each branch compares the task name with a localized resource string, so matching
            // follows the current resource culture. The first matching branch wins. A name that
            // matches none only updates strIECTaskName and refreshes nothing else.
            if (pSelectedTask == _stlResource.GetString("strWriteValueToTag"))
            {
                // The write, add-constant and subtract-constant tasks all take one constant and
                // one tag. They share one refresh routine.
                this.UpdateRegConstantTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strAddAConstantValueToATag"))
            {
                this.UpdateRegConstantTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strSubtractAConstantValueFromATag"))
            {
                this.UpdateRegConstantTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strAddTagBToTagA"))
            {
                // Both tag-plus-tag arithmetic tasks refresh through the same two-tag routine.
                this.UpdateRegTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strSubtractTagBFromTagA"))
            {
                this.UpdateRegTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strTurnBitON") || pSelectedTask == _stlResource.GetString("strTurnBitOFF") || pSelectedTask == _stlResource.GetString("strToggleBit"))
            {
                // The bit tasks refresh from the bit tag lists with the last argument true. The
                // STR and LED copy tasks below pass the register tag lists with false.
                this.UpdateBitInformation(this.BitTagInformationList, this.BitTagIDList, pSelectedIndex, true);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyTagBToTagA"))
            {
                // Copy B to A and swap A and B have separate refresh routines.
                this.UpdateCopyTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strSwapTagAAndTagB"))
            {
                this.UpdateSwapTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyTagToSTR") || pSelectedTask == _stlResource.GetString("strCopyTagToLED"))
            {
                this.UpdateBitInformation(this.RegisterTagInformationList, this.RegisterTagIDList, pSelectedIndex, false);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
            {
                // Block-copy tasks in each direction have their own refresh routine.
                this.UpdateCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyPLCToPrizm"))
            {
                this.UpdateCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strWait"))
            {
                // Wait tasks refresh only their own fields.
                this.UpdateWaitTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strUSBDataLogUpload") || pSelectedTask == _stlResource.GetString("strSDCardDataLogUpload"))
            {
                // The USB and SD card upload names both go to one routine, because
                // AddUSBDataLogUploadTask builds either name from the same controls.
                this.UpdateUSBDataLogUploadTaskInformation(pSelectedIndex);
            }
        }

        /// <summary>
        /// Data type is set in the combo box based on the selected index value
        /// </summary>
        /// <param name="pSelectedIndex">SelectedIndex of the datatype</param>
        /// <param name="pNewTask">TasK is new or not</param>
        private void FillDataTypeCBList(int pSelectedIndex, bool pNewTask)
        {
            // Clearing first means repeated calls never duplicate entries. The add order fixes the
            // indices: Unsigned 0, Signed 1, Hexadecimal 2, BCD 3, Binary 4.
            CBDataType.Items.Clear();

            CBDataType.Items.Add(_stlResource.GetString("strUnsigned"));
            CBDataType.Items.Add(_stlResource.GetString("strSigned"));
            CBDataType.Items.Add(_stlResource.GetString("strHexadecimal"));
            CBDataType.Items.Add(_stlResource.GetString("strBCD"));
            CBDataType.Items.Add(_stlResource.GetString("strBinary"));

            // Float is left out for the product IDs listed here and for any ID where
            // IsProductSupportedFP3035 returns true. Only other products get Float, at index 5.
            if (ClassList.CommonConstants.ProductIdentifier == 1215 || ClassList.CommonConstants.ProductIdentifier == 1216 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1218 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1623 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1219 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1220 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1217 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1909 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1910 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1221 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1222 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1223 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1224 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1225 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1303 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1226 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1227 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1301 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1302 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1624 || ClassList.CommonConstants.IsProductSupportedFP3035(ClassList.CommonConstants.ProductDataInfo.iProductID) == true)
            {
                // No data type float for these products
            }
            else
            {
                CBDataType.Items.Add(_stlResource.GetString("strFloat"));
            }

            // LongFloat is appended last. It lands at index 6 when Float was added and at index 5
            // when it was not.
            if (ClassList.CommonConstants.ProductsupportLREL(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                CBDataType.Items.Add(_stlResource.GetString("strLongFloat"));
            }

            // A new task always starts on the first entry, Unsigned.
            if (pNewTask == true)
            {
                CBDataType.SelectedIndex = 0;
            }
            else
            {
                int _curTaskID = 0;
                int _curTaskIndex = 0;

                // pSelectedIndex is a position in the list box of the checked radio button. It
                // must be valid for that radio's ID list, or indexing throws.
                if (this.rbtnTasksList_BeforeShowingTask.Checked)
                {
                    // Before showing task was checked
                    _curTaskID = this.BeforeShowingTaskIDList[pSelectedIndex];
                }
                else if (this.rbtnTasksList_WhileShowingTask.Checked)
                {
                    // While showing task was checked
                    _curTaskID = this.WhileShowingTaskIDList[pSelectedIndex];
                }
                else
                {
                    // After hiding task was checked
                    _curTaskID = this.AfterHidingTaskIDList[pSelectedIndex];
                }
                // The stored task ID is turned into its position in TaskManagerTasks before the
                // task's fields are read.
                _curTaskIndex = ClassList.TaskManager.GetTaskIDIndex(_curTaskID);

                // For every type except Binary, the enum's integer value is used directly as the
                // combo index. For example, a NumberType that casts to 2 selects the third entry,
                // Hexadecimal. The combo's add order above must therefore line up with those
                // values.
                if (ClassList.TaskManager.TaskManagerTasks[_curTaskIndex].NumberType == ClassList.ReferenceType.Binary)
                {
                    // Manually check BINARY, since its added manually
                    CBDataType.SelectedIndex = 4;
                }
                else
                    CBDataType.SelectedIndex = (int)ClassList.TaskManager.TaskManagerTasks[_curTaskIndex].NumberType;
            }
        }

        /// <summary>
        /// This method enables the desired control based on the task selected
        /// </summary>
        /// <param name="pTask">TaskName byRefference</param>
        private void EnableDisableControl(string pTask)
        {
            // Screen numbers of 65001 and above take the global task path at the end, where the
            // enable/done/error group is always hidden and reset.
            if ((SelScreenNo < 65001))
            {
                // Only tasks in the while-showing list can ever show the enable/done/error group.
                if (this.rbtnTasksList_WhileShowingTask.Checked)
                {
                    // Only the tasks named in this condition may show the group. Any other task
                    // hides it and resets its selections in the else branch below.
                    if (pTask == _stlResource.GetString("strWriteValueToTag") || pTask == _stlResource.GetString("strAddAConstantValueToATag") || pTask == _stlResource.GetString("strSubtractAConstantValueFromATag") || pTask == _stlResource.GetString("strAddTagBToTagA") || pTask == _stlResource.GetString("strSubtractTagBFromTagA") || pTask == _stlResource.GetString("strSwapTagAAndTagB") || pTask == _stlResource.GetString("strCopyTagToLED") || pTask == _stlResource.GetString("strCopyTagBToTagA") || pTask == _stlResource.GetString("strTurnBitON") || pTask == _stlResource.GetString("strTurnBitOFF") || pTask == _stlResource.GetString("strToggleBit") || pTask == _stlResource.GetString("strCopyRTCToPLC") || pTask == _stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock") || pTask == _stlResource.GetString("strCopyPLCToPrizm"))
                    {
                        // On text-based or text-and-graphics products, a subset of those tasks
                        // still hides the group. Write value, bit on, bit off, RTC copy and the
                        // two block copies keep it visible.
                        if (ClassList.CommonConstants.IsProductIsTextAndGraphicsBased(ClassList.CommonConstants.ProductDataInfo.iProductID) || (ClassList.CommonConstants.IsProductIsTextBased(ClassList.CommonConstants.ProductDataInfo.iProductID)))
                        {
                            if (pTask == _stlResource.GetString("strSubtractAConstantValueFromATag") || pTask == _stlResource.GetString("strAddTagBToTagA") || pTask == _stlResource.GetString("strSubtractTagBFromTagA") || pTask == _stlResource.GetString("strSwapTagAAndTagB") || pTask == _stlResource.GetString("strCopyTagToLED") || pTask == _stlResource.GetString("strAddAConstantValueToATag") || pTask == _stlResource.GetString("strToggleBit") || pTask == _stlResource.GetString("strCopyTagBToTagA"))
                                this.gbxTasksList_EnableDisableControl.Visible = false;
                            else
                                this.gbxTasksList_EnableDisableControl.Visible = true;
                        }
                        else
                            this.gbxTasksList_EnableDisableControl.Visible = true;

                        // Activity flag is false, while changing between tasks,
                        // Values are reloding. So donot change when selectd task changes.
                        if (!(iGlobalFlag == 1))
                        {
                            // These resets run only when iGlobalFlag is not 1. The while-showing
                            // selection handler sets it to 1 while it loads an existing task, so
                            // that task's enable, done and error tags are not overwritten. Setting
                            // index 0 requires each of the three combos to hold at least one item;
                            // otherwise ArgumentOutOfRangeException is thrown.
                            this.cmbxTaskList_EnableTag.SelectedIndex = 0;
                            this.cmbxTaskList_DoneTag.SelectedIndex = 0;
                            this.cmbxTaskList_ErrorTag.SelectedIndex = 0;

                            this.rbtnTasksList_No.Checked = true;
                        }
                    }
                    else
                    {
                        // For a task that cannot use the group, the reset happens whatever
                        // iGlobalFlag holds.
                        this.gbxTasksList_EnableDisableControl.Visible = false;

                        this.cmbxTaskList_EnableTag.SelectedIndex = 0;
                        this.cmbxTaskList_DoneTag.SelectedIndex = 0;
                        this.cmbxTaskList_ErrorTag.SelectedIndex = 0;

                        this.rbtnTasksList_No.Checked = true;
                    }
                }
                else
                {
                    // Before-showing and after-hiding tasks get the same hidden and reset state.
                    this.gbxTasksList_EnableDisableControl.Visible = false;

                    this.cmbxTaskList_EnableTag.SelectedIndex = 0;
                    this.cmbxTaskList_DoneTag.SelectedIndex = 0;
                    this.cmbxTaskList_ErrorTag.SelectedIndex = 0;

                    this.rbtnTasksList_No.Checked = true;
                }
            }
            else
            {
                // Global Task Event 
                this.gbxTasksList_EnableDisableControl.Visible = false;

                // As in the other branches, each tag combo returns to its first entry and the No
                // option is checked.
                this.cmbxTaskList_EnableTag.SelectedIndex = 0;
                this.cmbxTaskList_DoneTag.SelectedIndex = 0;
                this.cmbxTaskList_ErrorTag.SelectedIndex = 0;

                this.rbtnTasksList_No.Checked = true;
            }
        }

        /// <summary>
        /// Add Datalog Task for the selected Task or Task values are updated newly based on pNewTask Parameter
        /// </summary>
        /// <param name="pTaskType">Task ListBox byRefference</param>
        /// <param name="pTaskTypeIDList">Task IDList byRefference</param>
        /// <param name="pTaskCode">TaskCode</param>
        private void AddUSBDataLogUploadTask(ListBox pTaskType, List<int> pTaskTypeIDList, ClassList.TaskCode pTaskCode)
        {
            // The "Yes" or "No" value is stored with the task. AddUSBDataLogUploadTaskInformation
            // compares it with "Yes" to decide which filename option to check when the task is
            // reloaded.
            string _itemFilename = "";
            // Start End Date Time Tag
            string _itemSTARTENDDATETIME = cmbTasksList_StartEndDateTime.Text;
            // An empty start/end date-time tag shows a warning and returns before anything is
            // added to the task lists. The other combos get no such check.
            if (_itemSTARTENDDATETIME == "")
            {
                MessageBox.Show(_stlResource.GetString("strBitTagTaskWarning"), _stlResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int _itemCompareIndex;
            // In IEC ladder mode the combo text is already the bare tag name. Otherwise items read
            // "address (name)" and the name between the first "(" and the last ")" is kept. For
            // example, "40001 (Count)" gives start 7 and length 12 - 7 = 5, which yields "Count".
            // Text without both brackets makes Substring throw.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                _itemSTARTENDDATETIME = _itemSTARTENDDATETIME;
            }
            else
            {
                _itemCompareIndex = _itemSTARTENDDATETIME.IndexOf("(") + 1;
                _itemSTARTENDDATETIME = _itemSTARTENDDATETIME.Substring(_itemCompareIndex, _itemSTARTENDDATETIME.LastIndexOf(")") - _itemCompareIndex);
            }

            // Data Log Group Tag
            string _itemUSBDATALOGGROUP = cmbTasksList_DataLoggerGrp.Text;
            // The data logger group tag is reduced to its name the same way as the start/end tag.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                _itemUSBDATALOGGROUP = _itemUSBDATALOGGROUP;
            }
            else
            {
                _itemCompareIndex = _itemUSBDATALOGGROUP.IndexOf("(") + 1;
                _itemUSBDATALOGGROUP = _itemUSBDATALOGGROUP.Substring(_itemCompareIndex, _itemUSBDATALOGGROUP.LastIndexOf(")") - _itemCompareIndex);
            }

            // Start Register File Name Tag
            string _itemUSBDATALOGSTART = "";

            // Filename
            string _itemUSBDATALOGFILENAME = "";

            // The start-register option records "No" and resolves a tag name. The filename option
            // records "Yes" and takes free text from the filename box, so only one of the two
            // values is filled.
            if (this.rbtnTasksList_StartRegisterFileName.Checked)
            {
                _itemFilename = "No";
                // Filename to given Start Register
                _itemUSBDATALOGSTART = cmbTasksList_StartRegisterFileName.Text;
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    _itemUSBDATALOGSTART = _itemUSBDATALOGSTART;
                }
                else
                {
                    _itemCompareIndex = _itemUSBDATALOGSTART.IndexOf("(") + 1;
                    _itemUSBDATALOGSTART = _itemUSBDATALOGSTART.Substring(_itemCompareIndex, _itemUSBDATALOGSTART.LastIndexOf(")") - _itemCompareIndex);
                }
            }
            else
            {
                _itemFilename = "Yes";
                // Usedefined filename tag
                _itemUSBDATALOGFILENAME = tbxTasksList_Filename.Text;
            }

            // Data Log Status Register
            string _itemUSBDATALOGSTATUS = "";
            // The status register is read and, outside IEC mode, reduced to its bracketed name
            // like the others.
            _itemUSBDATALOGSTATUS = cmbTasksList_StatusRegister.Text;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                _itemUSBDATALOGSTATUS = _itemUSBDATALOGSTATUS;
            }
            else
            {
                int _index = _itemUSBDATALOGSTATUS.IndexOf("(") + 1;
                _itemUSBDATALOGSTATUS = _itemUSBDATALOGSTATUS.Substring(_index, _itemUSBDATALOGSTATUS.LastIndexOf(")") - _index);
            }

            // Add task to the tasklist or edit task in the tasklist, if 'newtask' is false.
            if (this.rbtnTasksList_StartRegisterFileName.Checked == true)
            {
                // to the given file
                pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, _itemFilename, this.GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _itemSTARTENDDATETIME), this.GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _itemUSBDATALOGGROUP), this.GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _itemUSBDATALOGSTART), this.GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _itemUSBDATALOGSTATUS)));
            }
            else
            {
                // to the user define filename
                pTaskTypeIDList.Add(ClassList.TaskManager.AddTask(pTaskCode, _itemFilename, this.GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _itemSTARTENDDATETIME), this.GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _itemUSBDATALOGGROUP), _itemUSBDATALOGFILENAME, this.GetTagID(InternalTwoByteTagInformationList, InternalTwoByteTagIDList, _itemUSBDATALOGSTATUS)));
            }

            // At this point AddTask has created the task and its ID has been appended to
            // pTaskTypeIDList. Every tag was resolved through GetTagID against the internal
            // two-byte lists. Appending exactly one display name here keeps the list box and the
            // ID list parallel, index for index. The name chosen depends on whether the product
            // supports SD card upload.
            if (ClassList.CommonConstants.IsSDCardLogUpload_TaskSupported(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                pTaskType.Items.Add(_stlResource.GetString("strSDCardDataLogUpload"));
            }
            else
            {
                pTaskType.Items.Add(_stlResource.GetString("strUSBDataLogUpload"));
            }
        }

        /// <summary>
        /// Add values to the controls
        /// </summary>
        /// <param name="pSelectedIndex">SelectedIndex</param>
        /// <param name="pNewTask">NewTask or not</param>
        private void AddUSBDataLogUploadTaskInformation(int pSelectedIndex, bool pNewTask)
        {
            // Every combo and every temp and default tag list is cleared first, so each call
            // rebuilds from scratch and never appends to the previous contents.
            cmbTasksList_StartEndDateTime.Items.Clear();
            cmbTasksList_DataLoggerGrp.Items.Clear();
            cmbTasksList_StartRegisterFileName.Items.Clear();
            cmbTasksList_StatusRegister.Items.Clear();
            this._TempTagList.Clear();
            this._TempTagNameList.Clear();
            this.TagADefaulTagList.Clear();
            this.TagADefaulTagNameList.Clear();
            this.TagBDefaultTagList.Clear();
            this.TagBDefaultTagNameList.Clear();
            this.TagCDefaultTagList.Clear();
            this.TagCDefaultTagNameList.Clear();
            this.TagDDefaultTagList.Clear();
            this.TagDDefaultTagNameList.Clear();
            // In IEC mode the tag list is replaced by the result of IECTasksTagValidation for the
            // current strIECTaskName. The ID list is then rebuilt from it so that position i in
            // both lists refers to the same tag, which the search loops below rely on.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                InternalTwoByteTagInformationList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, InternalTwoByteTagInformationList);
                InternalTwoByteTagIDList.Clear();
                for (int j = 0; j < InternalTwoByteTagInformationList.Count; j++)
                {
                    InternalTwoByteTagIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[j])._TagTagID);
                }
            }
            // Every tag goes into all four combos and all four default A–D lists in the same
            // order. Combo index i, InternalTwoByteTagIDList[i] and default list entry i therefore
            // all refer to one tag.
            for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
            {
                // IEC mode lists bare names. Other modes use the "address (name)" form that
                // AddUSBDataLogUploadTask later splits at the brackets.
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_DataLoggerGrp.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StartRegisterFileName.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StatusRegister.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);

                }
                else
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_DataLoggerGrp.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StartRegisterFileName.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StatusRegister.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                }

                this.TagADefaulTagList.Add(InternalTwoByteTagInformationList[i]);
                this.TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                this.TagBDefaultTagList.Add(InternalTwoByteTagInformationList[i]);
                this.TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                this.TagCDefaultTagList.Add(InternalTwoByteTagInformationList[i]);
                this.TagCDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                this.TagDDefaultTagList.Add(InternalTwoByteTagInformationList[i]);
                this.TagDDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
            }

            // Each combo's DropDownWidth is taken from _cmbWidth right after its GetLongestString
            // call, and _cmbWidth is zeroed before the next combo is measured.
            GetLongestString(cmbTasksList_StartEndDateTime);
            cmbTasksList_StartEndDateTime.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_DataLoggerGrp);
            cmbTasksList_DataLoggerGrp.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_StartRegisterFileName);
            cmbTasksList_StartRegisterFileName.DropDownWidth = _cmbWidth;
            _cmbWidth = 0;
            GetLongestString(cmbTasksList_StatusRegister);
            cmbTasksList_StatusRegister.DropDownWidth = _cmbWidth;

            // if the task is new task(new task), then select defaul values for the task(Task index 0)
            if (pNewTask == true)
            {
                // For a new task, each combo that has entries selects its first tag. An empty tag
                // list leaves the combo with nothing selected.
                if (cmbTasksList_StartEndDateTime.Items.Count > 0)
                {
                    cmbTasksList_StartEndDateTime.SelectedIndex = 0;
                }
                if (cmbTasksList_DataLoggerGrp.Items.Count > 0)
                {
                    cmbTasksList_DataLoggerGrp.SelectedIndex = 0;
                }
                if (cmbTasksList_StartRegisterFileName.Items.Count > 0)
                {
                    cmbTasksList_StartRegisterFileName.SelectedIndex = 0;
                }
                if (cmbTasksList_StatusRegister.Items.Count > 0)
                {
                    cmbTasksList_StatusRegister.SelectedIndex = 0;
                }
            }
            // Else, it is edit task(Existing Task) and load correct information.
            else
            {
                int _curTaskID = 0;
                int _curTaskIndex = 0;

                // As in FillDataTypeCBList, the checked radio button decides which ID list
                // pSelectedIndex indexes.
                if (this.rbtnTasksList_BeforeShowingTask.Checked)
                {
                    // Before showing task was checked
                    _curTaskID = this.BeforeShowingTaskIDList[pSelectedIndex];
                }
                else if (this.rbtnTasksList_WhileShowingTask.Checked)
                {
                    // While showing task was checked
                    _curTaskID = this.WhileShowingTaskIDList[pSelectedIndex];
                }
                else
                {
                    // After hiding task was checked
                    _curTaskID = this.AfterHidingTaskIDList[pSelectedIndex];
                }
                // The task's stored tag IDs and filename data are read from this position in
                // TaskManagerTasks.
                _curTaskIndex = ClassList.TaskManager.GetTaskIDIndex(_curTaskID);

                // Show file data
                if (ClassList.TaskManager.TaskManagerTasks[_curTaskIndex].FilenameOrTag == "Yes")
                {
                    // "Yes" is the value AddUSBDataLogUploadTask stores when the user-defined
                    // filename option was used.
                    this.rbtnTasksList_Filename.Checked = true;
                    this.rbtnTasksList_StartRegisterFileName.Checked = false;
                }
                else
                {
                    this.rbtnTasksList_Filename.Checked = false;
                    this.rbtnTasksList_StartRegisterFileName.Checked = true;
                }

                // Each index starts at 0, so a stored tag ID that is no longer in the list falls
                // back to the first tag. That can happen after IEC filtering. An empty tag list
                // makes the SelectedIndex writes below throw.
                int iTag = 0, iSelIndex = 0, iSelIndex1 = 0, iSelIndex2 = 0, iSelIndex3 = 0;

                // Start End Date Time Tag
                for (iTag = 0; iTag < InternalTwoByteTagInformationList.Count; iTag++)
                {
                    // This is a linear search, and the first matching ID wins. For example, with
                    // IDs [10, 25, 40] and a stored tag of 25, iSelIndex becomes 1 and the second
                    // combo entry is selected. That is valid because combo items and IDs were
                    // added in the same order.
                    if (ClassList.TaskManager.TaskManagerTasks[_curTaskIndex].StartEndDateTimeTag == Convert.ToInt32(InternalTwoByteTagIDList[iTag]))
                    {
                        iSelIndex = iTag;
                        break;
                    }
                }
                cmbTasksList_StartEndDateTime.SelectedIndex = iSelIndex;

                // Data Log Group Tag
                for (iTag = 0; iTag < InternalTwoByteTagInformationList.Count; iTag++)
                {
                    // The same search is repeated for the data logger group tag.
                    if (ClassList.TaskManager.TaskManagerTasks[_curTaskIndex].DataLoggerGroupTag == Convert.ToInt32(InternalTwoByteTagIDList[iTag]))
                    {
                        iSelIndex1 = iTag;
                        break;
                    }
                }
                cmbTasksList_DataLoggerGrp.SelectedIndex = iSelIndex1;

                // Start Register File Name Tag
                for (iTag = 0; iTag < InternalTwoByteTagInformationList.Count; iTag++)
                {
                    // The start register tag is restored even when the task uses a filename, so
                    // both options keep a value when the user switches between them.
                    if (ClassList.TaskManager.TaskManagerTasks[_curTaskIndex].StartRegisterFilenameTag == Convert.ToInt32(InternalTwoByteTagIDList[iTag]))
                    {
                        iSelIndex2 = iTag;
                        break;
                    }
                }
                cmbTasksList_StartRegisterFileName.SelectedIndex = iSelIndex2;

                // Filename
                tbxTasksList_Filename.Text = ClassList.TaskManager.TaskManagerTasks[_curTaskIndex].Filename;

                // Data Log Status Register
                for (iTag = 0; iTag < InternalTwoByteTagInformationList.Count; iTag++)
                {
                    // The same search is repeated for the status register tag. The filename text
                    // above is restored whichever option is checked.
                    if (ClassList.TaskManager.TaskManagerTasks[_curTaskIndex].StatusRegisterTag == Convert.ToInt32(InternalTwoByteTagIDList[iTag]))
                    {
                        iSelIndex3 = iTag;
                        break;
                    }
                }
                cmbTasksList_StatusRegister.SelectedIndex = iSelIndex3;
            }
        }

        /// <summary>
        /// Update values to the controls
        /// </summary>
        /// <param name="pSelectedIndex">SelectedIndex</param>
        private void UpdateUSBDataLogUploadTaskInformation(int pSelectedIndex)
        {
            // Only the temp and default lists are cleared here. The internal two-byte lists are
            // kept, or refiltered below in IEC mode.
            _TempTagList.Clear();
            _TempTagNameList.Clear();
            this.TagADefaulTagList.Clear();
            this.TagADefaulTagNameList.Clear();
            this.TagBDefaultTagList.Clear();
            this.TagBDefaultTagNameList.Clear();
            this.TagCDefaultTagList.Clear();
            this.TagCDefaultTagNameList.Clear();
            this.TagDDefaultTagList.Clear();
            this.TagDDefaultTagNameList.Clear();
            // Start End Date Time Tag
            string _itemSTARTENDDATETIME = "";
            // The displayed text of each current selection is saved before the combos are cleared.
            // After refilling, the same text is reassigned as SelectedItem, which only restores
            // the selection when an identical string is added again.
            if (cmbTasksList_StartEndDateTime.SelectedItem != null)
                _itemSTARTENDDATETIME = cmbTasksList_StartEndDateTime.SelectedItem.ToString();

            // Data Log Group Tag
            string _itemUSBDATALOGGROUP = "";
            if (cmbTasksList_DataLoggerGrp.SelectedItem != null)
                _itemUSBDATALOGGROUP = cmbTasksList_DataLoggerGrp.SelectedItem.ToString();

            // Start Register File Name Tag
            string _itemUSBDATALOGSTART = "";
            if (cmbTasksList_StartRegisterFileName.SelectedItem != null)
                _itemUSBDATALOGSTART = cmbTasksList_StartRegisterFileName.SelectedItem.ToString();

            // Data Log Status Register
            string _itemUSBDATALOGSTATUS = "";
            if (cmbTasksList_StatusRegister.SelectedItem != null)
                _itemUSBDATALOGSTATUS = cmbTasksList_StatusRegister.SelectedItem.ToString();

            // The items are cleared only after the selections have been captured; reversing this
            // order would lose them.
            cmbTasksList_StartEndDateTime.Items.Clear();
            cmbTasksList_DataLoggerGrp.Items.Clear();
            cmbTasksList_StartRegisterFileName.Items.Clear();
            cmbTasksList_StatusRegister.Items.Clear();
            // This filter uses strIECTaskName. DisplaySelectedTaskOnUpdate sets that value just
            // before it calls this method, so the tags offered match the task being shown.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                InternalTwoByteTagInformationList = ClassList.CommonConstants.IECTasksTagValidation(ClassList.CommonConstants.strIECTaskName, InternalTwoByteTagInformationList);
                InternalTwoByteTagIDList.Clear();
                for (int j = 0; j < InternalTwoByteTagInformationList.Count; j++)
                {
                    InternalTwoByteTagIDList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[j])._TagTagID);
                }
            }

            // RESET THE OLD STORED TASK VALUES, INorDER TO DISPLAY NEW VALUES
            for (int i = 0; i < InternalTwoByteTagInformationList.Count; i++)
            {
                // The item text format has to match the format used when the selections were
                // captured, or the restore after the loop finds no match.
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_DataLoggerGrp.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StartRegisterFileName.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                    cmbTasksList_StatusRegister.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                }
                else
                {
                    cmbTasksList_StartEndDateTime.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_DataLoggerGrp.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StartRegisterFileName.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                    cmbTasksList_StatusRegister.Items.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagAddress.ToString() + " (" + ((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName + ")");
                }

                // The default A–D lists are refilled in step with the combos, keeping their
                // indices aligned with the combo items.
                this.TagADefaulTagList.Add(InternalTwoByteTagInformationList[i]);
                this.TagADefaulTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                this.TagBDefaultTagList.Add(InternalTwoByteTagInformationList[i]);
                this.TagBDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                this.TagCDefaultTagList.Add(InternalTwoByteTagInformationList[i]);
                this.TagCDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
                this.TagDDefaultTagList.Add(InternalTwoByteTagInformationList[i]);
                this.TagDDefaultTagNameList.Add(((ClassList.CommonConstants.Prizm3TagStructure)InternalTwoByteTagInformationList[i])._TagName);
            }

            // Start End Date Time Tag
            cmbTasksList_StartEndDateTime.SelectedItem = _itemSTARTENDDATETIME;

            // Data Log Group Tag
            cmbTasksList_DataLoggerGrp.SelectedItem = _itemUSBDATALOGGROUP;

            // Start Register File Name Tag
            cmbTasksList_StartRegisterFileName.SelectedItem = _itemUSBDATALOGSTART;

            // Data Log Status Register
            cmbTasksList_StatusRegister.SelectedItem = _itemUSBDATALOGSTATUS;
        }

        /// <summary>
        /// Useful for mono-basic compliant and can be used to display the values in the corresponding user control
        /// </summary>
        /// <param name="sender">Listbox SelectedIndexChanged Sender</param>
        /// <param name="e">EventArgs e</param>
        private void lbxTasksList_BeforeShowingTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception is written to the project's log folder under ApplicationPath and is
            // not rethrown, so a failed display leaves the control running.
            try
            {
                // When the before-showing radio is not checked, no task is loaded. Add is enabled
                // and Edit is disabled instead.
                if (rbtnTasksList_BeforeShowingTask.Checked)
                {
                    // SelectedIndex is -1 when the list has no selection, for example after
                    // ClearSelected. Nothing is loaded then.
                    if (!(lbxTasksList_BeforeShowingTask.SelectedIndex == -1))
                    {
                        // The list box index is used directly in BeforeShowingTaskIDList, so the
                        // two must stay parallel. The task's code is then mapped back to its
                        // display name.
                        int _iTaskID = BeforeShowingTaskIDList[lbxTasksList_BeforeShowingTask.SelectedIndex];
                        string _sTask = GetTaskName(ClassList.TaskManager.GetTaskCode(_iTaskID));

                        // _blCallHandler is false only while the task name is written into the
                        // combo. Code that checks this flag skips the programmatic change.
                        _blCallHandler = false;
                        cmbTasksList_SelectTask.Text = _sTask;
                        _blCallHandler = true;

                        // false marks this as an existing task, so stored values are loaded rather
                        // than defaults. Edit replaces Add because an existing entry is now shown.
                        DisplaySelectedTask(_sTask, lbxTasksList_BeforeShowingTask.SelectedIndex, false);
                        btnTasksList_AddTask.Enabled = false;
                        btnTasksList_EditTask.Enabled = true;
                    }
                }
                else
                {
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception _Ex)
            {
                // Save the exception
                string _sLogfilePath = ClassList.CommonConstants.ApplicationPath + "\\" + ClassList.CommonConstants.XProjectData + "\\";
                // The error is logged under the before-showing task header.
                ClassList.ExceptionLogger.Operationslog(_Ex, CmnDlgConstStrings.ExTsksDispInfo, CmnDlgConstStrings.ExScrnBSTsksDispHdr, _sLogfilePath);
            }
        }

        /// <summary>
        /// Useful for mono-basic compliant and can be used to display the values from the corresponding control in the listbox
        /// </summary>
        /// <param name="sender">Listbox SelectedIndexChanged Sender</param>
        /// <param name="e">EventArgs e</param>
        private void lbxTasksList_WhileShowingTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When the while-showing radio is not checked, this handler only resets the
                // buttons.
                if (rbtnTasksList_WhileShowingTask.Checked)
                {
                    if (!(lbxTasksList_WhileShowingTask.SelectedIndex == -1))
                    {
                        // iGlobalFlag prevents resetting the enable/done/error controls while the selected task
                        // is being displayed - see EnableDisableControl()
                        iGlobalFlag = 1;
                        // The task is looked up through the while-showing ID list, which runs
                        // parallel to this list box.
                        int _iTaskID = WhileShowingTaskIDList[lbxTasksList_WhileShowingTask.SelectedIndex];
                        string _sTask = GetTaskName(ClassList.TaskManager.GetTaskCode(_iTaskID));

                        _blCallHandler = false;
                        cmbTasksList_SelectTask.Text = _sTask;
                        _blCallHandler = true;

                        DisplaySelectedTask(_sTask, lbxTasksList_WhileShowingTask.SelectedIndex, false);
                        btnTasksList_AddTask.Enabled = false;
                        btnTasksList_EditTask.Enabled = true;
                        // The flag is cleared after the task is displayed. Later task changes then
                        // reset the enable, done and error controls again.
                        iGlobalFlag = 0;
                    }
                }
                else
                {
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception _Ex)
            {
                // Save the exception
                string _sLogfilePath = ClassList.CommonConstants.ApplicationPath + "\\" + ClassList.CommonConstants.XProjectData + "\\";
                // The error is logged under the while-showing task header.
                ClassList.ExceptionLogger.Operationslog(_Ex, CmnDlgConstStrings.ExTsksDispInfo, CmnDlgConstStrings.ExScrnWSTsksDispHdr, _sLogfilePath);
            }
        }

        /// <summary>
        /// Useful for mono-basic compliant and can be used to display the values in AfterHidingListBox the corresponding user control
        /// </summary>
        /// <param name="sender">Listbox SelectedIndexChanged Sender</param>
        /// <param name="e">EventArgs e</param>
        private void lbxTasksList_AfterHidingTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When the after-hiding radio is not checked, this handler only resets the
                // buttons.
                if (rbtnTasksList_AfterHidingTask.Checked)
                {
                    if (!(lbxTasksList_AfterHidingTask.SelectedIndex == -1))
                    {
                        // AfterHidingTaskIDList must stay index-aligned with this list box for the
                        // lookup to find the right task.
                        int _iTaskID = AfterHidingTaskIDList[lbxTasksList_AfterHidingTask.SelectedIndex];
                        string _sTask = GetTaskName(ClassList.TaskManager.GetTaskCode(_iTaskID));

                        _blCallHandler = false;
                        cmbTasksList_SelectTask.Text = _sTask;
                        _blCallHandler = true;

                        // The task is loaded as an existing task, and Edit becomes the available
                        // action.
                        DisplaySelectedTask(_sTask, lbxTasksList_AfterHidingTask.SelectedIndex, false);
                        btnTasksList_AddTask.Enabled = false;
                        btnTasksList_EditTask.Enabled = true;
                    }
                }
                else
                {
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception _Ex)
            {
                // Save the exception
                string _sLogfilePath = ClassList.CommonConstants.ApplicationPath + "\\" + ClassList.CommonConstants.XProjectData + "\\";
                // The error is logged under the after-hiding task header.
                ClassList.ExceptionLogger.Operationslog(_Ex, CmnDlgConstStrings.ExTsksDispInfo, CmnDlgConstStrings.ExScrnAHTsksDispHdr, _sLogfilePath);
            }
        }

        /// <summary>
        /// Useful for displaying the values in a listbox to the corresponding control for the task which is checked, 
        /// and checks for the radio button which is corresponds to BeforeShowingtask  of the list box
        /// </summary>
        /// <param name="sender">Listbox Click Sender</param>
        /// <param name="e">EventArgs e</param>
        private void lbxTasksList_BeforeShowingTask_Click(object sender, EventArgs e)
        {
            // Clicking a list makes it the active one, so the selection handler below passes its
            // radio check.
            if (!rbtnTasksList_BeforeShowingTask.Checked)
                rbtnTasksList_BeforeShowingTask.Checked = true;

            // The task combo is rebuilt with _blCallHandler off, so code gated on that flag
            // ignores the rebuild.
            _blCallHandler = false;
            AddItemsToTaskList();
            _blCallHandler = true;
            //Call these methods to display the initial values in the corresponding controls of the listbox
            lbxTasksList_BeforeShowingTask_SelectedIndexChanged(null, null);
            // The other two lists are cleared so only the clicked list holds a selection.
            lbxTasksList_WhileShowingTask.ClearSelected();
            lbxTasksList_AfterHidingTask.ClearSelected();
        }

        /// <summary>
        /// Useful for displaying the values in a listbox to the corresponding control for the task which is checked, 
        /// and checks for the radio button which is corresponds to WhileShowingtask of the list box
        /// </summary>
        /// <param name="sender">Listbox Click Sender</param>
        /// <param name="e">EventArgs e</param>
        private void lbxTasksList_WhileShowingTask_Click(object sender, EventArgs e)
        {
            // Clicking the while-showing list makes it the active one before its task is loaded.
            if (!rbtnTasksList_WhileShowingTask.Checked)
                rbtnTasksList_WhileShowingTask.Checked = true;

            // The task combo is refilled with _blCallHandler suppressed, as in the other click
            // handlers.
            _blCallHandler = false;
            AddItemsToTaskList();
            _blCallHandler = true;
            //Call these methods to display the initial values in the corresponding controls of the listbox
            lbxTasksList_WhileShowingTask_SelectedIndexChanged(null, null);
            // The before-showing and after-hiding lists lose their selection, leaving only this
            // list selected.
            lbxTasksList_BeforeShowingTask.ClearSelected();
            lbxTasksList_AfterHidingTask.ClearSelected();
        }

        /// <summary>
        /// Useful for displaying the values in a listbox to the corresponding control for the task which is checked, 
        /// and checks for the radio button which is corresponds to AfterHidingtask  of the list box
        /// </summary>
        /// <param name="sender">Listbox Click Sender</param>
        /// <param name="e">EventArgs e</param>
        private void lbxTasksList_AfterHidingTask_Click(object sender, EventArgs e)
        {
            // Clicking the after-hiding list makes it the active one before its task is loaded.
            if (!rbtnTasksList_AfterHidingTask.Checked)
                rbtnTasksList_AfterHidingTask.Checked = true;

            // The task combo is refilled with _blCallHandler suppressed, as in the other click
            // handlers.
            _blCallHandler = false;
            AddItemsToTaskList();
            _blCallHandler = true;
            //Call these methods to display the initial values in the corresponding controls of the listbox
            lbxTasksList_AfterHidingTask_SelectedIndexChanged(null, null);
            // The before-showing and while-showing lists lose their selection, leaving only this
            // list selected.
            lbxTasksList_BeforeShowingTask.ClearSelected();
            lbxTasksList_WhileShowingTask.ClearSelected();
        }

#endregion
    }
}
