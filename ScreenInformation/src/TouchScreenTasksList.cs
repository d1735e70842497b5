/*
 * Runs a touch-screen task editor dialog that keeps three ordered task lists, one each for press,
 * pressed and released. Each list is shown in a list box and backed by a task-ID list that holds
 * the matching ID at the same index. On load it resets the controls, fills the combo boxes and
 * sorts the register tags into filtered info/ID list pairs for the tag pickers, then shows the
 * existing tasks. Selecting a list entry loads that task into the editor and switches from add
 * mode to edit mode, and the radio buttons choose which list Add, Edit, move and delete act on.
 * Every move and delete changes a list box and its ID list together so they stay aligned by index,
 * and a key-press filter limits the number box to characters valid for the chosen number type.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ScreenInformation
{
    public partial class TouchScreenTasksList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Puts the dialog in its starting state: the press list is active, the tag-browser labels
        /// and buttons are hidden and the number-filter repeat counters are zeroed. The combo boxes
        /// are then filled, the tag lists are sorted before the existing tasks are shown, and the
        /// port limits are set last.
        /// </summary>
        private void TouchScreenTasksList_Load(object sender, System.EventArgs e)
        {
            // The product ID is read once from the shared product data, and SetDefaultValues uses
            // it at the end to cap the port selector.
            int productId = 0;
            productId = ClassList.CommonConstants.ProductDataInfo.iProductID;
            rbtnTasksList_PressTask.Checked = true;
            rbtnTasksList_PressedTask.Checked = false;
            rbtnTasksList_ReleasedTask.Checked = false;
            lblTaskList_WaitTagBrowser.Visible = false;
            lblTasksList_BitOperTagBrowser.Visible = false;
            lblTasksList_RegisterOperationsTagBrowser.Visible = false;
            lblTasksList_TagBrowser.Visible = false;
            btnTaskList_TagOperWaitTagBrowser.Visible = false;
            btnTasksList_RegOperTagBrowser.Visible = false;
            btnTasksList_TagOperBitOperTagBrowser.Visible = false;
            btnTasksList_TagOperTagBrowser.Visible = false;
            // These counters let the number key filter reject a second '.' or '-'. They are zeroed
            // here so each opening of the dialog starts with no repeat recorded.
            isdotrepeated = 0;
            isminusrepeated = 0;
            AddItemsToTaskList();
            AddItemsToNumberType();
            AddItemsToDelayValueType();
            AddItemsToRegisterOperationType();
            EnableDisableLoggerTasks();
            EnableDisableControlsForTaskList(true, false, false, false, false, false, false, false, false, false, false, false);
            // Each info list is cleared and filled together with its ID list, so entry i of an
            // info list always matches entry i of its ID list.
            _tstlRegBitTaskInfoList.Clear();
            _tstlRegBitTaskIDList.Clear();
            _tstlRegRWBitTaskInfoList.Clear();
            _tstlRegRWBitTaskIDList.Clear();
            _tstlRegBitTaskInfoList.Clear();
            _tstlRegBitTaskIDList.Clear();
            _tstlRegPrizmPLCTaskInfoList.Clear();
            _tstlRegPrizmPLCTaskIDList.Clear();
            _tstlRegPrizmTaskInfoList.Clear();
            _tstlRegPrizmTaskIDList.Clear();
            // Sorts every register tag into filters. The RW list takes tags whose _ReadWrite is 50
            // or 49, and the Prizm list takes non-system tags whose _NodeID and _PLCCode are both
            // 0. The PrizmPLC list takes every non-system tag and the Bit list takes every tag. A
            // tag can go into several lists; for example, a non-system tag with node 0, PLC code 0
            // and _ReadWrite 49 is added to all four.
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                // Each test casts the entry to Prizm3TagStructure to reach its fields.
                if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50 || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 49)
                {
                    _tstlRegRWBitTaskInfoList.Add(RegisterTagInformationList[i]);
                    _tstlRegRWBitTaskIDList.Add(RegisterTagIDList[i]);
                }
                if (!((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._PLCCode == 0)
                        {
                            _tstlRegPrizmTaskInfoList.Add(RegisterTagInformationList[i]);
                            _tstlRegPrizmTaskIDList.Add(RegisterTagIDList[i]);
                        }
                    }
                    if (!((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem)
                    {
                        // The PrizmPLC list gets every non-system tag whatever its node and PLC
                        // code, so it is a superset of the Prizm list.
                        _tstlRegPrizmPLCTaskInfoList.Add(RegisterTagInformationList[i]);
                        _tstlRegPrizmPLCTaskIDList.Add(RegisterTagIDList[i]);
                    }
                }
                // The Bit list gets every tag, system or not, in the same order as
                // RegisterTagInformationList.
                _tstlRegBitTaskInfoList.Add(RegisterTagInformationList[i]);
                _tstlRegBitTaskIDList.Add(RegisterTagIDList[i]);
            }
            // Existing tasks are listed only after the tag lists are built. Each call pairs an ID
            // list with the list box that displays it.
            AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);
            AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);
            AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);
            strCurrNumberTypeSel = cmbTasksList_NumberType.SelectedText;
            SetDefaultValues(productId);
            // A single ToolTip instance gives the same hint to each tag-selection button.
            ToolTip tooltip = new ToolTip();
            tooltip.SetToolTip(this.btnTagDateTime, "Select Tag");
            tooltip.SetToolTip(this.btnTagGroup, "Select Tag");
            tooltip.SetToolTip(this.btnTagFilename, "Select Tag");
            tooltip.SetToolTip(this.btnTagStatusregister, "Select Tag");
            tooltip.SetToolTip(this.btnTagA, "Select Tag");
            tooltip.SetToolTip(this.btnTagB, "Select Tag");
            tooltip.SetToolTip(this.btnTag1, "Select Tag");
            tooltip.SetToolTip(this.btnTagAPrizmPLC, "Select Tag");
            tooltip.SetToolTip(this.btnTagBPrizm, "Select Tag");
            tooltip.SetToolTip(this.btnTag, "Select Tag");
            tooltip.SetToolTip(this.btnTagOperation, "Select Tag");
            tooltip.SetToolTip(this.btnTagOperand, "Select Tag");
        }

        /// <summary>
        /// Rebuilds the four filtered tag lists from RegisterTagInformationList using the same
        /// rules as the load handler, so the pickers can follow the current register tag list. All
        /// eight lists are emptied first, so repeated calls do not stack up duplicate entries.
        /// </summary>
        public void LoadTagInformation_TagSel()
        {
            _tstlRegBitTaskInfoList.Clear();
            _tstlRegBitTaskIDList.Clear();
            _tstlRegRWBitTaskInfoList.Clear();
            _tstlRegRWBitTaskIDList.Clear();
            _tstlRegPrizmPLCTaskInfoList.Clear();
            _tstlRegPrizmPLCTaskIDList.Clear();
            _tstlRegPrizmTaskInfoList.Clear();
            _tstlRegPrizmTaskIDList.Clear();
            for (int i = 0; i < RegisterTagInformationList.Count; i++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 50 || ((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._ReadWrite == 49)
                {
                    _tstlRegRWBitTaskInfoList.Add(RegisterTagInformationList[i]);
                    _tstlRegRWBitTaskIDList.Add(RegisterTagIDList[i]);
                }
                if (!((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem)
                {
                    if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._NodeID == 0)
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._PLCCode == 0)
                        {
                            _tstlRegPrizmTaskInfoList.Add(RegisterTagInformationList[i]);
                            _tstlRegPrizmTaskIDList.Add(RegisterTagIDList[i]);
                        }
                    }
                    if (!((ClassList.CommonConstants.Prizm3TagStructure)RegisterTagInformationList[i])._IsTagSystem)
                    {
                        _tstlRegPrizmPLCTaskInfoList.Add(RegisterTagInformationList[i]);
                        _tstlRegPrizmPLCTaskIDList.Add(RegisterTagIDList[i]);
                    }
                }
                _tstlRegBitTaskInfoList.Add(RegisterTagInformationList[i]);
                _tstlRegBitTaskIDList.Add(RegisterTagIDList[i]);
            }
        }
        /// <summary>
        /// Sets the port selector range to 1..1 or 1..2 based on the product ID. IDs 5706 to 5713
        /// get a maximum of 2, and every other ID gets 1. IsCom2Supported then raises the maximum
        /// to 2 for any product it accepts. Example: 3801 ends at 1 unless IsCom2Supported(3801)
        /// returns true.
        /// </summary>
        private void SetDefaultValues(int piProductId)
        {
            nudTasksList_Port.Minimum = 1;
            switch (piProductId)
            {
                case 3503:                           // for SCADA_NAT 35 point, value should be 1 only
                case 3504:                           // for scada-nat 35 dro value should be one only
                case 3801:                           // for ProductId = 3801 value should be 1 only
                    {
                        nudTasksList_Port.Maximum = 1;
                        break;
                    }
                case 5706:                             // for ProductID = 5706 value should be 2 only
                case 5707:                             // for ProductID = 5707 value should be 2 only
                case 5708:                             // for ProductID = 5708 value should be 2 only
                case 5709:                             // for ProductID = 5709 value should be 2 only
                case 5710:                             // for ProductID = 5710 value should be 2 only
                case 5711:                             // for ProductID = 5711 value should be 2 only
                case 5712:                             // for ProductID = 5712 value should be 2 only
                case 5713:                             // for ProductID = 5713 value should be 2 only
                    {
                        nudTasksList_Port.Maximum = 2;
                        break;
                    }
                default:
                    nudTasksList_Port.Maximum = 1;
                    break;
            }
            // This check runs after the switch, so it overrides whatever maximum the switch chose,
            // including the default.
            if (ClassList.CommonConstants.IsCom2Supported(piProductId))
            {
                nudTasksList_Port.Maximum = 2;
            }
        }

        /// <summary>
        /// Choosing a task in the combo shows its editor fields through DisplaySelectedTask with
        /// true as the last argument, while the list box handlers pass false. It then calls
        /// DisableTasksForPressedkeyTaskList.
        /// </summary>
        private void cmbTasksList_SelectTask_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DisplaySelectedTask(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex, true);
            DisableTasksForPressedkeyTaskList();
            // The block size goes back to 1 each time a task is picked from the combo.
            nudTasksList_CopyBlockBlockSize.Value = 1;
            nudTasksList_CopyBlockBlockSize.Minimum = 1;
        }

        /// <summary>
        /// Loads the selected press-list task into the editor. The ID is taken from PressTaskIDList
        /// at the list box's selected index, which depends on the two lists staying aligned. The
        /// task code from TaskManager gives the display name, and that name is written to the
        /// combo. It only does this while the press radio button is checked; otherwise it returns
        /// the buttons to add mode.
        /// </summary>
        private void lbxTasksList_PressTask_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (rbtnTasksList_PressTask.Checked)
                {
                    // An index of -1 means nothing is selected, for example after ClearSelected.
                    // In that case nothing is loaded and the buttons are left as they were.
                    if (!(lbxTasksList_PressTask.SelectedIndex == -1))
                    {
                        int iTaskID = PressTaskIDList[lbxTasksList_PressTask.SelectedIndex];
                        string taskName = this.GetTaskName(ClassList.TaskManager.GetTaskCode(iTaskID));
                        cmbTasksList_SelectTask.Text = taskName;
                        DisplaySelectedTask(taskName, lbxTasksList_PressTask.SelectedIndex, false);
                        // While an existing entry is selected, Add is disabled and Edit is
                        // enabled, so the next button press edits that entry in place.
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
            catch (Exception ex)
            {
                // Errors are written to the operations log in the project data folder under the
                // application path, instead of being shown to the user.
                string strPath = ClassList.CommonConstants.ApplicationPath + ("\\") + ClassList.CommonConstants.XProjectData + "\\";
                ClassList.ExceptionLogger.Operationslog(ex, ScrnGUIConstStrings.ExTsksDispInfo, ScrnGUIConstStrings.ExScrnBtnTaskHdr, strPath);
            }
        }

        /// <summary>
        /// Works like the press-list handler for the pressed list, except it does not test the
        /// radio button first. It checks the pressed radio button itself once a task has been
        /// loaded.
        /// </summary>
        private void lbxTasksList_PressedTask_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!(lbxTasksList_PressedTask.SelectedIndex == -1))
                {
                    int iTaskID = PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndex];
                    string taskName = this.GetTaskName(ClassList.TaskManager.GetTaskCode(iTaskID));
                    cmbTasksList_SelectTask.Text = taskName;
                    DisplaySelectedTask(taskName, lbxTasksList_PressedTask.SelectedIndex, false);
                    btnTasksList_AddTask.Enabled = false;
                    btnTasksList_EditTask.Enabled = true;
                    rbtnTasksList_PressedTask.Checked = true;
                }
            }
            catch (Exception ex)
            {
                string strPath = ClassList.CommonConstants.ApplicationPath + ("\\") + ClassList.CommonConstants.XProjectData + "\\";
                ClassList.ExceptionLogger.Operationslog(ex, ScrnGUIConstStrings.ExTsksDispInfo, ScrnGUIConstStrings.ExScrnBtnTaskHdr, strPath);
            }
        }

        /// <summary>
        /// Released-list version of the press-list handler, and like it, only active while the
        /// released radio button is checked.
        /// </summary>
        private void lbxTasksList_ReleasedTask_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (rbtnTasksList_ReleasedTask.Checked)
                {
                    if (!(lbxTasksList_ReleasedTask.SelectedIndex == -1))
                    {
                        int iTaskID = ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndex];
                        string taskName = this.GetTaskName(ClassList.TaskManager.GetTaskCode(iTaskID));
                        cmbTasksList_SelectTask.Text = taskName;
                        DisplaySelectedTask(taskName, lbxTasksList_ReleasedTask.SelectedIndex, false);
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
            catch (Exception ex)
            {
                string strPath = ClassList.CommonConstants.ApplicationPath + ("\\") + ClassList.CommonConstants.XProjectData + "\\";
                ClassList.ExceptionLogger.Operationslog(ex, ScrnGUIConstStrings.ExTsksDispInfo, ScrnGUIConstStrings.ExScrnBtnTaskHdr, strPath);
            }
        }

        /// <summary>
        /// Clicking the press list makes it the active list. It checks the press radio button,
        /// refreshes the task combo with AddItemsToTaskList and loads the clicked entry by calling
        /// the selection handler directly. That handler ignores its arguments, so null is passed.
        /// Clearing the other two lists afterwards leaves a selection in only one list.
        /// </summary>
        private void lbxTasksList_PressTask_Click(object sender, System.EventArgs e)
        {
            if (!rbtnTasksList_PressTask.Checked)
                rbtnTasksList_PressTask.Checked = true;
            AddItemsToTaskList();
            lbxTasksList_PressTask_SelectedIndexChanged(null, null);
            lbxTasksList_PressedTask.ClearSelected();
            lbxTasksList_ReleasedTask.ClearSelected();
        }

        /// <summary>
        /// Pressed-list variant of the click. Instead of calling AddItemsToTaskList, it calls the
        /// pressed radio handler, which fills the combo with AddItemsToPressedTaskList. That
        /// handler clears the press and released lists but not the pressed list, so the clicked
        /// entry is still selected when the selection handler runs next.
        /// </summary>
        private void lbxTasksList_PressedTask_Click(object sender, System.EventArgs e)
        {
            if (!rbtnTasksList_PressedTask.Checked)
                rbtnTasksList_PressedTask.Checked = true;
            this.rbtnTasksList_PressedTask_Click(null, null);
            lbxTasksList_PressedTask_SelectedIndexChanged(null, null);
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_ReleasedTask.ClearSelected();
        }

        /// <summary>
        /// Released-list variant of the press-list click, which also refills the combo with
        /// AddItemsToTaskList.
        /// </summary>
        private void lbxTasksList_ReleasedTask_Click(object sender, System.EventArgs e)
        {
            if (!rbtnTasksList_ReleasedTask.Checked)
                rbtnTasksList_ReleasedTask.Checked = true;
            AddItemsToTaskList();
            lbxTasksList_ReleasedTask_SelectedIndexChanged(null, null);
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_PressedTask.ClearSelected();
        }

        /// <summary>
        /// Switching lists with a radio button drops the list selections, returns to add mode and
        /// refills the task combo for the chosen list.
        /// </summary>
        private void rbtnTasksList_PressTask_Click(object sender, System.EventArgs e)
        {
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_ReleasedTask.ClearSelected();
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            AddItemsToTaskList();   
        }

        /// <summary>
        /// The pressed list's combo is filled by AddItemsToPressedTaskList, unlike the press and
        /// released lists, which use AddItemsToTaskList.
        /// </summary>
        private void rbtnTasksList_PressedTask_Click(object sender, System.EventArgs e)
        {
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_ReleasedTask.ClearSelected();
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            AddItemsToPressedTaskList();
        }

        private void rbtnTasksList_ReleasedTask_Click(object sender, System.EventArgs e)
        {
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_ReleasedTask.ClearSelected();
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            AddItemsToTaskList();   
        }

        /// <summary>
        /// Moves each selected press task up one place, in both the list box and PressTaskIDList.
        /// It inserts a copy above the neighbour and then removes the old entry, which is now two
        /// places lower. Example: selected index 3 gives iSelected 2. Inserting at 2 pushes the old
        /// items at 2 and 3 to 3 and 4, and removing index 4 leaves the moved task at 2 with its
        /// former neighbour at 3. Index 0 is skipped because it cannot move up.
        /// </summary>
        private void btnTasksList_PressTaskUp_Click(object sender, System.EventArgs e)
        {
            int iNoOfSel;
            iNoOfSel = lbxTasksList_PressTask.SelectedIndices.Count;

            int i = 0;
            int iSelected;
            int iTaskID;
            int iBelowTaskID;
            for (i = 0; i < iNoOfSel; i++)
            {
                // Only acts while the press radio button is checked and the list holds at least
                // two tasks.
                if (PressTaskIDList.Count > 1 && rbtnTasksList_PressTask.Checked
                    && lbxTasksList_PressTask.SelectedIndices[i] > 0)
                {
                    iSelected = lbxTasksList_PressTask.SelectedIndices[i] - 1;
                    iTaskID = PressTaskIDList[lbxTasksList_PressTask.SelectedIndices[i]];
                    iBelowTaskID = PressTaskIDList[lbxTasksList_PressTask.SelectedIndices[i] - 1];

                    // SelectedItems[i] is evaluated before Insert runs, so the inserted entry is
                    // the task being moved.
                    lbxTasksList_PressTask.Items.Insert(iSelected, lbxTasksList_PressTask.SelectedItems[i]);
                    PressTaskIDList.Insert(iSelected, iTaskID);

                    lbxTasksList_PressTask.Items.RemoveAt(iSelected + 2);
                    PressTaskIDList.RemoveAt((iSelected + 2));
                    // Reselects the moved task at its new index.
                    lbxTasksList_PressTask.SelectedIndex = iSelected;
                }
            }
        }

        /// <summary>
        /// Moves each selected press task down one place, going through the selections from last to
        /// first. The copy is inserted two places below, after the neighbour, and then the old
        /// entry is removed. Example: selected index 3 gives iSelected 5. Inserting at 5 and then
        /// removing index 3 shifts the items back by one, leaving the moved task at 4 and its
        /// former neighbour at 3. The last item is skipped because it cannot move down.
        /// </summary>
        private void btnTasksList_PressTaskDown_Click(object sender, System.EventArgs e)
        {
            int iNoOfSel;
            iNoOfSel = lbxTasksList_PressTask.SelectedIndices.Count;
            int i = 0;
            int iTaskID;
            int iBelowTaskID ;
            int iSelected;
            for (i = iNoOfSel - 1; i >= 0; i--)
            {
                if (PressTaskIDList.Count > 1 && lbxTasksList_PressTask.SelectedItem != null &&
                    rbtnTasksList_PressTask.Checked
                    && lbxTasksList_PressTask.SelectedIndices[i] < lbxTasksList_PressTask.Items.Count - 1)
                {
                    iSelected = lbxTasksList_PressTask.SelectedIndices[i] + 2;
                    iTaskID = PressTaskIDList[lbxTasksList_PressTask.SelectedIndices[i]];
                    iBelowTaskID = PressTaskIDList[lbxTasksList_PressTask.SelectedIndices[i] + 1];

                    lbxTasksList_PressTask.Items.Insert(iSelected, lbxTasksList_PressTask.SelectedItems[i]);
                    PressTaskIDList.Insert(iSelected, iTaskID);

                    lbxTasksList_PressTask.Items.RemoveAt(iSelected - 2);
                    PressTaskIDList.RemoveAt((iSelected - 2));

                    // iSelected - 1 is the moved task's new index.
                    lbxTasksList_PressTask.SelectedIndex = iSelected - 1;
                }
            }
        }

        /// <summary>
        /// Deletes every selected press task after a yes/no confirmation, and only while the press
        /// radio button is checked.
        /// </summary>
        private void btnTasksList_PressTaskDelete_Click(object sender, System.EventArgs e)
        {
            DialogResult dlgResult = DialogResult.No;
            if (lbxTasksList_PressTask.SelectedItem != null)
            {
                if (rbtnTasksList_PressTask.Checked)
                {
                    dlgResult = MessageBox.Show(this._tstlResource.GetString("strDeleteTask"), this._tstlResource.GetString("strConfirmation"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Yes)
                    {
                        int iIndSelectedId = 0;
                        int iTaskAfterDeletionId = 0;
                        int iNoOfSel;
                        iNoOfSel = lbxTasksList_PressTask.SelectedIndices.Count;
                        // Each pass takes SelectedIndices[0], the first selection still left,
                        // because removing an item shifts the positions of the items after it. The
                        // loop runs once for each selection counted before deleting began.
                        for (int i = 0; i < iNoOfSel; i++)
                        {
                            iIndSelectedId = lbxTasksList_PressTask.SelectedIndices[0];
                            iTaskAfterDeletionId = iIndSelectedId;
                            // When the last entry is deleted and other entries remain, the next
                            // selection falls back to the entry above it. Example: with 5 tasks,
                            // deleting index 4 selects index 3 afterwards.
                            if (lbxTasksList_PressTask.Items.Count > 1 && iIndSelectedId == lbxTasksList_PressTask.Items.Count - 1)
                            { 
                                iTaskAfterDeletionId = iIndSelectedId - 1; 
                            }
                            // A deleted ID is also removed from the shared lstCopyTaskIDs so it
                            // does not stay there.
                            if (ClassList.CommonConstants.lstCopyTaskIDs.Contains(PressTaskIDList[iIndSelectedId]))
                                ClassList.CommonConstants.lstCopyTaskIDs.Remove(PressTaskIDList[iIndSelectedId]);
                            // The ID list entry and the list box entry are removed at the same
                            // index to keep the two aligned.
                            PressTaskIDList.RemoveAt(iIndSelectedId);
                            lbxTasksList_PressTask.Items.RemoveAt(iIndSelectedId);
                        }
                        // If the list is now empty, 0 < 0 fails and the task combo resets to its
                        // first entry instead. Otherwise the chosen neighbour is selected and
                        // loaded through the selection handler.
                        if (iTaskAfterDeletionId < lbxTasksList_PressTask.Items.Count)
                            lbxTasksList_PressTask.SelectedIndex = iTaskAfterDeletionId;
                        else
                            cmbTasksList_SelectTask.SelectedIndex = 0;
                        lbxTasksList_PressTask_SelectedIndexChanged(null, null);
                        lbxTasksList_PressTask.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Pressed-list version of the press move-up, with the same index arithmetic applied to
        /// PressedTaskIDList.
        /// </summary>
        private void btnTasksList_PressedUp_Click(object sender, System.EventArgs e)
        {
            int iNoOfSel;
            iNoOfSel = lbxTasksList_PressedTask.SelectedIndices.Count;

            int i = 0;
            int iSelected;
            int iTaskID;
            int iBelowTaskID;
            for (i = 0; i < iNoOfSel; i++)
            {
                if (PressedTaskIDList.Count > 1 && rbtnTasksList_PressedTask.Checked
                    && lbxTasksList_PressedTask.SelectedIndices[i] > 0)
                {
                    iSelected = lbxTasksList_PressedTask.SelectedIndices[i] - 1;
                    iTaskID = PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndices[i]];
                    iBelowTaskID = PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndices[i] - 1];

                    lbxTasksList_PressedTask.Items.Insert(iSelected, lbxTasksList_PressedTask.SelectedItems[i]);
                    PressedTaskIDList.Insert(iSelected, iTaskID);

                    lbxTasksList_PressedTask.Items.RemoveAt(iSelected + 2);
                    PressedTaskIDList.RemoveAt((iSelected + 2));
                    lbxTasksList_PressedTask.SelectedIndex = iSelected;
                }
            }
        }

        /// <summary>
        /// Pressed-list version of the press move-down, also working from the last selection to the
        /// first.
        /// </summary>
        private void btnTasksList_PressedDown_Click(object sender, System.EventArgs e)
        {
            int iNoOfSel;
            iNoOfSel = lbxTasksList_PressedTask.SelectedIndices.Count;
            int i = 0;
            int iTaskID;
            int iBelowTaskID;
            int iSelected;
            for (i = iNoOfSel - 1; i >= 0; i--)
            {
                if (PressedTaskIDList.Count > 1 && lbxTasksList_PressedTask.SelectedItem != null &&
                    rbtnTasksList_PressedTask.Checked
                    && lbxTasksList_PressedTask.SelectedIndices[i] < lbxTasksList_PressedTask.Items.Count - 1)
                {
                    iSelected = lbxTasksList_PressedTask.SelectedIndices[i] + 2;
                    iTaskID = PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndices[i]];
                    iBelowTaskID = PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndices[i] + 1];

                    lbxTasksList_PressedTask.Items.Insert(iSelected, lbxTasksList_PressedTask.SelectedItems[i]);
                    PressedTaskIDList.Insert(iSelected, iTaskID);

                    lbxTasksList_PressedTask.Items.RemoveAt(iSelected - 2);
                    PressedTaskIDList.RemoveAt((iSelected - 2));
                    lbxTasksList_PressedTask.SelectedIndex = iSelected - 1;
                }
            }
        }

        /// <summary>
        /// Pressed-list version of the press delete, which only runs while the pressed radio button
        /// is checked.
        /// </summary>
        private void btnTasksList_PressedDelete_Click(object sender, System.EventArgs e)
        {
            DialogResult dlgResult = DialogResult.No;
            if (lbxTasksList_PressedTask.SelectedItem != null)
            {
                if (rbtnTasksList_PressedTask.Checked)
                {
                    dlgResult = MessageBox.Show(this._tstlResource.GetString("strDeleteTask"), this._tstlResource.GetString("strConfirmation"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Yes)
                    {
                        int iIndSelectedId = 0;
                        int iTaskAfterDeletionId = 0;
                        int iNoOfSel;
                        iNoOfSel = lbxTasksList_PressedTask.SelectedIndices.Count;
                        for (int i = 0; i < iNoOfSel; i++)
                        {
                            // Takes the first remaining selection on each pass, as the press
                            // delete does.
                            iIndSelectedId = lbxTasksList_PressedTask.SelectedIndices[0];
                            iTaskAfterDeletionId = iIndSelectedId;
                            if (lbxTasksList_PressedTask.Items.Count > 1 && iIndSelectedId == lbxTasksList_PressedTask.Items.Count - 1)
                            { iTaskAfterDeletionId = iIndSelectedId - 1; }
                            if (ClassList.CommonConstants.lstCopyTaskIDs.Contains(PressedTaskIDList[iIndSelectedId]))
                                ClassList.CommonConstants.lstCopyTaskIDs.Remove(PressedTaskIDList[iIndSelectedId]);
                            PressedTaskIDList.RemoveAt(iIndSelectedId);
                            lbxTasksList_PressedTask.Items.RemoveAt(iIndSelectedId);
                        }
                        if (iTaskAfterDeletionId < lbxTasksList_PressedTask.Items.Count)
                            lbxTasksList_PressedTask.SelectedIndex = iTaskAfterDeletionId;
                        else
                            cmbTasksList_SelectTask.SelectedIndex = 0;
                        lbxTasksList_PressedTask_SelectedIndexChanged(null, null);
                        lbxTasksList_PressedTask.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Released-list version of the press move-up, applied to ReleasedTaskIDList.
        /// </summary>
        private void btnTasksList_ReleasedUp_Click(object sender, System.EventArgs e)
        {
            int iNoOfSel;
            iNoOfSel = lbxTasksList_ReleasedTask.SelectedIndices.Count;

            int i = 0;
            int iSelected;
            int iTaskID;
            int iBelowTaskID;
            for (i = 0; i < iNoOfSel; i++)
            {
                if (ReleasedTaskIDList.Count > 1 && rbtnTasksList_ReleasedTask.Checked
                    && lbxTasksList_ReleasedTask.SelectedIndices[i] > 0)
                {
                    iSelected = lbxTasksList_ReleasedTask.SelectedIndices[i] - 1;
                    iTaskID = ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndices[i]];
                    iBelowTaskID = ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndices[i] - 1];

                    lbxTasksList_ReleasedTask.Items.Insert(iSelected, lbxTasksList_ReleasedTask.SelectedItems[i]);
                    ReleasedTaskIDList.Insert(iSelected, iTaskID);

                    lbxTasksList_ReleasedTask.Items.RemoveAt(iSelected + 2);
                    ReleasedTaskIDList.RemoveAt((iSelected + 2));
                    lbxTasksList_ReleasedTask.SelectedIndex = iSelected;
                }
            }
        }

        /// <summary>
        /// Released-list version of the press move-down.
        /// </summary>
        private void btnTasksList_ReleasedDown_Click(object sender, System.EventArgs e)
        {
            int iNoOfSel;
            iNoOfSel = lbxTasksList_ReleasedTask.SelectedIndices.Count;
            int i = 0;
            int iTaskID;
            int iBelowTaskID;
            int iSelected;
            for (i = iNoOfSel - 1; i >= 0; i--)
            {
                if (ReleasedTaskIDList.Count > 1 && lbxTasksList_ReleasedTask.SelectedItem != null &&
                    rbtnTasksList_ReleasedTask.Checked
                    && lbxTasksList_ReleasedTask.SelectedIndices[i] < lbxTasksList_ReleasedTask.Items.Count - 1)
                {
                    iSelected = lbxTasksList_ReleasedTask.SelectedIndices[i] + 2;
                    iTaskID = ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndices[i]];
                    iBelowTaskID = ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndices[i] + 1];

                    lbxTasksList_ReleasedTask.Items.Insert(iSelected, lbxTasksList_ReleasedTask.SelectedItems[i]);
                    ReleasedTaskIDList.Insert(iSelected, iTaskID);

                    lbxTasksList_ReleasedTask.Items.RemoveAt(iSelected - 2);
                    ReleasedTaskIDList.RemoveAt((iSelected - 2));
                    lbxTasksList_ReleasedTask.SelectedIndex = iSelected - 1;
                }
            }
        }

        /// <summary>
        /// Released-list version of the press delete, which only runs while the released radio
        /// button is checked.
        /// </summary>
        private void btnTasksList_ReleasedDelete_Click(object sender, System.EventArgs e)
        {
            DialogResult dlgResult = DialogResult.No;
            if (lbxTasksList_ReleasedTask.SelectedItem != null)
            {
                if (rbtnTasksList_ReleasedTask.Checked)
                { 
                    dlgResult = MessageBox.Show(this._tstlResource.GetString("strDeleteTask"), this._tstlResource.GetString("strConfirmation"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Yes)
                    {
                        int iIndSelectedId = 0;
                        int iTaskAfterDeletionId = 0;
                        int iNoOfSel;
                        iNoOfSel = lbxTasksList_ReleasedTask.SelectedIndices.Count;
                        for (int i = 0; i < iNoOfSel; i++)
                        {
                            iIndSelectedId = lbxTasksList_ReleasedTask.SelectedIndices[0];
                            iTaskAfterDeletionId = iIndSelectedId;
                            if (lbxTasksList_ReleasedTask.Items.Count > 1 && iIndSelectedId == lbxTasksList_ReleasedTask.Items.Count - 1)
                            {
                                iTaskAfterDeletionId = iIndSelectedId - 1;
                            }
                            if (ClassList.CommonConstants.lstCopyTaskIDs.Contains(ReleasedTaskIDList[iIndSelectedId]))
                                ClassList.CommonConstants.lstCopyTaskIDs.Remove(ReleasedTaskIDList[iIndSelectedId]);
                            ReleasedTaskIDList.RemoveAt(iIndSelectedId);
                            lbxTasksList_ReleasedTask.Items.RemoveAt(iIndSelectedId);
                        }
                        if (iTaskAfterDeletionId < lbxTasksList_ReleasedTask.Items.Count)
                            lbxTasksList_ReleasedTask.SelectedIndex = iTaskAfterDeletionId;
                        else
                            cmbTasksList_SelectTask.SelectedIndex = 0;
                        lbxTasksList_ReleasedTask_SelectedIndexChanged(null, null);
                        lbxTasksList_ReleasedTask.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Records in _tstlOK that the dialog was confirmed before closing; the cancel button
        /// stores false instead.
        /// </summary>
        private void btnTasksList_OK_Click(object sender, System.EventArgs e)
        {
            _tstlOK = true;
            Close();
        }

        private void btnTasksList_Cancel_Click(object sender, System.EventArgs e)
        {
            _tstlOK = false;
            Close();
        }

        /// <summary>
        /// The help button reuses the HelpRequested handler, passing null arguments.
        /// </summary>
        private void btnTasksList_Help_Click(object sender, System.EventArgs e)
        {
            TouchScreenTasksList_HelpRequested(null, null);
        }

        /// <summary>
        /// Adds the task from the editor to the list whose radio button is checked. When neither
        /// press nor pressed is checked, it goes to the released list.
        /// </summary>
        private void btnTasksList_AddTask_Click(object sender, System.EventArgs e)
        {
            if (rbtnTasksList_PressTask.Checked)
                AddTask(lbxTasksList_PressTask, PressTaskIDList);
            else if (rbtnTasksList_PressedTask.Checked)
                AddTask(lbxTasksList_PressedTask, PressedTaskIDList);
            else
                AddTask(lbxTasksList_ReleasedTask, ReleasedTaskIDList);
        }

        /// <summary>
        /// Edits the selected entry of the checked list, then clears that list's selection and
        /// returns to add mode, so another edit needs a fresh selection.
        /// </summary>
        private void btnTasksList_EditTask_Click(object sender, System.EventArgs e)
        {
            if (rbtnTasksList_PressTask.Checked)
            {
                if (!(lbxTasksList_PressTask.SelectedIndex == -1))
                {
                    EditTask(lbxTasksList_PressTask, PressTaskIDList);
                }
                lbxTasksList_PressTask.SelectedIndex = -1;
            }
            else if (rbtnTasksList_PressedTask.Checked)
            {
                if (!(lbxTasksList_PressedTask.SelectedIndex == -1))
                {
                    EditTask(lbxTasksList_PressedTask, PressedTaskIDList);
                }
                lbxTasksList_PressedTask.SelectedIndex = -1;
            }
            else
            {
                if (!(lbxTasksList_ReleasedTask.SelectedIndex == -1))
                {
                    EditTask(lbxTasksList_ReleasedTask, ReleasedTaskIDList);
                }
                lbxTasksList_ReleasedTask.SelectedIndex = -1;
            }
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
        }

        /// <summary>
        /// Clicking the task combo means a new task is being picked, so the dialog returns to add
        /// mode with no list selection.
        /// </summary>
        private void cmbTasksList_SelectTask_Click(object sender, System.EventArgs e)
        {
            btnTasksList_AddTask.Enabled = true;
            btnTasksList_EditTask.Enabled = false;
            lbxTasksList_PressTask.ClearSelected();
            lbxTasksList_PressedTask.ClearSelected();
            lbxTasksList_ReleasedTask.ClearSelected();
        }

        /// <summary>
        /// Filters keys typed into the number box according to the number type chosen in
        /// cmbTasksList_NumberType, compared against the resource strings. Setting e.KeyChar to
        /// '\0' swallows the key. Each branch also allows the control codes 0x08 backspace, 0x7F
        /// delete and 0x01, 0x03, 0x16, 0x18, 0x1A for Ctrl+A, C, V, X and Z, so editing and
        /// clipboard shortcuts still work.
        /// </summary>
        private void tbxTasksList_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            string wordtype = cmbTasksList_NumberType.Text;
            int tagType = 0;
            tagType = GetTypeOfTag(strTag);
            try
            {
                // Unsigned accepts only the digits 0x30 to 0x39, plus the control codes.
                if (wordtype == _tstlResource.GetString("strUnsigned"))
                {
                    if ((e.KeyChar > 0x2F && e.KeyChar < 0x3A) || (e.KeyChar == 0x8 || e.KeyChar == 0x7F || e.KeyChar == 0x18 || e.KeyChar == 0x16 || e.KeyChar == 0x01 || e.KeyChar == 0x0003) || (e.KeyChar == 0x1A))//allow only numeric real values
                    {
                    }
                    else //if not the Characters 0x08 and 0x7F
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (wordtype == _tstlResource.GetString("strSigned"))
                {
                    // Signed also accepts '-' (0x2D), but only while the text does not already
                    // contain one.
                    if ((e.KeyChar > 0x2F && e.KeyChar < 0x3A) || (e.KeyChar == 0x8 || e.KeyChar == 0x7F || e.KeyChar == 0x2D || e.KeyChar == 0x18 || e.KeyChar == 0x16 || e.KeyChar == 0x01 || e.KeyChar == 0x0003) || (e.KeyChar == 0x1A))//allow only numeric real values
                    {
                        // isminusrepeated counts keys typed while the text already contains a '-'.
                        // Example: with text "-5", a '-' key sets the count to 1 and the key is
                        // dropped. With no '-' in the text, the count resets to 0 and a '-' is
                        // accepted.
                        if (tbxTasksList_Number.Text.Contains("-"))
                        {
                            isminusrepeated++;
                        }
                        else
                            isminusrepeated = 0;
                        if (isminusrepeated > 0 && e.KeyChar == 45)
                            e.KeyChar = '\0';

                    }
                    else //if not the Characters 0x08 and 0x7F
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (wordtype == _tstlResource.GetString("strHexadecimal"))
                {
                    // Hexadecimal accepts digits, 'A' to 'F' (0x41 to 0x46) and 'a' to 'f' (0x61
                    // to 0x66).
                    if ((e.KeyChar > 0x40 && e.KeyChar < 0x47) || (e.KeyChar > 0x2F && e.KeyChar < 0x3A) || (e.KeyChar > 0x60 && e.KeyChar < 0x67) ||
                        (e.KeyChar == 0x8 || e.KeyChar == 0x7F || e.KeyChar == 0x18 || e.KeyChar == 0x16 || e.KeyChar == 0x01 || e.KeyChar == 0x0003) || (e.KeyChar == 0x1A))
                    {
                    }
                    else
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (wordtype == _tstlResource.GetString("strBCD"))
                {
                    // BCD accepts the same keys as unsigned.
                    if ((e.KeyChar > 0x2F && e.KeyChar < 0x3A) || (e.KeyChar == 0x8 || e.KeyChar == 0x7F || e.KeyChar == 0x18 || e.KeyChar == 0x16 || e.KeyChar == 0x01 || e.KeyChar == 0x0003) || (e.KeyChar == 0x1A))//allow only numeric real values
                    {
                    }
                    else //if not the Characters 0x08 and 0x7F
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (wordtype == _tstlResource.GetString("strBinary"))
                {
                    // Binary accepts only '0' and '1' (0x30 and 0x31).
                    if ((e.KeyChar > 0x2F && e.KeyChar < 0x32) || (e.KeyChar == 0x8 || e.KeyChar == 0x7F || e.KeyChar == 0x18 || e.KeyChar == 0x16 || e.KeyChar == 0x01 || e.KeyChar == 0x0003) || (e.KeyChar == 0x1A))//allow only numeric real values
                    {
                    }

                    else //if not the Characters 0x08 and 0x7F
                    {
                        e.KeyChar = '\0';
                    }
                }
                else if (wordtype == _tstlResource.GetString("strFloat"))
                {
                    // Float accepts '-' and every character from '.' (0x2E) through '9'.
                    if ((e.KeyChar >= 0x2E && e.KeyChar < 0x3A) || (e.KeyChar == 0x8 || e.KeyChar == 0x7F || e.KeyChar == 0x18 || e.KeyChar == 0x16 || e.KeyChar == 0x01 || e.KeyChar == 0x0003 || e.KeyChar == 0x1A || e.KeyChar == 0x2D))//allow only numeric real values
                    {
                        // isdotrepeated counts key presses made while the text already holds a
                        // '.', and resets to 0 when it holds none. A '.' is dropped only once the
                        // count is above 0.
                        if (tbxTasksList_Number.Text.Contains("."))
                            isdotrepeated++;
                        else
                            isdotrepeated = 0;
                        if (isdotrepeated > 0 && e.KeyChar == 46)
                            e.KeyChar = '\0';
                    }
                    else //if not the Characters 0x08 and 0x7F
                    {
                        e.KeyChar = '\0';
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error swallows the key and shows the exception message.
                e.KeyChar = '\0';
                MessageBox.Show(ex.Message.ToString());
            }

        }

    }
}
