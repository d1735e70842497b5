/*
 * Handles copying, pasting and select-all of task entries among three list boxes (press, pressed
 * and released tasks) for the current global key, and converts tag names to and from their
 * "address (name)" display form. Copying stores task IDs in the shared static
 * CommonConstants.lstCopyTaskIDs, so it must run before a paste. Pasting duplicates each stored
 * task through TaskManager.CopyTask, appends each new ID to the matching ID list of the key's
 * entry in GlobalKeysList, then passes GlobalKeysList to _GlobalKeysList.Invoke and refreshes the
 * list box once. Several radio-button handlers also enable or disable the logger, print and port
 * numeric fields.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Linq;
using System.Windows.Forms;

using ClassList;

using System.Text;
namespace ComponentList
{
    public partial class UCGlobalKeys720 : System.Windows.Forms.UserControl
    {
        #region "Private Methods"
        /// <summary>
        /// Searches _TempTagList for entries whose _TagName equals pstrTagnm and builds the display
        /// text "address (name)". When the selected task text equals the "strCopyTagBToTagA"
        /// resource string and the tag type is 51, the bit number is added after an underscore. For
        /// example, address 100, bit 3 and name "Tag1" give "100_3 (Tag1)". The loop does not
        /// break, so if names repeat, the last matching entry decides the result. If nothing
        /// matches, the input comes back unchanged.
        /// </summary>
        private string getTagNameForAnimation(string pstrTagnm)
        {
            // Starts as the input so a name with no match in _TempTagList is returned as-is.
            string strTagnm = pstrTagnm;
            for (int i = 0; i < _TempTagList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagName == pstrTagnm)
                {
                    if (cmbTasksList_SelectTask.Text == _gkResource.GetString("strCopyTagBToTagA"))
                    {
                        if (((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagType == 51)
                            strTagnm = (((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress).ToString() + "_" + ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._BitNumber + " (" + pstrTagnm + ")";
                        else
                            strTagnm = ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + " (" + pstrTagnm + ")";
                    }
                    else
                        strTagnm = ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + " (" + pstrTagnm + ")";

                }
            }
            return strTagnm;
        }

        /// <summary>
        /// Reverses getTagNameForAnimation by taking the trimmed text between the first '(' and the
        /// last ')'. For example, "100_3 (Tag1)" gives "Tag1", and "A (B (C))" gives "B (C)". Input
        /// with no brackets, or with ')' before '(', comes back unchanged. The argument must not be
        /// null, because IndexOf is called on it directly.
        /// </summary>
        private string getTagNameFromAnimation(string pstrTagName)
        {
            string strTst = pstrTagName;
            int intStartIndex = pstrTagName.IndexOf('(');
            int intEndIndex = pstrTagName.LastIndexOf(')');
            if ((intStartIndex != -1) && (intEndIndex != -1) && (intEndIndex > intStartIndex))
            {
                // Length of the text inside the brackets. For "100 (Tag1)", '(' is at 4 and ')' is
                // at 9, so the length is 9 - (4 + 1) = 4, which gives "Tag1".
                int intTempLmt = (intEndIndex - (intStartIndex + 1));
                intStartIndex += 1;
                pstrTagName = pstrTagName.Substring(intStartIndex, intTempLmt);
                strTst = pstrTagName.Trim();
            }
            else
                strTst = pstrTagName;

            return strTst;
        }

        /// <summary>
        /// Reads only the four group radio buttons, not the one that raised the event. Only the
        /// numeric field that belongs to the checked group option is enabled. The port field is
        /// enabled only together with start-print or stop-print. If none of the four is checked,
        /// all five fields are disabled.
        /// </summary>
        private void rbtnTasksList_ShowEthernetConfiguratiobScreen_Click(object sender, System.EventArgs e)
        {
            if (rbtnTasksList_StartLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = true;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StartPrintGroups.Checked)
            {
                nudTasksList_StartPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopPrintGroups.Checked)
            {
                nudTasksList_StopPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
        }

        /// <summary>
        /// Same enable rules as the Ethernet configuration handler. The result depends only on
        /// which of the start/stop logger or print radio buttons is checked.
        /// </summary>
        private void rbtnTasksList_ShowLoginScreen_Click(object sender, System.EventArgs e)
        {
            if (rbtnTasksList_StartLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = true;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StartPrintGroups.Checked)
            {
                nudTasksList_StartPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopPrintGroups.Checked)
            {
                nudTasksList_StopPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
        }

        /// <summary>
        /// Same enable rules as the other task radio handlers. All five numeric fields end up
        /// disabled unless one of the four group radio buttons is checked.
        /// </summary>
        private void rbtnTasksList_Logout_Click(object sender, System.EventArgs e)
        {

            if (rbtnTasksList_StartLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = true;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StartPrintGroups.Checked)
            {
                nudTasksList_StartPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopPrintGroups.Checked)
            {
                nudTasksList_StopPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the IDs of the selected rows in whichever list box has its radio button checked.
        /// The shared copy list is cleared only when that list box has a selection. A copy with
        /// nothing selected therefore keeps the earlier copied IDs and only shows the no-item
        /// message. Exceptions are logged and not rethrown. Ctrl+C on a list box also calls this
        /// method.
        /// </summary>
        private void tsmi_copy_Click(object sender, System.EventArgs e)
        {
            int intTmpTaskId = 0;
            try
            {
                if ((rbtnTasksList_PressTask.Checked) && (lbxTasksList_PressTask.SelectedIndex > -1))
                {
                    // Cleared before refilling so a new copy replaces the earlier one instead of
                    // adding to it.
                    CommonConstants.lstCopyTaskIDs.Clear();
                    for (int i = 0; i < lbxTasksList_PressTask.SelectedIndices.Count; i++)
                    {
                        // A list box row index is used directly as an index into PressTaskIDList,
                        // so the rows must stay in the same order as that ID list.
                        intTmpTaskId = this.PressTaskIDList[lbxTasksList_PressTask.SelectedIndices[i]];
                        CommonConstants.lstCopyTaskIDs.Add(intTmpTaskId);
                    }
                }
                else if ((this.rbtnTasksList_PressedTask.Checked) && (this.lbxTasksList_PressedTask.SelectedIndex > -1))
                {
                    CommonConstants.lstCopyTaskIDs.Clear();
                    for (int i = 0; i < lbxTasksList_PressedTask.SelectedIndices.Count; i++)
                    {
                        // Same row-to-ID mapping, using PressedTaskIDList.
                        intTmpTaskId = this.PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndices[i]];
                        CommonConstants.lstCopyTaskIDs.Add(intTmpTaskId);
                    }
                }
                else if ((this.rbtnTasksList_ReleasedTask.Checked) && (this.lbxTasksList_ReleasedTask.SelectedIndex > -1))
                {
                    CommonConstants.lstCopyTaskIDs.Clear();
                    for (int i = 0; i < lbxTasksList_ReleasedTask.SelectedIndices.Count; i++)
                    {
                        // Same row-to-ID mapping, using ReleasedTaskIDList.
                        intTmpTaskId = this.ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndices[i]];
                        CommonConstants.lstCopyTaskIDs.Add(intTmpTaskId);
                    }
                }
                else
                    MessageBox.Show(CmnDlgConstStrings.CpyTskNoItemMsg);
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex, CmnDlgConstStrings.CpyTskError, CmnDlgConstStrings.CpyTskErrorHdr);
            }
        }
        /// <summary>
        /// Finds the list box the context menu was opened on, through the owning ContextMenuStrip's
        /// SourceControl, and hands it to PasteTask. If the copy list is empty, only the no-item
        /// message is shown. A sender of another type fails the cast, and the catch block logs it.
        /// </summary>
        private void tsmi_paste_Click(object sender, System.EventArgs e)
        {
            try
            {
                ToolStripDropDownItem tsddi = (ToolStripDropDownItem)sender;
                if (tsddi == null)
                    return;

                ContextMenuStrip cms = (ContextMenuStrip)tsddi.Owner;
                if (cms == null)
                    return;

                if (CommonConstants.lstCopyTaskIDs.Count > 0)
                {
                    Control lbx = cms.SourceControl;
                    PasteTask(lbx);
                }
                else
                {
                    MessageBox.Show(CmnDlgConstStrings.CpyTskNoItemMsg);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex, CmnDlgConstStrings.PasteTskError, CmnDlgConstStrings.CpyTskErrorHdr);
            }
        }

        /// <summary>
        /// Pastes every copied task ID into the list box given as pLbx; a control that is none of
        /// the three list boxes is ignored. A copied task is accepted only if some entry of
        /// cmbTasksList_SelectTask maps through GetNewTaskCode to the same TaskCode. An accepted
        /// task is duplicated with TaskManager.CopyTask, and the new ID is appended to the current
        /// key's list. Each rejected task shows its own message, and the other tasks are still
        /// pasted. The copied IDs stay in the shared list, so the same copy can be pasted again,
        /// each time creating fresh task copies.
        /// </summary>
        private void PasteTask(Control pLbx)
        {
            bool blnPasteTask = false;
            int intTskId;
            TaskCode intTskCode;
            bool blnTskFnd;
            byte iLayerNo;
            byte iGrpNo;

            if (pLbx == this.lbxTasksList_PressTask)
            {
                // Checks the destination radio button first, so later copy and selection handling
                // targets this list.
                this.rbtnTasksList_PressTask.Select();
                for (int i = 0; i < CommonConstants.lstCopyTaskIDs.Count; i++)
                {
                    intTskCode = TaskManager.GetTaskCode(CommonConstants.lstCopyTaskIDs[i]);
                    blnTskFnd = false;
                    iLayerNo = 0;
                    iGrpNo = 0;
                    // The task selector entries act as the set of task types allowed in this
                    // destination.
                    for (int j = 0; j < cmbTasksList_SelectTask.Items.Count; j++)
                    {
                        TaskCode newTskCode = GetNewTaskCode(cmbTasksList_SelectTask.Items[j].ToString());
                        if (intTskCode == newTskCode)
                        {
                            // Creates a new task from the copied one. The new ID, not the
                            // original, goes into the key's list, so the source and the pasted
                            // entry stay separate tasks.
                            intTskId = TaskManager.CopyTask(CommonConstants.lstCopyTaskIDs[i]);
                            // Returns -1 when the current layer and group have no entry yet. The
                            // layer and group numbers it outputs are used in that case.
                            int intIndx = GetKeyIndex(out iLayerNo, out iGrpNo);
                            if (intIndx != -1)
                            {
                                // Fetch, append and store back, so the key entry in GlobalKeysList
                                // and the PressTaskIDList field hold the updated list.
                                PressTaskIDList = GlobalKeysList[intIndx].PressTaskIDList;                                
                                PressTaskIDList.Add(intTskId);
                                GlobalKeysList[intIndx].PressTaskIDList = PressTaskIDList;
                            }
                            else
                            {
                                // On this path the result is stored on the last element of
                                // GlobalKeysList, so that element must be the current key's entry
                                // when this line runs.
                                PressTaskIDList = GetPressTaskIDListForKey(intIndx, iLayerNo, iGrpNo);
                                PressTaskIDList.Add(intTskId);
                                GlobalKeysList[GlobalKeysList.Count - 1].PressTaskIDList = PressTaskIDList;
                            }

                            blnPasteTask = true;
                            blnTskFnd = true;
                            break;
                        }
                        else
                            blnTskFnd = false;
                    }

                    // Shown once for each copied task whose type is not in the selector, naming
                    // that task.
                    if (!blnTskFnd)
                    {
                        string strTinvalidTaskName = CommonConstants.GetTaskName(intTskCode);
                        MessageBox.Show("Invalid task '" + strTinvalidTaskName + "' for destination");
                    }
                }
                // Notifies and refreshes once, after the loop, and only if at least one task was
                // pasted.
                if (blnPasteTask)
                {
                     _GlobalKeysList.Invoke(this.GlobalKeysList);
                    // Rebuilds the list box from the updated ID list, so rows keep matching
                    // PressTaskIDList for the next copy.
                    AddExistingTasks(this.PressTaskIDList, lbxTasksList_PressTask);
                }
                lbxTasksList_PressTask.Focus();
            }
            else if (pLbx == this.lbxTasksList_PressedTask)
            {
                this.rbtnTasksList_PressedTask.Select();

                for (int i = 0; i < CommonConstants.lstCopyTaskIDs.Count; i++)
                {
                    intTskCode = TaskManager.GetTaskCode(CommonConstants.lstCopyTaskIDs[i]);
                    blnTskFnd = false;
                    for (int j = 0; j < this.cmbTasksList_SelectTask.Items.Count; j++)
                    {
                        iLayerNo = 0;
                        iGrpNo = 0;
                        TaskCode newTskCode = GetNewTaskCode(cmbTasksList_SelectTask.Items[j].ToString());
                        if (intTskCode == newTskCode)
                        {
                            // For task code 3584 only, the task's NumericKeyCode must also pass
                            // IsValidPressedKeyTask. On failure, continue moves on to the next
                            // selector entry, not the next copied task. The task then usually ends
                            // up with the invalid-task message, because blnTskFnd stays false. If
                            // GetTaskIDIndex returns -1, this check is skipped and the task is
                            // pasted.
                            if ((int)intTskCode == 3584)
                            {
                                int intIndx = TaskManager.GetTaskIDIndex(CommonConstants.lstCopyTaskIDs[i]);
                                if (intIndx != -1)
                                {
                                    if (!CommonConstants.IsValidPressedKeyTask((KeyTaskCode)TaskManager.TaskManagerTasks[intIndx].NumericKeyCode))
                                        continue;
                                }
                            }
                            intTskId = TaskManager.CopyTask(CommonConstants.lstCopyTaskIDs[i]);
                            int intTempIndx = GetKeyIndex(out iLayerNo, out iGrpNo);
                            if (intTempIndx != -1)
                            {
                                // Same fetch, append and store back as the press branch, using the
                                // pressed-task list.
                                PressedTaskIDList = GlobalKeysList[intTempIndx].PressedTaskIDList;
                                PressedTaskIDList.Add(intTskId);
                                GlobalKeysList[intTempIndx].PressedTaskIDList = PressedTaskIDList;
                            }
                            else
                            {
                                // Stored on the last GlobalKeysList element, as in the press
                                // branch.
                                PressedTaskIDList = GetPressedTaskIDListForKey(intTempIndx, iLayerNo, iGrpNo);
                                PressedTaskIDList.Add(intTskId);
                                GlobalKeysList[GlobalKeysList.Count - 1].PressedTaskIDList = PressedTaskIDList;
                            }
                            blnPasteTask = true;
                            blnTskFnd = true;
                            break;
                        }
                        else
                            blnTskFnd = false;
                    }
                    if (!blnTskFnd)
                    {
                        string strTinvalidTaskName = CommonConstants.GetTaskName(intTskCode);
                        MessageBox.Show("Invalid task '" + strTinvalidTaskName + "' for destination");
                    }
                }
                if (blnPasteTask)
                {
                    // Single notification and refresh for the pressed-task list after all accepted
                    // tasks are added.
                    _GlobalKeysList.Invoke(this.GlobalKeysList);
                    AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);
                }
                lbxTasksList_PressedTask.Focus();
            }
            else if (pLbx == this.lbxTasksList_ReleasedTask)
            {
                // Released-task branch: it follows the press-task branch step for step, using
                // ReleasedTaskIDList.
                this.rbtnTasksList_ReleasedTask.Select();
                for (int i = 0; i < CommonConstants.lstCopyTaskIDs.Count; i++)
                {
                    intTskCode = TaskManager.GetTaskCode(CommonConstants.lstCopyTaskIDs[i]);
                    blnTskFnd = false;
                    iLayerNo = 0;
                    iGrpNo = 0;
                    for (int j = 0; j < cmbTasksList_SelectTask.Items.Count; j++)
                    {
                        TaskCode newTskCode = GetNewTaskCode(cmbTasksList_SelectTask.Items[j].ToString());
                        if (intTskCode == newTskCode)
                        {
                            intTskId = TaskManager.CopyTask(CommonConstants.lstCopyTaskIDs[i]);
                            int intIndx = GetKeyIndex(out iLayerNo, out iGrpNo);
                            if (intIndx != -1)
                            {
                                // Append the new ID to the existing key entry's released-task list
                                // and store it back.
                                ReleasedTaskIDList = GlobalKeysList[intIndx].ReleasedTaskIDList;
                                ReleasedTaskIDList.Add(intTskId);
                                GlobalKeysList[intIndx].ReleasedTaskIDList = ReleasedTaskIDList;
                            }
                            else
                            {
                                // No entry for this key yet; the result is stored on the last
                                // GlobalKeysList element.
                                ReleasedTaskIDList = GetReleasedTaskIDListForKey(intIndx, iLayerNo, iGrpNo);
                                ReleasedTaskIDList.Add(intTskId);
                                GlobalKeysList[GlobalKeysList.Count - 1].ReleasedTaskIDList = ReleasedTaskIDList;
                            }
                            blnPasteTask = true;
                            blnTskFnd = true;
                            break;
                        }
                        else
                            blnTskFnd = false;
                    }
                    if (!blnTskFnd)
                    {
                        string strInvalidTaskName = CommonConstants.GetTaskName(intTskCode);
                        MessageBox.Show("Invalid task '" + strInvalidTaskName + "' for destination");
                    }
                }
                if (blnPasteTask)
                {
                    // Notifies and refreshes only when at least one released task was pasted.
                    _GlobalKeysList.Invoke(this.GlobalKeysList);
                    AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);
                }
                lbxTasksList_ReleasedTask.Focus();
            }
        }

        /// <summary>
        /// Uses the control the context menu was opened on; that control must be a ListBox for the
        /// cast to succeed.
        /// </summary>
        private void tsmi_selectAll_Click(object sender, System.EventArgs e)
        {
            selectAllListBoxItems((ListBox)cms_Tsks.SourceControl);
        }

        /// <summary>
        /// Selects every row one by one. The list box is hidden during the loop and shown again
        /// afterwards, so the user sees the final selection at once. This works only if the list
        /// box allows multiple selection.
        /// </summary>
        private void selectAllListBoxItems(ListBox lstBx)
        {
            lstBx.Visible = false;
            for (int i = 0; i < lstBx.Items.Count; i++)
            {
                lstBx.SetSelected(i, true);
            }
            lstBx.Visible = true;
        }

        /// <summary>
        /// A right click gives the list box focus before its context menu opens. Any click checks
        /// this list's radio button and clears the selection in the other two lists. Copy reads the
        /// checked radio button, so this keeps copy acting on the clicked list only.
        /// </summary>
        private void lbxTasksList_MouseDown(object sender, MouseEventArgs e)
        {
            ListBox lbx = (ListBox)sender;

            if (e.Button == MouseButtons.Right)
            {
                lbx.Select();
            }

            if (lbx == lbxTasksList_PressTask)
            {
                rbtnTasksList_PressTask.Checked = true;
                lbxTasksList_PressedTask.ClearSelected();
                lbxTasksList_ReleasedTask.ClearSelected();
            }
            else if (lbx == lbxTasksList_PressedTask)
            {
                rbtnTasksList_PressedTask.Checked = true;
                lbxTasksList_PressTask.ClearSelected();
                lbxTasksList_ReleasedTask.ClearSelected();
            }
            else if (lbx == lbxTasksList_ReleasedTask)
            {
                rbtnTasksList_ReleasedTask.Checked = true;
                lbxTasksList_PressTask.ClearSelected();
                lbxTasksList_PressedTask.ClearSelected();
            }
        }

        /// <summary>
        /// Keyboard shortcuts on the list boxes: Ctrl+C copies, Ctrl+V pastes into the sender, and
        /// Ctrl+A selects all. Ctrl+V skips the empty-copy check in tsmi_paste_Click. With nothing
        /// copied, PasteTask's loops do not run, so it only checks the radio button and sets focus.
        /// </summary>
        private void lbxTasksList_lstbxTask_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                    tsmi_copy_Click(sender, e);
                else if (e.KeyCode == Keys.V)
                    PasteTask((Control)sender);
                else if (e.KeyCode == Keys.A)
                {
                    selectAllListBoxItems((ListBox)sender);
                }
            }
        }

        /// <summary>
        /// Sets the context menu items from the list box it opens on. Copy needs a selection in
        /// that list box, paste needs at least one copied ID, and select-all needs at least one
        /// row. SourceControl must be a ListBox, or the cast throws.
        /// </summary>
        private void cms_Tsks_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ListBox)this.cms_Tsks.SourceControl).SelectedItems.Count == 0)
                tsmi_copy.Enabled = false;
            else
                tsmi_copy.Enabled = true;

            if (CommonConstants.lstCopyTaskIDs.Count == 0)
                tsmi_paste.Enabled = false;
            else
                tsmi_paste.Enabled = true;

            if (((ListBox)this.cms_Tsks.SourceControl).Items.Count == 0)
                tsmi_selectAll.Enabled = false;
            else
                tsmi_selectAll.Enabled = true;
        }

        private void rbtnTasksList_ChangePwd_Click(object sender, System.EventArgs e)
        {
            if (rbtnTasksList_StartLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = true;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopLoggerofGroup.Checked)
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StartPrintGroups.Checked)
            {
                nudTasksList_StartPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (rbtnTasksList_StopPrintGroups.Checked)
            {
                nudTasksList_StopPrintOfGroup.Enabled = true;
                nudTasksList_Port.Enabled = true;
                nudTasksList_StartPrintOfGroup.Enabled = false;
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else
            {
                nudTasksList_StartLoggerOfGroup.Enabled = false;
                nudTasksList_StopLoggerOfGroup.Enabled = false;
                nudTasksList_StopPrintOfGroup.Enabled = false;
                nudTasksList_Port.Enabled = false;
                nudTasksList_StartPrintOfGroup.Enabled = false;
            }
        }


        #endregion

        /// <summary>
        /// Disposes the components container only when called with disposing true, then lets the
        /// base UserControl release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
