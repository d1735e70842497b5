/*
 * Handles the copy, paste and tag-picking actions of the touch-screen task editor, and enables the
 * group-number inputs for whichever logger or print option is checked. The two copy-block tag
 * buttons open a TagSelectionGUI dialog seeded with a default tag list, then read the chosen name
 * back into the matching combo box. In non-IEC mode the combo shows "address (name)", so
 * getTagNameFromAnimation and getTagNameForAnimation convert between that text and the bare tag
 * name. Copy stores task IDs in CommonConstants.lstCopyTaskIDs, and PasteTask clones each one
 * through TaskManager into the Press, Pressed or Released list that is the target. The mouse, key
 * and context-menu handlers keep the radio buttons, list selections and menu items in step so copy
 * and paste act on the right list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using System.Media;

namespace ScreenInformation
{
    public partial class TouchScreenTasksList : Form
    {
        /// <summary>
        /// Opens a fresh modal tag picker for copy-block tag A and writes the picked tag back into
        /// cmbTasksList_CopyBlockTagA. The dialog is seeded from TagADefaulTagList and
        /// TagADefaulTagNameList, which are read as parallel lists by index, so the name list must
        /// be at least as long as the tag list. After the dialog closes, its tag list is kept in
        /// _TempTagList, because getTagNameForAnimation searches that list to rebuild the display
        /// text.
        /// </summary>
        private void btnTagAPrizmPLC_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            // With IEC ladder support the combo item is already the bare tag name. Otherwise the
            // item reads "address (name)", and only the part in parentheses is passed to the
            // dialog.
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_CopyBlockTagA.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_CopyBlockTagA.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            // The dialog raises this event while it is open. The handler reloads the form's tag
            // data and pushes the tag A defaults back into the same dialog instance.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagAPrizmPLC_evntUpdateList);
            // ShowDialog blocks until the picker closes, so everything below sees the final
            // SelectedTagName and the final lists.
            _tagselectionGUI.ShowDialog();
            // Empties the previous list object before a new copy of the dialog's tag list replaces
            // it.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                cmbTasksList_CopyBlockTagA.SelectedItem = _tagselectionGUI.SelectedTagName;
            }
            else
            {
                // Converts the bare name back to the "address (name)" form the non-IEC combo items
                // use, so SelectedItem can match an existing entry.
                string tagnameFor = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_CopyBlockTagA.SelectedItem = tagnameFor.ToString();
            }
        }

        /// <summary>
        /// Runs while the tag A picker is open, when the dialog raises _evntUpdateList. It
        /// refreshes the shared tag information, reloads this form's tag data and redraws the
        /// current task. It then copies the tag A defaults back into the dialog so the picker shows
        /// the same entries this form now holds.
        /// </summary>
        private void _tagselectionGUI_btnTagAPrizmPLC_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTouchScreenTasks();
            lr.Invoke();
            LoadTagInformation_TagSel();
            // The flag is true only for the duration of the redisplay call and is cleared straight
            // after. The redraw therefore runs with the number-text step skipped and nothing else
            // is affected.
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;
            // The dialog's lists are cleared before refilling, so repeated update events do not
            // add the defaults twice.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
        }

        /// <summary>
        /// Does the same as the tag A button, but for cmbTasksList_CopyBlockTagB, seeding the
        /// dialog from TagBDefaultTagList and TagBDefaultTagNameList as parallel lists.
        /// </summary>
        private void btnTagBPrizm_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_CopyBlockTagB.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_CopyBlockTagB.SelectedItem));
            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
            // Hooks the tag B refresh handler, which reseeds this dialog from the tag B lists
            // rather than the tag A lists.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagBPrizm_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            // In IEC mode the picked name goes into the combo unchanged. Otherwise it is first
            // wrapped as "address (name)" through _TempTagList.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                cmbTasksList_CopyBlockTagB.SelectedItem = _tagselectionGUI.SelectedTagName;
            }
            else
            {
                string tagnameFor = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_CopyBlockTagB.SelectedItem = tagnameFor.ToString();
            }
        }

        /// <summary>
        /// Counterpart of the tag A update handler. The reload and redisplay steps are identical,
        /// and the reseed uses the tag B default lists.
        /// </summary>
        private void _tagselectionGUI_btnTagBPrizm_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTouchScreenTasks();
            lr.Invoke();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
        }

        /// <summary>
        /// Opens the tag picker with empty default lists. No selection is read back after the
        /// dialog closes, and no update event is hooked.
        /// </summary>
        private void btnTagOperation_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            _tagselectionGUI.ShowDialog();
        }

        /// <summary>
        /// Behaves the same as btnTagOperation_Click: it shows an empty picker and ignores the
        /// result.
        /// </summary>
        private void btnTagOperand_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            _tagselectionGUI.ShowDialog();
        }

        /// <summary>
        /// Builds the combo display text for a bare tag name by scanning _TempTagList for entries
        /// whose _TagName equals it. The loop does not stop at a match, so if two entries share a
        /// name, the last one decides the text. If nothing matches, the input comes back unchanged.
        /// </summary>
        private string getTagNameForAnimation(string pstrTagnm)
        {
            string text = pstrTagnm;
            for (int i = 0; i < _TempTagList.Count; i++)
            {
                if (((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagName == pstrTagnm)
                {
                    // Only the "copy tag B to tag A" task, compared through the localized resource
                    // string, shows bit-level addresses. Every other task uses the plain address
                    // form.
                    if (cmbTasksList_SelectTask.Text == _tstlResource.GetString("strCopyTagBToTagA"))
                    {
                        // For a RegisterBit tag the bit number is added after an underscore. For
                        // example, address 40001, bit 3 and name Motor give "40001_3 (Motor)".
                        if (((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)
                        {
                            string[] array = new string[6];
                            array[0] = ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress.ToString();
                            array[1] = "_";
                            byte bitNumber = ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._BitNumber;
                            array[2] = bitNumber.ToString();
                            array[3] = " (";
                            array[4] = pstrTagnm;
                            array[5] = ")";
                            text = string.Concat(array);
                        }
                        else
                        {
                            // Non-bit tags under the copy-B-to-A task get "address (name)". For
                            // example, address 40001 and name Motor give "40001 (Motor)".
                            text = ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + " (" + pstrTagnm + ")";
                        }
                    }
                    else
                    {
                        text = ((CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + " (" + pstrTagnm + ")";
                    }
                }
            }
            return text;
        }

        /// <summary>
        /// Reverses getTagNameForAnimation by taking the trimmed text between the first '(' and the
        /// last ')'. For "40001_3 (Motor)", openIndex is 8 and closeIndex is 14, so length = 14 - 9
        /// = 5 and Substring(9, 5) gives "Motor". Nested brackets keep their inner part, so "a (b
        /// (c))" gives "b (c)", and "()" gives an empty string.
        /// </summary>
        private string getTagNameFromAnimation(string pstrTagName)
        {
            string text = pstrTagName;
            int openIndex = pstrTagName.IndexOf('(');
            int closeIndex = pstrTagName.LastIndexOf(')');
            // If either bracket is missing or they are in the wrong order, the text is returned as
            // it stands. This covers an empty string, which is what Convert.ToString gives for a
            // null SelectedItem.
            if (openIndex != -1 && closeIndex != -1 && closeIndex > openIndex)
            {
                int length = closeIndex - (openIndex + 1);
                // The pre-increment moves the start past the '(' itself, which matches the length
                // computed from openIndex + 1 just above.
                pstrTagName = pstrTagName.Substring(++openIndex, length);
                text = pstrTagName.Trim();
            }
            else
            {
                text = pstrTagName;
            }
            return text;
        }

        /// <summary>
        /// Enables only the numeric inputs that belong to the first checked option in this chain,
        /// so the order of the checks decides which option wins. The two print options also enable
        /// nudTasksList_Port. The external-logger branches change only the two external inputs and
        /// leave the other five as they were. Only the final branch, where none of the options is
        /// checked, disables all seven.
        /// </summary>
        private void rbtnTasksList_ShowEthernetConfigurationScreen_Click(object sender, EventArgs e)
        {
            if (this.rbtnTasksList_StartLoggerofGroup.Checked == true)
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = true;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StopLoggerofGroup.Checked == true)
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = true;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StartPrintGroups.Checked == true)
            {
                this.nudTasksList_StartPrintOfGroup.Enabled = true;
                this.nudTasksList_Port.Enabled = true;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;

            }
            else if (this.rbtnTasksList_StopPrintGroups.Checked == true)
            {
                this.nudTasksList_StopPrintOfGroup.Enabled = true;
                this.nudTasksList_Port.Enabled = true;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StartExternalLoggerofGroup.Checked)
            {
                nudTasksList_StartExternalLoggerOfGroup.Enabled = true;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StopExternalLoggerofGroup.Checked)
            {
                nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = true;
            }
            else
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
                this.nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the IDs of the selected tasks into CommonConstants.lstCopyTaskIDs, the buffer
        /// that paste reads from. Each list box index is mapped through its parallel ID list, so
        /// PressTaskIDList[i] must belong to item i of lbxTasksList_PressTask, and likewise for the
        /// Pressed and Released lists. The list used is the one whose radio button is checked, not
        /// the control that raised the event.
        /// </summary>
        private void tsmi_copy_Click(object sender, EventArgs e)
        {
            int iTaskID = 0;
            try
            {
                if (rbtnTasksList_PressTask.Checked && lbxTasksList_PressTask.SelectedIndex > -1)
                {
                    // The buffer is cleared only when a list has a selection. If nothing is
                    // selected, the message is shown and the earlier copy stays available to
                    // paste.
                    CommonConstants.lstCopyTaskIDs.Clear();
                    for (int iIndex = 0; iIndex < lbxTasksList_PressTask.SelectedIndices.Count; iIndex++)
                    {
                        iTaskID = PressTaskIDList[lbxTasksList_PressTask.SelectedIndices[iIndex]];
                        CommonConstants.lstCopyTaskIDs.Add(iTaskID);
                    }
                }
                else if (rbtnTasksList_PressedTask.Checked && lbxTasksList_PressedTask.SelectedIndex > -1)
                {
                    CommonConstants.lstCopyTaskIDs.Clear();
                    for (int iIndex = 0; iIndex < lbxTasksList_PressedTask.SelectedIndices.Count; iIndex++)
                    {
                        iTaskID = PressedTaskIDList[lbxTasksList_PressedTask.SelectedIndices[iIndex]];
                        CommonConstants.lstCopyTaskIDs.Add(iTaskID);
                    }
                }
                else if (rbtnTasksList_ReleasedTask.Checked && lbxTasksList_ReleasedTask.SelectedIndex > -1)
                {
                    CommonConstants.lstCopyTaskIDs.Clear();
                    for (int iIndex = 0; iIndex < lbxTasksList_ReleasedTask.SelectedIndices.Count; iIndex++)
                    {
                        iTaskID = ReleasedTaskIDList[lbxTasksList_ReleasedTask.SelectedIndices[iIndex]];
                        CommonConstants.lstCopyTaskIDs.Add(iTaskID);
                    }
                }
                else
                {
                    MessageBox.Show(ScrnGUIConstStrings.CpyTskNoItemMsg);
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading the selection is logged through ExceptionLogger and
                // not rethrown to the menu.
                ExceptionLogger.Operationslog(ex, ScrnGUIConstStrings.CpyTskError, ScrnGUIConstStrings.CpyTskErrorHdr);
            }
        }

        /// <summary>
        /// Menu handler for Paste. It walks from the clicked item to its ContextMenuStrip and uses
        /// the menu's SourceControl as the destination list, so the target is the list the menu was
        /// opened on.
        /// </summary>
        private void tsmi_paste_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripDropDownItem item = (ToolStripDropDownItem)sender;
                if (item == null)
                    return;
                ContextMenuStrip owner = (ContextMenuStrip)item.Owner;
                if (owner == null)
                    return;
                // An empty buffer only shows the message. The Ctrl+V path calls PasteTask directly
                // and skips this check.
                if (CommonConstants.lstCopyTaskIDs.Count > 0)
                {
                    Control sourceControl = owner.SourceControl;
                    PasteTask(sourceControl);
                }
                else
                {
                    MessageBox.Show(ScrnGUIConstStrings.CpyTskNoItemMsg);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex, ScrnGUIConstStrings.PasteTskError, ScrnGUIConstStrings.CpyTskErrorHdr);
            }
        }

        /// <summary>
        /// Appends a copy of every buffered task to the list the menu or key event came from, in
        /// buffer order. A task is accepted only if its TaskCode equals the code GetNewTaskCode
        /// returns for some item in cmbTasksList_SelectTask. Each accepted task is cloned by
        /// TaskManager.CopyTask, which returns the new ID, so the source task is left untouched.
        /// Tasks that are not accepted are reported one message at a time. A control that is not
        /// one of the three lists does nothing.
        /// </summary>
        private void PasteTask(Control pLbx)
        {
            bool blPasted = false;
            int iCopyTaskID;
            TaskCode tCode;
            bool blTaskFound;
            int iNMLIndex;
            TaskCode tCodeNML;
            int iNewTaskID;
            string sTask;
            if (pLbx == lbxTasksList_PressTask)
            {
                // Selects the matching radio button first, so that a later copy reads from this
                // list.
                rbtnTasksList_PressTask.Select();
                for (int iInd = 0; iInd < CommonConstants.lstCopyTaskIDs.Count; iInd++)
                {
                    iCopyTaskID = CommonConstants.lstCopyTaskIDs[iInd];
                    tCode = TaskManager.GetTaskCode(iCopyTaskID);
                    blTaskFound = false;
                    // Stops at the first combo item whose task code matches. blTaskFound is true
                    // only when the loop ends through that break.
                    for (iNMLIndex = 0; iNMLIndex < cmbTasksList_SelectTask.Items.Count; iNMLIndex++)
                    {
                        tCodeNML = GetNewTaskCode(cmbTasksList_SelectTask.Items[iNMLIndex].ToString());
                        if (tCode == tCodeNML)
                        {
                            iNewTaskID = TaskManager.CopyTask(CommonConstants.lstCopyTaskIDs[iInd]);
                            PressTaskIDList.Add(iNewTaskID);
                            blPasted = true;
                            blTaskFound = true;
                            break;
                        }
                        else
                        {
                            blTaskFound = false;
                        }
                    }
                    if (!blTaskFound)
                    {
                        sTask = CommonConstants.GetTaskName(tCode);
                        MessageBox.Show("Invalid task '" + sTask + "' for destination");
                    }
                }
                // The list box is rebuilt only if at least one task was added. If every task was
                // rejected, the list is left as it was.
                if (blPasted)
                {
                    AddExistingTasks(PressTaskIDList, lbxTasksList_PressTask);
                }
                lbxTasksList_PressTask.Focus();
            }
            else if (pLbx == lbxTasksList_PressedTask)
            {
                rbtnTasksList_PressedTask.Select();
                for (int iInd = 0; iInd < CommonConstants.lstCopyTaskIDs.Count; iInd++)
                {
                    iCopyTaskID = CommonConstants.lstCopyTaskIDs[iInd];
                    tCode = TaskManager.GetTaskCode(iCopyTaskID);
                    blTaskFound = false;
                    for (iNMLIndex = 0; iNMLIndex < cmbTasksList_SelectTask.Items.Count; iNMLIndex++)
                    {
                        tCodeNML = GetNewTaskCode(cmbTasksList_SelectTask.Items[iNMLIndex].ToString());
                        if (tCode == tCodeNML)
                        {
                            // A retained touch-key task is pasted into the Pressed list only if
                            // its NumericKeyCode passes IsValidPressedKeyTask. If the task ID is
                            // not found (index -1), the task is copied without this check.
                            if (tCode == TaskCode.TASK_TOUCH_KEY_RETAINED)
                            {
                                int iIndex = TaskManager.GetTaskIDIndex(CommonConstants.lstCopyTaskIDs[iInd]);
                                if (iIndex != -1 && !CommonConstants.IsValidPressedKeyTask((KeyTaskCode)TaskManager.TaskManagerTasks[iIndex].NumericKeyCode))
                                    continue;
                            }
                            iNewTaskID = TaskManager.CopyTask(CommonConstants.lstCopyTaskIDs[iInd]);
                            PressedTaskIDList.Add(iNewTaskID);
                            blPasted = true;
                            blTaskFound = true;
                            break;
                        }
                        else
                        {
                            blTaskFound = false;
                        }
                    }
                    // Reached for tasks with no matching combo item, and also for retained key
                    // tasks rejected by the check above.
                    if (!blTaskFound)
                    {
                        sTask = CommonConstants.GetTaskName(tCode);
                        MessageBox.Show("Invalid task '" + sTask + "' for destination");
                    }
                }
                if (blPasted)
                {
                    AddExistingTasks(PressedTaskIDList, lbxTasksList_PressedTask);
                }
                lbxTasksList_PressedTask.Focus();
            }
            else if (pLbx == lbxTasksList_ReleasedTask)
            {
                // The Released list follows the same matching rule as the Press list, with no
                // extra check for any task type.
                rbtnTasksList_ReleasedTask.Select();
                for (int iInd = 0; iInd < CommonConstants.lstCopyTaskIDs.Count; iInd++)
                {
                    iCopyTaskID = CommonConstants.lstCopyTaskIDs[iInd];
                    tCode = TaskManager.GetTaskCode(iCopyTaskID);
                    blTaskFound = false;
                    for (iNMLIndex = 0; iNMLIndex < cmbTasksList_SelectTask.Items.Count; iNMLIndex++)
                    {
                        tCodeNML = GetNewTaskCode(cmbTasksList_SelectTask.Items[iNMLIndex].ToString());
                        if (tCode == tCodeNML)
                        {
                            iNewTaskID = TaskManager.CopyTask(CommonConstants.lstCopyTaskIDs[iInd]);
                            ReleasedTaskIDList.Add(iNewTaskID);
                            blPasted = true;
                            blTaskFound = true;
                            break;
                        }
                        else
                        {
                            blTaskFound = false;
                        }
                    }
                    if (!blTaskFound)
                    {
                        sTask = CommonConstants.GetTaskName(tCode);
                        MessageBox.Show("Invalid task '" + sTask + "' for destination");
                    }
                }
                if (blPasted)
                {
                    AddExistingTasks(ReleasedTaskIDList, lbxTasksList_ReleasedTask);
                }
                lbxTasksList_ReleasedTask.Focus();
            }
        }

        /// <summary>
        /// Context-menu Select All. It assumes the menu was opened on a ListBox, because
        /// SourceControl is cast directly.
        /// </summary>
        private void tsmi_selectAll_Click(object sender, EventArgs e)
        {
            selectAllListBoxItems((ListBox)cms_Tsks.SourceControl);
        }

        /// <summary>
        /// Selects every item in the given list. The list is hidden during the loop so it does not
        /// redraw after each SetSelected call, and it is shown again at the end.
        /// </summary>
        private void selectAllListBoxItems(ListBox lstBx)
        {
            lstBx.Visible = false;
            for (int index = 0; index < lstBx.Items.Count; index++)
            {
                lstBx.SetSelected(index, true);
            }
            lstBx.Visible = true;
        }

        /// <summary>
        /// Makes the clicked list the active one. It checks that list's radio button and clears the
        /// selection in the other two lists, so copy, which reads the checked radio button, acts on
        /// the list the user clicked.
        /// </summary>
        private void lbxTasksList_MouseDown(object sender, MouseEventArgs e)
        {
            ListBox lb = (ListBox)sender;
            if (e.Button == MouseButtons.Right)
            {
                // A right click does not give a ListBox focus by default. Selecting it here makes
                // sure the list is focused before the context menu opens.
                lb.Select();
            }
            if (lb == lbxTasksList_PressTask)
            {
                rbtnTasksList_PressTask.Checked = true;
                lbxTasksList_PressedTask.ClearSelected();
                lbxTasksList_ReleasedTask.ClearSelected();
            }
            else if (lb == lbxTasksList_PressedTask)
            {
                rbtnTasksList_PressedTask.Checked = true;
                lbxTasksList_PressTask.ClearSelected();
                lbxTasksList_ReleasedTask.ClearSelected();
            }
            else if (lb == lbxTasksList_ReleasedTask)
            {
                rbtnTasksList_ReleasedTask.Checked = true;
                lbxTasksList_PressTask.ClearSelected();
                lbxTasksList_PressedTask.ClearSelected();
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the task lists: Ctrl+C copies, Ctrl+V pastes into the focused
        /// list and Ctrl+A selects all. Ctrl+V passes the sender straight to PasteTask, so with an
        /// empty buffer it only selects the radio button and refocuses the list, without showing a
        /// message.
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
        /// Enables each menu item according to the current state just before the menu appears. Copy
        /// needs a selection in the source list, Paste needs a non-empty copy buffer, and Select
        /// All needs at least one item in the list.
        /// </summary>
        private void cms_Tsks_Opening(object sender, CancelEventArgs e)
        {

            if (((ListBox)cms_Tsks.SourceControl).SelectedItems.Count == 0)
                tsmi_copy.Enabled = false;
            else
                tsmi_copy.Enabled = true;
            if (CommonConstants.lstCopyTaskIDs.Count == 0)
                tsmi_paste.Enabled = false;
            else
                tsmi_paste.Enabled = true;
            if (((ListBox)cms_Tsks.SourceControl).Items.Count == 0)
                tsmi_selectAll.Enabled = false;
            else
                tsmi_selectAll.Enabled = true;

        }

        /// <summary>
        /// Has the same enabling logic as the other option-click handlers: the first checked option
        /// enables its own inputs, the external-logger options change only their two inputs, and no
        /// checked option disables all seven.
        /// </summary>
        private void rbtnTasksList_CopyScreenToSDCard_Click(object sender, EventArgs e)
        {
            if (this.rbtnTasksList_StartLoggerofGroup.Checked == true)
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = true;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StopLoggerofGroup.Checked == true)
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = true;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StartPrintGroups.Checked == true)
            {
                this.nudTasksList_StartPrintOfGroup.Enabled = true;
                this.nudTasksList_Port.Enabled = true;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;

            }
            else if (this.rbtnTasksList_StopPrintGroups.Checked == true)
            {
                this.nudTasksList_StopPrintOfGroup.Enabled = true;
                this.nudTasksList_Port.Enabled = true;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StartExternalLoggerofGroup.Checked)
            {
                nudTasksList_StartExternalLoggerOfGroup.Enabled = true;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StopExternalLoggerofGroup.Checked)
            {
                nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = true;
            }
            else
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
                this.nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the same option-to-input enabling chain when this option is clicked.
        /// </summary>
        private void rbtnTasksList_ShowLoginScreen_Click(object sender, EventArgs e)
        {
            if (this.rbtnTasksList_StartLoggerofGroup.Checked == true)
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = true;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StopLoggerofGroup.Checked == true)
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = true;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StartPrintGroups.Checked == true)
            {
                this.nudTasksList_StartPrintOfGroup.Enabled = true;
                this.nudTasksList_Port.Enabled = true;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;

            }
            else if (this.rbtnTasksList_StopPrintGroups.Checked == true)
            {
                this.nudTasksList_StopPrintOfGroup.Enabled = true;
                this.nudTasksList_Port.Enabled = true;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StartExternalLoggerofGroup.Checked)
            {
                nudTasksList_StartExternalLoggerOfGroup.Enabled = true;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StopExternalLoggerofGroup.Checked)
            {
                nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = true;
            }
            else
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
                this.nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the same option-to-input enabling chain when this option is clicked.
        /// </summary>
        private void rbtnTasksList_Logout_Click(object sender, EventArgs e)
        {
            if (this.rbtnTasksList_StartLoggerofGroup.Checked == true)
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = true;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StopLoggerofGroup.Checked == true)
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = true;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StartPrintGroups.Checked == true)
            {
                this.nudTasksList_StartPrintOfGroup.Enabled = true;
                this.nudTasksList_Port.Enabled = true;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;

            }
            else if (this.rbtnTasksList_StopPrintGroups.Checked == true)
            {
                this.nudTasksList_StopPrintOfGroup.Enabled = true;
                this.nudTasksList_Port.Enabled = true;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StartExternalLoggerofGroup.Checked)
            {
                nudTasksList_StartExternalLoggerOfGroup.Enabled = true;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StopExternalLoggerofGroup.Checked)
            {
                nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = true;
            }
            else
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
                this.nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the same option-to-input enabling chain when this option is clicked.
        /// </summary>
        private void rbtnTasksList_ChangePwd_Click(object sender, EventArgs e)
        {
            if (this.rbtnTasksList_StartLoggerofGroup.Checked == true)
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = true;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StopLoggerofGroup.Checked == true)
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = true;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StartPrintGroups.Checked == true)
            {
                this.nudTasksList_StartPrintOfGroup.Enabled = true;
                this.nudTasksList_Port.Enabled = true;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;

            }
            else if (this.rbtnTasksList_StopPrintGroups.Checked == true)
            {
                this.nudTasksList_StopPrintOfGroup.Enabled = true;
                this.nudTasksList_Port.Enabled = true;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StartExternalLoggerofGroup.Checked)
            {
                nudTasksList_StartExternalLoggerOfGroup.Enabled = true;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
            }
            else if (this.rbtnTasksList_StopExternalLoggerofGroup.Checked)
            {
                nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                nudTasksList_StopExternalLoggerOfGroup.Enabled = true;
            }
            else
            {
                this.nudTasksList_StartLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopLoggerOfGroup.Enabled = false;
                this.nudTasksList_StartExternalLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopExternalLoggerOfGroup.Enabled = false;
                this.nudTasksList_StopPrintOfGroup.Enabled = false;
                this.nudTasksList_Port.Enabled = false;
                this.nudTasksList_StartPrintOfGroup.Enabled = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on the explicit dispose path and only if
            // it was created. The base Form cleanup runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
