/*
 * Lets the user pick a tag for several fields of the task list editor through a tag-selection
 * dialog, and writes the pick back into that field's combo box. It also forwards the Delete key
 * from the two task list boxes to their delete handlers. Each Click handler creates a new
 * TagSelectionGUI in _tagselectionGUI and seeds its DefaultTagList and DefaultTagNamesList, either
 * from one pair of parallel source lists or from _TempTagList and _TempTagNameList. It converts
 * the combo's value when IEC ladder support is off, subscribes its own update handler and shows
 * the dialog modally. That handler refreshes tag data, redraws the selected task with
 * _blSkipSettingNumberText raised and reseeds the dialog. Most Click handlers reset _TempTagList
 * after the dialog closes, and btnFirstPlcTag, btnTag and btnTag1 seed from the temp lists, so
 * their defaults depend on which handler ran last.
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
        #region Other Events

        private void gbxTasksList_TagOperations_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Delete in the global task list runs the same code as the global delete button,
        /// passing the KeyEventArgs as its EventArgs; this handler ignores any other key.
        /// </summary>
        private void lbxTasksList_GlobalTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnTasksList_GlobalDelete_Click(sender, e);
        }

        /// <summary>
        /// Same Delete forwarding for the power-on task list, routed to the power-on delete
        /// button's handler.
        /// </summary>
        private void lbxTasksList_PowerOnTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnTasksList_PowerOnDelete_Click(sender, e);
        }

        #endregion

        #region btn Click events

        /// <summary>
        /// Picks tag A: the dialog is seeded from the TagA source lists, and the chosen name is
        /// selected in cmbTasksList_TagA after the dialog closes.
        /// </summary>
        private void btnTagA_Click(object sender, EventArgs e)
        {
            // A new dialog per click replaces the field, so the update handler, which reads
            // _tagselectionGUI rather than a captured instance, works on the dialog opened here.
            _tagselectionGUI = new TagSelectionGUI();
            // DefaultTagList is emptied in place while DefaultTagNamesList gets a new ArrayList,
            // so both start empty before the fill and stay index-aligned with each other.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            // With IEC ladder support the combo value is passed as it is; otherwise it is first
            // converted by getTagNameFromAnimation. Convert.ToString turns a null SelectedItem,
            // meaning nothing selected, into an empty string.
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_TagA.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_TagA.SelectedItem));
            // TagADefaulTagList and TagADefaulTagNameList are read as parallel lists: entry i of
            // one pairs with entry i of the other. The name list must therefore have at least as
            // many entries as the tag list, since index i is read from both. For example, three
            // tags give the dialog three tags and three names in the same order.
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            // The handler is attached before ShowDialog so that it is in place for anything the
            // dialog raises during its modal loop.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagA_evntUpdateList);
            // ShowDialog blocks until the dialog closes. Its DialogResult is not checked, so the
            // steps below run however the dialog was closed.
            _tagselectionGUI.ShowDialog();
            // Clear empties the old list object before the field is pointed at a new list. Here
            // the new list is a copy of the TagA source list, not of the dialog's list, and
            // _TempTagNameList is left as it was.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(TagADefaulTagList);
            // When IEC ladder support is off, getTagNameForAnimation maps the dialog's name into
            // the combo's form, mirroring the getTagNameFromAnimation call made before the dialog
            // opened.
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_TagA.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                // tagName must not be null here, since ToString is called on it.
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_TagA.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Runs when the dialog raises _evntUpdateList. It refreshes tag data, redraws the current
        /// task, then reseeds the dialog so it keeps offering the TagA defaults.
        /// </summary>
        void _tagselectionGUI_btnTagA_evntUpdateList()
        {
            // Both refresh calls run before the redraw, so DisplaySelectedTaskOnUpdate works from
            // the state they leave behind.
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            // This handler raises _blSkipSettingNumberText just around the redraw and lowers it
            // right after, so the flag is set only while this callback's redraw runs.
            _blSkipSettingNumberText = true;
            // The redraw reads the task combo's current text and index, so the task that was
            // showing when the dialog opened is redrawn in place.
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
            _blSkipSettingNumberText = false;
            // The dialog's lists are cleared and rebuilt from the TagA sources after the refresh,
            // so they match those lists as they are now. Without clearing first, every entry would
            // be added a second time.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
        }

        /// <summary>
        /// Picks tag B for cmbTasksList_TagB. It follows the same flow as btnTagA but uses the TagB
        /// source lists.
        /// </summary>
        private void btnTagB_Click(object sender, EventArgs e)
        {
            // As in every Click handler here, a fresh dialog is created so no handler subscribed
            // by an earlier click stays attached to it.
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_TagB.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_TagB.SelectedItem));
            // Index i is also read from TagBDefaultTagNameList, so that list needs at least
            // TagBDefaultTagList.Count entries.
            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                 _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagB_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // After the dialog, both temp lists become new copies of the dialog's lists as it left
            // them. btnFirstPlcTag, btnTag and btnTag1 later use these copies as their defaults.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            // The combo is updated with the same IEC ladder branch used for the preselection.
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_TagB.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_TagB.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Update callback for the tag B dialog. It does the shared refresh and redraw, then
        /// refills the dialog from the TagB source pair.
        /// </summary>
        void _tagselectionGUI_btnTagB_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
            _blSkipSettingNumberText = false;
            // Clearing before the refill keeps the dialog's two lists the same length as the TagB
            // sources.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
        }

        /// <summary>
        /// Picks the start/end date-time tag for cmbTasksList_StartEndDateTime. The dialog is
        /// seeded from the TagA source lists, the same pair btnTagA uses.
        /// </summary>
        private void btnDateTimeTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StartEndDateTime.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StartEndDateTime.SelectedItem));
            // Entry i of TagADefaulTagList pairs with entry i of TagADefaulTagNameList, so both
            // lists must be at least this long.
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            // The date-time callback below reseeds from TagA as well, so the defaults offered do
            // not change after an update.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnDateTimeTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // As in the TagB flow, both temp lists are replaced with copies of the dialog's lists
            // once it closes.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_StartEndDateTime.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StartEndDateTime.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Update callback for the date-time dialog; after the shared refresh and redraw it
        /// rebuilds the dialog from the TagA pair.
        /// </summary>
        void _tagselectionGUI_btnDateTimeTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
            _blSkipSettingNumberText = false;
            // Emptying the dialog's lists first means the refill leaves exactly one entry per TagA
            // source entry.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
        }

        /// <summary>
        /// Picks the data logger group tag for cmbTasksList_DataLoggerGrp, seeded from the TagB
        /// source lists.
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
            // Parallel fill from the TagB pair; the name list must cover every index of the tag
            // list.
            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnGroupTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // The temp lists end up holding copies of whatever the dialog's lists contain at
            // close, which can differ from the TagB sources if the callback or dialog changed
            // them.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_DataLoggerGrp.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_DataLoggerGrp.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Update callback for the group dialog; reseeds from the TagB pair after the shared
        /// refresh and redraw.
        /// </summary>
        void _tagselectionGUI_btnGroupTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add( TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
        }

        /// <summary>
        /// Picks the tag for cmbTasksList_CopyRTCToPLC. Instead of a fixed source pair, the dialog
        /// is seeded from the temp lists, so what it offers depends on which Click handler last set
        /// them.
        /// </summary>
        private void btnFirstPlcTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_CopyRTCToPLC.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_CopyRTCToPLC.SelectedItem));
            // These assignments replace the lists emptied above with new ArrayList copies, so
            // changes the dialog makes to its own lists do not alter _TempTagList or
            // _TempTagNameList.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnFirstPlcTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // Nothing is copied back into the temp lists after this dialog closes; only the combo
            // selection is updated.
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_CopyRTCToPLC.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_CopyRTCToPLC.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Update callback for the RTC-to-PLC dialog; after the shared refresh and redraw it gives
        /// the dialog new copies of the temp lists.
        /// </summary>
        void _tagselectionGUI_btnFirstPlcTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
            _blSkipSettingNumberText = false;
            // Fresh copies are assigned rather than cleared and refilled, because there is no
            // fixed source pair for this field.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
        }

        /// <summary>
        /// Picks the tag for cmbTasksList_Tag, seeded from copies of the temp lists like
        /// btnFirstPlcTag.
        /// </summary>
        private void btnTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_Tag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_Tag.SelectedItem));
            // Copies are taken so the dialog starts from the temp lists without sharing their list
            // objects.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // _TempTagList takes the dialog's DefaultTagList as returned, with no new ArrayList
            // around it, and _TempTagNameList is not updated. The next handler that calls
            // _TempTagList.Clear() clears that same object.
            _TempTagList = _tagselectionGUI.DefaultTagList;
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_Tag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_Tag.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Update callback for the cmbTasksList_Tag dialog; reseeds it with new copies of the temp
        /// lists after the shared refresh and redraw.
        /// </summary>
        void _tagselectionGUI_btnTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
        }

        /// <summary>
        /// Picks the tag for cmbTasksList_BitOperTag. It uses the same temp-list seeding as
        /// btnFirstPlcTag and writes nothing back to the temp lists afterwards.
        /// </summary>
        private void btnTag1_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_BitOperTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_BitOperTag.SelectedItem));
            // The dialog gets copies, so the temp lists are not changed while it is open.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_Tag1_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_BitOperTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_BitOperTag.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Update callback for the bit-operation dialog; reseeds it from new copies of the temp
        /// lists.
        /// </summary>
        void _tagselectionGUI_Tag1_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
        }


        /// <summary>
        /// Picks the copy-block tag B for cmbTasksList_CopyBlockTagB, seeded from the TagB source
        /// lists.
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
            // Parallel fill from the TagB pair; the name list must have an entry at every index of
            // the tag list.
            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_TagBPrizm_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // Both temp lists are replaced with copies of the dialog's lists after it closes,
            // which changes the defaults later offered by btnFirstPlcTag, btnTag and btnTag1.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_CopyBlockTagB.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_CopyBlockTagB.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Update callback for the copy-block tag B dialog; reseeds from the TagB pair after the
        /// shared refresh and redraw.
        /// </summary>
        void _tagselectionGUI_TagBPrizm_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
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
        /// Picks the copy-block tag A for cmbTasksList_CopyBlockTagA, seeded from the TagA source
        /// lists.
        /// </summary>
        private void btnTagAPrizmPlc_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_CopyBlockTagA.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_CopyBlockTagA.SelectedItem));
            // Parallel fill from the TagA pair, read index by index from both lists.
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_TagAPrizmPlc_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // Both temp lists are replaced with copies of the dialog's lists after it closes.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_CopyBlockTagA.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_CopyBlockTagA.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Update callback for the copy-block tag A dialog; reseeds from the TagA pair after the
        /// shared refresh and redraw.
        /// </summary>
        void _tagselectionGUI_TagAPrizmPlc_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
        }


        /// <summary>
        /// Picks the tag for cmbTasksList_StartRegisterFileName. This is the only handler here that
        /// uses the TagC source lists.
        /// </summary>
        private void btnFilename_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StartRegisterFileName.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StartRegisterFileName.SelectedItem));
            // TagCDefaultTagNameList must have an entry at every index of TagCDefaultTagList.
            for (int i = 0; i < TagCDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagCDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagCDefaultTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_Filename_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // Both temp lists are replaced with copies of the dialog's lists after it closes.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_StartRegisterFileName.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StartRegisterFileName.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Update callback for the file name dialog; reseeds from the TagC pair after the shared
        /// refresh and redraw.
        /// </summary>
        void _tagselectionGUI_Filename_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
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
        /// Picks the tag for cmbTasksList_StatusRegister. This is the only handler here that uses
        /// the TagD source lists.
        /// </summary>
        private void btnStatusreg_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StatusRegister.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StatusRegister.SelectedItem));
            // TagDDefaultTagNameList must have an entry at every index of TagDDefaultTagList.
            for (int i = 0; i < TagDDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDDefaultTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_Statusreg_evntUpdateList); 
            _tagselectionGUI.ShowDialog();
            // Both temp lists are replaced with copies of the dialog's lists after it closes.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_StatusRegister.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StatusRegister.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Update callback for the status register dialog; reseeds from the TagD pair after the
        /// shared refresh and redraw.
        /// </summary>
        void _tagselectionGUI_Statusreg_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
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
        /// Picks the enable tag for cmbxTaskList_EnableTag, seeded from the enable-tag source
        /// lists. The temp lists are not touched.
        /// </summary>
        private void btnEnableTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbxTaskList_EnableTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbxTaskList_EnableTag.SelectedItem));
            // The enable-tag name list must have an entry at every index of the enable-tag list.
            for (int i = 0; i < TagDefaulEnableTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulEnableTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulEnableTagTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_EnableTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // The dialog's name is assigned directly, with no getTagNameForAnimation call in
            // either mode, although the preselection above converts it when IEC ladder support is
            // off.
            cmbxTaskList_EnableTag.SelectedItem = _tagselectionGUI.SelectedTagName;
        }

        /// <summary>
        /// Update callback for the enable-tag dialog; reseeds from the enable-tag pair after the
        /// shared refresh and redraw.
        /// </summary>
        void _tagselectionGUI_EnableTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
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
        /// Picks the done tag for cmbxTaskList_DoneTag, seeded from the done-tag source lists. The
        /// temp lists are not touched.
        /// </summary>
        private void btnDoneTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbxTaskList_DoneTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbxTaskList_DoneTag.SelectedItem));
            // The done-tag name list must have an entry at every index of the done-tag list.
            for (int i = 0; i < TagDefaulDoneTagTagTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulDoneTagTagTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulDoneTagTagTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_DoneTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // Unlike the enable tag, the done tag goes through the IEC ladder branch, so without
            // IEC support it is converted by getTagNameForAnimation.
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbxTaskList_DoneTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbxTaskList_DoneTag.SelectedItem = tagName.ToString();
            }
        }

        /// <summary>
        /// Update callback for the done-tag dialog; reseeds from the done-tag pair after the shared
        /// refresh and redraw.
        /// </summary>
        void _tagselectionGUI_DoneTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);// Supporting call back for the editing in tag popup.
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
    }
}
