/*
 * Handles the tag picker buttons and the copy, paste and select-all actions for the three task
 * list boxes of the screen tasks form. Each tag button does the same steps. It builds a fresh
 * modal TagSelectionGUI and seeds it from a pair of default tag and name lists. It subscribes a
 * refresh handler to the dialog's update event, and after the dialog closes it copies the dialog's
 * lists into _TempTagList and _TempTagNameList and selects the picked tag in the matching combo
 * box. When IEC ladder support is off, the status register combo shows items in the form "address
 * (name)", which getTagNameForAnimation builds and getTagNameFromAnimation unwraps. Copy stores
 * the selected task IDs in the static CommonConstants.lstCopyTaskIDs, and paste hands each
 * compatible ID to TaskManager.CopyTask, appends the returned ID to the target list's ID list and
 * rebuilds that list box.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// For screen tasks list
    /// </summary>
    public partial class ScreenTasksList : System.Windows.Forms.Form
    {
        /// <summary>
        /// To click the status register button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStatusRegisterTag_Click(object sender, System.EventArgs e)
        {
            // A new dialog is built on every click, and the field keeps it so the update handler
            // attached below can reach this same instance while it is open.
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            // DefaultTagNamesList is given a new ArrayList before filling, so names added here do
            // not go into a list object held from an earlier dialog.
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            // With IEC ladder support the combo holds bare tag names. Otherwise it holds "address
            // (name)" text, so only the name inside the parentheses is passed to the dialog. For
            // example, "D100 (Speed)" gives "Speed".
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StatusRegister.SelectedItem);
            else
              _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StatusRegister.SelectedItem));   
            // The tag list and the name list are read in step by the same index, so
            // TagDDefaultTagNameList must be at least as long as TagDDefaultTagList or the index
            // throws.
            for (int i = 0; i < TagDDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDDefaultTagNameList[i]);
            }
            // The handler is subscribed before ShowDialog, so updates raised from inside the modal
            // dialog refresh this form while the dialog is still open.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_StatusRegisterTag_evntUpdateList);
              // ShowDialog blocks until the dialog closes. The code after it runs however the
              // dialog was closed, because the dialog result is not checked.
              _tagselectionGUI.ShowDialog();
           
     

           
               _TempTagList.Clear();
                // New ArrayLists are built from the dialog's lists rather than keeping references
                // to them, so a later Clear on the dialog's lists does not empty these.
                // getTagNameForAnimation searches _TempTagList, so it must be refreshed before
                // that call.
                _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
                _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    cmbTasksList_StatusRegister.SelectedItem = _tagselectionGUI.SelectedTagName;
                else
                {
                    // Rebuilds the "address (name)" display text from the refreshed tag list. If
                    // the picked name is not in that list, the bare name is used as the item to
                    // select.
                    string tagnameforooperation = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                    cmbTasksList_StatusRegister.SelectedItem = tagnameforooperation.ToString();
                }
        }

        #region EventMethodTo less performance

        /// <summary>
        /// Runs when the tag dialog raises its update event. It refreshes the shared tag
        /// information, reloads this form's tag data and redisplays the current task. It then
        /// refills the still open dialog from the default lists.
        /// </summary>
        void _tagselectionGUI_StatusRegisterTag_evntUpdateList()
        {
              ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
              kk.Invoke();
              LoadTagInformation_TagSel();
              // The flag is set only around DisplaySelectedTaskOnUpdate and cleared right after,
              // so only this redisplay sees it and later calls are not affected.
              _blSkipSettingNumberText = true;
              DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
              _blSkipSettingNumberText = false;
              // The dialog's lists are cleared and refilled in place rather than replaced, so the
              // dialog keeps the same list objects it already holds.
              _tagselectionGUI.DefaultTagList.Clear();
              _tagselectionGUI.DefaultTagNamesList.Clear();
              // The default lists are read again after the reload above, so the dialog gets their
              // current contents, paired by index as in the click handler.
              for (int i = 0; i < TagDDefaultTagList.Count; i++)
              {
                  _tagselectionGUI.DefaultTagList.Add(TagDDefaultTagList[i]);
                  _tagselectionGUI.DefaultTagNamesList.Add(TagDDefaultTagNameList[i]);
              }
        }

        #endregion

        /// <summary>
        /// To click the Enable tag button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnableTag_Click(object sender, System.EventArgs e)
        {
            // Same steps as the status register button, but seeded from the enable tag default
            // lists and bound to the enable tag combo.
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbxTaskList_EnableTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbxTaskList_EnableTag.SelectedItem));
            // TagDefaulEnableTagTagNameList is indexed by the count of TagDefaulEnableTagTagList,
            // so the name list must be at least as long as the tag list.
            for (int i = 0; i < TagDefaulEnableTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulEnableTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulEnableTagTagNameList[i]);
            }

            // Subscribed before the modal dialog opens so that updates made inside it refresh this
            // form at once.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_EnableTag_evntUpdateList);
              _tagselectionGUI.ShowDialog();

                  _TempTagList.Clear();
                  _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
                  _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
                  
                  // The name returned by the dialog is assigned as the item without building the
                  // "address (name)" form.
                  cmbxTaskList_EnableTag.SelectedItem = _tagselectionGUI.SelectedTagName;
        }

        #region EventMethodTo less performance
        /// <summary>
        /// Update handler for the enable tag dialog. It does the same steps as the status register
        /// handler, but refills the dialog from the enable tag default lists.
        /// </summary>
        void _tagselectionGUI_EnableTag_evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            kk.Invoke();
            LoadTagInformation_TagSel();
            // The skip flag is set only for the redisplay call and cleared right after it.
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagDefaulEnableTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulEnableTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulEnableTagTagNameList[i]);
            }
        }

        #endregion
        /// <summary>
        /// To click the done tag button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btndoneTag_Click(object sender, System.EventArgs e)
        {
            // Same steps as the status register button, seeded from the done tag default lists and
            // bound to the done tag combo.
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbxTaskList_DoneTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbxTaskList_DoneTag.SelectedItem));
            // The done tag and done tag name lists are paired by index, so the name list must be
            // at least as long as the tag list.
            for (int i = 0; i < TagDefaulDoneTagTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulDoneTagTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulDoneTagTagTagNameList[i]);
            }

            // Subscribed before ShowDialog so updates raised inside the modal dialog reach this
            // form while it is open.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_doneTag_evntUpdateList);
              _tagselectionGUI.ShowDialog();

                  _TempTagList.Clear();
                  _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
                  _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

                  // The dialog's picked name is selected directly in the done tag combo.
                  cmbxTaskList_DoneTag.SelectedItem = _tagselectionGUI.SelectedTagName;

              
        }

        #region EventMethodTo less performance
        /// <summary>
        /// Update handler for the done tag dialog. It refreshes and redisplays like the other
        /// handlers, then refills the dialog from the done tag default lists.
        /// </summary>
        void _tagselectionGUI_doneTag_evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            kk.Invoke();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagDefaulDoneTagTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulDoneTagTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulDoneTagTagTagNameList[i]);
            }
        }

        #endregion

        /// <summary>
        /// To click the error tag button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnErrorTag_Click(object sender, System.EventArgs e)
        {
            // Same steps as the status register button, seeded from the error tag default lists
            // and bound to the error tag combo.
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbxTaskList_ErrorTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbxTaskList_ErrorTag.SelectedItem));
            // The error tag and error tag name lists are read by the same index, so the name list
            // must be at least as long as the tag list.
            for (int i = 0; i < TagDefaulErrorTagTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulErrorTagTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulErrorTagTagTagNameList[i]);
            }

            // Subscribed before the dialog opens so updates inside it refresh this form.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_ErrorTag_evntUpdateList);
              _tagselectionGUI.ShowDialog();

                  _TempTagList.Clear();
                  _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
                  _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

                  // The dialog's picked name is selected directly in the error tag combo.
                  cmbxTaskList_ErrorTag.SelectedItem = _tagselectionGUI.SelectedTagName;
        }

        #region EventMethodTo less performance
        /// <summary>
        /// Update handler for the error tag dialog. It refreshes and redisplays like the other
        /// handlers, then refills the dialog from the error tag default lists.
        /// </summary>
        void _tagselectionGUI_ErrorTag_evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            kk.Invoke();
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

        #endregion

        /// <summary>
        /// To get the tag name
        /// </summary>
        /// <param name="pstrTagnm"></param>
        /// <returns></returns>
        private string getTagNameForAnimation(string pstrTagnm)
        {
            // The result starts as the input, so a name that is not found in _TempTagList comes
            // back unchanged.
            string s = pstrTagnm;

            // The loop does not stop at a match, so if several entries share the name, the last
            // one decides the result. Each entry is cast to Prizm3TagStructure, so the list must
            // hold only that type.
            for (int j = 0; j < _TempTagList.Count; j++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[j])._TagName == pstrTagnm)
                {
                    // Only while the copy tag B to tag A task is selected are register bit tags
                    // shown with their bit number. Every other task and tag type gets "address
                    // (name)". For example, address "R10", bit 3 and name "Flag" give "R10_3
                    // (Flag)".
                    if (cmbTasksList_SelectTask.Text == _stlResource.GetString("strCopyTagBToTagA"))
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[j])._TagType == (byte)ClassList.PLCTagTypes.RegisterBit)
                        {
                            s = ((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[j])._TagAddress + "_" + ((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[j])._BitNumber + " (" + pstrTagnm + ")";
                        }
                        else
                            s = ((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[j])._TagAddress + " (" + pstrTagnm + ")";
                    }
                    else
                        s = ((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[j])._TagAddress + " (" + pstrTagnm + ")";
                }
            }
            return s;
        }

      /// <summary>
      /// To get the tag name from Animation
      /// </summary>
      /// <param name="pstrTagName"></param>
      /// <returns></returns>
        private string getTagNameFromAnimation(string pstrTagName)
        {
            // Takes the text between the first "(" and the last ")" and trims it. Without such a
            // pair, the input is returned unchanged.
            string s = pstrTagName;
            int li_first = (pstrTagName).IndexOf('(');
            int li_last = (pstrTagName).LastIndexOf(')');
            // Requiring li_last > li_first rejects text such as ")x(" where the closing bracket
            // comes first. Text with "()" yields an empty string.
            if (li_first != -1 && li_last != -1 && li_last > li_first)
            {
                // Length of the text between the brackets. For "R10_3 (Flag)", "(" is at 6 and ")"
                // at 11, so the length is 11 - 7 = 4, the start moves to 7, and the result is
                // "Flag".
                int ll_len = li_last - (li_first + 1);
                li_first++;
                pstrTagName = pstrTagName.Substring(li_first, ll_len);
                s = pstrTagName.Trim();
            }
            else
                s = pstrTagName;
            return s;

        }

        /// <summary>
        /// To change the index of tag B
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTasksList_TagB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
     
        }

        #region CopyTask

        /// <summary>
        /// To click the copy button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_copy_Click(object sender, EventArgs e)
        {
            int iID = 0;

            try
            {
                // Only the list whose radio button is checked is copied, and only if it has a
                // selection. If no list qualifies, a message is shown and the previous copied IDs
                // are kept.
                if (rbtnTasksList_BeforeShowingTask.Checked && (lbxTasksList_BeforeShowingTask.SelectedIndex > -1))
                {
                    // lstCopyTaskIDs is static in CommonConstants, so the copied IDs remain
                    // available to paste into any of the three lists.
                    ClassList.CommonConstants.lstCopyTaskIDs.Clear();
                    for (int i = 0; i < lbxTasksList_BeforeShowingTask.SelectedIndices.Count; i++)
                    {
                        // Each selected row index is used as a position in
                        // BeforeShowingTaskIDList, so that ID list must stay in the same order as
                        // the list box rows.
                        iID = this.BeforeShowingTaskIDList[lbxTasksList_BeforeShowingTask.SelectedIndices[i]];
                        ClassList.CommonConstants.lstCopyTaskIDs.Add(iID);
                    }// to copy the group selction
                }
                else if (rbtnTasksList_WhileShowingTask.Checked && (lbxTasksList_WhileShowingTask.SelectedIndex > -1))
                {
                    ClassList.CommonConstants.lstCopyTaskIDs.Clear();
                    for (int i = 0; i < lbxTasksList_WhileShowingTask.SelectedIndices.Count; i++)
                    {
                        // Same index mapping as above, against WhileShowingTaskIDList.
                        iID = this.WhileShowingTaskIDList[lbxTasksList_WhileShowingTask.SelectedIndices[i]];
                        ClassList.CommonConstants.lstCopyTaskIDs.Add(iID);
                    }
                }
                else if (rbtnTasksList_AfterHidingTask.Checked && (lbxTasksList_AfterHidingTask.SelectedIndex > -1))
                {
                    ClassList.CommonConstants.lstCopyTaskIDs.Clear();
                    for (int i = 0; i < lbxTasksList_AfterHidingTask.SelectedIndices.Count; i++)
                    {
                        // Same index mapping, against AfterHidingTaskIDList.
                        iID = this.AfterHidingTaskIDList[lbxTasksList_AfterHidingTask.SelectedIndices[i]];
                        ClassList.CommonConstants.lstCopyTaskIDs.Add(iID);
                    }
                }
                else
                    MessageBox.Show(ScrnGUIConstStrings.CpyTskNoItemMsg);
            }
            catch (System.Exception ex)
            {
                // Any exception is logged with copy-specific text. If it happens partway through
                // the loop, the shared list holds only the IDs added before it.
                ExceptionLogger.Operationslog(ex, ScrnGUIConstStrings.CpyTskError, ScrnGUIConstStrings.CpyTskErrorHdr);
            }
        }

        /// <summary>
        /// To click the paste button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_paste_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender is cast to a drop-down item, and its Owner is taken as the context
                // menu. A sender or owner of another type throws and is logged by the catch below.
                var item = (ToolStripDropDownItem)sender;
                if (item == null) return;
                var menu = (ContextMenuStrip)item.Owner;
                if (menu == null) return;
                
                // With no copied IDs, the same no-item message as copy is shown and nothing is
                // pasted.
                if (ClassList.CommonConstants.lstCopyTaskIDs.Count > 0)
                {
                    // SourceControl is the control the context menu was opened on, which PasteTask
                    // uses to choose the target list.
                    Control ctrl = menu.SourceControl;
                    PasteTask(ctrl); 
                }
                else
                {
                    MessageBox.Show(ScrnGUIConstStrings.CpyTskNoItemMsg);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionLogger.Operationslog(ex, ScrnGUIConstStrings.PasteTskError, ScrnGUIConstStrings.CpyTskErrorHdr);
            }
        }

        /// <summary>
        /// To paste the task
        /// </summary>
        /// <param name="pLbx"></param>
        private void PasteTask(Control pLbx)
        {
            // bCompatible records whether any task was pasted, so the list box is rebuilt once
            // after the loop rather than once per task.
            bool bCompatible = false;
            int j;
            int iID;
            ClassList.TaskCode oldCode;
            bool bFound;
            int i;
            ClassList.TaskCode newCode;
            int iTaskID;
            string sTaskName;

            // The control is compared by reference to choose the target list. Any other control
            // matches no branch and nothing happens.
            if (pLbx == lbxTasksList_BeforeShowingTask)
            {
                // The matching radio button is selected first, so the checked radio agrees with
                // the list being pasted into.
                this.rbtnTasksList_BeforeShowingTask.Select();
                for (j = 0; j < ClassList.CommonConstants.lstCopyTaskIDs.Count; j++)
                {
                    iID = ClassList.CommonConstants.lstCopyTaskIDs[j];
                    oldCode = ClassList.TaskManager.GetTaskCode(iID);
                    bFound = false;
                    // The limit is checked before each paste, so tasks earlier in the copied list
                    // are still pasted. For example, with 254 tasks and 3 copied, one is pasted,
                    // then the message is shown and the loop ends.
                    if (BeforeShowingTaskIDList.Count >= 255)
                    {
                        MessageBox.Show(_stlResource.GetString("strBeforeshowingtask"), "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    // A copied task is accepted only if its task code equals the code of some
                    // entry in cmbTasksList_SelectTask. Otherwise its name is reported as invalid
                    // for this destination.
                    for (i = 0; i < cmbTasksList_SelectTask.Items.Count; i++)
                    {
                        newCode = GetNewTaskCode(cmbTasksList_SelectTask.Items[i].ToString());
                        if (oldCode == newCode)
                        {
                            // CopyTask is given the source ID, and the ID it returns is appended,
                            // so the pasted row refers to that returned ID rather than to the
                            // source task.
                            iTaskID = ClassList.TaskManager.CopyTask(ClassList.CommonConstants.lstCopyTaskIDs[j]);
                            BeforeShowingTaskIDList.Add(iTaskID);
                            bCompatible = true;
                            bFound = true;
                            break;
                        }
                        bFound = false;

                    }
                    if (!bFound)
                    {
                        sTaskName = ClassList.CommonConstants.GetTaskName(oldCode);
                        MessageBox.Show("Invalid task '" + sTaskName + "' for destination");
                    }
                }
                if (bCompatible)
                {
                    // The whole ID list is passed, so the list box is rebuilt from every ID,
                    // including the ones just added.
                    AddExistingTasks(BeforeShowingTaskIDList, lbxTasksList_BeforeShowingTask);
                }
                // Focus returns to the target list so keyboard shortcuts keep acting on it.
                lbxTasksList_BeforeShowingTask.Focus();
            }
            else if (pLbx == lbxTasksList_WhileShowingTask)
            {
                this.rbtnTasksList_WhileShowingTask.Select();
                for (j = 0; j < ClassList.CommonConstants.lstCopyTaskIDs.Count; j++)
                {
                    iID = ClassList.CommonConstants.lstCopyTaskIDs[j];
                    oldCode = ClassList.TaskManager.GetTaskCode(iID);
                    bFound = false;
                    // The while showing list allows up to 32767 tasks, not 255.
                    if (WhileShowingTaskIDList.Count >= 32767)
                    {
                        MessageBox.Show(_stlResource.GetString("strWhileshowingtask"), "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    for (i = 0; i < cmbTasksList_SelectTask.Items.Count; i++)
                    {
                        newCode = GetNewTaskCode(cmbTasksList_SelectTask.Items[i].ToString());
                        if (oldCode == newCode)
                        {
                            // Compatible tasks are copied through TaskManager and their new IDs
                            // are appended to the while showing ID list.
                            iTaskID = ClassList.TaskManager.CopyTask(ClassList.CommonConstants.lstCopyTaskIDs[j]);
                            WhileShowingTaskIDList.Add(iTaskID);
                            bCompatible = true;
                            bFound = true;
                            break;
                        }
                        bFound = false;

                    }
                    if (!bFound)
                    {
                        sTaskName = ClassList.CommonConstants.GetTaskName(oldCode);
                        MessageBox.Show("Invalid task '" + sTaskName + "' for destination");
                    }
                }
                if (bCompatible)
                {
                    AddExistingTasks(WhileShowingTaskIDList, lbxTasksList_WhileShowingTask);
                }
                lbxTasksList_WhileShowingTask.Focus();
            }
            else if (pLbx == lbxTasksList_AfterHidingTask)
            {
                this.rbtnTasksList_AfterHidingTask.Select();
                for (j = 0; j < ClassList.CommonConstants.lstCopyTaskIDs.Count; j++)
                {
                    iID = ClassList.CommonConstants.lstCopyTaskIDs[j];
                    oldCode = ClassList.TaskManager.GetTaskCode(iID);
                    bFound = false;
                    // The after hiding list allows up to 255 tasks.
                    if (AfterHidingTaskIDList.Count >= 255)
                    {
                        MessageBox.Show(_stlResource.GetString("strAfterHidtask"), "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        for (i = 0; i < cmbTasksList_SelectTask.Items.Count; i++)
                        {
                            newCode = GetNewTaskCode(cmbTasksList_SelectTask.Items[i].ToString());
                            if (oldCode == newCode)
                            {
                                // Compatible tasks are copied and their returned IDs are appended
                                // to the after hiding ID list.
                                iTaskID = ClassList.TaskManager.CopyTask(ClassList.CommonConstants.lstCopyTaskIDs[j]);
                                AfterHidingTaskIDList.Add(iTaskID);
                                bCompatible = true;
                                bFound = true;
                                break;
                            }
                            bFound = false;

                        }
                        if (!bFound)
                        {
                            sTaskName = ClassList.CommonConstants.GetTaskName(oldCode);
                            MessageBox.Show("Invalid task '" + sTaskName + "' for destination");
                        }
                    }
                }
                if (bCompatible)
                {
                    // The after hiding list box is rebuilt from its full ID list only if at least
                    // one task was pasted.
                    AddExistingTasks(AfterHidingTaskIDList, lbxTasksList_AfterHidingTask);
                }
                lbxTasksList_AfterHidingTask.Focus();

            }
        }

        /// <summary>
        /// To click the select all button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_selectAll_Click(object sender, EventArgs e)
        {
            // SourceControl is the list box the context menu was opened on. The as-cast gives null
            // for any other control.
            selectAllListBoxItems(cms_Tsks.SourceControl as ListBox);
        }

        /// <summary>
        /// To select all the listbox items
        /// </summary>
        /// <param name="lstBx"></param>
        private void selectAllListBoxItems(ListBox lstBx)
        {
            // The list is hidden while each row is selected one by one, then shown again, so it
            // does not visibly change row by row.
            lstBx.Visible = false;
            for (int i = 0; i < lstBx.Items.Count; i++)
            {
                lstBx.SetSelected(i, true);
            }
            lstBx.Visible = true;
        }
        #endregion

        /// <summary>
        /// To handle the mouse down event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbxTasksList_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click focuses the list, so the context menu and shortcuts act on it. Any
            // click also checks the matching radio button and clears the selection in the other
            // two lists, so copy, which follows the checked radio, sees the selection of one list
            // only.
            ListBox lst = (ListBox)sender;
            if (e.Button == MouseButtons.Right)
            {
                lst.Select();
            }

            if (lst == this.lbxTasksList_BeforeShowingTask)
            {
                this.rbtnTasksList_BeforeShowingTask.Checked = true;
                this.lbxTasksList_WhileShowingTask.ClearSelected();
                this.lbxTasksList_AfterHidingTask.ClearSelected();
            }
            else if (lst == this.lbxTasksList_WhileShowingTask)
            {
                this.rbtnTasksList_WhileShowingTask.Checked = true;
                this.lbxTasksList_BeforeShowingTask.ClearSelected();
                this.lbxTasksList_AfterHidingTask.ClearSelected();
            }
            else if (lst == this.lbxTasksList_AfterHidingTask)
            {
                this.rbtnTasksList_AfterHidingTask.Checked = true;
                this.lbxTasksList_BeforeShowingTask.ClearSelected();
                this.lbxTasksList_WhileShowingTask.ClearSelected();
            }
        }

        #region KeyDownEvent For CopyTask
        /// <summary>
        /// To handle the listbox lstbx Task key up event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbxTasksList_lstbxTask_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+C, Ctrl+V and Ctrl+A on a task list do the same as the context menu. Paste
            // calls PasteTask directly with the list itself, so with no copied IDs it only selects
            // the matching radio and focuses the list, without a message.
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                    tsmi_copy_Click(sender, e);
                else if (e.KeyCode == Keys.V)
                    PasteTask((Control)sender);
                else if (e.KeyCode == Keys.A)
                {
                    selectAllListBoxItems( sender as ListBox );
                }
            }
        }
        #endregion

        /// <summary>
        /// Enable or disable the menu items for the list box the menu is opened on
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cms_Tsks_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each time the menu opens, its items are enabled again. Copy needs a selection in the
            // source list, paste needs copied IDs, and select all needs at least one row.
            // SourceControl is cast to ListBox, so the menu must be opened on a list box.
            if (((ListBox)cms_Tsks.SourceControl).SelectedItems.Count == 0)
                tsmi_copy.Enabled = false;
            else
                tsmi_copy.Enabled = true;

            if (ClassList.CommonConstants.lstCopyTaskIDs.Count == 0)
                tsmi_paste.Enabled = false;
            else
                tsmi_paste.Enabled = true;

            if (((ListBox)cms_Tsks.SourceControl).Items.Count == 0)
                tsmi_selectAll.Enabled = false;
            else
                tsmi_selectAll.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only when called with disposing true,
            // and the base form then releases its own resources.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
