using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// Load, list, button and task display code of the screen tasks dialog that its
    /// InitializeComponent wires and its other pieces call. The list handling follows the screen
    /// tasks control of the component list, which shows the same three lists in a panel.
    /// </summary>
    public partial class ScreenTasksList
    {
        private bool _blCallHandler = true;
        private int iGlobalFlag;
        private string strCurrNumberTypeSel = "";

        /// <summary>
        /// Opens on the before-showing list: fills the choice lists, splits the register tags into
        /// the filtered lists of the task editors and lists the screen's existing tasks.
        /// </summary>
        private void ScreenTasksList_Load(object sender, EventArgs e)
        {
            _stlOK = false;
            isdotrepeated = 0;
            isminusrepeated = 0;
            rbtnTasksList_BeforeShowingTask.Checked = true;
            rbtnTasksList_WhileShowingTask.Checked = false;
            rbtnTasksList_AfterHidingTask.Checked = false;
            LoadTagInformation_TagSel();
            AddItemsToNumberType();
            AddItemsToDelayValueType();
            AddItemsToRegisterOperationType();
            AddItemsToTaskList();
            AddExistingTasks(BeforeShowingTaskIDList, lbxTasksList_BeforeShowingTask);
            AddExistingTasks(WhileShowingTaskIDList, lbxTasksList_WhileShowingTask);
            AddExistingTasks(AfterHidingTaskIDList, lbxTasksList_AfterHidingTask);
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the filtered register lists from RegisterTagInformationList; each filtered info
        /// list gets the ID at the same index, so it stays aligned with its ID list. Register tags
        /// with _ReadWrite 50 or 49 go to the read/write lists, non-system tags of node 0 and PLC
        /// code 0 to the panel lists, every non-system tag to the panel/PLC lists and every tag to
        /// the register/bit lists, to which the bit tags are appended.
        /// </summary>
        public void LoadTagInformation_TagSel()
        {
            _stlRegBitTaskInfoList.Clear();
            _stlRegBitTaskIDList.Clear();
            _stlRegRWBitTaskInfoList.Clear();
            _stlRegRWBitTaskIDList.Clear();
            _stlRegPrizmPLCTaskInfoList.Clear();
            _stlRegPrizmPLCTaskIDList.Clear();
            _stlRegPrizmTaskInfoList.Clear();
            _stlRegPrizmTaskIDList.Clear();
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                CommonConstants.Prizm3TagStructure tag = (CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i];
                if (tag._ReadWrite == 50 || tag._ReadWrite == 49)
                {
                    _stlRegRWBitTaskInfoList.Add(RegisterTagInformationList[i]);
                    _stlRegRWBitTaskIDList.Add(RegisterTagIDList[i]);
                }
                if (!tag._IsTagSystem)
                {
                    if (tag._NodeID == 0 && tag._PLCCode == 0)
                    {
                        _stlRegPrizmTaskInfoList.Add(RegisterTagInformationList[i]);
                        _stlRegPrizmTaskIDList.Add(RegisterTagIDList[i]);
                    }
                    _stlRegPrizmPLCTaskInfoList.Add(RegisterTagInformationList[i]);
                    _stlRegPrizmPLCTaskIDList.Add(RegisterTagIDList[i]);
                }
                _stlRegBitTaskInfoList.Add(RegisterTagInformationList[i]);
                _stlRegBitTaskIDList.Add(RegisterTagIDList[i]);
            }
            for (int i = 0; i < BitTagInformationList.Count; i++)
            {
                _stlRegBitTaskInfoList.Add(BitTagInformationList[i]);
                _stlRegBitTaskIDList.Add(BitTagIDList[i]);
            }
        }

        /// <summary>
        /// Rebuilds the list box from the task IDs, one line per task in the same order, so a row
        /// index is a position in pTaskTypeIDList.
        /// </summary>
        private void AddExistingTasks(List<int> pTaskTypeIDList, ListBox pTaskType)
        {
            pTaskType.Items.Clear();
            for (int iCount = 0; iCount < pTaskTypeIDList.Count; iCount++)
            {
                int iTaskID = pTaskTypeIDList[iCount];
                TaskCode taskCode = (TaskCode)TaskManager.GetTaskCode(iTaskID);
                int I = TaskManager.GetTaskIDIndex(iTaskID);
                string strTaskDisplay = GetTaskName(taskCode);
                switch (taskCode)
                {
                    case TaskCode.TASK_GOTO_SCREEN:
                        strTaskDisplay = _stlResource.GetString("strGotoScreen") + GetGotoTaskInformation(I);
                        break;
                    case TaskCode.TASK_WRITE_CONSTANT_VALUE_TO_TAG:
                        strTaskDisplay = _stlResource.GetString("strWriteToTag") + GetConstantValueText(I) + _stlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                        break;
                    case TaskCode.TASK_ADD_CONSTANT_VALUE_TO_TAG:
                        strTaskDisplay = _stlResource.GetString("strAddAConstantToATag") + GetConstantValueText(I) + _stlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                        break;
                    case TaskCode.TASK_SUBTRACT_CONSTANT_VALUE_TO_TAG:
                        strTaskDisplay = _stlResource.GetString("strSubtractAConstantFromATag") + GetConstantValueText(I) + _stlResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(I);
                        break;
                    case TaskCode.TASK_ADD_TAG_B_TO_TAG_A:
                        strTaskDisplay = _stlResource.GetString("strAddTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag2) + _stlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                        break;
                    case TaskCode.TASK_SUBTRACT_TAG_B_FROM_TAG_A:
                        strTaskDisplay = _stlResource.GetString("strSubtractTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag2) + _stlResource.GetString("strValueFromTag") + GetRegisterConstantTagAddress(I);
                        break;
                    case TaskCode.TASK_BIT_ON:
                        strTaskDisplay = _stlResource.GetString("strTurnBit") + GetBitTagAddress(I) + _stlResource.GetString("strBitON");
                        break;
                    case TaskCode.TASK_BIT_OFF:
                        strTaskDisplay = _stlResource.GetString("strTurnBit") + GetBitTagAddress(I) + _stlResource.GetString("strBitOFF");
                        break;
                    case TaskCode.TASK_BIT_TOGGLE:
                        strTaskDisplay = _stlResource.GetString("strToggleBit") + GetBitTagAddress(I);
                        break;
                    case TaskCode.TASK_COPY_TAG_B_TO_TAG_A:
                        strTaskDisplay = _stlResource.GetString("strCopyTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag2) + _stlResource.GetString("strValueToTag") + GetRegisterConstantTagAddress(I);
                        break;
                    case TaskCode.TASK_SWAP_TAG_A_AND_TAG_B:
                        strTaskDisplay = _stlResource.GetString("strSwapTag") + GetRegBitTagAddress(TaskManager.TaskManagerTasks[I].Tag1) + _stlResource.GetString("strAndTag") + GetRegBitTagAddress(TaskManager.TaskManagerTasks[I].Tag2);
                        break;
                    case TaskCode.TASK_COPY_TAG_TO_STR:
                        strTaskDisplay = _stlResource.GetString("strCopyTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag1) + _stlResource.GetString("strToSTR");
                        break;
                    case TaskCode.TASK_COPY_TAG_TO_LED:
                        strTaskDisplay = _stlResource.GetString("strCopyTag") + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag1) + _stlResource.GetString("strToLED");
                        break;
                    case TaskCode.TASK_DELAY_OF_N_MSECS:
                        strTaskDisplay = _stlResource.GetString("strDelay") + " " + GetDelayValue(I);
                        break;
                    case TaskCode.TASK_WAIT:
                        if (IsBitTag(TaskManager.TaskManagerTasks[I].Tag1))
                            strTaskDisplay = _stlResource.GetString("strWait") + " " + GetRegBitTagAddress(TaskManager.TaskManagerTasks[I].Tag1) + " " + GetWaitBitOperationType(I);
                        else
                            strTaskDisplay = _stlResource.GetString("strWait") + " " + GetRegBitTagAddress(TaskManager.TaskManagerTasks[I].Tag1) + " " + GetWaitRegOperationType(I);
                        break;
                    case TaskCode.TASK_COPY_PRIZM_TO_PLC_OR_PRIZM_BLOCK:
                        strTaskDisplay = _stlResource.GetString("strCopyPrizmBlock") + " " + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag2) + " " + _stlResource.GetString("strof") + " " + TaskManager.TaskManagerTasks[I].NumberOfBlocks.ToString() + " " + _stlResource.GetString("strto") + " " + _stlResource.GetString("strPrizm/PLC Block") + " " + GetRegisterConstantTagAddress(I);
                        break;
                    case TaskCode.TASK_COPY_PLC_TO_PRIZM:
                        strTaskDisplay = _stlResource.GetString("strCopy Prizm/PLC Block") + " " + GetRegisterTagAddress(TaskManager.TaskManagerTasks[I].Tag2) + " " + _stlResource.GetString("strof") + " " + TaskManager.TaskManagerTasks[I].NumberOfBlocks.ToString() + " " + _stlResource.GetString("strto") + " " + _stlResource.GetString("strPrizm Block") + " " + GetRegisterConstantTagAddress(I);
                        break;
                }
                pTaskType.Items.Add(strTaskDisplay);
            }
        }

        /// <summary>
        /// The constant of a stored task as its list line shows it. The number type is the
        /// position in the number type list: unsigned, signed, hexadecimal, BCD, binary, then the
        /// floating point types.
        /// </summary>
        private string GetConstantValueText(int pTaskIndex)
        {
            byte numberType = TaskManager.TaskManagerTasks[pTaskIndex].NumberType;
            if (numberType == Convert.ToByte(NumberType.UNSIGNED) || numberType == Convert.ToByte(NumberType.HEXADECIMAL) || numberType == Convert.ToByte(NumberType.BCD) || numberType == Convert.ToByte(NumberType.BINARY))
                return SetUnsignedConstantValue(TaskManager.TaskManagerTasks[pTaskIndex].UnsignedNumber, pTaskIndex);
            if (numberType == Convert.ToByte(NumberType.UNSIGNED) + 1)
                return TaskManager.TaskManagerTasks[pTaskIndex].SignedNumber.ToString();
            return GetFloatToStringValue(TaskManager.TaskManagerTasks[pTaskIndex].FloatNumber);
        }

        /// <summary>
        /// Shows the settings panel of the chosen task type and fills it, with defaults for a new
        /// task or with the stored task at pSelectedIndex of the checked list.
        /// </summary>
        private void DisplaySelectedTask(string pSelectedTask, int pSelectedIndex, bool pNewTask)
        {
            lbDataType.Visible = false;
            CBDataType.Visible = false;
            CommonConstants.strIECTaskName = pSelectedTask;
            if (pSelectedTask == _stlResource.GetString("strGotoScreen"))
            {
                EnableDisableControlsForTaskList(true, false, false, false, false, false, false, false, false);
                AddGotoScreenInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strPreviousScreen") || pSelectedTask == _stlResource.GetString("strNextScreen"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, false);
            }
            else if (pSelectedTask == _stlResource.GetString("strWriteValueToTag"))
            {
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false, false);
                lblTasksList_RegisterOperation.Text = _stlResource.GetString("strRegOperTagEqNumber");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strAddAConstantValueToATag"))
            {
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false, false);
                lblTasksList_RegisterOperation.Text = _stlResource.GetString("strRegOperAddConstValToTag");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strSubtractAConstantValueFromATag"))
            {
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false, false);
                lblTasksList_RegisterOperation.Text = _stlResource.GetString("strRegOperSubConstValFromTag");
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strAddTagBToTagA"))
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false, false);
                lblTasksList_TagOperation.Visible = true;
                lblTasksList_TagOperation.Text = _stlResource.GetString("strTagOperAddTag");
                lblTasksList_TagA.Text = _stlResource.GetString("strSourceLable");
                lblTasksList_TagB.Text = _stlResource.GetString("strDestinationLable");
                AddRegTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strSubtractTagBFromTagA"))
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false, false);
                lblTasksList_TagOperation.Visible = true;
                lblTasksList_TagOperation.Text = _stlResource.GetString("strTagOperSubTag");
                lblTasksList_TagA.Text = _stlResource.GetString("strSourceLable");
                lblTasksList_TagB.Text = _stlResource.GetString("strDestinationLable");
                AddRegTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strTurnBitON") || pSelectedTask == _stlResource.GetString("strTurnBitOFF") || pSelectedTask == _stlResource.GetString("strToggleBit"))
            {
                EnableDisableControlsForTaskList(false, false, false, true, false, false, false, false, false);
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
                AddBitInformation(RegisterTagInformationList, RegisterTagIDList, pSelectedIndex, pNewTask, false);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, true, false, false, false, false);
                lblTasksList_CopyBlockTagAPrizmPLC.Text = _stlResource.GetString("strTagPrizmOrPLC");
                lblTasksList_NumberVal.Text = _stlResource.GetString("strTagPrizm");
                AddCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyPLCToPrizm"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, true, false, false, false, false);
                lblTasksList_CopyBlockTagAPrizmPLC.Text = _stlResource.GetString("strTagPrizm");
                lblTasksList_NumberVal.Text = _stlResource.GetString("strTagPrizmOrPLC");
                AddCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strWait"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, true, false);
                AddWaitTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strDelay"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, true, false, false);
                AddDelayTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strExecutePLCLogicBlock"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, true, false, false, false);
                AddExecutePLCBlockInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _stlResource.GetString("strUSBDataLogUpload") || pSelectedTask == _stlResource.GetString("strSDCardDataLogUpload"))
            {
                rbtnTasksList_StartRegisterFileName.Checked = true;
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, true);
                AddUSBDataLogUploadTaskInformation(pSelectedIndex, pNewTask);
            }
            else
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false, false);
            }

            if (pSelectedTask == _stlResource.GetString("strAddTagBToTagA") || pSelectedTask == _stlResource.GetString("strSubtractTagBFromTagA"))
            {
                lbDataType.Visible = true;
                CBDataType.Visible = true;
                FillDataTypeCBList(pSelectedIndex, pNewTask);
            }
        }

        /// <summary>
        /// A task type picked in the list is shown as a new task; a type set from a list selection
        /// is shown by that selection's handler instead.
        /// </summary>
        private void cmbTasksList_SelectTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_blCallHandler)
            {
                DisplaySelectedTask(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex, true);
            }
        }

        /// <summary>
        /// Switching between the before-showing, while-showing and after-hiding lists clears the
        /// selections and refills the task choice list, which depends on the list.
        /// </summary>
        private void rbtnTasksList_TaskType_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                lbxTasksList_BeforeShowingTask.ClearSelected();
                lbxTasksList_WhileShowingTask.ClearSelected();
                lbxTasksList_AfterHidingTask.ClearSelected();
                btnTasksList_AddTask.Enabled = true;
                btnTasksList_EditTask.Enabled = false;
                AddItemsToTaskList();
            }
        }

        /// <summary>
        /// The caller takes the three task lists back only after OK.
        /// </summary>
        private void btnTasksList_OK_Click(object sender, EventArgs e)
        {
            _stlOK = true;
            Close();
        }

        private void btnTasksList_Cancel_Click(object sender, EventArgs e)
        {
            _stlOK = false;
            Close();
        }

        /// <summary>
        /// This method calls displays the task selected based on the IEC Tasks , Avr Tasks and OnTime Tasks
        /// </summary>
        /// <param name="pSelectedTask">TaskName byRefference</param>
        /// <param name="pSelectedIndex">SelectedIndex of the Task</param>
        private void DisplaySelectedTaskOnUpdate(string pSelectedTask, int pSelectedIndex)
        {
            // Update the 'strIECTaskName' value in 'CommonConstants' class
            ClassList.CommonConstants.strIECTaskName = pSelectedTask;

            // Tasks are matched by their localized display text, so each comparison must use the
            // same resource key that the task list was filled with. A name that matches no branch
            // leaves the fields unchanged.
            if (pSelectedTask == _stlResource.GetString("strWriteValueToTag"))
            {
                // The three constant-value tasks share one field layout, so they share one refresh
                // method.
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
                // Both Tag-B-and-Tag-A arithmetic tasks use the two-tag layout.
                this.UpdateRegTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strSubtractTagBFromTagA"))
            {
                this.UpdateRegTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strTurnBitON") || pSelectedTask == _stlResource.GetString("strTurnBitOFF") || pSelectedTask == _stlResource.GetString("strToggleBit"))
            {
                // Bit tasks draw from the bit tag lists. The final true tells UpdateBitInformation
                // that bit tags are being shown.
                this.UpdateBitInformation(this.BitTagInformationList, this.BitTagIDList, pSelectedIndex, true);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyTagBToTagA"))
            {
                this.UpdateCopyTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strSwapTagAAndTagB"))
            {
                this.UpdateSwapTagTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyTagToSTR") || pSelectedTask == _stlResource.GetString("strCopyTagToLED"))
            {
                // STR and LED copies reuse the bit-style layout but take register tags, passing
                // false.
                this.UpdateBitInformation(this.RegisterTagInformationList, this.RegisterTagIDList, pSelectedIndex, false);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock"))
            {
                this.UpdateCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strCopyPLCToPrizm"))
            {
                this.UpdateCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strWait"))
            {
                this.UpdateWaitTaskInformation(pSelectedIndex);
            }
            else if (pSelectedTask == _stlResource.GetString("strUSBDataLogUpload") || pSelectedTask == _stlResource.GetString("strSDCardDataLogUpload"))
            {
                // USB and SD card uploads share one field set. Only the label shown in the list
                // differs.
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
            // The list is rebuilt on every call, so items from a previous product or task never
            // accumulate.
            CBDataType.Items.Clear();

            // The first entries are added in a fixed order. For every type except Binary, the
            // selection further down treats a NumberType value as a position in this list, so the
            // order must match that enum.
            CBDataType.Items.Add(_stlResource.GetString("strUnsigned"));
            CBDataType.Items.Add(_stlResource.GetString("strSigned"));
            CBDataType.Items.Add(_stlResource.GetString("strHexadecimal"));
            CBDataType.Items.Add(_stlResource.GetString("strBCD"));
            CBDataType.Items.Add(_stlResource.GetString("strBinary"));

            // Float is left out for the listed product IDs and for FP3035-supported products. Any
            // item added after this point sits one position earlier on those products.
            if (ClassList.CommonConstants.ProductIdentifier == 1215 || ClassList.CommonConstants.ProductIdentifier == 1216 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1218 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1623 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1219 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1220 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1217 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1909 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1910 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1221 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1222 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1223 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1224 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1225 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1303 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1226 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1227 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1301 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1302 || ClassList.CommonConstants.ProductDataInfo.iProductID == 1624 || ClassList.CommonConstants.IsProductSupportedFP3035(ClassList.CommonConstants.ProductDataInfo.iProductID) == true)
            {
                // No data type float for these products
            }
            else
            {
                CBDataType.Items.Add(_stlResource.GetString("strFloat"));
            }

            if (ClassList.CommonConstants.ProductsupportLREL(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                // Long float always comes last when it is supported, after float if float was
                // added.
                CBDataType.Items.Add(_stlResource.GetString("strLongFloat"));
            }

            if (pNewTask == true)
            {
                // A new task always starts on the first data type.
                CBDataType.SelectedIndex = 0;
            }
            else
            {
                int _curTaskID = 0;
                int _curTaskIndex = 0;

                // The radio button that is checked decides which phase's ID list pSelectedIndex
                // refers to. The index must be within that list.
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
                // The task ID is turned into a position in TaskManagerTasks before its stored
                // number type is read.
                _curTaskIndex = ClassList.TaskManager.GetTaskIDIndex(_curTaskID);

                // Binary is selected by a fixed index instead of by its enum value. Every other
                // type relies on its enum value equaling its position in this list.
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
        /// Useful for mono-basic compliant and can be used to display the values in the corresponding user control
        /// </summary>
        private void lbxTasksList_BeforeShowingTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSelectedTask(rbtnTasksList_BeforeShowingTask, lbxTasksList_BeforeShowingTask, BeforeShowingTaskIDList, false, ScrnGUIConstStrings.ExScrnBSTsksDispHdr);
        }

        private void lbxTasksList_WhileShowingTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            // iGlobalFlag prevents resetting the enable/done/error controls while the selected task
            // is being displayed - see EnableDisableControl()
            ShowSelectedTask(rbtnTasksList_WhileShowingTask, lbxTasksList_WhileShowingTask, WhileShowingTaskIDList, true, ScrnGUIConstStrings.ExScrnWSTsksDispHdr);
        }

        private void lbxTasksList_AfterHidingTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSelectedTask(rbtnTasksList_AfterHidingTask, lbxTasksList_AfterHidingTask, AfterHidingTaskIDList, false, ScrnGUIConstStrings.ExScrnAHTsksDispHdr);
        }

        /// <summary>
        /// Shows the task selected in the list of a phase, when that phase is the active one. Any
        /// failure while showing the task is logged under the project data folder (with the
        /// list's header) instead of being raised to the UI.
        /// </summary>
        private void ShowSelectedTask(RadioButton pTaskTypeButton, ListBox pTaskType, List<int> pTaskTypeIDList, bool pblGlobalFlag, string pstrLogHeader)
        {
            try
            {
                if (pTaskTypeButton.Checked)
                {
                    // SelectedIndex is -1 when nothing is selected, for example after
                    // ClearSelected, and then nothing is displayed.
                    if (!(pTaskType.SelectedIndex == -1))
                    {
                        if (pblGlobalFlag)
                            iGlobalFlag = 1;
                        int _iTaskID = pTaskTypeIDList[pTaskType.SelectedIndex];
                        string _sTask = GetTaskName((ClassList.TaskCode)(ClassList.TaskManager.GetTaskCode(_iTaskID)));

                        // _blCallHandler is turned off while the task combo text is set, so the
                        // combo's own change handling does not run for this programmatic change.
                        _blCallHandler = false;
                        cmbTasksList_SelectTask.Text = _sTask;
                        _blCallHandler = true;

                        // The false argument marks this as an existing task, so its stored values
                        // are loaded instead of defaults.
                        DisplaySelectedTask(_sTask, pTaskType.SelectedIndex, false);
                        btnTasksList_AddTask.Enabled = false;
                        btnTasksList_EditTask.Enabled = true;
                        if (pblGlobalFlag)
                            iGlobalFlag = 0;
                    }
                }
                else
                {
                    // If this phase is not the active one, Add is offered and Edit is disabled.
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception _Ex)
            {
                // Save the exception
                string _sLogfilePath = ClassList.CommonConstants.ApplicationPath + "\\" + ClassList.CommonConstants.XProjectData + "\\";
                ClassList.ExceptionLogger.Operationslog(_Ex, ScrnGUIConstStrings.ExTsksDispInfo, pstrLogHeader, _sLogfilePath);
            }
        }

        /// <summary>
        /// Useful for displaying the values in a listbox to the corresponding control for the task which is checked, 
        /// and checks for the radio button which is corresponds to the list box
        /// </summary>
        private void lbxTasksList_BeforeShowingTask_Click(object sender, EventArgs e)
        {
            ChooseTaskList(rbtnTasksList_BeforeShowingTask, lbxTasksList_BeforeShowingTask_SelectedIndexChanged, lbxTasksList_WhileShowingTask, lbxTasksList_AfterHidingTask);
        }

        private void lbxTasksList_WhileShowingTask_Click(object sender, EventArgs e)
        {
            ChooseTaskList(rbtnTasksList_WhileShowingTask, lbxTasksList_WhileShowingTask_SelectedIndexChanged, lbxTasksList_BeforeShowingTask, lbxTasksList_AfterHidingTask);
        }

        private void lbxTasksList_AfterHidingTask_Click(object sender, EventArgs e)
        {
            ChooseTaskList(rbtnTasksList_AfterHidingTask, lbxTasksList_AfterHidingTask_SelectedIndexChanged, lbxTasksList_BeforeShowingTask, lbxTasksList_WhileShowingTask);
        }

        /// <summary>
        /// Clicking a list makes its phase the active one. This must happen first, because the ID
        /// list used later depends on the checked radio button. The task list is rebuilt while
        /// handlers are suppressed, so the rebuild does not trigger a task-selection change; the
        /// other two lists are cleared, so only one phase shows a selection at a time.
        /// </summary>
        private void ChooseTaskList(RadioButton pTaskTypeButton, EventHandler pSelectionChanged, ListBox pOtherTaskType1, ListBox pOtherTaskType2)
        {
            if (!pTaskTypeButton.Checked)
                pTaskTypeButton.Checked = true;

            _blCallHandler = false;
            AddItemsToTaskList();
            _blCallHandler = true;
            //Call these methods to display the initial values in the corresponding controls of the listbox
            pSelectionChanged(null, null);
            pOtherTaskType1.ClearSelected();
            pOtherTaskType2.ClearSelected();
        }

        private void btnTasksList_BeforeShowingUp_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_BeforeShowingTask.Checked)
                TaskListRows.MoveUp(lbxTasksList_BeforeShowingTask, BeforeShowingTaskIDList);
        }

        private void btnTasksList_BeforeShowingDown_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_BeforeShowingTask.Checked)
                TaskListRows.MoveDown(lbxTasksList_BeforeShowingTask, BeforeShowingTaskIDList);
        }

        private void btnTasksList_BeforeShowingDelete_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_BeforeShowingTask.Checked)
                DeleteTasks(lbxTasksList_BeforeShowingTask, BeforeShowingTaskIDList, lbxTasksList_BeforeShowingTask_SelectedIndexChanged);
        }

        private void btnTasksList_WhileShowingUp_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_WhileShowingTask.Checked)
                TaskListRows.MoveUp(lbxTasksList_WhileShowingTask, WhileShowingTaskIDList);
        }

        private void btnTasksList_WhileShowingDown_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_WhileShowingTask.Checked)
                TaskListRows.MoveDown(lbxTasksList_WhileShowingTask, WhileShowingTaskIDList);
        }

        private void btnTasksList_WhileShowingDelete_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_WhileShowingTask.Checked)
                DeleteTasks(lbxTasksList_WhileShowingTask, WhileShowingTaskIDList, lbxTasksList_WhileShowingTask_SelectedIndexChanged);
        }

        private void btnTasksList_AfterHidingUp_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_AfterHidingTask.Checked)
                TaskListRows.MoveUp(lbxTasksList_AfterHidingTask, AfterHidingTaskIDList);
        }

        private void btnTasksList_AfterHidingDown_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_AfterHidingTask.Checked)
                TaskListRows.MoveDown(lbxTasksList_AfterHidingTask, AfterHidingTaskIDList);
        }

        private void btnTasksList_AfterHidingDelete_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_AfterHidingTask.Checked)
                DeleteTasks(lbxTasksList_AfterHidingTask, AfterHidingTaskIDList, lbxTasksList_AfterHidingTask_SelectedIndexChanged);
        }

        /// <summary>
        /// Deletes the selected tasks of a list after a confirmation. Every change is committed
        /// straight away rather than waiting for the OK button; the selection handler is called
        /// directly so the buttons and details reflect the new selection.
        /// </summary>
        private void DeleteTasks(ListBox pTaskType, List<int> pTaskTypeIDList, EventHandler pSelectionChanged)
        {
            if (pTaskType.SelectedItem == null)
                return;
            if (MessageBox.Show(_stlResource.GetString("strDeleteTask"), _stlResource.GetString("strConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // If the list is now empty, nothing in it can be selected, so the task picker resets
            // to its first entry instead.
            if (!TaskListRows.DeleteSelected(pTaskType, pTaskTypeIDList))
                cmbTasksList_SelectTask.SelectedIndex = 0;
            pSelectionChanged(null, null);
            pTaskType.Focus();
        }

        private void btnTasksList_AddTask_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_BeforeShowingTask.Checked == true)
            {
                if (BeforeShowingTaskIDList.Count >= 255)
                {
                    MessageBox.Show(_stlResource.GetString("strBeforeshowingtask"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else AddTask(lbxTasksList_BeforeShowingTask, BeforeShowingTaskIDList);
            }
            else if (rbtnTasksList_WhileShowingTask.Checked == true)
            {
                if (WhileShowingTaskIDList.Count >= 32767)
                {
                    MessageBox.Show(_stlResource.GetString("strWhileshowingtask"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else AddTask(lbxTasksList_WhileShowingTask, WhileShowingTaskIDList);
            }
            else
            {
                 if (AfterHidingTaskIDList.Count >= 255)
                {
                    MessageBox.Show(_stlResource.GetString("strAfterHidtask"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 }
                else                    
                    AddTask(lbxTasksList_AfterHidingTask, AfterHidingTaskIDList);
            }
        }

        private void btnTasksList_EditTask_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_BeforeShowingTask.Checked == true)
            {
                if (lbxTasksList_BeforeShowingTask.SelectedIndex != -1)
                {
                    EditTask(lbxTasksList_BeforeShowingTask, BeforeShowingTaskIDList);
                }
                lbxTasksList_BeforeShowingTask.SelectedIndex = -1;  // unselect the listbox  
            }
            else if (rbtnTasksList_WhileShowingTask.Checked == true)
            {
                if (lbxTasksList_WhileShowingTask.SelectedIndex != -1)
                {
                    EditTask(lbxTasksList_WhileShowingTask, WhileShowingTaskIDList);
                }
                lbxTasksList_WhileShowingTask.SelectedIndex = -1;   // unselect the listbox
            }
            else
            {
                if (lbxTasksList_AfterHidingTask.SelectedIndex != -1)
                {
                    EditTask(lbxTasksList_AfterHidingTask, AfterHidingTaskIDList);
                }
                lbxTasksList_AfterHidingTask.SelectedIndex = -1;    // unselect the listbox
            }
            btnTasksList_EditTask.Enabled = false;
            btnTasksList_AddTask.Enabled = true;
        }

        private void cmbTasksList_SelectTask_Click(object sender, EventArgs e)
        {
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            lbxTasksList_BeforeShowingTask.ClearSelected();
            lbxTasksList_WhileShowingTask.ClearSelected();
            lbxTasksList_AfterHidingTask.ClearSelected();
        }

        private void tbxTasksList_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            string operand = cmbTasksList_NumberType.Text;
            byte tagByteCount = 0;
            tagByteCount = GetTypeOfTag(strTag);
            try
            {
                if (operand == _stlResource.GetString("strUnsigned"))
                {
                    // Unsigned accepts only the digits '0'-'9' (48-57).
                    if ((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8 && e.KeyChar != 127 && e.KeyChar != 24 && e.KeyChar != 22 && e.KeyChar != 1 && e.KeyChar != 3 && e.KeyChar != 26) //026 is ctrl+z
                        e.KeyChar = '\0';
                }
                else if (operand == _stlResource.GetString("strSigned"))
                {
                    // Signed accepts digits and '-' (45).
                    if ((e.KeyChar > 47 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127 || e.KeyChar == 45 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 1 || e.KeyChar == 3 || e.KeyChar == 26)
                    {
                        if (tbxTasksList_Number.Text.Contains("-"))
                        {
                            isminusrepeated++;
                        }
                        else isminusrepeated = 0;
                        // A second minus is refused once the text already contains one.
                        if (isminusrepeated > 0 && e.KeyChar == 45) e.KeyChar = '\0';
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (operand == _stlResource.GetString("strHexadecimal"))
                {
                    // Hexadecimal accepts 'A'-'F' (65-70), '0'-'9' and 'a'-'f' (97-102).
                    if ((e.KeyChar > 64 && e.KeyChar < 71) || (e.KeyChar > 47 && e.KeyChar < 58) || (e.KeyChar > 96 && e.KeyChar < 103) || e.KeyChar == 8 || e.KeyChar == 127 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 1 || e.KeyChar == 3 || e.KeyChar == 26)
                    {
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (operand == _stlResource.GetString("strBCD"))
                {
                    // BCD accepts only decimal digits. The 0-9999 range is checked when the format
                    // changes.
                    if ((e.KeyChar <= 47 || e.KeyChar >= 58) && e.KeyChar != 8 && e.KeyChar != 127 && e.KeyChar != 24 && e.KeyChar != 22 && e.KeyChar != 1 && e.KeyChar != 3 && e.KeyChar != 26) //026 is ctrl+z
                        e.KeyChar = '\0';
                }
                else if (operand == _stlResource.GetString("strBinary"))
                {
                    // Binary accepts only '0' and '1' (48-49).
                    if ((e.KeyChar <= 47 || e.KeyChar >= 50) && e.KeyChar != 8 && e.KeyChar != 127 && e.KeyChar != 24 && e.KeyChar != 22 && e.KeyChar != 1 && e.KeyChar != 3 && e.KeyChar != 26) //026 is ctrl+z
                        e.KeyChar = '\0';
                }
                else if (operand == _stlResource.GetString("strFloat"))
                {
                    // Float accepts the codes 46-57 and '-'.
                    if ((e.KeyChar >= 46 && e.KeyChar < 58) || e.KeyChar == 8 || e.KeyChar == 127 || e.KeyChar == 24 || e.KeyChar == 22 || e.KeyChar == 1 || e.KeyChar == 3 || e.KeyChar == 26 || e.KeyChar == '-')//026 is ctrl+z
                    {
                        if (tbxTasksList_Number.Text.Contains("."))
                            isdotrepeated++;
                        else
                            isdotrepeated = 0;
                        // A second '.' is refused once the text already contains one.
                        if (isdotrepeated > 0 && e.KeyChar == 46)
                            e.KeyChar = '\0';
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
            }
            catch (Exception exception)
            {
                // If anything fails while checking, the key is dropped rather than let through.
                e.KeyChar = '\0';
                ExceptionLogger.Operationslog(exception, "Error occurred while changing Number value", _stlResource.GetString("strTaskEr"));
            }
        }

        private void cmbTasksList_NumberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurrNumberTypeSel = cmbTasksList_NumberType.Text;
            byte tagByteCount = 0;
            tagByteCount = GetTypeOfTag(strTag);
            try
            {
                Int16 validvalue;
                // The text must first parse as an Int16, so anything outside -32768..32767 or
                // non-numeric resets to "0" before the per-format range checks run.
                if (tbxTasksList_Number.Text != " ")
                {
                    if (Int16.TryParse(tbxTasksList_Number.Text, out validvalue))
                    {
                        if (strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
                        {
                            if (Convert.ToUInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToUInt64(tbxTasksList_Number.Text) <= 65535)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
                        {
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= -32768 && Convert.ToInt64(tbxTasksList_Number.Text) <= 32767)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
                        {
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToInt64(tbxTasksList_Number.Text) <= 65535)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
                        {
                            // BCD is limited to 0-9999 here, which is four decimal digits.
                            if (Convert.ToInt64(tbxTasksList_Number.Text) >= 0 && Convert.ToInt64(tbxTasksList_Number.Text) <= 9999)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                        else if (strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
                        {
                            // Binary only keeps the values 0 or 1.
                            if (Convert.ToInt64(tbxTasksList_Number.Text) == 0 || Convert.ToInt64(tbxTasksList_Number.Text) == 1)
                            {
                            }
                            else
                                tbxTasksList_Number.Text = "0";
                        }
                    }
                    else
                        tbxTasksList_Number.Text = "0";
                }
            }
            catch (Exception)
            {
                // A conversion failure also resets the value to "0".
                tbxTasksList_Number.Text = "0";
            }
            if (strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
            {
                // MaxLength matches the widest value for the tag size. For example, a 4-byte
                // unsigned value up to 4294967295 is 10 digits.
                if (tagByteCount == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strUnsignedValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 10;
                    tbxTasksList_Number.Text = "0";
                }
                else if (tagByteCount == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteUnsigned");
                    tbxTasksList_Number.MaxLength = 3;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strUnsignedVal");
                    tbxTasksList_Number.MaxLength = 5;
                    tbxTasksList_Number.Text = "0";
                }
            }
            else if (strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
            {
                if (tagByteCount == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strSignedValFor4ByteTag");
                    // Eleven characters leaves room for a minus sign plus ten digits.
                    tbxTasksList_Number.MaxLength = 11;
                    tbxTasksList_Number.Text = "0";
                }
                else if (tagByteCount == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneBytesigned");
                    tbxTasksList_Number.MaxLength = 4;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strSignedVal");
                    tbxTasksList_Number.MaxLength = 6;
                    tbxTasksList_Number.Text = "0";
                }
            }
            else if (strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
            {
                // Each hex digit is 4 bits, so 8 digits fill 4 bytes, 4 digits fill 2 bytes, and 2
                // digits fill 1 byte. Upper casing shows A-F consistently.
                if (tagByteCount == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strHexadecimalValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 8;
                    tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                    tbxTasksList_Number.Text = "0";
                }
                else if (tagByteCount == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteHexadecimal");
                    tbxTasksList_Number.MaxLength = 2;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strHexadecimalVal");
                    tbxTasksList_Number.MaxLength = 4;
                    tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                    tbxTasksList_Number.Text = "0";
                }
            }
            else if (strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
            {
                if (tagByteCount == 4)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strBCDValFor4ByteTag");
                    tbxTasksList_Number.MaxLength = 8;
                    tbxTasksList_Number.Text = "0";
                }
                else if (tagByteCount == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteBCD");
                    tbxTasksList_Number.MaxLength = 2;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strBCDVal");
                    tbxTasksList_Number.MaxLength = 4;
                    tbxTasksList_Number.Text = "0";
                }
            }
            else if (strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
            {
                if (tagByteCount == 1)
                {
                    lblTasksList_RegOperNumberMaxVal.Text = "[8 Bits]";
                    tbxTasksList_Number.MaxLength = 8;
                }
                else
                {
                    lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strBinaryVal");
                    tbxTasksList_Number.MaxLength = 16;
                    tbxTasksList_Number.Text = "0";
                }
            }
            else if (strCurrNumberTypeSel == _stlResource.GetString("strFloat"))
            {
                if (tagByteCount == 4)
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
            else if (strCurrNumberTypeSel == _stlResource.GetString("strLongFloat"))
            {
                if (tagByteCount == 8)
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

        private void cmbTasksList_ScreenNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenName.SelectedIndex = cmbTasksList_ScreenNumber.SelectedIndex;
        }

        private void cmbTasksList_ScreenName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenNumber.SelectedIndex = cmbTasksList_ScreenName.SelectedIndex;
        }

        private void btnTasksList_ExecuteEditBlock_Click(object sender, EventArgs e)
        {
            if (lvTasksList_BlockDesc.SelectedItems.Count > 0)
                ExecuteEditPLCBlock();
            else
            {
                MessageBox.Show(_stlResource.GetString("strSelectBlock"), _stlResource.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnTasksList_ExecuteNewBlock_Click(object sender, EventArgs e)
        {
            try
            {
                FileStream fs = new FileStream("Comm.hio", FileMode.Open);
                fs.WriteByte(1);
                fs.Close();
                Process hio = new Process();
                hio.EnableRaisingEvents = false;
                hio.StartInfo.FileName = "HIO.exe";
                hio.Start();
            }
            catch (Exception exception)
            {
                ExceptionLogger.Operationslog(exception, "Error occurred while executing new block", _stlResource.GetString("strTaskEr"));
            }
        }

        private void lvTasksList_BlockDesc_DoubleClick(object sender, EventArgs e)
        {
            ExecuteEditPLCBlock();
        }

        private void rbtnTaskList_WaitOperandTypeTag_Click(object sender, EventArgs e)
        {
            tbxTaskList_WaitOperandNumber.Visible = false;
            cmbTasksList_WaitDataType.Visible = false;
            cmbTaskList_WaitOperandTag.Visible = true;
            cmbTaskList_WaitOperandTag.SelectedIndex = 0;
            lblTaskList_WaitMaxValOperand.Visible = false;
            lblTaskList_WaitType.Visible = false;
        }

        private void rbtnTaskList_WaitOperandTypeNumber_Click(object sender, EventArgs e)
        {
            tbxTaskList_WaitOperandNumber.Visible = true;
            tbxTaskList_WaitOperandNumber.Text = "0";
            cmbTaskList_WaitOperandTag.Visible = false;
            cmbTasksList_WaitDataType.Visible = true;
            lblTaskList_WaitMaxValOperand.Visible = true;
            lblTaskList_WaitType.Visible = true;
        }

        /// <summary>
        /// Writes a request file and starts HIO.exe. FileMode.Open needs "Comm.hio" to exist
        /// already in the working directory.
        /// </summary>
        private void ExecuteEditPLCBlock()
        {
            System.Text.ASCIIEncoding oConvert = new System.Text.ASCIIEncoding();
            System.IO.FileStream outFile;            
            outFile = new System.IO.FileStream("Comm.hio", System.IO.FileMode.Open);
            // The record is a 0x2 byte, then one length byte, then the ASCII text of the focused
            // block. The text must be at most 255 bytes for Convert.ToByte to work.
            outFile.WriteByte(0x2);
            outFile.WriteByte(Convert.ToByte(oConvert.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text).Length));
            outFile.Write(oConvert.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text), 0, oConvert.GetBytes(lvTasksList_BlockDesc.FocusedItem.Text).Length);
            outFile.Close();

            System.Diagnostics.Process HIOProcess = new System.Diagnostics.Process();
            HIOProcess.EnableRaisingEvents = false;
            HIOProcess.StartInfo.FileName = "HIO.exe";
            HIOProcess.Start();
            oConvert = null;
        }

        /// <summary>
        /// True when the wait-tag text matches a bit tag either by name or as "address (name)". For
        /// example, address M5 and name Run give "M5 (Run)".
        /// </summary>
        private Boolean IsBitTag()
        {
            Int32 Count = 0;
            String strBitName = "";

            for (Count = 0; Count < this.BitTagInformationList.Count; Count++)
            {
                if (this.cmbTaskList_WaitTag.Text == ((CommonConstants.Prizm3TagStructure)this.BitTagInformationList[Count])._TagName)
                {
                    break;
                }

                strBitName = ((CommonConstants.Prizm3TagStructure)this.BitTagInformationList[Count])._TagAddress.ToString() + " (" + ((CommonConstants.Prizm3TagStructure)this.BitTagInformationList[Count])._TagName + ")";

                if (this.cmbTaskList_WaitTag.Text == strBitName)
                {
                    break;
                }
            }

            if (Count >= BitTagInformationList.Count)
                return false;

            return true;
        }

        /// <summary>
        /// True when the ID appears in BitTagIDList. An empty list gives false.
        /// </summary>
        private Boolean IsBitTag(Int32 pTagID)
        {
            Int32 Count = 0;
            for (Count = 0; Count < this.BitTagIDList.Count; Count++)
            {
                if (pTagID == Convert.ToInt32(BitTagIDList[Count]))
                {
                    break;
                }
            }

            if (Count >= BitTagIDList.Count)
                return false;

            return true;
        }

        /// <summary>
        /// Finds the read/write bit tag that matches Tag1 of the given task. If none matches, entry
        /// 0 is used instead, so the list must not be empty.
        /// </summary>
        private String GetRegisterConstantTagAddress(Int32 pTaskIndex)
        {
            Int32 count = 0;
            String strBitnumber = "";

            for (count = 0; count < _stlRegRWBitTaskInfoList.Count; count++)
            {
                if (Convert.ToInt32(_stlRegRWBitTaskIDList[count]) == TaskManager.TaskManagerTasks[pTaskIndex].Tag1)
                {
                    break;
                }
            }

            Byte BitNo;

            if (count >= _stlRegRWBitTaskInfoList.Count)
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._TagAddress.Contains("_") == false)
                {
                    BitNo = ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._BitNumber;

                    // The bit number is padded to two digits. Bit 5 gives "_05" and bit 12 gives
                    // "_12".
                    if (BitNo.ToString().Length == 1)
                        strBitnumber = "_0" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._BitNumber.ToString();
                    else
                        strBitnumber = "_" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._BitNumber.ToString();
                }

                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._TagType == (Byte)TagVariableType.ControlCoil)              
                    return (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._TagName);
                else                
                    return (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[0])._TagName);               
            }
            else
            {
                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._TagAddress.Contains("_") == false)
                {
                    BitNo = ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._BitNumber;

                    if (BitNo.ToString().Length == 1)
                        strBitnumber = "_0" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._BitNumber.ToString();
                    else
                        strBitnumber = "_" + ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._BitNumber.ToString();
                }

                // A control coil found by ID is shown as its address plus the padded bit number.
                // Other tags show their name.
                if (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._TagType == (Byte)TagVariableType.ControlCoil)
                    return ((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._TagAddress + strBitnumber;
                else
                    return (((CommonConstants.Prizm3TagStructure)_stlRegRWBitTaskInfoList[count])._TagName);
            }
        }

        /// <summary>
        /// Search by ID. The ID must be present, because a missing ID leaves Count equal to the
        /// list length and the indexer throws.
        /// </summary>
        private String GetRegisterTagAddress(Int32 pTagID)
        {
            Int32 Count = 0;
            String strBitnumber = "";

            for (Count = 0; Count < _stlRegTagInformationList.Count; Count++)
            {
                if (Convert.ToInt32(_stlRegTagIDList[Count]) == pTagID)
                {
                    break;
                }
            }

            if (((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[Count])._TagAddress.Contains("_") == false)
            {
                Byte BitNo = ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[Count])._BitNumber;

                if (BitNo.ToString().Length == 1)
                    strBitnumber = "_0" + ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[Count])._BitNumber.ToString();
                else
                    strBitnumber = "_" + ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[Count])._BitNumber.ToString();
            }

            return ((CommonConstants.Prizm3TagStructure)_stlRegTagInformationList[Count])._TagName;
        }

        /// <summary>
        /// Uses the first entry whose _TagName equals pTagName. The comparison is ordinal and
        /// case-sensitive.
        /// </summary>
        private string GetTagAddress(ArrayList pTagInfoList,string pTagName)
        {
            string strBitNumber = "";
            int iTagInfoIndex = 0;
            
            for (iTagInfoIndex = 0; iTagInfoIndex < pTagInfoList.Count; iTagInfoIndex++)
            {
                if ((pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._TagName ==  pTagName)                
						break;                
            }

            if (!(pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._TagAddress.Contains("_"))
            {
                if ((pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._BitNumber.ToString().Length==1)                
                    strBitNumber = "_0" + (pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._BitNumber;
                else
                    strBitNumber = "_" + (pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._BitNumber;
            }

            if ((pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._TagType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG))
                return (pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._TagName;
            else
                return (pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._TagName;

                       
        }

        /// <summary>
        /// Two tags are compatible when both are bit or coil-write tags, or when both are
        /// register-write tags. Both are looked up in _stlRegRWBitTaskInfoList, and a tag that is
        /// not found keeps type 0.
        /// </summary>
        private bool IsTagTypeSame(int piTagAId, int piTagBId )
        {
            Byte TagAType =0;
            bool TagAFound=false;
            Byte TagBType =0;
            bool TagBFound=false;

            for (int iIndex = 0; iIndex < _stlRegRWBitTaskInfoList.Count; iIndex++)
            {
                if ((_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID== piTagAId)
                {
                    TagAType = (_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagType;
                    TagAFound =true;
                }
                if ((_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID== piTagBId)
                {
                    TagBType = (_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagType;
                    TagBFound =true;
                }

                if (TagAFound && TagBFound)
                    break;
            }

            if ((TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_COIL_TAG_W)) || (TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG)))
                  if ((TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_COIL_TAG_W)) ||   (TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG)))
                     return true;
            if ((TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_REG_TAG_W)) && (TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_REG_TAG_W)))
                 return true;
            
            return false;
        }

        /// <summary>
        /// Same compatibility rule as IsTagTypeSame, but tag A is looked up in
        /// _stlRegRWBitTaskInfoList and tag B in _stlRegBitTaskInfoList. Each lookup takes the
        /// first entry with a matching ID.
        /// </summary>
        private bool IsCopyTagTypeSame(int piTagAId, int piTagBId)
        {
            Byte TagAType = 0;
            Byte TagBType = 0;
           
            int iIndex = 0;

            for (iIndex = 0; iIndex < _stlRegRWBitTaskInfoList.Count; iIndex++)
            {
                if ((_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID == piTagAId)
                {
                    TagAType = (_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagType;                   
                    break;
                }
             }

            for (iIndex = 0; iIndex < _stlRegBitTaskInfoList.Count; iIndex++)
            {
                if ((_stlRegBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID == piTagBId)
                {
                    TagBType = (_stlRegBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagType;
                    break;
                }
            }

            if ((TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_COIL_TAG_W)) || (TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG)))
                if ((TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_COIL_TAG_W)) || (TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG)))
                    return true;
            if ((TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_REG_TAG_W)) && (TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_REG_TAG_W)))
                return true;

            return false;
        }

        /// <summary>
        /// Checks whether two tags may be block-copied into each other. With IEC ladder support
        /// off, every pair is accepted. With it on, a tag with NodeID 0 is compared by its IEC data
        /// type name and any other tag by its byte count.
        /// </summary>
        private bool IsTagTypeSameForBlockCopy(int piTagAId, int piTagBId)
        {
            if(CommonConstants.g_Support_IEC_Ladder == false)
                return true;

            Byte TagAType = 0;
            bool TagAFound = false;
            Byte TagBType = 0;
            bool TagBFound = false;

            string DataTypeA = "";
            string DataTypeB = "";
            bool isLibrary1_A = false;
            bool isLibrary1_B = false;

            // The switch cases below repeat these type names, so a name added or moved here must
            // be changed there too.
            List <string> lstDataTypeBYTE, lstDataTypeWORD, lstDataTypeDWORD, lstDataTypeLWORD;  

            lstDataTypeBYTE = new List<string>(new string[]{"BYTE","SINT","USINT"});
            lstDataTypeWORD = new List<string>(new string[]{"WORD","INT","UINT"});
            lstDataTypeDWORD = new List<string>(new string[]{"DWORD","DINT","UDINT","REAL","TIME"});
            lstDataTypeLWORD = new List<string>(new string[]{"LREAL"});

            // One pass fills both A and B. When both IDs are the same, one entry sets both. A tag
            // that is not found keeps an empty type name and a byte count of 0.
            for (int iIndex = 0; iIndex < _stlRegPrizmPLCTaskInfoList.Count; iIndex++)
            {
                if ((_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID == piTagAId)
                {
                    if (CommonConstants.g_Support_IEC_Ladder && (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._NodeID == 0)
                    {
                        isLibrary1_A = true;
                        DataTypeA = (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._StratonDataType;
                    }
                    else
                        TagAType = (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._NoOfBytes;
                    TagAFound = true;
                }
                if ((_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID == piTagBId)
                {
                    if (CommonConstants.g_Support_IEC_Ladder && (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._NodeID == 0)
                    {                                               
                        isLibrary1_B = true;
                        DataTypeB = (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._StratonDataType;
                    }
                    else
                    TagBType = (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._NoOfBytes;
                    TagBFound = true;
                }

                if (TagAFound && TagBFound)
                    break;
            }

            // Exactly one IEC tag: the other tag's byte count must equal the size of the IEC type.
            // For example, INT against a 2-byte tag passes, and INT against a 4-byte tag fails.
            // Byte counts other than 1, 2, 4 and 8 always fail.
            int wByteCount;
            if (isLibrary1_A && !isLibrary1_B)
            {
                wByteCount = TagBType;
                switch (wByteCount)
                {
                    case 1:
                        if (DataTypeA == "BYTE" || DataTypeA == "SINT" || DataTypeA == "USINT")
                            return true;
                        break;

                    case 2:
                        if (DataTypeA == "WORD" || DataTypeA == "INT" || DataTypeA == "UINT")
                            return true;
                        break;

                    case 4:
                        if (DataTypeA == "DWORD" || DataTypeA == "DINT" || DataTypeA == "UDINT" || DataTypeA == "REAL" || DataTypeA == "TIME")
                            return true;
                        break;

                    case 8:
                        if (DataTypeA == "LREAL") 
                            return true;
                        break;

                    default:
                        break;
                }                   
                
                return false;
            }
            else if (!isLibrary1_A && isLibrary1_B)
            {
                wByteCount = TagAType;
                switch (wByteCount)
                {
                    case 1:
                        if (DataTypeB == "BYTE" || DataTypeB == "SINT" || DataTypeB == "USINT")
                            return true;
                        break;

                    case 2:
                        if (DataTypeB == "WORD" || DataTypeB == "INT" || DataTypeB == "UINT")
                            return true;
                        break;

                    case 4:
                        if (DataTypeB == "DWORD" || DataTypeB == "DINT" || DataTypeB == "UDINT" || DataTypeB == "REAL" || DataTypeB == "TIME")
                            return true;
                        break;

                    case 8:
                        if (DataTypeB == "LREAL") 
                            return true;
                        break;

                    default:
                        break;
                }

                return false;
            }
            else if (isLibrary1_A && isLibrary1_B)
            {
                if (lstDataTypeBYTE.Contains(DataTypeA))
                {
                    if (lstDataTypeBYTE.Contains(DataTypeB))
                        return true;
                }
                else if (lstDataTypeWORD.Contains(DataTypeA))
                {
                    if (lstDataTypeWORD.Contains(DataTypeB))
                        return true;
                }
                else if (lstDataTypeDWORD.Contains(DataTypeA))
                {
                    if (lstDataTypeDWORD.Contains(DataTypeB))
                        return true;
                }
                else if (lstDataTypeLWORD.Contains(DataTypeA))
                {
                    if (lstDataTypeLWORD.Contains(DataTypeB))
                        return true;
                }

                return false;
            }
            else
            {
                 if (TagAType == TagBType)
                    return true;                
                
                return false;
            }
        }

        /// <summary>
        /// Editing a block is possible only while an item is selected. The Click handler below
        /// applies the same rule.
        /// </summary>
        private void lvTasksList_BlockDesc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvTasksList_BlockDesc.SelectedItems.Count > 0)
                btnTasksList_ExecuteEditBlock.Enabled = true;
            else
                btnTasksList_ExecuteEditBlock.Enabled = false;
        }

        private void lvTasksList_BlockDesc_Click(object sender, EventArgs e)
        {
            if (lvTasksList_BlockDesc.SelectedItems.Count > 0)
                btnTasksList_ExecuteEditBlock.Enabled = true;
            else
                btnTasksList_ExecuteEditBlock.Enabled = false;
        }

        private void lvTasksList_BlockDesc_Leave(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// Recomputes the number formats offered and the range label for the tag just picked.
		/// Nothing is done while _blSkipSettingNumberText is set, so the control can be filled
		/// without resetting the user's number format.
		/// </summary>
		private void cmbTasksList_Tag_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (_blSkipSettingNumberText)
                return;
            byte nLength;
			//Set Tag Type in Description Field
			if(cmbTasksList_Tag.SelectedIndex != -1)
			{
                // With IEC ladder support the list item is used as the tag name unchanged.
                // Otherwise the name is first split out of the list text, because lookups compare
                // against _TagName exactly.
                if(CommonConstants.g_Support_IEC_Ladder)
                    strTag = cmbTasksList_Tag.SelectedItem.ToString();
                else
                    strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_Tag.SelectedItem.ToString());

				// Byte size of the tag, from _stlRegTagInformationList. It is 0 when the tag is
				// not in that list, and that case falls to the final else branch, which treats the
				// tag as 2 bytes.
				nLength = GetTypeOfTag(strTag);
				// A 4-byte tag offers Float and drops LongFloat. The range label and MaxLength
				// then follow strCurrNumberTypeSel, the previously chosen format, and not the
				// combo's new text.
				if (nLength == 4)
				{
					// Float is added only if absent, so picking 4-byte tags again and again never
					// puts duplicate entries in the list.
					if(cmbTasksList_NumberType.Items.Contains(_stlResource.GetString("strFloat")) == false)
					{	
						cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strFloat")); 
					}

					// On the product IDs listed here Float is removed again right after it is
					// added. This branch and the one for 8-byte tags must keep the same ID list,
					// or the two sizes will offer different formats.
					if ((CommonConstants.ProductIdentifier == 1215) || (CommonConstants.ProductIdentifier == 1216) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1218) || (CommonConstants.ProductDataInfo.iProductID == 1623) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1219) ||
						(CommonConstants.ProductDataInfo.iProductID == 1220) || 
                        (CommonConstants.ProductDataInfo.iProductID == 1217) ||
						(CommonConstants.ProductDataInfo.iProductID == 1909) ||
						(CommonConstants.ProductDataInfo.iProductID == 1910) ||
						(CommonConstants.ProductDataInfo.iProductID == 1221) || 
						(CommonConstants.ProductDataInfo.iProductID == 1222) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1223) ||
						(CommonConstants.ProductDataInfo.iProductID == 1224) || 
						(CommonConstants.ProductDataInfo.iProductID == 1225) ||
						(CommonConstants.ProductDataInfo.iProductID == 1303) || 
						(CommonConstants.ProductDataInfo.iProductID == 1226) ||
						(CommonConstants.ProductDataInfo.iProductID == 1227) || 
						(CommonConstants.ProductDataInfo.iProductID == 1301) ||
						(CommonConstants.ProductDataInfo.iProductID == 1302) ||
						(CommonConstants.ProductDataInfo.iProductID == 1624) ||
						(CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID)))
					{
						cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strFloat"));
					}

					// Taking out the entry the combo may be showing leaves its selection
					// unreliable, so the selection is reset to the first entry. Setting
					// SelectedIndex fires the number-type handler again.
					if(cmbTasksList_NumberType.Items.Contains(_stlResource.GetString("strLongFloat")) == true)
					{	
						cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strLongFloat")); 
						cmbTasksList_NumberType.SelectedIndex = 0;
					}

					if(strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
					{
						// 0-4294967295 is 2^32 - 1, the largest unsigned 32-bit value, and it has
						// 10 digits.
						lblTasksList_RegOperNumberMaxVal.Text = "0-4294967295";
						tbxTasksList_Number.MaxLength = 10;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
					{
						// Ten characters fit 2147483647 but not "-2147483648", which has 11.
						// Negative numbers near the lower limit are cut off by MaxLength.
						lblTasksList_RegOperNumberMaxVal.Text = "[-2147483648 to 2147483647]";
						tbxTasksList_Number.MaxLength = 10;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
					{
						// Eight hex digits make 32 bits. Upper-case casing keeps the hex letters
						// the same as in the text produced by ToString("X").
						lblTasksList_RegOperNumberMaxVal.Text = "[0000 to FFFFFFFF]";
						tbxTasksList_Number.MaxLength = 8;
						tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
					{
						// Eight BCD digits fill 32 bits at 4 bits per digit, so the largest value
						// is 99999999.
						lblTasksList_RegOperNumberMaxVal.Text = "[0 to 99999999]";
						tbxTasksList_Number.MaxLength = 8;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
					{
						// Binary stays at 16 characters even for a 4-byte tag. The binary check in
						// the TextChanged handler also clears any text longer than 16.
						lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
						tbxTasksList_Number.MaxLength = 16;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strLongFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					};
				}
				else if (nLength == 8)
				{
					// An 8-byte tag offers LongFloat and drops Float. The integer formats are
					// given the same 16-bit limits as a 2-byte tag.
					if(cmbTasksList_NumberType.Items.Contains(_stlResource.GetString("strLongFloat")) == false)
					{	
						cmbTasksList_NumberType.Items.Add(_stlResource.GetString("strLongFloat")); 
					}

					// This must match the product list in the 4-byte branch, with LongFloat
					// removed instead of Float.
					if ((CommonConstants.ProductIdentifier == 1215) || (CommonConstants.ProductIdentifier == 1216) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1218) || (CommonConstants.ProductDataInfo.iProductID == 1623) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1219) ||
						(CommonConstants.ProductDataInfo.iProductID == 1220) || 
                        (CommonConstants.ProductDataInfo.iProductID == 1217) ||
						(CommonConstants.ProductDataInfo.iProductID == 1909) ||
						(CommonConstants.ProductDataInfo.iProductID == 1910) ||
						(CommonConstants.ProductDataInfo.iProductID == 1221) || 
						(CommonConstants.ProductDataInfo.iProductID == 1222) ||
                        (CommonConstants.ProductDataInfo.iProductID == 1223) ||
						(CommonConstants.ProductDataInfo.iProductID == 1224) || 
						(CommonConstants.ProductDataInfo.iProductID == 1225) ||
						(CommonConstants.ProductDataInfo.iProductID == 1303) || 
						(CommonConstants.ProductDataInfo.iProductID == 1226) ||
						(CommonConstants.ProductDataInfo.iProductID == 1227) || 
						(CommonConstants.ProductDataInfo.iProductID == 1301) ||
						(CommonConstants.ProductDataInfo.iProductID == 1302) ||
						(CommonConstants.ProductDataInfo.iProductID == 1624) ||
						(CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID)))
					{
						cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strLongFloat"));
					}

					if(cmbTasksList_NumberType.Items.Contains(_stlResource.GetString("strFloat")) == true)
					{	
						cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strFloat")); 
						cmbTasksList_NumberType.SelectedIndex = 0;
					}

					if(strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strUnsignedVal");
						// Five digits cover 65535. Six for Signed leave room for "-32768".
						tbxTasksList_Number.MaxLength = 5;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strSignedVal");
						tbxTasksList_Number.MaxLength = 6;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strHexadecimalVal");
						tbxTasksList_Number.MaxLength = 4;
						tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strBCDVal");
						tbxTasksList_Number.MaxLength = 4;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
						tbxTasksList_Number.MaxLength = 16;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strLongFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
				}
				else if (nLength == 1)
				{
					// A 1-byte tag offers neither float format. The selection is reset every time,
					// even if neither entry was in the list.
					cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strLongFloat")); 
					cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strFloat")); 
					cmbTasksList_NumberType.SelectedIndex = 0;

					if(strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteUnsigned");
						// Three digits cover 255 and four cover "-128". Two hex or BCD digits make
						// one byte.
						tbxTasksList_Number.MaxLength = 3;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneBytesigned");
						tbxTasksList_Number.MaxLength = 4;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteHexadecimal");
						tbxTasksList_Number.MaxLength = 2;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strOneByteBCD");
						tbxTasksList_Number.MaxLength = 2;;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[8 Bits]";
						// The label reads 8 bits, and MaxLength allows one binary digit per bit.
						tbxTasksList_Number.MaxLength = 8;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strLongFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
				}
				else
				{
					// Tags of any other size, including 2-byte tags and unknown tags (size 0), get
					// 16-bit limits and no float formats.
					cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strLongFloat")); 
					cmbTasksList_NumberType.Items.Remove(_stlResource.GetString("strFloat")); 
					cmbTasksList_NumberType.SelectedIndex = 0;

					if(strCurrNumberTypeSel == _stlResource.GetString("strUnsigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strUnsignedVal");
						tbxTasksList_Number.MaxLength = 5;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strSigned"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strSignedVal");
						tbxTasksList_Number.MaxLength = 6;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strHexadecimal"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strHexadecimalVal");
						tbxTasksList_Number.MaxLength = 4;
						tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBCD"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = _stlResource.GetString("strBCDVal");
						tbxTasksList_Number.MaxLength = 4;;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strBinary"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[16 Bits]";
						tbxTasksList_Number.MaxLength = 16;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
					else if(strCurrNumberTypeSel == _stlResource.GetString("strLongFloat"))
					{
						lblTasksList_RegOperNumberMaxVal.Text = "[Max 9 Digits]";
						tbxTasksList_Number.MaxLength = 9;
					}
				}
			}
			// A node ID of 0 means the tag was not found in the register list. Only the "Write
			// Value to Tag" task with such a tag disables the group box, and every other
			// combination enables it.
			int iTagType = GetTagTypeReg(strTag);
			// Compares against literal English text, so a renamed or translated task entry will
			// never match. SelectedItem must not be null at this point.
			if (iTagType != 0 && cmbTasksList_SelectTask.SelectedItem.ToString() == "Write Value to Tag")
			{
				gbxTasksList_EnableDisableControl.Enabled = true;
			}
			else if (iTagType == 0 && cmbTasksList_SelectTask.SelectedItem.ToString() == "Write Value to Tag")
			{
				gbxTasksList_EnableDisableControl.Enabled = false;
			}
			else if (iTagType == 0 && cmbTasksList_SelectTask.SelectedItem.ToString() != "Write Value to Tag")
			{
				gbxTasksList_EnableDisableControl.Enabled = true;
			}
			else if (iTagType != 0 && cmbTasksList_SelectTask.SelectedItem.ToString() != "Write Value to Tag")
			{
				gbxTasksList_EnableDisableControl.Enabled = true;
			}

            // On FP3035-supported products the group and both radio buttons are always disabled,
            // overriding the result above. Keep this after the enable logic.
            if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID)) //JID_1574: Disable above control for FP-30 or FP-350
            { 
                gbxTasksList_EnableDisableControl.Enabled = false;
                rbtnTasksList_No.Enabled = false;
                rbtnTasksList_Yes.Enabled = false;
            }
		}

        /// <summary>
        /// Shared Leave handler. For a NumericUpDown whose text was cleared, it writes back
        /// Minimum. Otherwise it writes back the current Value, so the shown text matches the value
        /// the control will keep.
        /// </summary>
        private void numericUpDown_Leave(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                if (((Control)sender).Text == "")
                {
                    ((Control)sender).Text = ((NumericUpDown)sender).Minimum.ToString();
                }
                else
                {
                    ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
                }
            }
        }

        private string GetBitTagAddress(int pIndex)
        {
            int iCount = 0;
            for (iCount = 0; iCount < BitTagIDList.Count; iCount++)
                if (Convert.ToInt32(BitTagIDList[iCount]) == ClassList.TaskManager.TaskManagerTasks[pIndex].Tag1)
                {
                    break;
                }
            
                return ((ClassList.CommonConstants.Prizm3TagStructure)BitTagInformationList[iCount])._TagName;
        }

        private UInt16 GetGotoTaskInformation(int pTaskIndex)
        {
            int iScreenIndex = 0;
            for (iScreenIndex = 0; iScreenIndex < ScreenNumbersList.Count; iScreenIndex++)
                if (Convert.ToUInt16(ScreenNumbersList[iScreenIndex]) == ClassList.TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber)
                {
                    break;
                }

            return ClassList.TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber;
        }

        private string GetDelayValue(int pIndex)
        {
            return Convert.ToString(ClassList.TaskManager.TaskManagerTasks[pIndex].DelayValue);
        }

        private string GetWaitRegOperationType(int pIndex)
        {
            string sWaitOperator = string.Empty;
            switch ((ClassList.RegisterTagOperationType)ClassList.TaskManager.TaskManagerTasks[pIndex].OperationType)
            {
                case ClassList.RegisterTagOperationType.EqualTo:
                    sWaitOperator = _stlResource.GetString("strEqualTo");
                    break;
                case ClassList.RegisterTagOperationType.NotEqualTo:
                    sWaitOperator = _stlResource.GetString("strNotEqualTo");
                    break;
                case ClassList.RegisterTagOperationType.GreaterThan:
                    sWaitOperator = _stlResource.GetString("strGreaterThan");
                    break;
                case ClassList.RegisterTagOperationType.GreaterThanEqual:
                    sWaitOperator = _stlResource.GetString("strGreaterThanEqualTo");
                    break;
                case ClassList.RegisterTagOperationType.LessThan:
                    sWaitOperator = _stlResource.GetString("strLessThan");
                    break;
                case ClassList.RegisterTagOperationType.LessThanEqual:
                    sWaitOperator = _stlResource.GetString("strLessThanEqualTo");
                    break;
            }
            return sWaitOperator;
        }

        private string GetRegBitTagAddress(int pTagID)
        {
            string sBitNumber = "00";
            string sTagAddress = "";
            int iCount = 0;

            for (iCount = 0; iCount < _stlRegBitTaskIDList.Count; iCount++)
            {
                if (Convert.ToInt32(_stlRegBitTaskIDList[iCount]) == pTagID)
                {
                    break;
                }
            }

            if (((ClassList.CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[iCount])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)
            {
                sBitNumber = (((ClassList.CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[iCount])._BitNumber).ToString();
                if (sBitNumber.Length == 1)
                    sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[iCount])._TagName;
                else
                    sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[iCount])._TagName;
            }
            else
                sTagAddress = ((ClassList.CommonConstants.Prizm3TagStructure)_stlRegBitTaskInfoList[iCount])._TagName;
            return sTagAddress;
        }

        private string GetWaitBitOperationType(int pIndex)
        {
            string sWaitOperator = string.Empty;
            switch ((ClassList.CoilTagOperationType)ClassList.TaskManager.TaskManagerTasks[pIndex].OperationType)
            {
                case ClassList.CoilTagOperationType.On:
                    sWaitOperator = _stlResource.GetString("strCoilOn");
                    break;
                case ClassList.CoilTagOperationType.Off:
                    sWaitOperator = _stlResource.GetString("strCoilOff");
                    break;
             }
           return sWaitOperator;
        }
    }
}
