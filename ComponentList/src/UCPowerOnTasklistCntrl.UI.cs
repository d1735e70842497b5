/*
 * Lets the user pick an error tag through a modal tag-selection dialog, and copy, paste or select
 * all tasks in the power-on and global task list boxes. Tag names move between the dialog and the
 * error-tag combo box in one of two forms, plain or "address (name)", converted by
 * getTagNameForAnimation and getTagNameFromAnimation. Copy saves the selected task IDs in the
 * shared CommonConstants.lstCopyTaskIDs. Paste, from the context menu or Ctrl+V, reads that list
 * and clones each task into the list box it targets. The radio buttons decide which list box copy
 * reads from, and mouse-down keeps them in step.
 */
using System;
using System.Collections;
using System.Resources;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCPowerOnTasklistCntrl : UserControl
    {
        /// <summary>
        /// A new dialog is built on every click and filled with the default error tags, with the
        /// combo's current item preselected. After the modal dialog closes, its selection is
        /// written back to the combo in the combo's own form.
        /// </summary>
        private void btnErrorTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();

            // Without IEC ladder support, the combo text is passed through
            // getTagNameFromAnimation, which keeps only the text inside the parentheses.
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbxTaskList_ErrorTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbxTaskList_ErrorTag.SelectedItem));
            // Both lists are read with the same index, so the name list must be at least as long
            // as the tag list.
            for (int i = 0; i < TagDefaulErrorTagTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulErrorTagTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulErrorTagTagTagNameList[i]);
            }
            // The handler is attached before ShowDialog, so list updates raised while the dialog
            // is open refresh this control at once.
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_ErrorTag_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbxTaskList_ErrorTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                // The chosen plain name is turned back into the "address (name)" display form
                // before it is matched against the combo items.
                string name = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbxTaskList_ErrorTag.SelectedItem = name.ToString();
            }
        }

        /// <summary>
        /// Refreshes the task tag information, reloads the tag lists and redisplays the current
        /// task. _blSkipSettingNumberText is raised only for the redisplay call. The dialog's
        /// default lists are then filled again from the reloaded error-tag lists.
        /// </summary>
        private void _tagselectionGUI_ErrorTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();

            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagDefaulErrorTagTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulErrorTagTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulErrorTagTagTagNameList[i]);
            }
        }

        /// <summary>
        /// Scans _TempTagList for an entry whose _TagName equals the argument. The loop does not
        /// break, so the last match wins, and with no match the input comes back unchanged. For
        /// example, name "Motor" at address "D100" gives "D100 (Motor)". Under the copy-tag-B-to-A
        /// task, a type 51 tag with bit 3 gives "D100_3 (Motor)".
        /// </summary>
        private string getTagNameForAnimation(string pstrTagnm)
        {
            string strName = pstrTagnm;

            for (int i = 0; i < _TempTagList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagName == pstrTagnm)
                {
                    if (cmbTasksList_SelectTask.Text == _tasksListResource.GetString("strCopyTagBToTagA"))
                    {
                        if (((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagType == 51)
                            strName = ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + "_" + ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._BitNumber + " (" + pstrTagnm + ")";
                        else
                            strName = ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + " (" + pstrTagnm + ")";
                    }
                    else
                        strName = ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + " (" + pstrTagnm + ")";

                }
            }
            return strName;
        }


        /// <summary>
        /// Does the reverse of getTagNameForAnimation: it takes the trimmed text between the first
        /// '(' and the last ')'. For "D100_3 (Motor)", startPos is 7 and endPos is 13, so length is
        /// 13 - 8 = 5 and Substring(8, 5) is "Motor". Text without a valid pair of parentheses is
        /// returned as it is.
        /// </summary>
        string getTagNameFromAnimation(string pstrTagName)
        {
            string strName = pstrTagName;

            int startPos = pstrTagName.IndexOf('(');
            int endPos = pstrTagName.LastIndexOf(')');
            if (startPos != -1 && endPos != -1 && endPos > startPos)
            {
                int length = endPos - (startPos + 1);
                startPos = startPos + 1;
                pstrTagName = pstrTagName.Substring(startPos, length);
                strName = pstrTagName.Trim();
            }
            else
            {
                strName = pstrTagName;
            }

            return strName;
        }

        #region Copy paste task between Plc

        /// <summary>
        /// Uses the list box whose radio button is checked. Each selected index is mapped to a task
        /// ID by its position in that list's ID list, so list box order must match ID list order.
        /// </summary>
        private void tsmi_copy_Click(object sender, EventArgs e)
        {
            int taskID = 0;
            try
            {
                if (rbtnTasksList_PowerOnTask.Checked && lbxTasksList_PowerOnTask.SelectedIndex > -1)
                {
                    // The shared copy list is cleared only when there is a selection. A copy with
                    // nothing selected shows a message and keeps the earlier copy.
                    CommonConstants.lstCopyTaskIDs.Clear();
                    for (int i = 0; i < lbxTasksList_PowerOnTask.SelectedIndices.Count; i++)
                    {
                        taskID = PowerOnTaskIDList[lbxTasksList_PowerOnTask.SelectedIndices[i]];
                        CommonConstants.lstCopyTaskIDs.Add(taskID);
                    }
                }
                else if (rbtnTasksList_GlobalTask.Checked && lbxTasksList_GlobalTask.SelectedIndex > -1)
                {
                    CommonConstants.lstCopyTaskIDs.Clear();
                    for (int i = 0; i < lbxTasksList_GlobalTask.SelectedIndices.Count; i++)
                    {
                        taskID = GlobalTaskIDList[lbxTasksList_GlobalTask.SelectedIndices[i]];
                        CommonConstants.lstCopyTaskIDs.Add(taskID);
                    }
                }
                else
                {
                    MessageBox.Show(CmnDlgConstStrings.CpyTskNoItemMsg);
                }
            }
            catch (Exception exc)
            {
                ExceptionLogger.Operationslog(exc, CmnDlgConstStrings.CpyTskError, CmnDlgConstStrings.CpyTskErrorHdr);
            }
        }

        /// <summary>
        /// The menu item's Owner is the context menu, and its SourceControl is the list box the
        /// menu was opened on. That list box becomes the paste target. A failed cast throws, and
        /// the catch below logs it.
        /// </summary>
        private void tsmi_paste_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripDropDownItem mi = (ToolStripDropDownItem)sender;
                if (mi == null) return;

                ContextMenuStrip cms = (ContextMenuStrip)mi.Owner;
                if (cms == null) return;

                if (CommonConstants.lstCopyTaskIDs.Count > 0)
                {
                    Control srcCtrl = cms.SourceControl as Control;
                    PasteTask(srcCtrl);
                }
                else
                {
                    MessageBox.Show(CmnDlgConstStrings.CpyTskNoItemMsg);
                }
            }
            catch (Exception exc)
            {
                ExceptionLogger.Operationslog(exc, CmnDlgConstStrings.PasteTskError, CmnDlgConstStrings.CpyTskErrorHdr);
            }
        }

        /// <summary>
        /// For each copied ID, the task code is looked up and compared with the code of each task
        /// in cmbTasksList_SelectTask. At the first match the task is cloned through
        /// TaskManager.CopyTask and the new ID is appended. A task with no match is reported and
        /// skipped, and the rest are still pasted. A control that is neither list box does nothing.
        /// </summary>
        private void PasteTask(Control pLbx)
        {
            bool bItemAdded = false;

            if (pLbx == lbxTasksList_GlobalTask)
            {
                rbtnTasksList_GlobalTask.Select();
                
                for (int i = 0; i < CommonConstants.lstCopyTaskIDs.Count; i++)
                {
                    TaskCode t = TaskManager.GetTaskCode(CommonConstants.lstCopyTaskIDs[i]);
                    bool fExact = false;
                    // fExact is reset on every item that does not match, so only a match followed
                    // by break leaves it true.
                    for (int j = 0; j < cmbTasksList_SelectTask.Items.Count; j++)
                    {
                        TaskCode curTask = GetNewTaskCode(cmbTasksList_SelectTask.Items[j].ToString());
                        if (t == curTask)
                        {
                            int newTaskid = TaskManager.CopyTask(CommonConstants.lstCopyTaskIDs[i]);
                            GlobalTaskIDList.Add(newTaskid);
                            fExact = true;
                            bItemAdded = true;
                            break;
                        }
                        else
                        {
                            fExact = false;
                        }
                    }
                    if (!fExact)
                    {
                        string strNm = CommonConstants.GetTaskName(t);
                        MessageBox.Show("Invalid task '" + strNm + "' for destination");
                    }
                }
                // The lists are rebuilt only when at least one task was added, so a paste where
                // every task was invalid leaves the display as it was.
                if (bItemAdded)
                {
                    addGlobalPowerOnTask(_tasksListPowerOnTaskIDList, _tasksListGlobalTaskIDList);
                    AddExistingTasks(_tasksListGlobalTaskIDList, lbxTasksList_GlobalTask);
                }
                lbxTasksList_GlobalTask.Focus();
            }
            else if (pLbx == lbxTasksList_PowerOnTask)
            {
                rbtnTasksList_PowerOnTask.Select();

                for (int i = 0; i < CommonConstants.lstCopyTaskIDs.Count; i++)
                {
                    TaskCode t = TaskManager.GetTaskCode(CommonConstants.lstCopyTaskIDs[i]);
                    bool fExact = false;
                    for (int j = 0; j < cmbTasksList_SelectTask.Items.Count; j++)
                    {
                        TaskCode curTask = GetNewTaskCode(cmbTasksList_SelectTask.Items[j].ToString());
                        if (t == curTask)
                        {
                            int newTaskid = TaskManager.CopyTask(CommonConstants.lstCopyTaskIDs[i]);
                            PowerOnTaskIDList.Add(newTaskid);
                            bItemAdded = true;
                            fExact = true;
                            break;
                        }
                        else
                        {
                            fExact = false;
                        }
                    }
                    if (!fExact)
                    {
                        string strNm = CommonConstants.GetTaskName(t);
                        MessageBox.Show("Invalid task '" + strNm + "' for destination");
                    }
                }
                if (bItemAdded)
                {
                    addGlobalPowerOnTask(_tasksListPowerOnTaskIDList, _tasksListGlobalTaskIDList);
                    AddExistingTasks(_tasksListPowerOnTaskIDList, lbxTasksList_PowerOnTask);
                }
                lbxTasksList_PowerOnTask.Focus();
            }
        }

        /// <summary>
        /// Selects all items in the list box the context menu was opened on.
        /// </summary>
        private void tsmi_selectAll_Click(object sender, EventArgs e)
        {
            selectAllListBoxItems(cms_Tsks.SourceControl as ListBox);
        }

        private void selectAllListBoxItems(ListBox lstBx)
        {
            // The list box is hidden while items are selected one by one, so it is not redrawn for
            // each item.
            lstBx.Visible = false;
            for (int i = 0; i < lstBx.Items.Count; i++)
            {
                lstBx.SetSelected(i, true);
            }
            lstBx.Visible = true;
        }

        /// <summary>
        /// A right-click gives the list box focus before its context menu opens. A click on either
        /// list checks that list's radio button and clears the other list's selection, so copy
        /// reads from only one list.
        /// </summary>
        private void lbxTasksList_MouseDown(object sender, MouseEventArgs e)
        {
            ListBox tempLbx = (ListBox)sender;
            if (e.Button == MouseButtons.Right)
            {
                tempLbx.Select();
            }
            if (tempLbx == lbxTasksList_PowerOnTask)
            {
                rbtnTasksList_PowerOnTask.Checked = true;
                lbxTasksList_GlobalTask.ClearSelected();
            }
            else if (tempLbx == lbxTasksList_GlobalTask)
            {
                rbtnTasksList_GlobalTask.Checked = true;
                lbxTasksList_PowerOnTask.ClearSelected();
            }
        }

        /// <summary>
        /// Ctrl+C, Ctrl+V and Ctrl+A run copy, paste and select all. Ctrl+V calls PasteTask
        /// directly, without the empty check in tsmi_paste_Click. With an empty copy list its loops
        /// add nothing and no refresh follows.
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
                    selectAllListBoxItems(sender as ListBox);
                }
            }
        }

        /// <summary>
        /// Each menu item is enabled by state when the menu opens. Copy needs a selection, paste
        /// needs copied IDs, and select all needs at least one item in the source list box.
        /// </summary>
        private void cms_Tsks_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((cms_Tsks.SourceControl as ListBox).SelectedItems.Count == 0)
                tsmi_copy.Enabled = false;
            else
                tsmi_copy.Enabled = true;

            if (CommonConstants.lstCopyTaskIDs.Count == 0)
                tsmi_paste.Enabled = false;
            else
                tsmi_paste.Enabled = true;

            if ((cms_Tsks.SourceControl as ListBox).Items.Count == 0)
                tsmi_selectAll.Enabled = false;
            else
                tsmi_selectAll.Enabled = true;
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
