/*
 * Handles events for part of a user control. Keypad-style buttons all forward to btnGK_Key1_Click,
 * and radio buttons switch between a typed filename and a register-chosen one. The Delete key in
 * the task list boxes triggers the matching delete handlers. Each tag button opens a modal
 * TagSelectionGUI seeded with default tag and name lists, then copies the dialog's lists into
 * _TempTagList and _TempTagNameList. getTagNameForAnimation then turns the chosen name into the
 * text written back to a combo box. CommonConstants.g_Support_IEC_Ladder decides whether names are
 * converted on the way in and out.
 */
using System;
using System.Collections;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class UCLocalKeys : System.Windows.Forms.UserControl
    {
        #region Member Variables
        /// <summary>
        /// Resource lookup used by getTagNameForAnimation to fetch the localized
        /// copy-Tag-B-to-Tag-A task text, which it compares with the task combo's text. It must be
        /// assigned before that method finds a matching tag, since the lookup runs only inside a
        /// match.
        /// </summary>
        private System.Resources.ResourceManager _lkResource;

        /// <summary>
        /// Holds the most recently opened tag-selection dialog. Every tag button replaces it with a
        /// new instance, and the update callbacks reach the dialog's lists through this field, so
        /// they always act on the current dialog.
        /// </summary>
        private TagSelectionGUI _tagselectionGUI;

        /// <summary>
        /// Each tag button reads one of these combo boxes to preselect a tag in the dialog, then
        /// sets its SelectedItem from the dialog's choice once the dialog closes.
        /// </summary>
        private ComboBox cmbTasksList_Tag;
        /// <summary>
        /// Gives the current task. Its text and index go to DisplaySelectedTaskOnUpdate in every
        /// refresh callback, and getTagNameForAnimation compares its text to decide whether a bit
        /// suffix is added.
        /// </summary>
        private ComboBox cmbTasksList_SelectTask;
        private ComboBox cmbTasksList_TagB;
        private ComboBox cmbTasksList_TagA;
        private ComboBox cmbTasksList_BitOperTag;
        private ComboBox cmbTasksList_CopyBlockTagB;
        private ComboBox cmbTasksList_CopyBlockTagA;
        /// <summary>
        /// Typed filename entry. It and lblLK_MaxFilenameLength are shown together and hidden while
        /// the register-based filename combo is visible.
        /// </summary>
        private TextBox tbxTasksList_Filename;

        /// <summary>
        /// These two radio buttons choose the filename source: either the text typed in
        /// tbxTasksList_Filename, or a tag picked in cmbTasksList_StartRegisterFileName through
        /// btnFilenameTag.
        /// </summary>
        private RadioButton rbtnTasksList_Filename;
        private RadioButton rbtnTasksList_StartRegisterFileName;
        private ComboBox cmbTasksList_StatusRegister;
        private ComboBox cmbTasksList_StartRegisterFileName;
        private ComboBox cmbTasksList_DataLoggerGrp;
        private ComboBox cmbTasksList_StartEndDateTime;
        private Label lblLK_MaxFilenameLength;
        /// <summary>
        /// Opens the tag dialog for the register-based filename. Only
        /// rbtnTasksList_StartRegisterFileName_CheckedChanged changes its visibility.
        /// </summary>
        private Button btnFilenameTag;

        #endregion

        #region Button Handler(s)
        /// <summary>
        /// Each Click handler in this region passes its own sender and event arguments unchanged to
        /// btnGK_Key1_Click. Within that call, the sender is the only thing that tells one key from
        /// another.
        /// </summary>
        private void btnGK_FP4030_ESC_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_ENT_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_1_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_7_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_8_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_9_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_5_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_0_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_F4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_F5_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_F6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_F1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The btnGK_FP4020_* handlers follow the same forwarding pattern. This set also has F1 to
        /// F3, POINT and PLUS keys, which the btnGK_FP4030_* set in this region lacks.
        /// </summary>
        private void btnGK_FP4020_F1_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_F2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_F3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_POINT_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_ESC_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_1_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_7_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_8_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_9_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_5_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_0_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_F4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_F5_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_F6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_PLUS_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_ENT_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4020_F1_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region Radio Button Changed Handler
        /// <summary>
        /// Shows exactly one filename source. When the register option is checked, the register
        /// combo and its tag button appear and the typed filename box and its length label are
        /// hidden. Unchecking reverses all four controls.
        /// </summary>
        private void rbtnTasksList_StartRegisterFileName_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_StartRegisterFileName.Checked)
            {
                cmbTasksList_StartRegisterFileName.Visible = true;
                btnFilenameTag.Visible = true;
                tbxTasksList_Filename.Visible = false;
                lblLK_MaxFilenameLength.Visible = false;
            }
            else
            {
                cmbTasksList_StartRegisterFileName.Visible = false;
                btnFilenameTag.Visible = false;
                tbxTasksList_Filename.Visible = true;
                lblLK_MaxFilenameLength.Visible = true;
            }
        }

        /// <summary>
        /// Toggles the combo, textbox and label the same way as the handler above, keyed on the
        /// typed-filename option. It does not touch btnFilenameTag, whose visibility only the
        /// register option's handler sets.
        /// </summary>
        private void rbtnTasksList_Filename_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_Filename.Checked)
            {
                cmbTasksList_StartRegisterFileName.Visible = false;
                tbxTasksList_Filename.Visible = true;
                lblLK_MaxFilenameLength.Visible = true;
            }
            else
            {
                cmbTasksList_StartRegisterFileName.Visible = true;
                tbxTasksList_Filename.Visible = false;
                lblLK_MaxFilenameLength.Visible = false;
            }
        }
        #endregion

        #region Listbox KeyDown Handlers
        /// <summary>
        /// Pressing Delete in a task list box calls the matching delete button handler, passing the
        /// KeyEventArgs as its EventArgs. Other keys are ignored, as in the two handlers below.
        /// </summary>
        private void lbxTasksList_PressTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                btnTasksList_PressDelete_Click(sender, e);
        }

        private void lbxTasksList_PressedTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                btnTasksList_PressedDelete_Click(sender, e);
        }

        private void lbxTasksList_ReleasedTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                btnTasksList_ReleasedDelete_Click(sender, e);
        }
        #endregion

        #region Task List Item selection / Tag selection Functions
        /// <summary>
        /// Opens a new tag dialog for cmbTasksList_TagA. The combo's current value becomes the
        /// preselected tag, and the Tag A default lists are copied in. ShowDialog blocks until the
        /// dialog closes. Only then are the dialog's lists copied into _TempTagList and
        /// _TempTagNameList and the chosen name written back to the combo.
        /// </summary>
        private void btnTagA_Click(object sender, System.EventArgs e)
        {
            // A fresh instance per click means the _evntUpdateList subscription below is made once
            // per dialog, so handlers never pile up on an earlier dialog.
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            // DefaultTagList is only cleared, while the names list is replaced by a new ArrayList.
            // Either way both start empty before the copy loop.
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();

            // In IEC ladder mode the combo items are used as tag names as they stand. Otherwise
            // the item text goes through getTagNameFromAnimation before the dialog gets it.
            if(CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_TagA.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_TagA.SelectedItem));

            // The two lists are parallel: the loop count comes from the tag list, but the same
            // index reads the name list. The name list must therefore be at least as long as the
            // tag list, or the indexing fails.
            for (int idx = 0; idx < TagADefaulTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[idx]);
            }

            // The callback is attached before ShowDialog so it is in place for any update the
            // dialog raises while it is open.
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagA_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            // new ArrayList copies the elements, so later changes to the dialog's lists do not
            // alter the snapshot. This must come before getTagNameForAnimation below, which
            // searches _TempTagList.
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_TagA.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                // If no entry in _TempTagList has the chosen name, the name is returned unchanged
                // and set as the combo's SelectedItem as is.
                string tempStr = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_TagA.SelectedItem = tempStr.ToString();
            }
        }

        /// <summary>
        /// Runs when the open dialog raises _evntUpdateList. It refreshes the tag information and
        /// redisplays the selected task, then refills the dialog's lists from TagADefaulTagList and
        /// its name list, which are read again at this point rather than reused from when the
        /// dialog opened.
        /// </summary>
        private void _tagselectionGUI_btnTagA_evntUpdateList()
        {
            
            TagSelectionDelegateClass.UpdateTagInfoScreenkeys();
            LoadTagInformation_TagSel();
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            // The lists are cleared before re-adding, so the refill replaces the dialog's entries
            // instead of appending duplicates.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();

            for (int idx = 0; idx < TagADefaulTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[idx]);
            }
        }

        /// <summary>
        /// Same sequence as btnTagA_Click, but seeds the dialog from TagBDefaultTagList and its
        /// name list and writes the result to cmbTasksList_TagB.
        /// </summary>
        private void btnTagB_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_TagB.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_TagB.SelectedItem));
            
            for (int idx = 0; idx < TagBDefaultTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[idx]);
            }

            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagB_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_TagB.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tempStr = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_TagB.SelectedItem = tempStr.ToString();
            }
        }

        /// <summary>
        /// Tag B refresh callback. It matches the Tag A one except that the dialog is refilled from
        /// the Tag B lists.
        /// </summary>
        private void _tagselectionGUI_btnTagB_evntUpdateList()
        {
            
            TagSelectionDelegateClass.UpdateTagInfoScreenkeys();
            LoadTagInformation_TagSel();
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int idx = 0; idx < TagBDefaultTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[idx]);
            }

        }

        //Start/End Date/Time
        private void BtnDateTimeTag_Click(object sender, System.EventArgs e)
        {
            // The date/time button reuses the Tag A default lists rather than lists of its own,
            // and writes the chosen tag to cmbTasksList_StartEndDateTime.
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StartEndDateTime.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StartEndDateTime.SelectedItem));
            
            for (int idx = 0; idx < TagADefaulTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[idx]);
            }

            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI_BtnDateTimeTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_StartEndDateTime.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tempStr = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StartEndDateTime.SelectedItem = tempStr.ToString();
            }
        }

        /// <summary>
        /// Refills from the Tag A lists, matching what BtnDateTimeTag_Click seeded the dialog with.
        /// </summary>
        private void _tagselectionGUI_BtnDateTimeTag_evntUpdateList()
        {
            
            TagSelectionDelegateClass.UpdateTagInfoScreenkeys();
            LoadTagInformation_TagSel();
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int idx = 0; idx < TagADefaulTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[idx]);
            }

        }

        /// <summary>
        /// The data logger group button seeds the dialog from the Tag B lists and writes the result
        /// to cmbTasksList_DataLoggerGrp.
        /// </summary>
        private void btnGroupTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_DataLoggerGrp.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_DataLoggerGrp.SelectedItem));
            
            for (int idx = 0; idx < TagBDefaultTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[idx]);
            }

            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI_btnGroupTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_DataLoggerGrp.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tempStr = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_DataLoggerGrp.SelectedItem = tempStr.ToString();
            }
        }

        /// <summary>
        /// Refills from the Tag B lists, matching btnGroupTag_Click.
        /// </summary>
        private void _tagselectionGUI_btnGroupTag_evntUpdateList()
        {
            
                TagSelectionDelegateClass.UpdateTagInfoScreenkeys();
            LoadTagInformation_TagSel();
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int idx = 0; idx < TagBDefaultTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[idx]);
            }

        }

        /// <summary>
        /// Within this file, only this button seeds the dialog from TagCDefaultTagList and its name
        /// list. It fills cmbTasksList_StartRegisterFileName, which is visible only when the
        /// register filename option is selected.
        /// </summary>
        private void btnFilenameTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StartRegisterFileName.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StartRegisterFileName.SelectedItem));
            
            for (int idx = 0; idx < TagCDefaultTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagCDefaultTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagCDefaultTagNameList[idx]);
            }

            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI_btnFilenameTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_StartRegisterFileName.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tempStr = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StartRegisterFileName.SelectedItem = tempStr.ToString();
            }
        }

        /// <summary>
        /// Refills from the Tag C lists, matching btnFilenameTag_Click.
        /// </summary>
        private void _tagselectionGUI_btnFilenameTag_evntUpdateList()
        {
            
            TagSelectionDelegateClass.UpdateTagInfoScreenkeys();
            LoadTagInformation_TagSel();
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int idx = 0; idx < TagCDefaultTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagCDefaultTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagCDefaultTagNameList[idx]);
            }

        }

        /// <summary>
        /// Within this file, only this button uses the TagD default lists. The chosen tag goes to
        /// cmbTasksList_StatusRegister.
        /// </summary>
        private void btnStatusRegisterTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StatusRegister.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StatusRegister.SelectedItem));
            
            for (int idx = 0; idx < TagDDefaultTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDDefaultTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDDefaultTagNameList[idx]);
            }

            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI_btnStatusRegisterTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_StatusRegister.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tempStr = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StatusRegister.SelectedItem = tempStr.ToString();
            }
        }

        /// <summary>
        /// Refills from the Tag D lists, matching btnStatusRegisterTag_Click.
        /// </summary>
        private void _tagselectionGUI_btnStatusRegisterTag_evntUpdateList()
        {
            
            TagSelectionDelegateClass.UpdateTagInfoScreenkeys();
            LoadTagInformation_TagSel();
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int idx = 0; idx < TagDDefaultTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDDefaultTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDDefaultTagNameList[idx]);
            }

        }

        /// <summary>
        /// Unlike the buttons above, this one seeds the dialog from _TempTagList and
        /// _TempTagNameList, the snapshots most recently stored in them, not from a default list.
        /// Both must already hold a list, since new ArrayList throws on null. It never updates the
        /// snapshot afterwards, so getTagNameForAnimation searches the same entries the dialog
        /// opened with.
        /// </summary>
        private void btnTag1_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_Tag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_Tag.SelectedItem));
            
            // Replaces the empty lists created above with copies, so edits made inside the dialog
            // never reach _TempTagList or _TempTagNameList.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);

            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI_btnTag1_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_Tag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tempStr = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_Tag.SelectedItem = tempStr.ToString();
            }
        }

        /// <summary>
        /// The Clear calls act on the lists about to be discarded. The dialog then gets fresh
        /// copies of the two snapshots instead of a refill by Add.
        /// </summary>
        private void _tagselectionGUI_btnTag1_evntUpdateList()
        {
            
            TagSelectionDelegateClass.UpdateTagInfoScreenkeys();
            LoadTagInformation_TagSel();
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
        }

        /// <summary>
        /// Seeds the dialog from the snapshots like btnTag1_Click and writes the result to
        /// cmbTasksList_BitOperTag.
        /// </summary>
        private void btnTag2_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_BitOperTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_BitOperTag.SelectedItem));
            
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);

            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI_btnTag2_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            // Only the tag list snapshot is refreshed here. _TempTagNameList keeps whatever it
            // held before this dialog opened.
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_BitOperTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tempStr = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_BitOperTag.SelectedItem = tempStr.ToString();
            }
        }

        /// <summary>
        /// Gives the dialog new copies of both snapshots, the same way as the btnTag1 callback.
        /// </summary>
        private void _tagselectionGUI_btnTag2_evntUpdateList()
        {
            
            TagSelectionDelegateClass.UpdateTagInfoScreenkeys();
            LoadTagInformation_TagSel();
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
        }

        /// <summary>
        /// The copy-block Tag B button seeds the dialog from the Tag B default lists and writes the
        /// result to cmbTasksList_CopyBlockTagB.
        /// </summary>
        private void btnTagBB_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_CopyBlockTagB.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_CopyBlockTagB.SelectedItem));
            for (int idx = 0; idx < TagBDefaultTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[idx]);
            }

            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagBB_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_CopyBlockTagB.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tempStr = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_CopyBlockTagB.SelectedItem = tempStr.ToString();
            }
        }

        /// <summary>
        /// Refills from the Tag B lists, matching btnTagBB_Click.
        /// </summary>
        private void _tagselectionGUI_btnTagBB_evntUpdateList()
        {
            
            TagSelectionDelegateClass.UpdateTagInfoScreenkeys();
            LoadTagInformation_TagSel();
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int idx = 0; idx < TagBDefaultTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[idx]);
            }

        }

        /// <summary>
        /// The copy-block Tag A button seeds the dialog from the Tag A default lists and writes the
        /// result to cmbTasksList_CopyBlockTagA.
        /// </summary>
        private void btnTagAA_Click(object sender, System.EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();

            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_CopyBlockTagA.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_CopyBlockTagA.SelectedItem));
            for (int idx = 0; idx < TagADefaulTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[idx]);
            }

            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagAA_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_CopyBlockTagA.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tempStr = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_CopyBlockTagA.SelectedItem = tempStr.ToString();
            }
        }

        /// <summary>
        /// Refills from the Tag A lists, matching btnTagAA_Click.
        /// </summary>
        private void _tagselectionGUI_btnTagAA_evntUpdateList()
        {
            
            TagSelectionDelegateClass.UpdateTagInfoScreenkeys();
            LoadTagInformation_TagSel();
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int idx = 0; idx < TagADefaulTagList.Count; idx++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[idx]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[idx]);
            }

        }
        #endregion

        #region Tag Name for Animation
        /// <summary>
        /// Builds display text for a tag name by scanning all of _TempTagList for entries whose
        /// _TagName equals it. There is no early exit, so each match overwrites the result and the
        /// last duplicate wins. With no match the input comes back unchanged. Every entry is cast
        /// to CommonConstants.Prizm3TagStructure, so the list must hold only that type or the cast
        /// throws InvalidCastException.
        /// </summary>
        private string getTagNameForAnimation(string pstrTagnm)
        {
            string tempTagnm = pstrTagnm;
            for (int idx = 0; idx < _TempTagList.Count; idx++)
            {
                if (((CommonConstants.Prizm3TagStructure)_TempTagList[idx])._TagName == pstrTagnm)
                {
                    // A bit suffix is possible only for the copy-Tag-B-to-Tag-A task, which is
                    // recognized by comparing the task combo's text with the localized resource
                    // string. For every other task the result is the address followed by the name
                    // in brackets.
                    if (cmbTasksList_SelectTask.Text == _lkResource.GetString("strCopyTagBToTagA"))
                    {
                        // For example, address D100 and name Speed give "D100 (Speed)". Under that
                        // task, an entry with _TagType 51 and _BitNumber 3 gives "D100_3 (Speed)"
                        // instead.
                        if (((CommonConstants.Prizm3TagStructure)_TempTagList[idx])._TagType == 51)
                            tempTagnm = ((CommonConstants.Prizm3TagStructure)_TempTagList[idx])._TagAddress + "_" + ((CommonConstants.Prizm3TagStructure)_TempTagList[idx])._BitNumber + " (" + pstrTagnm + ")";
                        else
                            tempTagnm = ((CommonConstants.Prizm3TagStructure)_TempTagList[idx])._TagAddress + " (" + pstrTagnm + ")";
                    }
                    else
                        tempTagnm = ((CommonConstants.Prizm3TagStructure)_TempTagList[idx])._TagAddress + " (" + pstrTagnm + ")";
                }
            }
            return tempTagnm;
        }
        #endregion
    }

}
