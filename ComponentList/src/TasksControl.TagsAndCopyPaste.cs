/*
 * Lets the user pick tags for task fields through a modal TagSelectionGUI dialog, and copy, paste
 * and select-all tasks across three task list boxes. Each tag button builds a fresh dialog, seeds
 * it with a pair of parallel default lists and subscribes a refresh callback. It then shows the
 * dialog and writes the chosen name back into its combo box. Outside IEC ladder mode, combo
 * entries are shown as "address (name)", and the two helper methods convert between that form and
 * the bare name. Copy stores task IDs from the selected list in the shared
 * CommonConstants.lstCopyTaskIDs. Paste, through the context menu or Ctrl+V, duplicates those
 * tasks into the list box that is its source and then saves all three lists.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ComponentList
{
    public partial class TasksControl : System.Windows.Forms.UserControl
    {
        #region Event Handlers
        /// <summary>
        /// Opens the tag picker for the start/end date-time combo. A new dialog is built on every
        /// click, so no selection or event subscription carries over from an earlier click.
        /// </summary>
        private void btnDateTag_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            // DefaultTagNamesList is replaced by a fresh ArrayList, while DefaultTagList is only
            // cleared, so both lists start empty before the loop below fills them.
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            // In IEC ladder mode the combo item is passed as is; otherwise display text such as
            // "A10 (Motor)" is cut down to the name inside the parentheses before the dialog sees
            // it.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StartEndDateTime.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StartEndDateTime.SelectedItem));

            // Copies the two parallel default lists entry by entry. The name list is indexed by
            // the tag list's count, so it must hold at least as many entries or an
            // ArgumentOutOfRangeException is thrown.
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }

            // The callback is attached before ShowDialog so the dialog can raise it while it is
            // open and modal.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnDateTag_evntUpdateList);
            // Blocks until the dialog closes; every line after this reads the dialog's final
            // state.
            _tagselectionGUI.ShowDialog();

            // Snapshots the dialog's lists, which the callback may have refreshed, into
            // _TempTagList and _TempTagNameList; getTagNameForAnimation searches _TempTagList a
            // few lines below to build the display text.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

            // Writes the chosen name back; outside IEC mode it is turned back into "address
            // (name)" form so it can match the combo's display items.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_StartEndDateTime.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                // szTagAddress is already a string, so the ToString call below returns it
                // unchanged.
                string szTagAddress = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StartEndDateTime.SelectedItem = szTagAddress.ToString();
            }
        }

        /// <summary>
        /// Runs when the date-tag dialog raises its update event. It refreshes tag data, redisplays
        /// the current task and then re-seeds the still-open dialog from the TagA lists, which may
        /// have changed.
        /// </summary>
        private void _tagselectionGUI_btnDateTag_evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
            LoadTagInformation_TagSel();
            // The flag is raised only around the redisplay and lowered right after it, so other
            // callers of DisplaySelectedTaskOnUpdate see it false.
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;

            // The dialog's lists are cleared and refilled in place rather than replaced, so the
            // open dialog keeps the same list objects.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
        }

        /// <summary>
        /// Same flow as btnDateTag_Click, for the data-logger group combo and the TagB default
        /// lists.
        /// </summary>
        private void btnGroupTag_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_DataLoggerGrp.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_DataLoggerGrp.SelectedItem));

            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnGroupTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_DataLoggerGrp.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string szTagAddress = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_DataLoggerGrp.SelectedItem = szTagAddress.ToString();
            }
        }

        /// <summary>
        /// Update callback for the group-tag dialog; same steps as the date-tag callback,
        /// re-seeding from the TagB lists.
        /// </summary>
        private void _tagselectionGUI_btnGroupTag_evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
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
        /// Same flow as btnDateTag_Click, for the start-register file-name combo and the TagC
        /// default lists.
        /// </summary>
        private void btnFilenameTag_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StartRegisterFileName.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StartRegisterFileName.SelectedItem));

            for (int i = 0; i < TagCDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagCDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagCDefaultTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnFilenameTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_StartRegisterFileName.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string szTagAddress = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StartRegisterFileName.SelectedItem = szTagAddress.ToString();
            }
        }

        /// <summary>
        /// Update callback for the file-name dialog, re-seeding from the TagC lists.
        /// </summary>
        private void _tagselectionGUI_btnFilenameTag_evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagCDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagCDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagCDefaultTagNameList[i]);
            }
        }

        /// <summary>
        /// Follows the same flow for the status-register combo and the TagD lists, except that
        /// _TempTagList is not refreshed after the dialog closes. getTagNameForAnimation below
        /// therefore searches whatever tag list the last refresh left there.
        /// </summary>
        private void btnStatusRegTag_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StatusRegister.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StatusRegister.SelectedItem));

            for (int i = 0; i < TagDDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDDefaultTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnStatusRegTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_StatusRegister.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string szTagAddress = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StatusRegister.SelectedItem = szTagAddress.ToString();
            }
        }

        /// <summary>
        /// Update callback for the status-register dialog, re-seeding from the TagD lists.
        /// </summary>
        private void _tagselectionGUI_btnStatusRegTag_evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagDDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDDefaultTagNameList[i]);
            }
        }

        /// <summary>
        /// Opens the picker for the wait-operand tag combo. Instead of copying entry by entry, the
        /// dialog is given copies of _TempTagList1 and _TempTagNameList1.
        /// </summary>
        private void btnOperandTag_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTaskList_WaitOperandTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTaskList_WaitOperandTag.SelectedItem));

            // These copies replace the lists cleared and created just above, so those earlier
            // steps have no effect on what the dialog shows.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList1);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList1);

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnOperandTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            // As with the status register, the display text is built from _TempTagList as it
            // stands, since this handler does not refresh it.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbTaskList_WaitOperandTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string szTagAddress = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTaskList_WaitOperandTag.SelectedItem = szTagAddress.ToString();
            }
        }

        /// <summary>
        /// Update callback for the operand dialog. After clearing, it gives the dialog new copies
        /// of _TempTagList1 and _TempTagNameList1 instead of refilling the existing lists, so the
        /// dialog holds new list objects afterwards.
        /// </summary>
        private void _tagselectionGUI_btnOperandTag_evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();

            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList1);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList1);
        }

        /// <summary>
        /// Opens the picker for the enable-tag combo using the enable-tag default lists. The chosen
        /// name is written back as is in both modes, with no "address (name)" conversion.
        /// </summary>
        private void btnEnableTag_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbxTaskList_EnableTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbxTaskList_EnableTag.SelectedItem));

            for (int i = 0; i < TagDefaulEnableTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulEnableTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulEnableTagTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnEnableTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            cmbxTaskList_EnableTag.SelectedItem = _tagselectionGUI.SelectedTagName;
        }

        /// <summary>
        /// Update callback for the enable-tag dialog, re-seeding from the enable-tag default lists.
        /// </summary>
        private void _tagselectionGUI_btnEnableTag_evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
            LoadTagInformation_TagSel();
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

        /// <summary>
        /// Same flow as btnEnableTag_Click, for the done-tag combo and its default lists; the
        /// result is written back unconverted.
        /// </summary>
        private void btnDoneTag_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbxTaskList_DoneTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbxTaskList_DoneTag.SelectedItem));

            for (int i = 0; i < TagDefaulDoneTagTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulDoneTagTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulDoneTagTagTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnDoneTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            cmbxTaskList_DoneTag.SelectedItem = _tagselectionGUI.SelectedTagName;
        }

        /// <summary>
        /// Update callback for the done-tag dialog, re-seeding from the done-tag default lists.
        /// </summary>
        private void _tagselectionGUI_btnDoneTag_evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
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

        /// <summary>
        /// Same flow as btnEnableTag_Click, for the error-tag combo and its lists; the name is
        /// again written back unconverted.
        /// </summary>
        private void btnErrorTag_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbxTaskList_ErrorTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbxTaskList_ErrorTag.SelectedItem));

            for (int i = 0; i < TagDefaulErrorTagTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulErrorTagTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulErrorTagTagTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnErrorTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            cmbxTaskList_ErrorTag.SelectedItem = _tagselectionGUI.SelectedTagName;
        }

        /// <summary>
        /// Update callback for the error-tag dialog, re-seeding from the error-tag default lists.
        /// </summary>
        private void _tagselectionGUI_btnErrorTag_evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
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
        /// Builds display text for a tag name by searching _TempTagList, whose entries must be
        /// Prizm3TagStructure or the cast throws. A name that is not found is returned unchanged.
        /// The loop does not stop at a match, so with duplicate names the last match wins.
        /// </summary>
        private string getTagNameForAnimation(string pstrTagnm)
        {
            string pstrGetAddress = pstrTagnm;
            for (int i = 0; i < _TempTagList.Count; i++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagName == pstrTagnm)
                {
                    // The bit number is added only when the selected task's text equals the
                    // resource string "strCopyTagBToTagA" and the tag type code is 51. For
                    // example, address "A10", bit 2 and name "Motor" give "A10_2 (Motor)"; every
                    // other match gives "A10 (Motor)".
                    if (cmbTasksList_SelectTask.Text == _stlResource.GetString("strCopyTagBToTagA"))
                    {
                        if (((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagType == 51)
                        {
                            pstrGetAddress = ((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + "_" + ((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[i])._BitNumber + " (" + pstrTagnm + ")";
                        }
                        else
                            pstrGetAddress = ((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + " (" + pstrTagnm + ")";
                    }
                    else
                        pstrGetAddress = ((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + " (" + pstrTagnm + ")";
                }
            }
            return pstrGetAddress;
        }

        /// <summary>
        /// Reverses getTagNameForAnimation by returning the trimmed text between the first '(' and
        /// the last ')'. For "A10 (Motor)" the indexes are 4 and 10, the length is 10 - (4 + 1) =
        /// 5, and Substring(5, 5) gives "Motor".
        /// </summary>
        private string getTagNameFromAnimation(string pstrTagName)
        {
            string pstrGetTagName = pstrTagName;
            int iIndexofChar = pstrTagName.IndexOf('(');
            int iIndexofSecond = pstrTagName.LastIndexOf(')');
            // Text without both brackets is returned unchanged. The order check also rejects text
            // where ')' comes before '(', which would otherwise give Substring a negative length
            // and throw.
            if (iIndexofChar != -1 && iIndexofSecond != -1 && iIndexofSecond > iIndexofChar)
            {
                int iEndIndex = (iIndexofSecond - (iIndexofChar + 1));
                iIndexofChar += 1;
                pstrTagName = pstrTagName.Substring(iIndexofChar, iEndIndex);
                pstrGetTagName = pstrTagName.Trim();
            }
            else
                pstrGetTagName = pstrTagName;

            return pstrGetTagName;
        }

        /// <summary>
        /// Shows the operand tag button only while the tag operand-type radio button is checked.
        /// </summary>
        private void rbtnTaskList_WaitOperandTypeTag_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtnTaskList_WaitOperandTypeTag.Checked)
            {
                btnOperandTag.Visible = true;
            }
            else
            {
                btnOperandTag.Visible = false;
            }
        }

        /// <summary>
        /// Copies the selected rows of the list box whose radio button is checked into the shared
        /// lstCopyTaskIDs, storing task IDs rather than row text. The radio button decides the
        /// source, so it has to match the list that holds the selection; lbxTasksList_MouseDown
        /// keeps the two in step.
        /// </summary>
        private void tsmi_copy_Click(object sender, System.EventArgs e)
        {
            int iTaskIndex = 0;
            try
            {
                if (rbtnTasksList_BeforeShowingTask.Checked && lbxTasksList_BeforeShowingTask.SelectedIndex > -1)
                {
                    // The shared list is cleared only once a valid selection is found. With
                    // nothing selected, the message is shown and the earlier copy stays available
                    // for paste.
                    ClassList.CommonConstants.lstCopyTaskIDs.Clear();
                    for (int i = 0; i < lbxTasksList_BeforeShowingTask.SelectedIndices.Count; ++i)
                    {
                        // Each selected row index is mapped to its task ID through the parallel ID
                        // list, so row i of the list box must correspond to entry i of
                        // BeforeShowingTaskIDList.
                        iTaskIndex = BeforeShowingTaskIDList[lbxTasksList_BeforeShowingTask.SelectedIndices[i]];
                        ClassList.CommonConstants.lstCopyTaskIDs.Add(iTaskIndex);
                    }
                }
                else if (rbtnTasksList_WhileShowingTask.Checked && lbxTasksList_WhileShowingTask.SelectedIndex > -1)
                {
                    ClassList.CommonConstants.lstCopyTaskIDs.Clear();
                    for (int i = 0; i < lbxTasksList_WhileShowingTask.SelectedIndices.Count; ++i)
                    {
                        iTaskIndex = WhileShowingTaskIDList[lbxTasksList_WhileShowingTask.SelectedIndices[i]];
                        ClassList.CommonConstants.lstCopyTaskIDs.Add(iTaskIndex);
                    }
                }
                else if (rbtnTasksList_AfterHidingTask.Checked && lbxTasksList_AfterHidingTask.SelectedIndex > -1)
                {
                    ClassList.CommonConstants.lstCopyTaskIDs.Clear();
                    for (int i = 0; i < lbxTasksList_AfterHidingTask.SelectedIndices.Count; ++i)
                    {
                        iTaskIndex = AfterHidingTaskIDList[lbxTasksList_AfterHidingTask.SelectedIndices[i]];
                        ClassList.CommonConstants.lstCopyTaskIDs.Add(iTaskIndex);
                    }
                }
                else
                    MessageBox.Show(CmnDlgConstStrings.CpyTskNoItemMsg);
            }
            catch (Exception ex)
            {
                // Any exception in the mapping, such as a row index beyond the ID list, is logged
                // rather than passed to the caller.
                ClassList.ExceptionLogger.Operationslog(ex, CmnDlgConstStrings.CpyTskError, CmnDlgConstStrings.CpyTskErrorHdr);
            }
        }

        /// <summary>
        /// Context-menu paste: finds the control the menu was opened on and pastes the copied tasks
        /// into it.
        /// </summary>
        private void tsmi_paste_Click(object sender, EventArgs e)
        {
            try
            {
                // A sender of another type throws InvalidCastException here, which the catch below
                // logs; the null checks only guard against null values.
                ToolStripDropDownItem tsItem = (ToolStripDropDownItem)sender;
                if (tsItem == null)
                    return;

                // A context-menu item's Owner is its ContextMenuStrip, and SourceControl is the
                // control that opened the menu, so the paste goes into the list box that was
                // right-clicked.
                ContextMenuStrip cms = (ContextMenuStrip)tsItem.Owner;
                if (cms == null)
                    return;

                // An empty copy list shows the same "no item" message that copy uses.
                if (ClassList.CommonConstants.lstCopyTaskIDs.Count > 0)
                {
                    Control ctrl = cms.SourceControl;
                    PasteTask(ctrl);
                }
                else
                {
                    MessageBox.Show(CmnDlgConstStrings.CpyTskNoItemMsg);
                }
            }
            catch (Exception ex)
            {
                ClassList.ExceptionLogger.Operationslog(ex, CmnDlgConstStrings.PasteTskError, CmnDlgConstStrings.CpyTskErrorHdr);
            }
        }

        // This is our Paste Subroutine
        private void PasteTask(Control pLbx)
        {
            // Pastes into the list box that pLbx is; any other control is ignored. A copied task
            // is duplicated only if its code equals the code that GetNewTaskCode gives for some
            // entry of cmbTasksList_SelectTask. Tasks with no such entry are reported by name and
            // skipped.
            bool blTaskPasted = false;
            int iTaskId;
            ClassList.TaskCode taskCode;
            bool bIsFound;
            int iDestTaskCodeIndex;
            ClassList.TaskCode destTaskCode;
            int iNewTaskIndex;

            if (pLbx == lbxTasksList_BeforeShowingTask)
            {
                rbtnTasksList_BeforeShowingTask.Select();   // Select the list box
                // SelectedIndices comes back in ascending row order, so pasted tasks are appended
                // in the order they appeared in the source list.
                for (int ctr = 0; ctr < ClassList.CommonConstants.lstCopyTaskIDs.Count; ++ctr)
                {
                    taskCode = ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.lstCopyTaskIDs[ctr]);
                    bIsFound = false;
                    // The before-showing list accepts tasks only while it holds fewer than 255.
                    // With three copied IDs and 254 entries, the first is pasted and the count
                    // becomes 255. The second then hits the limit, the error is shown and the loop
                    // stops, so the third is never tried.
                    if (BeforeShowingTaskIDList.Count < 255)
                    {
                        for (iDestTaskCodeIndex = 0; iDestTaskCodeIndex < cmbTasksList_SelectTask.Items.Count; ++iDestTaskCodeIndex)
                        {
                            // Each combo entry's text is converted to a task code and compared;
                            // the scan stops at the first match.
                            destTaskCode = GetNewTaskCode(cmbTasksList_SelectTask.Items[iDestTaskCodeIndex].ToString());
                            if (taskCode == destTaskCode)
                            {
                                // The ID returned by CopyTask, not the copied ID, is appended, so
                                // pasting the same copy twice adds two different IDs.
                                iNewTaskIndex = ClassList.TaskManager.CopyTask(ClassList.CommonConstants.lstCopyTaskIDs[ctr]);
                                BeforeShowingTaskIDList.Add(iNewTaskIndex);
                                bIsFound = true;
                                blTaskPasted = true;
                                break;      // break from the inner for loop
                            }
                            else
                                bIsFound = false;
                        }
                        // bIsFound is false here only when no combo entry matched, which includes
                        // an empty combo.
                        if (!(bIsFound))
                        {
                            string szTaskName = ClassList.CommonConstants.GetTaskName(taskCode);
                            MessageBox.Show("Invalid task '" + szTaskName + "' for destination");
                        }
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strBeforeshowingtask"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;              // break from the main for loop
                    }
                }
                // All three ID lists are saved for the current screen and the list box is refilled
                // only when at least one task was pasted; if every task was rejected, nothing
                // changes.
                if (blTaskPasted == true)
                {
                    addTasks(SelScreenNo, BeforeShowingTaskIDList, AfterHidingTaskIDList, WhileShowingTaskIDList);
                    AddExistingTasks(BeforeShowingTaskIDList, lbxTasksList_BeforeShowingTask);
                }
                // Focus returns to the list box whether or not anything was pasted.
                lbxTasksList_BeforeShowingTask.Focus();
            }
            else if (pLbx == lbxTasksList_WhileShowingTask)
            {
                rbtnTasksList_WhileShowingTask.Select();    // Select the list box
                for (int ctr = 0; ctr < ClassList.CommonConstants.lstCopyTaskIDs.Count; ++ctr)
                {
                    taskCode = ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.lstCopyTaskIDs[ctr]);
                    bIsFound = false;
                    // The while-showing list has a higher limit: it accepts new tasks while it
                    // holds fewer than 32767.
                    if (WhileShowingTaskIDList.Count < 32767)
                    {
                        for (iDestTaskCodeIndex = 0; iDestTaskCodeIndex < cmbTasksList_SelectTask.Items.Count; ++iDestTaskCodeIndex)
                        {
                            destTaskCode = GetNewTaskCode(cmbTasksList_SelectTask.Items[iDestTaskCodeIndex].ToString());
                            if (taskCode == destTaskCode)
                            {
                                iNewTaskIndex = ClassList.TaskManager.CopyTask(ClassList.CommonConstants.lstCopyTaskIDs[ctr]);
                                WhileShowingTaskIDList.Add(iNewTaskIndex);
                                blTaskPasted = true;
                                bIsFound = true;
                                break;      // break from the inner for loop
                            }
                            else
                                bIsFound = false;

                        }
                        if (!(bIsFound))
                        {
                            string szTaskName = ClassList.CommonConstants.GetTaskName(taskCode);
                            MessageBox.Show("Invalid task '" + szTaskName + "' for destination");
                        }
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strWhileshowingtask"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;              // break from the main for loop
                    }
                }
                if (blTaskPasted == true)
                {
                    // addTasks takes all three lists together, so it is given all of them even
                    // though only the while-showing list changed.
                    addTasks(SelScreenNo, BeforeShowingTaskIDList, AfterHidingTaskIDList, WhileShowingTaskIDList);
                    AddExistingTasks(WhileShowingTaskIDList, lbxTasksList_WhileShowingTask);
                }
                lbxTasksList_WhileShowingTask.Focus();
            }
            else if (pLbx == lbxTasksList_AfterHidingTask)
            {
                rbtnTasksList_AfterHidingTask.Select();     // Select the list box
                for (int ctr = 0; ctr < ClassList.CommonConstants.lstCopyTaskIDs.Count; ++ctr)
                {
                    taskCode = ClassList.TaskManager.GetTaskCode(ClassList.CommonConstants.lstCopyTaskIDs[ctr]);
                    bIsFound = false;
                    // The after-hiding list uses the same limit of 255 as the before-showing list.
                    if (AfterHidingTaskIDList.Count < 255)
                    {
                        for (iDestTaskCodeIndex = 0; iDestTaskCodeIndex < cmbTasksList_SelectTask.Items.Count; ++iDestTaskCodeIndex)
                        {
                            destTaskCode = GetNewTaskCode(cmbTasksList_SelectTask.Items[iDestTaskCodeIndex].ToString());
                            if (taskCode == destTaskCode)
                            {
                                iNewTaskIndex = ClassList.TaskManager.CopyTask(ClassList.CommonConstants.lstCopyTaskIDs[ctr]);
                                AfterHidingTaskIDList.Add(iNewTaskIndex);
                                blTaskPasted = true;
                                bIsFound = true;
                                break;      // break from the inner for loop
                            }
                            else
                                bIsFound = false;
                        }
                        if (!(bIsFound))
                        {
                            string szTaskName = ClassList.CommonConstants.GetTaskName(taskCode);
                            MessageBox.Show("Invalid task '" + szTaskName + "' for destination");
                        }
                    }
                    else
                    {
                        MessageBox.Show(_stlResource.GetString("strAfterHidtask"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;              // break from the main for loop
                    }
                }
                if (blTaskPasted == true)
                {
                    addTasks(SelScreenNo, BeforeShowingTaskIDList, AfterHidingTaskIDList, WhileShowingTaskIDList);
                    AddExistingTasks(AfterHidingTaskIDList, lbxTasksList_AfterHidingTask);
                }
                lbxTasksList_AfterHidingTask.Focus();
            }
        }

        /// <summary>
        /// Select-all from the context menu acts on the control that opened cms_Tsks. That control
        /// is cast to ListBox, so the menu must only be opened from list boxes.
        /// </summary>
        private void tsmi_selectAll_Click(object sender, System.EventArgs e)
        {
            this.selectAllListBoxItems(((ListBox)cms_Tsks.SourceControl));
        }

        // This is a Utility subroutine, used to select all from any ListBox control on this screen.
        private void selectAllListBoxItems(ListBox lstBx)
        {
            // Hiding the list box while each item is selected one at a time keeps it from
            // redrawing after every SetSelected call; it is shown again at the end.
            lstBx.Visible = false;

            // In certain cases we want a long list of tags in the ListBox to be selected.
            for (int ctr = 0; ctr < lstBx.Items.Count; ++ctr)
            {
                lstBx.SetSelected(ctr, true);
            }
            lstBx.Visible = true;
        }

        /// <summary>
        /// Keeps the radio buttons in step with the list the user clicks. The matching radio is
        /// checked and the other two lists lose their selection, so tsmi_copy_Click, which reads
        /// the radio buttons first, copies from the clicked list.
        /// </summary>
        private void lbxTasksList_MouseDown(object sender, MouseEventArgs e)
        {
            ListBox lbx = (ListBox)sender;
            if (e.Button == MouseButtons.Right)
            {
                // Gives the list box focus on a right click, ahead of its context menu.
                lbx.Select();		// Select the list box
            }
            if (lbx == lbxTasksList_BeforeShowingTask)
            {
                rbtnTasksList_BeforeShowingTask.Checked = true;
                lbxTasksList_WhileShowingTask.ClearSelected();
                lbxTasksList_AfterHidingTask.ClearSelected();
            }
            else if (lbx == lbxTasksList_WhileShowingTask)
            {
                rbtnTasksList_WhileShowingTask.Checked = true;
                lbxTasksList_BeforeShowingTask.ClearSelected();
                lbxTasksList_AfterHidingTask.ClearSelected();
            }
            else if (lbx == lbxTasksList_AfterHidingTask)
            {
                rbtnTasksList_AfterHidingTask.Checked = true;
                lbxTasksList_BeforeShowingTask.ClearSelected();
                lbxTasksList_WhileShowingTask.ClearSelected();
            }
        }

        /// <summary>
        /// Keyboard shortcuts on a task list. Ctrl+C goes through the copy handler, which picks its
        /// source from the radio buttons, not from sender. Ctrl+V calls PasteTask directly and
        /// skips the empty-list message in tsmi_paste_Click, so with nothing copied it does
        /// nothing. Ctrl+A selects every row of the list that raised the key event.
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
                    this.selectAllListBoxItems((ListBox)sender);
            }
        }
        #endregion
    }
}
