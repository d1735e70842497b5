/*
 * Handles the task editor's tag-picker buttons and the controls that switch on or off or show and
 * hide inputs. Each tag button creates a new TagSelectionGUI, seeds it with its combo box's
 * current tag and a pair of default tag and name lists, and subscribes a matching update handler.
 * It then shows the dialog modally and writes the chosen name back into the combo. While the
 * dialog is open, each time it raises _evntUpdateList the handler refreshes tag data, redisplays
 * the selected task, and reseeds the dialog's default lists. The _TempTagList pair carries the
 * last dialog's defaults to the Bit and ADD buttons. The CommonConstants.g_Support_IEC_Ladder flag
 * decides whether names are converted with getTagNameFromAnimation and getTagNameForAnimation.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// Summary description for ScreenTasksList.
    /// </summary>
    public partial class ScreenTasksList : System.Windows.Forms.Form
    {
        //Combo Box selction events
        private void cmbTasksList_BitOperTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // strTag here is the form-level field, not a local, so the picked name stays visible
            // to other handlers. With g_Support_IEC_Ladder set, the combo entry is used as the tag
            // name as is. Otherwise GetSeparateTagNameFromTagList pulls the tag name out of the
            // list entry.
            if(CommonConstants.g_Support_IEC_Ladder)
                strTag = this.cmbTasksList_BitOperTag.SelectedItem.ToString();
            else
                strTag = CommonConstants.GetSeparateTagNameFromTagList(this.cmbTasksList_BitOperTag.SelectedItem.ToString());
                
            // Everything that reads the tag type or the selected task sits inside the try. If
            // either step throws, for example because no task is selected and SelectedItem is
            // null, the catch below enables the group box.
            try
            {
                // Only zero versus nonzero matters here. For example, a nonzero result with "Turn
                // Bit ON" selected enables the enable/disable group. A zero result with the same
                // task disables it.
                int intTTB = GetTagTypeBit(strTag);
                if (intTTB != 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit OFF"))
                {
                    // A bit-type tag with a bit task lets the user set the enable/disable options.
                    this.gbxTasksList_EnableDisableControl.Enabled = true;
                }
                else if (intTTB == 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit OFF"))
                {
                    // A tag whose type bit is zero combined with "Turn Bit ON" or "Turn Bit OFF"
                    // is the only combination that greys the group out.
                    this.gbxTasksList_EnableDisableControl.Enabled = false;
                }
                else if (intTTB == 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit OFF"))
                {
                    this.gbxTasksList_EnableDisableControl.Enabled = true;
                }
                else if (intTTB != 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit OFF"))
                {
                    this.gbxTasksList_EnableDisableControl.Enabled = true;
                }
            }
            catch (Exception)
            {
                // Any failure falls back to leaving the group usable rather than disabled.
                this.gbxTasksList_EnableDisableControl.Enabled = true;
            }
        }

        /// <summary>
        /// The two inputs take turns being visible: when this radio button is checked the
        /// start-register combo is shown and the free-text filename box is hidden, and unchecking
        /// reverses that.
        /// </summary>
        private void rbtnTasksList_StartRegisterFileName_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_StartRegisterFileName.Checked == true)
            {
                this.cmbTasksList_StartRegisterFileName.Visible = true;
                this.tbxTasksList_Filename.Visible = false;
            }
            else
            {
                this.cmbTasksList_StartRegisterFileName.Visible = false;
                this.tbxTasksList_Filename.Visible = true;
            }
        }

        /// <summary>
        /// Like the handler above, this swaps the combo and the filename text box. It also hides
        /// btnFileNameTag together with the combo, since that button only feeds the combo. The
        /// handler above leaves the button's visibility alone.
        /// </summary>
        private void rbtnTasksList_Filename_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_Filename.Checked == true)
            {
                this.cmbTasksList_StartRegisterFileName.Visible = false;
                this.btnFileNameTag.Visible = false;
                this.tbxTasksList_Filename.Visible = true;
            }
            else
            {
                this.cmbTasksList_StartRegisterFileName.Visible = true;
                this.btnFileNameTag.Visible = true;
                this.tbxTasksList_Filename.Visible = false;
            }
        }

        /// <summary>
        /// The Delete key in each task list reuses the matching delete button's click handler. The
        /// KeyEventArgs is passed through as its EventArgs, so deleting by key and by button take
        /// the same path.
        /// </summary>
        private void lbxTasksList_BeforeShowingTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnTasksList_BeforeShowingDelete_Click(sender, e);
        }

        /// <summary>
        /// Same Delete-key shortcut for the while-showing task list.
        /// </summary>
        private void lbxTasksList_WhileShowingTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnTasksList_WhileShowingDelete_Click(sender, e);
        }

        /// <summary>
        /// Same Delete-key shortcut for the after-hiding task list.
        /// </summary>
        private void lbxTasksList_AfterHidingTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnTasksList_AfterHidingDelete_Click(sender, e);
        }

        //Button Click events
        private void btnSelectTag_A_Click(object sender, EventArgs e)
        {
            // A new dialog is created on every click and stored in the shared _tagselectionGUI
            // field. This way the update handlers below act on the dialog that is currently open,
            // and handlers subscribed to an earlier dialog stay with that object.
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            // DefaultTagNamesList is given its own new ArrayList before being filled, so the names
            // added below go into a list created just for this dialog.
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            
            // The dialog starts on the combo's current entry. Without g_Support_IEC_Ladder, the
            // entry is first converted by getTagNameFromAnimation.
            if(CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cmbTasksList_TagA.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.cmbTasksList_TagA.SelectedItem));
            
            // The loop runs to TagADefaulTagList.Count and reads TagADefaulTagNameList at the same
            // index, so the names list must be at least as long. For example, 3 tags with only 2
            // names throws ArgumentOutOfRangeException at i = 2.
            for (int i = 0; i < this.TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(this.TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(this.TagADefaulTagNameList[i]);
            }
            // The handler reacts whenever the dialog raises _evntUpdateList. It must be attached
            // before ShowDialog, because ShowDialog blocks until the dialog closes.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_btnSelectTag_A_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // After the dialog closes, copies of its final default lists become the _TempTagList
            // pair. The Bit and ADD buttons seed their dialogs from this pair.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            // The result is written back through SelectedItem. Without g_Support_IEC_Ladder, the
            // name is converted back by getTagNameForAnimation so it matches the combo's entries.
            if(CommonConstants.g_Support_IEC_Ladder)
                this.cmbTasksList_TagA.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                // This local strTag hides the form-level strTag field inside this block, so the
                // field used by the bit-operand handler is not touched here.
                string strTag = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cmbTasksList_TagA.SelectedItem = strTag.ToString();
            }
            
        }

        /// <summary>
        /// Runs during ShowDialog each time the dialog raises its update event. The order is:
        /// refresh through TagSelectionDelegateClass, reload tag information, redisplay the
        /// selected task, then reseed the open dialog's defaults. Unlike the other update handlers,
        /// this one does not set _blSkipSettingNumberText around the redisplay.
        /// </summary>
        private void _tagselectionGUI_btnSelectTag_A_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            this.kk();
            LoadTagInformation_TagSel();
            // Redraws the current task using the task combo's own text and index, so the task's
            // controls pick up the reloaded tags.
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            // The open dialog's default lists are emptied in place and refilled from the TagA
            // pair, so the dialog shows the same defaults as the form.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
        }

        /// <summary>
        /// Same flow as the Tag A button, but it seeds from and writes back to the TagB lists and
        /// cmbTasksList_TagB.
        /// </summary>
        private void btnSelectTag_B_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();

            
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cmbTasksList_TagB.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.cmbTasksList_TagB.SelectedItem));
    
            // Pairs TagBDefaultTagList with TagBDefaultTagNameList by index, so the names list
            // must be at least as long as the tag list.
            for (int i = 0; i < this.TagBDefaultTagList.Count; i++)
            {
                
                _tagselectionGUI.DefaultTagList.Add(this.TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(this.TagBDefaultTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_btnSelectTag_B_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // As with Tag A, the dialog's final defaults are copied into the _TempTagList pair for
            // later use by the Bit and ADD buttons.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            
            if (CommonConstants.g_Support_IEC_Ladder)
                this.cmbTasksList_TagB.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTag = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cmbTasksList_TagB.SelectedItem = strTag.ToString();
            }
    
        }

        /// <summary>
        /// Same refresh order as the Tag A handler, with the redisplay wrapped in the
        /// _blSkipSettingNumberText flag.
        /// </summary>
        private void _tagselectionGUI_btnSelectTag_B_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            this.kk();
            LoadTagInformation_TagSel();
            // The flag is true only for the DisplaySelectedTaskOnUpdate call and is reset right
            // after. There is no try/finally, so if that call throws, the flag stays true.
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            // Reseeds the open dialog from the TagB pair.
            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
        }

        /// <summary>
        /// Unlike the A and B buttons, the bit-operand picker has no default lists of its own. It
        /// borrows the _TempTagList pair left by the last dialog that set it.
        /// </summary>
        private void btnSelectTag_Bit_Click_1(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cmbTasksList_BitOperTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.cmbTasksList_BitOperTag.SelectedItem));
            
            // These replace the lists created above with fresh copies of the _TempTagList pair.
            // Edits the dialog makes to its defaults therefore do not reach _TempTagList, and
            // nothing is copied back after the dialog closes.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_SelectTag_Bit_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            // Writes the picked name into the bit-operand combo. That can fire
            // cmbTasksList_BitOperTag_SelectedIndexChanged and update the enable/disable group.
            if (CommonConstants.g_Support_IEC_Ladder)
                this.cmbTasksList_BitOperTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTag = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cmbTasksList_BitOperTag.SelectedItem = strTag.ToString();
            }
        }

        /// <summary>
        /// Same refresh and redisplay sequence as the other handlers, with _blSkipSettingNumberText
        /// set only around the redisplay.
        /// </summary>
        private void _tagselectionGUI_SelectTag_Bit_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            this.kk();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;
            // The dialog's current lists are cleared and then replaced by new copies of the
            // _TempTagList pair, so the dialog keeps no reference to _TempTagList itself.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
        }

        /// <summary>
        /// Same as the bit-operand button but for cmbTasksList_Tag. It also seeds from copies of
        /// the _TempTagList pair and leaves that pair unchanged afterwards.
        /// </summary>
        private void btnSelectTag_ADD_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cmbTasksList_Tag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.cmbTasksList_Tag.SelectedItem));
                
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_SelectTag_ADD_evntUpdateList);
            _tagselectionGUI.ShowDialog();

            if (CommonConstants.g_Support_IEC_Ladder)
                this.cmbTasksList_Tag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTag = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cmbTasksList_Tag.SelectedItem = strTag.ToString();
            }
            
        }

        /// <summary>
        /// Same refresh sequence as the bit-operand handler, reseeding from copies of _TempTagList.
        /// </summary>
        private void _tagselectionGUI_SelectTag_ADD_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            this.kk();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
        }

        /// <summary>
        /// The copy-block source tag uses the same TagA default lists as the Tag A button, so both
        /// pickers offer the same defaults.
        /// </summary>
        private void btnTagAGalrovikPLC_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cmbTasksList_CopyBlockTagA.SelectedItem);
            else
               _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.cmbTasksList_CopyBlockTagA.SelectedItem));
                
            // Index-paired copy of the TagA tags and names into the new dialog.
            for (int i = 0; i < this.TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(this.TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(this.TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_TagAGalrovikPLC_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // Updates the _TempTagList pair from this dialog, as the Tag A and Tag B buttons do.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

            if (CommonConstants.g_Support_IEC_Ladder)
                this.cmbTasksList_CopyBlockTagA.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTag = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cmbTasksList_CopyBlockTagA.SelectedItem = strTag.ToString();
            }
        }

        /// <summary>
        /// Reseeds the open dialog from the TagA pair after the refresh, matching what this button
        /// seeded it with.
        /// </summary>
        private void _tagselectionGUI_TagAGalrovikPLC_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            this.kk();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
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
        /// The copy-block destination tag shares the TagB default lists with the Tag B button.
        /// </summary>
        private void btnTagBGalrovik_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cmbTasksList_CopyBlockTagB.SelectedItem);
            else
               _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.cmbTasksList_CopyBlockTagB.SelectedItem));
                
            for (int i = 0; i < this.TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(this.TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(this.TagBDefaultTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_TagBGalrovik_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // The dialog's final defaults replace the _TempTagList pair.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            
            if (CommonConstants.g_Support_IEC_Ladder)
                this.cmbTasksList_CopyBlockTagB.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTag = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cmbTasksList_CopyBlockTagB.SelectedItem = strTag.ToString();
            }
        }

        /// <summary>
        /// Refresh sequence for the copy-block B picker, reseeding from the TagB pair.
        /// </summary>
        private void _tagselectionGUI_TagBGalrovik_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            this.kk();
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
        /// The wait-task tag picker seeds from TagDefaulTagList and TagDefaulTagNameList, which no
        /// other button here uses.
        /// </summary>
        private void btnTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cmbTaskList_WaitTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.cmbTaskList_WaitTag.SelectedItem));
            
            for (int i = 0; i < this.TagDefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(this.TagDefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(this.TagDefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_Tag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // Here _TempTagList is reassigned without the Clear call the A and B buttons make
            // first, so the previous list object keeps its contents.
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            
            if (CommonConstants.g_Support_IEC_Ladder)
                this.cmbTaskList_WaitTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTag = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cmbTaskList_WaitTag.SelectedItem = strTag.ToString();
            }
        }

        /// <summary>
        /// Reseeds from the wait-tag default pair after the refresh.
        /// </summary>
        private void _tagselectionGUI_Tag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            this.kk();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagDefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulTagNameList[i]);
            }
        }

        /// <summary>
        /// The wait operand picker uses its own TagDefaulWaitOperandTag lists, again paired by
        /// index.
        /// </summary>
        private void btnOperandTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cmbTaskList_WaitOperandTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.cmbTaskList_WaitOperandTag.SelectedItem));
            
            for (int i = 0; i < this.TagDefaulWaitOperandTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(this.TagDefaulWaitOperandTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(this.TagDefaulWaitOperandTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_OperandTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

            // Convert.ToString is applied to the selected name before it is assigned, unlike the
            // other buttons, which assign SelectedTagName directly.
            if (CommonConstants.g_Support_IEC_Ladder)
                this.cmbTaskList_WaitOperandTag.SelectedItem = Convert.ToString(_tagselectionGUI.SelectedTagName);
            else
            {
                string strTag = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cmbTaskList_WaitOperandTag.SelectedItem = strTag.ToString();
            }
            
        }

        /// <summary>
        /// Reseeds from the wait-operand default pair after the refresh.
        /// </summary>
        private void _tagselectionGUI_OperandTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            this.kk();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < TagDefaulWaitOperandTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDefaulWaitOperandTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDefaulWaitOperandTagNameList[i]);
            }
        }

        /// <summary>
        /// The start/end date-time picker reuses the TagA default lists.
        /// </summary>
        private void btnDateTimeTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cmbTasksList_StartEndDateTime.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.cmbTasksList_StartEndDateTime.SelectedItem));
            
            for (int i = 0; i < this.TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(this.TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(this.TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_DateTimeTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // This dialog's final defaults become the _TempTagList pair.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

            if (CommonConstants.g_Support_IEC_Ladder)
                this.cmbTasksList_StartEndDateTime.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTag = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cmbTasksList_StartEndDateTime.SelectedItem = strTag.ToString();
            }
        }

        /// <summary>
        /// Reseeds from the TagA pair, the same source this button used.
        /// </summary>
        private void _tagselectionGUI_DateTimeTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            this.kk();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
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
        /// The data-logger group picker reuses the TagB default lists.
        /// </summary>
        private void btnGroupTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cmbTasksList_DataLoggerGrp.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.cmbTasksList_DataLoggerGrp.SelectedItem));
                
            for (int i = 0; i < this.TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(this.TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(this.TagBDefaultTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_GroupTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // This dialog's final defaults become the _TempTagList pair.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            
            if (CommonConstants.g_Support_IEC_Ladder)
                this.cmbTasksList_DataLoggerGrp.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTag = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cmbTasksList_DataLoggerGrp.SelectedItem = strTag.ToString();
            }   
        }

        /// <summary>
        /// Reseeds from the TagB pair after the refresh.
        /// </summary>
        private void _tagselectionGUI_GroupTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            this.kk();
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
        /// The file-name tag picker, whose button is shown only while the start-register combo is
        /// in use, seeds from the TagC default lists.
        /// </summary>
        private void btnFileNameTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(this.cmbTasksList_StartRegisterFileName.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(this.cmbTasksList_StartRegisterFileName.SelectedItem));
                
            for (int i = 0; i < this.TagCDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(this.TagCDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(this.TagCDefaultTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(this._tagselectionGUI_FileNameTag_evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // This dialog's final defaults become the _TempTagList pair.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

            if (CommonConstants.g_Support_IEC_Ladder)
                this.cmbTasksList_StartRegisterFileName.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTag = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                this.cmbTasksList_StartRegisterFileName.SelectedItem = strTag.ToString();
            }
        }

        /// <summary>
        /// Reseeds the open dialog from the TagC pair after the refresh and redisplay.
        /// </summary>
        private void _tagselectionGUI_FileNameTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenTasks();
            this.kk();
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
    }
}
