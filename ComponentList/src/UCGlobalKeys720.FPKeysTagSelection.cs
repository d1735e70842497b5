/*
 * Handles keypad, radio-button, list-key and tag-selection events for the UCGlobalKeys720 control.
 * Every keypad click handler forwards to one shared key handler, two radio buttons swap which
 * filename inputs are visible, and pressing Delete in a task list runs the matching delete-button
 * handler. Most of the code opens a modal TagSelectionGUI dialog for one tag combo box. It seeds
 * the dialog with a pair of parallel default lists and the combo's current name, and after the
 * dialog closes it writes the chosen name back to that combo. The field _tagselectionGUI and the
 * pair _TempTagList/_TempTagNameList are shared by all these handlers, so the bit and register
 * operation dialogs start from the lists left by whichever other tag dialog closed last.
 */
using System;
using System.Windows.Forms;
using ComponentList;
using ClassList;
using System.Collections;
using System.Text.RegularExpressions;

namespace ComponentList
{
    public partial class UCGlobalKeys720 : UserControl
    {
        #region "BTN Click - Numeric Key"
        /// <summary>
        /// Every keypad click handler in these three regions passes its own sender and event args
        /// unchanged to btnGK_Key1_Click. That shared handler must therefore tell keys apart by the
        /// sender, not by which wrapper ran. Adding a new key needs only another one-line wrapper
        /// like this.
        /// </summary>
        private void btnGK_FP4020_0_Click(object sender, EventArgs e)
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
        private void btnGK_FP4020_3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_FP4020_8_Click(object sender, EventArgs e)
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

        private void btnGK_FP4020_1_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_FP4020_6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        private void btnGK_FP4020_F1_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        /// <summary>
        /// Runs when the FP4020 F1 button gains focus and does nothing, unlike the Click handlers
        /// around it.
        /// </summary>
        private void btnGK_FP4020_F1_Enter(object sender, EventArgs e)
        {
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
        #endregion

        #region "FP4030 Button Click"
        /// <summary>
        /// The FP4030 keypad repeats the FP4020 layout and adds F4 to F6 and ENT. Each key forwards
        /// its sender to btnGK_Key1_Click in the same way.
        /// </summary>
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

        /// <summary>
        /// ENT gets no special treatment here. Any difference from the digit keys has to come from
        /// btnGK_Key1_Click inspecting the sender.
        /// </summary>
        private void btnGK_FP4030_ENT_Click(object sender, EventArgs e)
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

        private void btnGK_FP4030_4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_9_Click(object sender, EventArgs e)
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

        private void btnGK_FP4030_2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_7_Click(object sender, EventArgs e)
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

        private void btnGK_FP4030_F1_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_F2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_F3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4030_ESC_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        /// <summary>
        /// Focus handler for FP4030 F1, empty like its FP4020 counterpart.
        /// </summary>
        private void btnGK_FP4030_F1_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        #region "FP4084 Button Click"

        /// <summary>
        /// The FP4084 keypad exposes only function keys F1 to F8, and each one forwards to the
        /// shared key handler.
        /// </summary>
        private void btnGK_FP4084_F1_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F2_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F3_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F4_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F5_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F6_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F7_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }

        private void btnGK_FP4084_F8_Click(object sender, EventArgs e)
        {
            btnGK_Key1_Click(sender, e);
        }
        #endregion

        #region "Off Screen RadioButtons"
        /// <summary>
        /// Checking this button switches filename entry to a tag combo: the combo and its
        /// tag-select button appear, and the free-text box with its length label hides. Unchecking
        /// reverses all four, so exactly one of the two input styles is shown.
        /// </summary>
        private void rbtnTasksList_StartRegisterFileName_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_StartRegisterFileName.Checked)
            {
                cmbTasksList_StartRegisterFileName.Visible = true;
                btnFileNameTag.Visible = true;
                tbxTasksList_Filename.Visible = false;
                lblGK_MaxFilenameLength.Visible = false;
            }
            else
            {
                cmbTasksList_StartRegisterFileName.Visible = false;
                btnFileNameTag.Visible = false;
                tbxTasksList_Filename.Visible = true;
                lblGK_MaxFilenameLength.Visible = true;
            }
        }

        /// <summary>
        /// Mirrors the handler above from the other radio button's side but never touches
        /// btnFileNameTag. That button's visibility is therefore set only by the
        /// StartRegisterFileName handler, which also fires when the pair switches.
        /// </summary>
        private void rbtnTasksList_Filename_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_Filename.Checked)
            {
                cmbTasksList_StartRegisterFileName.Visible = false;
                tbxTasksList_Filename.Visible = true;
                lblGK_MaxFilenameLength.Visible = true;
            }
            else
            {
                cmbTasksList_StartRegisterFileName.Visible = true;
                tbxTasksList_Filename.Visible = false;
                lblGK_MaxFilenameLength.Visible = false;
            }
        }
        #endregion

        #region "LBX KeyDown - Delete Button"

        /// <summary>
        /// Delete reuses the Press delete-button handler and any other key is ignored. The
        /// KeyEventArgs can be passed where EventArgs is expected because it derives from
        /// EventArgs.
        /// </summary>
        private void lbxTasksList_PressTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnTasksList_PressDelete_Click(sender, e);
        }

        /// <summary>
        /// Same Delete forwarding for the Pressed task list.
        /// </summary>
        private void lbxTasksList_PressedTask_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Delete)
                btnTasksList_PressedDelete_Click(sender, e);
        }

        /// <summary>
        /// Same Delete forwarding for the Released task list.
        /// </summary>
        private void lbxTasksList_ReleasedTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnTasksList_ReleasedDelete_Click(sender, e);
        }

        #endregion

        #region "Load"
        /// <summary>
        /// This event occurs on load
        /// </summary>
        private void UCGlobalKeys720_Load(object sender, EventArgs e)
        {
            //Tool tip
            ToolTip ttp = new ToolTip();
            // One ToolTip instance gives all ten tag-select buttons the same text. It is a local
            // created on each load and is not kept in a field.
            ttp.SetToolTip(btnDateTimeTag, "Select Tag");
            ttp.SetToolTip(btnGroupTag, "Select Tag");
            ttp.SetToolTip(btnFileNameTag, "Select Tag");
            ttp.SetToolTip(btnStatusRegisterTag, "Select Tag");
            ttp.SetToolTip(btnTagA, "Select Tag");
            ttp.SetToolTip(btnTagB, "Select Tag");
            ttp.SetToolTip(btnTagAPrizmPlc, "Select Tag");
            ttp.SetToolTip(btnTagBPrizm, "Select Tag");
            ttp.SetToolTip(btnBitTag, "Select Tag");
            ttp.SetToolTip(btnRegTagOper, "Select Tag");
        }
        #endregion

        #region "Tags Select"

        #region "Tag A"
        /// <summary>
        /// Opens the tag picker for the Tag A combo. It builds a new dialog, fills it from
        /// TagADefaulTagList and its names list, converts the current combo item into the dialog's
        /// selected name and shows the dialog modally. Afterwards it keeps copies of the dialog's
        /// final lists in the temp fields and writes the chosen name back to cmbTasksList_TagA.
        /// </summary>
        private void btnTagA_Click(object sender, EventArgs e)
        {
            // A new dialog on each click means the event subscription below is the only one on
            // this instance. The update handler reads _tagselectionGUI, so it reaches the dialog
            // that is open now.
            _tagselectionGUI = new TagSelectionGUI();

            // Empties whatever the constructor may have put in the dialog's tag list, and replaces
            // the names list with an empty one, before seeding.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            // With IEC ladder support the combo's item is used as the tag name directly. Otherwise
            // getTagNameFromAnimation converts it here and getTagNameForAnimation converts the
            // result back after the dialog, so the two conversions must stay paired.
            if (CommonConstants.g_Support_IEC_Ladder == true)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_TagA.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_TagA.SelectedItem));

            // The loop count comes from TagADefaulTagList, but the same index also reads
            // TagADefaulTagNameList, so the names list must be at least as long. For example, 5
            // tags with only 4 names throws ArgumentOutOfRangeException at i = 4.
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }

            // The update event can fire while the dialog is open. The handler reloads tag data and
            // refills this dialog's lists.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagA_evntUpdateList);

            // ShowDialog blocks until the dialog closes. If the update event fired in that time,
            // the lists copied next are the refilled ones.
            _tagselectionGUI.ShowDialog();

            // Keeps copies of the dialog's final lists as the starting lists for the bit and
            // register operation dialogs. A later dialog that changes its own lists therefore does
            // not alter these.
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            // Writes the choice back through SelectedItem, so the combo selects an item equal to
            // the returned name, in the same form the entry conversion expects.
            if (CommonConstants.g_Support_IEC_Ladder == true)
                cmbTasksList_TagA.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagename = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_TagA.SelectedItem = tagename.ToString();
            }
        }

        /// <summary>
        /// Runs while the Tag A dialog is open. It refreshes key tag info, reloads tag data and
        /// redisplays the selected task, then rebuilds the open dialog's lists. The refill comes
        /// last, so it copies whatever the Tag A default lists hold once the reload calls return.
        /// </summary>
        private void _tagselectionGUI_btnTagA_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoKeys();
            LoadTagInformation_TagSel();

            // Redisplays using the current text and index of cmbTasksList_SelectTask, so the task
            // shown before the update is the one shown again.
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);

            // The dialog's lists are rebuilt rather than appended to, so a repeated update does
            // not duplicate entries.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
        }
        #endregion

        #region "Tag B"
        /// <summary>
        /// Same flow as Tag A, but it seeds from TagBDefaultTagList and TagBDefaultTagNameList and
        /// writes back to cmbTasksList_TagB.
        /// </summary>
        private void btnTagB_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder == true)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_TagB.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_TagB.SelectedItem));

            // As with Tag A, TagBDefaultTagNameList needs at least as many entries as
            // TagBDefaultTagList, because the names list is read at every index of the tag list.
            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagB_evntUpdateList);

            _tagselectionGUI.ShowDialog();
            // These copies replace whatever an earlier tag dialog left in the temp lists. The last
            // dialog of this kind to close decides what the bit and register dialogs start with.
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder == true)
                cmbTasksList_TagB.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagename = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_TagB.SelectedItem = tagename.ToString();
            }
        }

        /// <summary>
        /// Refills from the Tag B lists, the same ones btnTagB_Click seeded from, so after an
        /// update the dialog still offers the Tag B set.
        /// </summary>
        private void _tagselectionGUI_btnTagB_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoKeys();
            LoadTagInformation_TagSel();

            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
        }
        #endregion

        #region "Date/Time Tag"
        /// <summary>
        /// The date/time field has no list pair of its own. It reuses the Tag A default lists both
        /// when seeding and in its update handler, and writes back to
        /// cmbTasksList_StartEndDateTime.
        /// </summary>
        private void btnDateTimeTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder == true)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StartEndDateTime.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StartEndDateTime.SelectedItem));

            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnDateTimeTag_evntUpdateList);

            // While the dialog is open, its update event runs the date/time handler below.
            _tagselectionGUI.ShowDialog();

            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder == true)
                cmbTasksList_StartEndDateTime.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagename = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StartEndDateTime.SelectedItem = tagename.ToString();
            }
        }

        /// <summary>
        /// The same reload, redisplay and refill order as the Tag A handler, using the Tag A lists.
        /// </summary>
        private void _tagselectionGUI_btnDateTimeTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoKeys();

            LoadTagInformation_TagSel();

            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);

            _tagselectionGUI.DefaultTagList.Clear(); ;
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
        }
        #endregion

        #region "DataLogger Group Tag"
        /// <summary>
        /// The data logger group field reuses the Tag B default lists and writes back to
        /// cmbTasksList_DataLoggerGrp.
        /// </summary>
        private void btnGroupTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder == true)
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
            // Like every seeded dialog here, it overwrites the shared temp lists that the bit and
            // register operation dialogs read.
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder == true)
                cmbTasksList_DataLoggerGrp.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagename = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_DataLoggerGrp.SelectedItem = tagename.ToString();
            }
        }

        /// <summary>
        /// Refills with the Tag B lists to match what btnGroupTag_Click seeded.
        /// </summary>
        private void _tagselectionGUI_btnGroupTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoKeys();
            LoadTagInformation_TagSel();

            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);

            _tagselectionGUI.DefaultTagList.Clear(); ;
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
        }
        #endregion

        #region "File Name Tag"
        /// <summary>
        /// The only user of the Tag C lists. It edits cmbTasksList_StartRegisterFileName, the combo
        /// that the StartRegisterFileName radio button makes visible together with this button.
        /// </summary>
        private void btnFileNameTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder == true)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StartRegisterFileName.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StartRegisterFileName.SelectedItem));

            // TagCDefaultTagNameList needs at least as many entries as TagCDefaultTagList, because
            // the loop reads it at every index of the tag list.
            for (int i = 0; i < TagCDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagCDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagCDefaultTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnFileNameTag_evntUpdateList);

            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder == true)
                cmbTasksList_StartRegisterFileName.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagename = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StartRegisterFileName.SelectedItem = tagename.ToString();
            }
        }

        /// <summary>
        /// Refills from the Tag C lists after the reload and redisplay steps.
        /// </summary>
        private void _tagselectionGUI_btnFileNameTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoKeys();
            LoadTagInformation_TagSel();

            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);

            _tagselectionGUI.DefaultTagList.Clear(); ;
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            for (int i = 0; i < TagCDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagCDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagCDefaultTagNameList[i]);
            }
        }
        #endregion

        #region "Status Register Tag"
        /// <summary>
        /// The only user of the Tag D lists. It edits cmbTasksList_StatusRegister.
        /// </summary>
        private void btnStatusRegisterTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder == true)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_StatusRegister.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_StatusRegister.SelectedItem));

            // TagDDefaultTagNameList needs at least as many entries as TagDDefaultTagList, because
            // the loop reads it at every index of the tag list.
            for (int i = 0; i < TagDDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDDefaultTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnStatusRegisterTag_evntUpdateList);

            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder == true)
                cmbTasksList_StatusRegister.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagename = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_StatusRegister.SelectedItem = tagename.ToString();
            }
        }

        /// <summary>
        /// Refills from the Tag D lists after the reload and redisplay steps.
        /// </summary>
        private void _tagselectionGUI_btnStatusRegisterTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoKeys();
            LoadTagInformation_TagSel();

            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            for (int i = 0; i < TagDDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagDDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagDDefaultTagNameList[i]);
            }
        }
        #endregion

        #region "Bit Operation Tag"
        /// <summary>
        /// Unlike the seeded tag buttons, this one starts the dialog from _TempTagList and
        /// _TempTagNameList. Those hold what the last Tag A, Tag B, date/time, group, file name,
        /// status register or copy block dialog ended with. It never writes the temp lists itself,
        /// so its own dialog leaves them unchanged.
        /// </summary>
        private void btnBitTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();

            if (CommonConstants.g_Support_IEC_Ladder == true)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_BitOperTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_BitOperTag.SelectedItem));

            // new ArrayList copies the temp lists, so the dialog works on its own lists and the
            // shared temp lists keep their contents.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnBitTag_evntUpdateList);

            _tagselectionGUI.ShowDialog();

            // The write-back to cmbTasksList_BitOperTag uses the same IEC ladder branch and name
            // conversion as every other tag field.
            if (CommonConstants.g_Support_IEC_Ladder == true)
                cmbTasksList_BitOperTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagename = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_BitOperTag.SelectedItem = tagename.ToString();
            }
        }

        /// <summary>
        /// During an update this handler reloads like the others but refills from the temp lists,
        /// not a default pair. The bit dialog therefore keeps the tag set that the last seeded
        /// dialog left.
        /// </summary>
        private void _tagselectionGUI_btnBitTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoKeys();
            LoadTagInformation_TagSel();

            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            // These assignments replace the lists cleared just above with fresh copies of the temp
            // lists.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
        }
        #endregion

        #region "Copy Block Tag A PrizmPLC"
        /// <summary>
        /// The copy block Tag A field reuses the Tag A default lists and writes back to
        /// cmbTasksList_CopyBlockTagA.
        /// </summary>
        private void btnTagAPrizmPlc_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder == true)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_CopyBlockTagA.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_CopyBlockTagA.SelectedItem));

            // The names list is read at every index of TagADefaulTagList, so both lists of the Tag
            // A pair must stay the same length.
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagAPrizmPlc_evntUpdateList);

            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder == true)
                cmbTasksList_CopyBlockTagA.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagename = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_CopyBlockTagA.SelectedItem = tagename.ToString();
            }
        }

        /// <summary>
        /// Refills with the Tag A lists after the reload and redisplay steps.
        /// </summary>
        private void _tagselectionGUI_btnTagAPrizmPlc_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoKeys();
            LoadTagInformation_TagSel();

            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
        }
        #endregion

        #region "Copy Block Tag B PrizmPLC"
        /// <summary>
        /// The copy block Tag B field reuses the Tag B default lists and writes back to
        /// cmbTasksList_CopyBlockTagB.
        /// </summary>
        private void btnTagBPrizm_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder == true)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_CopyBlockTagB.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_CopyBlockTagB.SelectedItem));

            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagBPrizm_evntUpdateList);

            _tagselectionGUI.ShowDialog();
            // Also overwrites the shared temp lists, which makes this dialog a possible source for
            // the next bit or register operation dialog.
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder == true)
                cmbTasksList_CopyBlockTagB.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagename = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_CopyBlockTagB.SelectedItem = tagename.ToString();
            }
        }

        /// <summary>
        /// Refills with the Tag B lists after the reload and redisplay steps.
        /// </summary>
        private void _tagselectionGUI_btnTagBPrizm_evntUpdateList()
        {

            TagSelectionDelegateClass.UpdateTagInfoKeys();
            LoadTagInformation_TagSel();

            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            for (int i = 0; i < TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
        }
        #endregion

        #region "Register Operation Tag"
        /// <summary>
        /// Works like the bit operation button but targets cmbTasksList_Tag. It starts from copies
        /// of the temp lists and does not update them after the dialog closes.
        /// </summary>
        private void btnRegTagOper_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();

            if (CommonConstants.g_Support_IEC_Ladder == true)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_Tag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_Tag.SelectedItem));

            // Copies of the temp lists left by the last seeded tag dialog. If no such dialog has
            // closed yet, these hold whatever values the temp fields started with.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnRegTagOper_evntUpdateList);

            _tagselectionGUI.ShowDialog();

            // Writes the chosen name back to cmbTasksList_Tag, converting it with
            // getTagNameForAnimation unless IEC ladder support is on.
            if (CommonConstants.g_Support_IEC_Ladder == true)
                cmbTasksList_Tag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string tagename = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_Tag.SelectedItem = tagename.ToString();
            }

        }

        /// <summary>
        /// Runs while the register operation dialog is open. After reloading and redisplaying, it
        /// refills the dialog from the temp lists, matching how btnRegTagOper_Click seeded it.
        /// </summary>
        private void _tagselectionGUI_btnRegTagOper_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoKeys();
           
            LoadTagInformation_TagSel();

            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();

            // New copies of the temp lists replace the lists set just above, so the dialog ends up
            // with the temp contents.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
        }
        #endregion
        #endregion
    }
}
