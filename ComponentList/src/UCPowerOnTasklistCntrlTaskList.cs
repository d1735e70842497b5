/*
 * Drives the editor for two ordered task lists, power-on and global; each is a list box whose rows
 * are index-aligned with an ID list. Load fills the number types, the tag lists and the enable,
 * done and error combos, adds the stored tasks to both list boxes and then fills the task combo.
 * The power-on and global radio buttons decide which list Add, Edit, Up, Down and Delete act on.
 * Picking a row maps its index to a task ID and then to a task name, and DisplaySelectedTask shows
 * that task's group box with its stored values; picking from the task combo shows the task with
 * defaults instead. OK and Cancel report back to the host through events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    /// <summary>
    /// Start-up, task display and the button and list handlers of the power-on and global task
    /// control; the same steps as the screen tasks control (TasksControl) for its two lists.
    /// </summary>
    public partial class UCPowerOnTasklistCntrl : UserControl
    {
        // Raised by Cancel.
        public event CancelGlobalPowerOnTask _cancelGlobalPowerOnTask;

        // Counters of the KeyPress filter for '.' and '-'.
        private int isdotrepeated;
        /// <summary>
        /// Load sets both counters to 0; a value above 0 means the number box already held that
        /// character when the last key arrived.
        /// </summary>
        private int isminusrepeated;

        public UCPowerOnTasklistCntrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the tag lists and combos from the lists the host has set, shows the existing
        /// power-on and global tasks and opens on a new power-on task.
        /// </summary>
        private void UCPowerOnTasklistCntrl_Load(object sender, EventArgs e)
        {
            // Power-on is checked first, so the task combo is filled for power-on tasks and Add
            // goes to the power-on list until the user switches.
            rbtnTasksList_PowerOnTask.Checked = true;
            rbtnTasksList_GlobalTask.Checked = false;
            isdotrepeated = 0;
            isminusrepeated = 0;

            // The number type combo is filled first because its text is copied into
            // strCurrNumberTypeSel further down.
            AddItemsToNumberType();
            LoadTagInformation();
            AddEnableControlTagInfo();
            // Rows are added in ID list order; the selection handlers rely on row n of a list box
            // matching entry n of its ID list.
            AddExistingTasks(PowerOnTaskIDList, lbxTasksList_PowerOnTask);
            AddExistingTasks(GlobalTaskIDList, lbxTasksList_GlobalTask);
            strCurrNumberTypeSel = cmbTasksList_NumberType.Text;

            // Selecting the first task shows its group box through the task combo handler.
            FillTaskListComboBox();
            // The control opens in add mode: Edit stays disabled until a row of either list is
            // selected.
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;

            // Every tag picker button gets the same hint, from the one shared ToolTip.
            _tttagList.SetToolTip(this.btnTagA, "Select Tag");
            _tttagList.SetToolTip(this.btnTagB, "Select Tag");
            _tttagList.SetToolTip(this.btnTag, "Select Tag");
            _tttagList.SetToolTip(this.btnTag1, "Select Tag");
            _tttagList.SetToolTip(this.btnTagAPrizmPlc, "Select Tag");
            _tttagList.SetToolTip(this.btnTagBPrizm, "Select Tag");
            _tttagList.SetToolTip(this.btnFirstPlcTag, "Select Tag");
            _tttagList.SetToolTip(this.btnDateTimeTag, "Select Tag");
            _tttagList.SetToolTip(this.btnGroupTag, "Select Tag");
            _tttagList.SetToolTip(this.btnFilename, "Select Tag");
            _tttagList.SetToolTip(this.btnStatusreg, "Select Tag");
            _tttagList.SetToolTip(this.btnEnableTag, "Select Tag");
            _tttagList.SetToolTip(this.btnDoneTag, "Select Tag");
            _tttagList.SetToolTip(this.btnErrorTag, "Select Tag");
        }

        /// <summary>
        /// Offers five types from the resources in a fixed order and selects Unsigned (index 0) as
        /// the default. Clear comes first so a second call does not duplicate the items. Float and
        /// long float are not added here, although the number handlers have branches for them.
        /// </summary>
        private void AddItemsToNumberType()
        {
            cmbTasksList_NumberType.Items.Clear();
            cmbTasksList_NumberType.Items.Add(_tasksListResource.GetString("strUnsigned"));
            cmbTasksList_NumberType.Items.Add(_tasksListResource.GetString("strSigned"));
            cmbTasksList_NumberType.Items.Add(_tasksListResource.GetString("strHexadecimal"));
            cmbTasksList_NumberType.Items.Add(_tasksListResource.GetString("strBCD"));
            cmbTasksList_NumberType.Items.Add(_tasksListResource.GetString("strBinary"));
            cmbTasksList_NumberType.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the enable, done and error tag lists from InternalBitTagInformationList. Every
        /// bit tag can be an enable tag; tags whose _ReadWrite is 48 are kept out of the done and
        /// error lists.
        /// </summary>
        public void AddEnableControlTagInfo()
        {
            // The three combos and their paired tag and name lists are passed together, so each
            // combo is filled alongside its own index-aligned lists.
            EnableControlTags.Fill(InternalBitTagInformationList, cmbxTaskList_EnableTag, TagDefaulEnableTagTagList, TagDefaulEnableTagTagNameList,
                cmbxTaskList_DoneTag, TagDefaulDoneTagTagTagList, TagDefaulDoneTagTagTagNameList, cmbxTaskList_ErrorTag, TagDefaulErrorTagTagTagList, TagDefaulErrorTagTagTagNameList);

            // _cmbWidth is reset before measuring so an earlier width does not carry over. The
            // width measured on the enable combo is then given to all three drop-downs; because
            // the enable combo takes every bit tag, its longest entry also fits the done and error
            // lists.
            _cmbWidth = 0;
            GetLongestString(cmbxTaskList_EnableTag);
            cmbxTaskList_EnableTag.DropDownWidth = _cmbWidth;
            cmbxTaskList_DoneTag.DropDownWidth = _cmbWidth;
            cmbxTaskList_ErrorTag.DropDownWidth = _cmbWidth;
        }

        /// <summary>
        /// Shows only the group boxes of the chosen task. Each flag maps to one group box, in
        /// order.
        /// </summary>
        private void EnableDisableControlsForTaskList(bool pGotoScr, bool pRegOper, bool pTagOper, bool pBitOper,
                                                      bool pCopy, bool pExecute, bool pCopyRTC, bool pUSBDataUpload)
        {
            gbxTasksList_GotoTask.Visible = pGotoScr;
            gbxTasksList_RegisterOperations.Visible = pRegOper;
            gbxTasksList_TagOperations.Visible = pTagOper;
            gbxTasksList_BitOperations.Visible = pBitOper;
            gbxTasksList_CopyBlock.Visible = pCopy;
            gbxTasksList_ExecutePLC.Visible = pExecute;
            gbxTasksList_CopyRTCToPLC.Visible = pCopyRTC;
            gbxTasksList_USBDataLogUpload.Visible = pUSBDataUpload;
            // Only the title changes: products that support the SD card log upload task see the SD
            // card caption, and all others see the USB caption.
            if (gbxTasksList_USBDataLogUpload.Visible)
            {
                if (CommonConstants.IsSDCardLogUpload_TaskSupported(CommonConstants.ProductDataInfo.iProductID))
                    gbxTasksList_USBDataLogUpload.Text = _tasksListResource.GetString("strSDCardDataLogUpload");
                else
                    gbxTasksList_USBDataLogUpload.Text = _tasksListResource.GetString("strUSBDataLogUpload");
            }
        }

        /// <summary>
        /// Shows the group box of the selected task and fills it: with defaults for a new task
        /// (pNewTask true), or with the stored values of row pSelectedIndex of the checked list.
        /// </summary>
        private void DisplaySelectedTask(string pSelectedTask, int pSelectedIndex, bool pNewTask)
        {
            // The data type controls are hidden for every task and are shown again further down
            // only for the add and subtract tag tasks.
            lbDataType.Visible = false;
            CBDataType.Visible = false;
            // The task name is published to CommonConstants.strIECTaskName for every call,
            // including a name that matches no branch.
            CommonConstants.strIECTaskName = pSelectedTask;

            // Tasks are matched by their resource text, so the comparison depends on the same
            // resource strings that filled the task combo; a name matching none of them falls
            // through to the last branch.
            if (pSelectedTask == _tasksListResource.GetString("strGotoScreen"))
            {
                EnableDisableControlsForTaskList(true, false, false, false, false, false, false, false);
                AddGotoScreenInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tasksListResource.GetString("strWriteValueToTag") || pSelectedTask == _tasksListResource.GetString("strAddAConstantValueToATag") || pSelectedTask == _tasksListResource.GetString("strSubtractAConstantValueFromATag"))
            {
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false);
                if (pSelectedTask == _tasksListResource.GetString("strWriteValueToTag"))
                    lblTasksList_RegisterOperation.Text = _tasksListResource.GetString("strRegOperTagEqNumber");
                else if (pSelectedTask == _tasksListResource.GetString("strAddAConstantValueToATag"))
                    lblTasksList_RegisterOperation.Text = _tasksListResource.GetString("strRegOperAddConstValToTag");
                else
                    lblTasksList_RegisterOperation.Text = _tasksListResource.GetString("strRegOperSubConstValFromTag");
                // The register group box serves three tasks; only the operation label differs, and
                // it is chosen above from the task name.
                AddRegConstantTaskInformation(pSelectedIndex, pNewTask);
                // An empty number box gets "0" so the later conversions do not fail.
                if (tbxTasksList_Number.Text.Length == 0)
                    tbxTasksList_Number.Text = "0";
            }
            else if (pSelectedTask == _tasksListResource.GetString("strUSBHostUpload") || pSelectedTask == _tasksListResource.GetString("strSDCardUpload"))
            {
                // The upload tasks take a register and a constant, like a value write.
                EnableDisableControlsForTaskList(false, true, false, false, false, false, false, false);
                // The upload tasks show their own name as the operation label instead of a
                // resource text.
                lblTasksList_RegisterOperation.Text = pSelectedTask;
                AddUSBHostUploadTaskInformation(pSelectedIndex, pNewTask);
                if (tbxTasksList_Number.Text.Length == 0)
                    tbxTasksList_Number.Text = "0";
            }
            else if (pSelectedTask == _tasksListResource.GetString("strAddTagBToTagA") || pSelectedTask == _tasksListResource.GetString("strSubtractTagBFromTagA"))
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false);
                lblTasksList_TagOperation.Visible = true;
                if (pSelectedTask == _tasksListResource.GetString("strAddTagBToTagA"))
                    lblTasksList_TagOperation.Text = _tasksListResource.GetString("strTagOperAddTag");
                else
                    lblTasksList_TagOperation.Text = _tasksListResource.GetString("strTagOperSubTag");
                // These two labels use literal text, unlike the copy and swap tasks, which take
                // their labels from the resources.
                lblTasksList_TagA.Text = "TagA(Destination)";
                lblTasksList_TagB.Text = "TagB(Source)";
                AddRegTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tasksListResource.GetString("strTurnBitON") || pSelectedTask == _tasksListResource.GetString("strTurnBitOFF") || pSelectedTask == _tasksListResource.GetString("strToggleBit"))
            {
                EnableDisableControlsForTaskList(false, false, false, true, false, false, false, false);
                // The bit group box is shared with the copy to STR or LED tasks. Here it gets the
                // bit tag lists and true; those tasks pass the register tag lists and false.
                AddBitInformation(BitTagInformationList, BitTagIDList, pSelectedIndex, pNewTask, true);
            }
            else if (pSelectedTask == _tasksListResource.GetString("strCopyTagBToTagA"))
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false);
                // Copy and swap reuse the tag operation group box but hide its operation label and
                // relabel Tag A and Tag B.
                lblTasksList_TagOperation.Visible = false;
                lblTasksList_TagA.Text = _tasksListResource.GetString("strCopySourceLable");
                lblTasksList_TagB.Text = _tasksListResource.GetString("strCopyDestinationLable");
                AddCopyTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tasksListResource.GetString("strSwapTagAAndTagB"))
            {
                EnableDisableControlsForTaskList(false, false, true, false, false, false, false, false);
                lblTasksList_TagOperation.Visible = false;
                lblTasksList_TagA.Text = _tasksListResource.GetString("strSourceText");
                lblTasksList_TagB.Text = _tasksListResource.GetString("strDestinationText");
                AddSwapTagTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tasksListResource.GetString("strCopyTagToSTR") || pSelectedTask == _tasksListResource.GetString("strCopyTagToLED"))
            {
                EnableDisableControlsForTaskList(false, false, false, true, false, false, false, false);
                AddBitInformation(RegisterTagInformationList, RegisterTagIDList, pSelectedIndex, pNewTask, false);
            }
            else if (pSelectedTask == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock") || pSelectedTask == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlockFL"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, true, false, false, false);
                // Both block copy directions use the same group box; the two labels swap texts
                // between Prizm-to-Prizm-or-PLC and PLC-to-Prizm.
                lblTasksList_CopyBlockTagAPrizmPLC.Text = _tasksListResource.GetString("strTagPrizmOrPLC");
                lblTasksList_NumberVal.Text = _tasksListResource.GetString("strTagPrizm");
                AddCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tasksListResource.GetString("strCopyPLCToPrizm") || pSelectedTask == _tasksListResource.GetString("strCopyPLCToPrizmFL"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, true, false, false, false);
                lblTasksList_CopyBlockTagAPrizmPLC.Text = _tasksListResource.GetString("strTagPrizm");
                lblTasksList_NumberVal.Text = _tasksListResource.GetString("strTagPrizmOrPLC");
                AddCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tasksListResource.GetString("strCopyRTCToPLC"))
            {
                // Only the seventh flag is true, which shows the RTC to PLC group box alone.
                EnableDisableControlsForTaskList(false, false, false, false, false, false, true, false);
                AddCopyRTCToPLCBlockTaskInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tasksListResource.GetString("strExecutePLCLogicBlock"))
            {
                EnableDisableControlsForTaskList(false, false, false, false, false, true, false, false);
                AddExecutePLCBlockInformation(pSelectedIndex, pNewTask);
            }
            else if (pSelectedTask == _tasksListResource.GetString("strUSBDataLogUpload") || pSelectedTask == _tasksListResource.GetString("strSDCardDataLogUpload"))
            {
                // The start register option is checked before the group box is shown and filled.
                rbtnTasksList_StartRegisterFileName.Checked = true;
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, true);
                AddUSBDataLogUploadTaskInformation(pSelectedIndex, pNewTask);
            }
            else
            {
                // An unknown task name leaves all eight task group boxes hidden.
                EnableDisableControlsForTaskList(false, false, false, false, false, false, false, false);
            }

            // The data type combo is filled after the tag group box, and only for the add and
            // subtract tag tasks.
            if ((pSelectedTask == _tasksListResource.GetString("strAddTagBToTagA")) || (pSelectedTask == _tasksListResource.GetString("strSubtractTagBFromTagA")))
            {
                lbDataType.Visible = true;
                CBDataType.Visible = true;
                FillDataTypeCBList(pSelectedIndex, pNewTask);
            }
            // The enable/done/error group follows the task and the checked list.
            EnableDisableControl(pSelectedTask);
        }

        /// <summary>
        /// Refreshes the tag combos of the shown task after the tag selection dialog changed the
        /// tags; no group box is shown or hidden here.
        /// </summary>
        private void DisplaySelectedTaskOnUpdate(string pSelectedTask, int pSelectedIndex)
        {
            // Goto screen and Execute PLC logic block have no branch here, so a tag change
            // refreshes nothing for them; each other task reloads only its combos from row
            // pSelectedIndex.
            CommonConstants.strIECTaskName = pSelectedTask;
            if (pSelectedTask == _tasksListResource.GetString("strWriteValueToTag") || pSelectedTask == _tasksListResource.GetString("strAddAConstantValueToATag") || pSelectedTask == _tasksListResource.GetString("strSubtractAConstantValueFromATag"))
                UpdateRegConstantTaskInformation(pSelectedIndex);
            else if (pSelectedTask == _tasksListResource.GetString("strUSBHostUpload") || pSelectedTask == _tasksListResource.GetString("strSDCardUpload"))
                UpdateUSBHOSTRegConstantTaskInformation(pSelectedIndex);
            else if (pSelectedTask == _tasksListResource.GetString("strAddTagBToTagA") || pSelectedTask == _tasksListResource.GetString("strSubtractTagBFromTagA"))
                UpdateRegTagTaskInformation(pSelectedIndex);
            else if (pSelectedTask == _tasksListResource.GetString("strTurnBitON") || pSelectedTask == _tasksListResource.GetString("strTurnBitOFF") || pSelectedTask == _tasksListResource.GetString("strToggleBit"))
                UpdateBitInformation(BitTagInformationList, BitTagIDList, pSelectedIndex, true);
            else if (pSelectedTask == _tasksListResource.GetString("strCopyTagBToTagA"))
                UpdateCopyTagTaskInformation(pSelectedIndex);
            else if (pSelectedTask == _tasksListResource.GetString("strSwapTagAAndTagB"))
                UpdateSwapTagTaskInformation(pSelectedIndex);
            else if (pSelectedTask == _tasksListResource.GetString("strCopyTagToSTR") || pSelectedTask == _tasksListResource.GetString("strCopyTagToLED"))
                UpdateBitInformation(RegisterTagInformationList, RegisterTagIDList, pSelectedIndex, false);
            else if (pSelectedTask == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlock") || pSelectedTask == _tasksListResource.GetString("strCopyPrizmBlockToPrizmOrPLCBlockFL"))
                UpdateCopyPrizmBlockToPrizmPLCBlock(pSelectedIndex);
            else if (pSelectedTask == _tasksListResource.GetString("strCopyPLCToPrizm") || pSelectedTask == _tasksListResource.GetString("strCopyPLCToPrizmFL"))
                UpdateCopyPrizmPLCBlockToPrizmBlock(pSelectedIndex);
            else if (pSelectedTask == _tasksListResource.GetString("strCopyRTCToPLC"))
                UpdateCopyRTCToPLCBlockTaskInformation(pSelectedIndex);
            else if (pSelectedTask == _tasksListResource.GetString("strUSBDataLogUpload") || pSelectedTask == _tasksListResource.GetString("strSDCardDataLogUpload"))
                UpdateUSBDataLogUploadTaskInformation(pSelectedIndex);
        }

        #region Buttons

        /// <summary>
        /// Hands both task ID lists to the host.
        /// </summary>
        private void btnTasksList_OK_Click(object sender, EventArgs e)
        {
            // The flag is set before the host is told, so it already reads true while the handler
            // runs.
            _tasksListOK = true;
            // The event may have no subscriber; in that case OK only sets the flag.
            if (addGlobalPowerOnTask != null)
                addGlobalPowerOnTask(_tasksListPowerOnTaskIDList, _tasksListGlobalTaskIDList);
        }

        private void btnTasksList_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel clears the flag, raises its event with true when there is a subscriber, and
            // puts the control back in add mode.
            _tasksListOK = false;
            if (_cancelGlobalPowerOnTask != null)
                _cancelGlobalPowerOnTask(true);
            btnTasksList_AddTask.Enabled = true;
        }

        private void btnTasksList_Help_Click(object sender, EventArgs e)
        {
            // Help reuses the HelpRequested handler and passes null for both of its arguments.
            UCPowerOnTasklistCntrl_HelpRequested(null, null);
        }

        private void btnTasksList_AddTask_Click(object sender, EventArgs e)
        {
            // The radio button, not the list box with focus, decides which list the new task
            // joins.
            if (rbtnTasksList_PowerOnTask.Checked)
                AddTask(lbxTasksList_PowerOnTask, PowerOnTaskIDList);
            else
                AddTask(lbxTasksList_GlobalTask, GlobalTaskIDList);
        }

        private void btnTasksList_EditTask_Click(object sender, EventArgs e)
        {
            // The list follows the radio button, and the edit happens only if that list has a
            // selected row.
            ListBox _lbx = rbtnTasksList_PowerOnTask.Checked ? lbxTasksList_PowerOnTask : lbxTasksList_GlobalTask;
            if (_lbx.SelectedIndex != -1)
                EditTask(_lbx, rbtnTasksList_PowerOnTask.Checked ? PowerOnTaskIDList : GlobalTaskIDList);
            // Whether or not an edit ran, the selection is cleared and the buttons return to add
            // mode.
            _lbx.SelectedIndex = -1;
            btnTasksList_EditTask.Enabled = false;
            btnTasksList_AddTask.Enabled = true;
        }

        private void btnTasksList_PowerOnUp_Click(object sender, EventArgs e)
        {
            // The power-on Up and Down buttons move rows only while power-on is the active kind;
            // otherwise the click does nothing.
            if (rbtnTasksList_PowerOnTask.Checked)
                TaskListRows.MoveUp(lbxTasksList_PowerOnTask, PowerOnTaskIDList);
        }

        private void btnTasksList_PowerOnDown_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_PowerOnTask.Checked)
                TaskListRows.MoveDown(lbxTasksList_PowerOnTask, PowerOnTaskIDList);
        }

        private void btnTasksList_PowerOnDelete_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_PowerOnTask.Checked)
                DeleteTasks(lbxTasksList_PowerOnTask, PowerOnTaskIDList);
            // The selection handler is called directly after the delete so Add and Edit match
            // whatever is selected now.
            lbxTasksList_PowerOnTask_SelectedIndexChanged(null, null);
        }

        private void btnTasksList_GlobalUp_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_GlobalTask.Checked)
                TaskListRows.MoveUp(lbxTasksList_GlobalTask, GlobalTaskIDList);
        }

        private void btnTasksList_GlobalDown_Click(object sender, EventArgs e)
        {
            if (rbtnTasksList_GlobalTask.Checked)
                TaskListRows.MoveDown(lbxTasksList_GlobalTask, GlobalTaskIDList);
        }

        private void btnTasksList_GlobalDelete_Click(object sender, EventArgs e)
        {
            // Delete also does nothing unless the global kind is active, but the handler still
            // runs afterwards to reset Add and Edit.
            if (rbtnTasksList_GlobalTask.Checked)
                DeleteTasks(lbxTasksList_GlobalTask, GlobalTaskIDList);
            lbxTasksList_GlobalTask_SelectedIndexChanged(null, null);
        }

        /// <summary>Deletes the selected tasks after a confirmation.</summary>
        private void DeleteTasks(ListBox pTaskType, List<int> pTaskTypeIDList)
        {
            // With nothing selected the user is not asked at all.
            if (pTaskType.SelectedItem == null)
                return;
            if (MessageBox.Show(_tasksListResource.GetString("strDeleteTask"), _tasksListResource.GetString("strConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // When the helper returns false, the task combo goes back to its first entry, which
            // redisplays that task as a new one.
            if (!TaskListRows.DeleteSelected(pTaskType, pTaskTypeIDList))
                cmbTasksList_SelectTask.SelectedIndex = 0;
            pTaskType.Focus();
        }

        private void btnTasksList_ExecuteEditBlock_Click(object sender, EventArgs e)
        {
            // Editing needs a block chosen in the block list; otherwise only an information box is
            // shown.
            if (lvTasksList_BlockDesc.SelectedItems.Count > 0)
                ExecuteEditPLCBlock();
            else
                MessageBox.Show(_tasksListResource.GetString("strSelectBlock"), _tasksListResource.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Asks the PLC editor (HIO.exe) for a new block: byte 1 in Comm.hio, then the editor is
        /// started.
        /// </summary>
        private void btnTasksList_ExecuteNewBlock_Click(object sender, EventArgs e)
        {
            try
            {
                // FileMode.Open throws if Comm.hio does not exist; the exception is then logged
                // and the editor is not started. An existing file is opened at position 0, so only
                // its first byte is overwritten and the file is not truncated.
                FileStream fs = new FileStream("Comm.hio", FileMode.Open);
                fs.WriteByte(1);
                fs.Close();
                Process hio = new Process();
                // No Exited event is raised and nothing waits for the editor, so the click returns
                // as soon as the process starts.
                hio.EnableRaisingEvents = false;
                hio.StartInfo.FileName = "HIO.exe";
                hio.Start();
            }
            catch (Exception exception)
            {
                // Failures are logged and not rethrown, so the control stays usable.
                ExceptionLogger.Operationslog(exception, "Error occurred while executing new block", _tasksListResource.GetString("strTaskEr"));
            }
        }

        private void lvTasksList_BlockDesc_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes straight to the edit without the selection check that the
            // Execute Edit button makes.
            ExecuteEditPLCBlock();
        }

        #endregion

        #region Lists and combos

        private void lbxTasksList_PowerOnTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Works only when power-on is the active kind and a row is selected. For example,
                // selecting row 2 reads PowerOnTaskIDList[2], turns it into a task code and then a
                // task name, and shows that task with pNewTask false, so the stored values of row
                // 2 fill the group box.
                if (rbtnTasksList_PowerOnTask.Checked && lbxTasksList_PowerOnTask.SelectedIndex != -1)
                {
                    int iTaskID = PowerOnTaskIDList[lbxTasksList_PowerOnTask.SelectedIndex];
                    string taskName = GetTaskName(TaskManager.GetTaskCode(iTaskID));
                    // The combo text is set first and DisplaySelectedTask runs after it, so the
                    // stored values of the row are what stays on screen.
                    cmbTasksList_SelectTask.Text = taskName;
                    DisplaySelectedTask(taskName, lbxTasksList_PowerOnTask.SelectedIndex, false);
                    // With a row shown, the control is in edit mode: Add is disabled and Edit is
                    // enabled.
                    btnTasksList_AddTask.Enabled = false;
                    btnTasksList_EditTask.Enabled = true;
                }
                else
                {
                    // No usable selection means add mode.
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // The log path is the application path followed by the project data folder.
                string strPath = CommonConstants.ApplicationPath + "\\" + CommonConstants.XProjectData + "\\";
                ExceptionLogger.Operationslog(ex, CmnDlgConstStrings.ExTsksDispInfo, "Power On Tasks", strPath);
            }
        }

        private void lbxTasksList_GlobalTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbtnTasksList_GlobalTask.Checked && lbxTasksList_GlobalTask.SelectedIndex != -1)
                {
                    // iGlobalFlag keeps EnableDisableControl from resetting the enable, done and
                    // error tags of the task being shown.
                    iGlobalFlag = 1;
                    // The global list uses the same index mapping as the power-on list, with
                    // GlobalTaskIDList.
                    int iTaskID = GlobalTaskIDList[lbxTasksList_GlobalTask.SelectedIndex];
                    string taskName = GetTaskName(TaskManager.GetTaskCode(iTaskID));
                    cmbTasksList_SelectTask.Text = taskName;
                    DisplaySelectedTask(taskName, lbxTasksList_GlobalTask.SelectedIndex, false);
                    btnTasksList_AddTask.Enabled = false;
                    btnTasksList_EditTask.Enabled = true;
                    iGlobalFlag = 0;
                }
                else
                {
                    btnTasksList_AddTask.Enabled = true;
                    btnTasksList_EditTask.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // The flag is cleared here too, so an exception cannot leave it at 1 for later
                // calls.
                iGlobalFlag = 0;
                string strPath = CommonConstants.ApplicationPath + "\\" + CommonConstants.XProjectData + "\\";
                ExceptionLogger.Operationslog(ex, CmnDlgConstStrings.ExTsksDispInfo, "Global Tasks", strPath);
            }
        }

        private void lbxTasksList_PowerOnTask_Click(object sender, EventArgs e)
        {
            // Clicking a list makes its kind the active one; the task combo is refilled for it.
            if (!rbtnTasksList_PowerOnTask.Checked)
            {
                // Clicking a row of the inactive list makes its kind active and refills the task
                // combo for that kind before the row is shown.
                rbtnTasksList_PowerOnTask.Checked = true;
                FillTaskListComboBox();
            }
            lbxTasksList_PowerOnTask_SelectedIndexChanged(null, null);
            // The other list loses its selection, so at most one row across both lists is
            // selected.
            lbxTasksList_GlobalTask.ClearSelected();
        }

        private void lbxTasksList_GlobalTask_Click(object sender, EventArgs e)
        {
            if (!rbtnTasksList_GlobalTask.Checked)
            {
                rbtnTasksList_GlobalTask.Checked = true;
                FillTaskListComboBox();
            }
            lbxTasksList_GlobalTask_SelectedIndexChanged(null, null);
            lbxTasksList_PowerOnTask.ClearSelected();
        }

        /// <summary>
        /// Choosing a list switches to add mode and refills the task combo with the tasks of that
        /// list.
        /// </summary>
        private void rbtnTasksList_PowerOnTask_Click(object sender, EventArgs e)
        {
            // Choosing a kind clears both selections and switches to add mode with a refilled task
            // combo.
            lbxTasksList_PowerOnTask.ClearSelected();
            lbxTasksList_GlobalTask.ClearSelected();
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            FillTaskListComboBox();
        }

        private void rbtnTasksList_GlobalTask_Click(object sender, EventArgs e)
        {
            lbxTasksList_PowerOnTask.ClearSelected();
            lbxTasksList_GlobalTask.ClearSelected();
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            FillTaskListComboBox();
        }

        private void cmbTasksList_SelectTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A combo choice is shown with defaults (pNewTask true).
            DisplaySelectedTask(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex, true);
            // Each new choice resets the block size to 1; Minimum is set first, so 1 is a valid
            // Value.
            nudTasksList_CopyBlockBlockSize.Minimum = 1;
            nudTasksList_CopyBlockBlockSize.Value = 1;
        }

        private void cmbTasksList_SelectTask_Click(object sender, EventArgs e)
        {
            // Opening the task combo returns to add mode and drops any row selection, so the next
            // Add creates a new task.
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            lbxTasksList_PowerOnTask.ClearSelected();
            lbxTasksList_GlobalTask.ClearSelected();
        }

        private void cmbTasksList_ScreenNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The number and name combos are index-aligned. Each handler copies its index to the
            // other only when they differ, so the echo from the other combo stops at once.
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenName.SelectedIndex = cmbTasksList_ScreenNumber.SelectedIndex;
        }

        private void cmbTasksList_ScreenName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTasksList_ScreenName.SelectedIndex != cmbTasksList_ScreenNumber.SelectedIndex)
                cmbTasksList_ScreenNumber.SelectedIndex = cmbTasksList_ScreenName.SelectedIndex;
        }

        /// <summary>
        /// Sets the range label and the length of the number box for the number type and the
        /// size of the selected tag; a value the new type cannot hold goes back to 0.
        /// </summary>
        private void cmbTasksList_NumberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurrNumberTypeSel = cmbTasksList_NumberType.Text;
            // The byte count of the selected tag picks the limits: 4 and 1 have their own ranges,
            // and any other count gets the two-byte range.
            byte tagByteCount = GetTypeOfTag(strTag);
            long lValue;
            // Text that does not parse becomes -1, which fails the unsigned and BCD checks. For
            // example, "abc" gives -1, so the box is reset to "0".
            if (!long.TryParse(tbxTasksList_Number.Text, out lValue))
                lValue = -1;
            string strRange;
            int iMaxLength;
            bool blInRange;
            if (strCurrNumberTypeSel == _tasksListResource.GetString("strUnsigned"))
            {
                strRange = tagByteCount == 4 ? _tasksListResource.GetString("strUnsignedValFor4ByteTag") : tagByteCount == 1 ? _tasksListResource.GetString("strOneByteUnsigned") : _tasksListResource.GetString("strUnsignedVal");
                // For example, a two-byte unsigned tag allows 0 to 65535 and five characters; a
                // four-byte tag allows up to 4294967295 and ten characters.
                iMaxLength = tagByteCount == 4 ? 10 : tagByteCount == 1 ? 3 : 5;
                blInRange = lValue >= 0 && lValue <= (tagByteCount == 4 ? uint.MaxValue : tagByteCount == 1 ? byte.MaxValue : ushort.MaxValue);
            }
            else if (strCurrNumberTypeSel == _tasksListResource.GetString("strSigned"))
            {
                strRange = tagByteCount == 4 ? _tasksListResource.GetString("strSignedValFor4ByteTag") : tagByteCount == 1 ? _tasksListResource.GetString("strOneBytesigned") : _tasksListResource.GetString("strSignedVal");
                iMaxLength = tagByteCount == 4 ? 11 : tagByteCount == 1 ? 4 : 6;
                long lLimit = tagByteCount == 4 ? int.MaxValue : tagByteCount == 1 ? sbyte.MaxValue : short.MaxValue;
                // The text is parsed again here because a failed parse above left -1, which is a
                // valid signed value. For a one-byte tag the limit is 127, so the range is -128 to
                // 127 and four characters leave room for the sign.
                blInRange = long.TryParse(tbxTasksList_Number.Text, out lValue) && lValue >= -lLimit - 1 && lValue <= lLimit;
            }
            else if (strCurrNumberTypeSel == _tasksListResource.GetString("strHexadecimal"))
            {
                strRange = tagByteCount == 4 ? _tasksListResource.GetString("strHexadecimalValFor4ByteTag") : tagByteCount == 1 ? _tasksListResource.GetString("strOneByteHexadecimal") : _tasksListResource.GetString("strHexadecimalVal");
                iMaxLength = tagByteCount == 4 ? 8 : tagByteCount == 1 ? 2 : 4;
                // Typed letters are shown upper case. For example, "FFFF" passes for a two-byte
                // tag, while "1FFFF" fails the length test and is reset.
                tbxTasksList_Number.CharacterCasing = CharacterCasing.Upper;
                uint uValue;
                blInRange = tbxTasksList_Number.Text.Length <= iMaxLength && uint.TryParse(tbxTasksList_Number.Text, System.Globalization.NumberStyles.HexNumber, null, out uValue);
            }
            else if (strCurrNumberTypeSel == _tasksListResource.GetString("strBCD"))
            {
                strRange = tagByteCount == 4 ? _tasksListResource.GetString("strBCDValFor4ByteTag") : tagByteCount == 1 ? _tasksListResource.GetString("strOneByteBCD") : _tasksListResource.GetString("strBCDVal");
                iMaxLength = tagByteCount == 4 ? 8 : tagByteCount == 1 ? 2 : 4;
                // BCD accepts any non-negative decimal number that fits the length; "1234" passes
                // for a two-byte tag and "12345" does not.
                blInRange = lValue >= 0 && tbxTasksList_Number.Text.Length <= iMaxLength;
            }
            else if (strCurrNumberTypeSel == _tasksListResource.GetString("strBinary"))
            {
                strRange = tagByteCount == 1 ? "[8 Bits]" : _tasksListResource.GetString("strBinaryVal");
                // Every tag except a one-byte tag gets 16 binary digits, including four-byte tags.
                iMaxLength = tagByteCount == 1 ? 8 : 16;
                blInRange = IsNumberBinary(tbxTasksList_Number.Text) && tbxTasksList_Number.Text.Length <= iMaxLength;
            }
            else
            {
                // Float and long float.
                strRange = "[Max 9 Digits]";
                // Any text that matches none of the five resource names lands in this branch and
                // is checked as a double with at most nine characters.
                iMaxLength = 9;
                double dValue;
                blInRange = double.TryParse(tbxTasksList_Number.Text, out dValue);
            }
            lblTasksList_RegOperNumberMaxVal.Text = strRange;
            tbxTasksList_Number.MaxLength = iMaxLength;
            // The length limit and label are always updated; the value itself is only reset when
            // it is out of range and the skip flag is off.
            if (!blInRange && !_blSkipSettingNumberText)
                tbxTasksList_Number.Text = "0";
        }

        /// <summary>
        /// Lets through only the characters the selected number type can hold (and Backspace,
        /// Delete and the clipboard keys).
        /// </summary>
        private void tbxTasksList_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The current combo text is read here instead of strCurrNumberTypeSel.
            string operand = cmbTasksList_NumberType.Text;
            // Backspace, Delete and Ctrl+A/C/V/X/Z.
            bool blControlKey = e.KeyChar == 8 || e.KeyChar == 127 || e.KeyChar == 1 || e.KeyChar == 3 || e.KeyChar == 22 || e.KeyChar == 24 || e.KeyChar == 26;
            // Character codes 48 to 57 are the digits '0' to '9'.
            bool blDigit = e.KeyChar > 47 && e.KeyChar < 58;
            try
            {
                if (operand == _tasksListResource.GetString("strUnsigned") || operand == _tasksListResource.GetString("strBCD"))
                {
                    // Setting KeyChar to '\0' drops the key, so unsigned and BCD accept only
                    // digits and the control keys.
                    if (!blDigit && !blControlKey)
                        e.KeyChar = '\0';
                }
                else if (operand == _tasksListResource.GetString("strSigned"))
                {
                    if (blDigit || blControlKey || e.KeyChar == '-')
                    {
                        // A second minus is refused.
                        if (tbxTasksList_Number.Text.Contains("-"))
                            isminusrepeated++;
                        else
                            isminusrepeated = 0;
                        // For example, with "-5" in the box a typed '-' is refused; with "5" in
                        // the box the counter is 0 and '-' is accepted.
                        if (isminusrepeated > 0 && e.KeyChar == '-')
                            e.KeyChar = '\0';
                    }
                    else
                        e.KeyChar = '\0';
                }
                else if (operand == _tasksListResource.GetString("strHexadecimal"))
                {
                    // Codes 65 to 70 are 'A' to 'F' and codes 97 to 102 are 'a' to 'f'.
                    if (!(blDigit || blControlKey || (e.KeyChar > 64 && e.KeyChar < 71) || (e.KeyChar > 96 && e.KeyChar < 103)))
                        e.KeyChar = '\0';
                }
                else if (operand == _tasksListResource.GetString("strBinary"))
                {
                    // Binary takes only '0', '1' and the control keys.
                    if (!(e.KeyChar == '0' || e.KeyChar == '1' || blControlKey))
                        e.KeyChar = '\0';
                }
                else if (operand == _tasksListResource.GetString("strFloat") || operand == _tasksListResource.GetString("strLongFloat"))
                {
                    if (blDigit || blControlKey || e.KeyChar == '.' || e.KeyChar == '-')
                    {
                        // A second '.' is refused.
                        if (tbxTasksList_Number.Text.Contains("."))
                            isdotrepeated++;
                        else
                            isdotrepeated = 0;
                        // Only the dot is limited here: '-' passes the filter however often it is
                        // typed.
                        if (isdotrepeated > 0 && e.KeyChar == '.')
                            e.KeyChar = '\0';
                    }
                    else
                        e.KeyChar = '\0';
                }
            }
            catch (Exception exception)
            {
                // Any exception drops the key and is logged, so nothing unchecked reaches the box.
                e.KeyChar = '\0';
                ExceptionLogger.Operationslog(exception, "Error occurred while changing Number value", _tasksListResource.GetString("strTaskEr"));
            }
        }

        #endregion
    }
}
