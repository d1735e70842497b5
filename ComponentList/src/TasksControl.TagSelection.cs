/*
 * Filters numeric input and handles tag selection for TasksControl. Wait-operand and delay text
 * boxes are checked on each edit against the number format chosen in a nearby combo box; text that
 * fails is wiped, and the matching validation handler then runs. Tag combo selections look up tag
 * types to decide whether the enable/disable control group stays usable. The copy-block A and B
 * handlers share enablecntrolflag, so the B result depends on what A last stored. Each tag button
 * opens a new modal TagSelectionGUI, seeds it with default tag lists and puts the chosen name back
 * in its combo; A-side and B-side buttons also save the dialog's lists into _TempTagList and
 * _TempTagNameList, which the wait, bit and register buttons use as defaults.
 */
namespace ComponentList
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;
    using ClassList;

    public partial class TasksControl : UserControl
    {
        /// <summary>
        /// Runs on every keystroke in the wait operand box. The parse that applies is picked by
        /// comparing the data type combo's text with localized resource strings, so the box follows
        /// whatever type is currently shown. Any text that fails that parse is wiped to an empty
        /// string instead of being trimmed back to the last good value.
        /// </summary>
        private void tbxTaskList_WaitOperandNumber_TextChanged(object sender, EventArgs e)
        {
            // These parse targets only receive the TryParse output; the values are not used
            // afterward.
            int result = 0;
            uint result1 = 0;
            float float_result = 0;
            String strText = cmbTasksList_WaitDataType.Text;
            // Only the hexadecimal branch uses this culture's NumberFormat; the other TryParse
            // calls use the default overloads.
            CultureInfo inv = CultureInfo.InstalledUICulture;

            if (strText == (_stlResource.GetString("strUnsigned")))
            {
                // Unsigned text must fit a uint: "-5" is wiped, and "4294967296" is wiped because
                // it overflows, while "4294967295" stays.
                if (!uint.TryParse(((TextBox)sender).Text, out result1))
                    ((TextBox)sender).Text = "";
            }
            else if (strText == (_stlResource.GetString("strSigned")))
            {
                // A lone "-" is let through so a negative number can be typed one character at a
                // time; "-12" parses as an int and stays, and "-1-" fails and is wiped.
                if (!int.TryParse(((TextBox)sender).Text, out result) && ((TextBox)sender).Text != "-")
                    ((TextBox)sender).Text = "";
            }
            else if (strText == (_stlResource.GetString("strHexadecimal")))
            {
                // HexNumber allows only hex digits plus leading or trailing white space, so "1F"
                // (31) is kept while "0x1F" or "1G" is wiped; values above FFFFFFFF overflow uint
                // and are wiped too.
                if (!uint.TryParse(((TextBox)sender).Text, NumberStyles.HexNumber, inv.NumberFormat, out result1))
                    ((TextBox)sender).Text = "";
            }
            else if (strText == (_stlResource.GetString("strBCD")))
            {
                // Checks BCD text only as a plain unsigned decimal, so "1234" passes and there is
                // no separate check that each digit fits a nibble.
                if (!uint.TryParse(((TextBox)sender).Text, out result1))
                    ((TextBox)sender).Text = "";
            }
            else if (strText == (_stlResource.GetString("strBinary")))
            {
                // Binary text must pass IsNumberBinary and be 16 characters or fewer; "1010" stays
                // and a 17-character string of ones is wiped.
                if (!IsNumberBinary(((TextBox)sender).Text))
                    ((TextBox)sender).Text = "";
                else
                    if (((TextBox)sender).Text.Length > 16)
                    ((TextBox)sender).Text = ""; 
            }
            else if (strText == (_stlResource.GetString("strFloat")))
            {
                // Float text follows the same lone "-" rule as signed input; the default
                // float.TryParse overload uses the current culture, so the accepted decimal
                // separator depends on the machine's settings.
                if (!float.TryParse(((TextBox)sender).Text, out float_result) && ((TextBox)sender).Text != "-")
                    ((TextBox)sender).Text = "";
            }

            // The validating handler gets a new CancelEventArgs, and its Cancel flag is not read
            // afterward, so validation here cannot undo the edit.
            CancelEventArgs ce = new CancelEventArgs();
            tbxTaskList_WaitOperandNumber_Validating(sender, ce);
        }


        /// <summary>
        /// Filters the delay box only when the number type combo shows the unsigned entry; for any
        /// other type the text is left as typed.
        /// </summary>
        private void tbxTaskList_Delay_TextChanged(object sender, EventArgs e)
        {
            uint result = 0;
            String strText = cmbTasksList_NumberType.Text;
            CultureInfo inv = CultureInfo.InstalledUICulture;
            if (strText == (_stlResource.GetString("strUnsigned")))
            {
                // Same rule as the unsigned wait operand: negative, non-numeric or overflowing
                // text is wiped.
                if (!uint.TryParse(((TextBox)sender).Text, out result))
                    ((TextBox)sender).Text = "";
            }
            // A CancelEventArgs is passed to the Validated handler; it works there because
            // CancelEventArgs derives from EventArgs.
            CancelEventArgs ce = new CancelEventArgs();
            tbxTaskList_Delay_Validated(sender, ce);
        }

        /// <summary>
        /// Measures every item of the combo with its own font and stores the widest rounded-up
        /// width, plus a margin, in the shared _cmbWidth field.
        /// </summary>
        private void GetLongestString(ComboBox pcmb)
        {
            // CreateGraphics gives a drawing surface tied to the combo so MeasureString uses its
            // real metrics; it is disposed at the end of the method.
            Graphics g = pcmb.CreateGraphics();
            int i = 0, iTempCmbWidth = 0;

            for (i = 0; i < pcmb.Items.Count; i++)
            {
                // Widths are rounded up before conversion, so an item measuring 87.3 pixels counts
                // as 88.
                iTempCmbWidth = Convert.ToInt32(Math.Ceiling(g.MeasureString(pcmb.Items[i].ToString(), pcmb.Font).Width));
                // The test is "not less than", so an equal width also replaces the stored value.
                // _cmbWidth is not reset first, so it never shrinks below what earlier calls left
                // in it.
                if (!(iTempCmbWidth < _cmbWidth))
                {
                    _cmbWidth = iTempCmbWidth;
                }
            }

            // The 10 pixel margin is added once per call after the loop. An 88 pixel widest item
            // gives 98 when _cmbWidth started lower, and a second call with the same items gives
            // 108, because 88 is below 98 and the margin is added again.
            _cmbWidth = _cmbWidth + 10;
            g.Dispose();
        }

        /// <summary>
        /// Opens the screen's help topic only when Help.chm is found by a relative path, which
        /// resolves against the process's current directory; otherwise nothing happens.
        /// </summary>
        private void TasksControl_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (File.Exists("Help.chm"))
                Help.ShowHelp(this, "Help.chm", "screentasks.html");
        }

        private void btnTasks_Help_Click(object sender, EventArgs e)
        {
            // Reuses the help handler; passing nulls works because it reads neither argument.
            TasksControl_HelpRequested(null, null);
        }

        /// <summary>
        /// When a NumericUpDown loses focus, its text is rewritten so the box shows a real number.
        /// </summary>
        private void numericUpDown_Leave(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                // An empty box is filled with Minimum (for example "0"); otherwise the text is
                // reset to the committed Value.
                if (((Control)sender).Text == "")
                {
                    ((Control)sender).Text = ((NumericUpDown)sender).Minimum.ToString();
                }
                else
                {
                    ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
                }
            }
        }

        /// <summary>
        /// This handler and the Yes handler below mirror each other. Both fire when the pair
        /// switches, and either order ends in the same state: the group, the three labels and the
        /// enable, done and error tag combos are all enabled or all disabled.
        /// </summary>
        private void rbtnTasksList_No_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_No.Checked)
            {
                gbxTaskList_EnableControl.Enabled = false;
                lblTasksList_EnableTag.Enabled = false;
                lblTasksList_DoneTag.Enabled = false;
                lblTasksList_ErrorTag.Enabled = false;
                cmbxTaskList_EnableTag.Enabled = false;
                cmbxTaskList_DoneTag.Enabled = false;
                cmbxTaskList_ErrorTag.Enabled = false;
            }
            else
            {
                gbxTaskList_EnableControl.Enabled = true;
                lblTasksList_EnableTag.Enabled = true;
                lblTasksList_DoneTag.Enabled = true;
                lblTasksList_ErrorTag.Enabled = true;
                cmbxTaskList_EnableTag.Enabled = true;
                cmbxTaskList_DoneTag.Enabled = true;
                cmbxTaskList_ErrorTag.Enabled = true;

                // On enabling, each tag combo gets its first item selected so a tag is always
                // chosen; empty combos are skipped to avoid an out-of-range index.
                if (cmbxTaskList_EnableTag.Items.Count > 0)
                    cmbxTaskList_EnableTag.SelectedIndex = 0;
                if (cmbxTaskList_DoneTag.Items.Count > 0)
                    cmbxTaskList_DoneTag.SelectedIndex = 0;
                if (cmbxTaskList_ErrorTag.Items.Count > 0)
                    cmbxTaskList_ErrorTag.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The Yes-side twin of the handler above: checked enables the controls and preselects the
        /// first tag in each combo, unchecked disables them.
        /// </summary>
        private void rbtnTasksList_Yes_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_Yes.Checked)
            {
                gbxTaskList_EnableControl.Enabled = true;
                lblTasksList_EnableTag.Enabled = true;
                lblTasksList_DoneTag.Enabled = true;
                lblTasksList_ErrorTag.Enabled = true;
                cmbxTaskList_EnableTag.Enabled = true;
                cmbxTaskList_DoneTag.Enabled = true;
                cmbxTaskList_ErrorTag.Enabled = true;

                // Same first-item preselection as in the No handler; it runs twice when the pair
                // switches, which ends with the same selection.
                if (cmbxTaskList_EnableTag.Items.Count > 0)
                    cmbxTaskList_EnableTag.SelectedIndex = 0;
                if (cmbxTaskList_DoneTag.Items.Count > 0)
                    cmbxTaskList_DoneTag.SelectedIndex = 0;
                if (cmbxTaskList_ErrorTag.Items.Count > 0)
                    cmbxTaskList_ErrorTag.SelectedIndex = 0;
            }
            else
            {
                gbxTaskList_EnableControl.Enabled = false;
                lblTasksList_EnableTag.Enabled = false;
                lblTasksList_DoneTag.Enabled = false;
                lblTasksList_ErrorTag.Enabled = false;
                cmbxTaskList_EnableTag.Enabled = false;
                cmbxTaskList_DoneTag.Enabled = false;
                cmbxTaskList_ErrorTag.Enabled = false;
            }
        }

        /// <summary>
        /// Decides whether the enable/disable control group is usable for the chosen bit tag and
        /// the selected task.
        /// </summary>
        private void cmbTasksList_BitOperTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // In IEC ladder mode the whole item text is the tag name; otherwise
                // GetSeparateTagNameFromTagList extracts the name from the displayed entry. The
                // result goes into the shared strTag field, which the copy-block handlers also
                // overwrite.
                strTag = cmbTasksList_BitOperTag.SelectedItem.ToString();  
            }
            else
            {
                strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_BitOperTag.SelectedItem.ToString());
            }
            try
            {

                // The four branches below come down to one rule: the group is disabled only when
                // GetTagTypeBit returns 0 and the task is "Turn Bit ON" or "Turn Bit OFF". The
                // later conditions joined with "!=" and "||" hold for any task text, so every
                // other case enables it. Example: type 0 with "Turn Bit OFF" disables the group,
                // and type 0 with any other task enables it.
                int TagType = GetTagTypeBit(strTag);
                if (TagType != 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit OFF"))
                {
                    gbxTasksList_EnableDisableControl.Enabled = true;
                }
                else if (TagType == 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() == "Turn Bit OFF"))
                {
                    gbxTasksList_EnableDisableControl.Enabled = false;
                }
                else if (TagType == 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit OFF"))
                {
                    gbxTasksList_EnableDisableControl.Enabled = true;
                }
                else if (TagType != 0 && (cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit ON" || cmbTasksList_SelectTask.SelectedItem.ToString() != "Turn Bit OFF"))
                {
                    gbxTasksList_EnableDisableControl.Enabled = true;
                }
            }
            catch (Exception TaskException)
            {
                // If anything in the try block throws, for example because no task is selected,
                // the group is re-enabled and the exception is logged instead of being raised.
                gbxTasksList_EnableDisableControl.Enabled = true;
                ExceptionLogger.Operationslog(TaskException);
            }
            // This product check runs last and overrides every result above: for the products it
            // matches, the group and both Yes/No buttons are always disabled.
            if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
            {
                gbxTasksList_EnableDisableControl.Enabled = false;
                rbtnTasksList_No.Enabled = false;
                rbtnTasksList_Yes.Enabled = false;
            }
        }



        /// <summary>
        /// Left empty; selecting a TagA item changes no other control.
        /// </summary>
        private void cmbTasksList_TagA_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the A side of a block copy. Besides enabling or disabling the group, it stores
        /// enablecntrolflag for the B-side handler to read, so A must be chosen before B for the
        /// pair to give a combined result.
        /// </summary>
        private void cmbTasksList_CopyBlockTagA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strTag = cmbTasksList_CopyBlockTagA.SelectedItem.ToString();
            }
            else
            {
                strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagA.SelectedItem.ToString());
            }
            try
            {

                // Reads the type of the chosen A tag and a second A-side value; the group logic
                // runs only when that second value is zero or more, and otherwise both the group
                // and the flag keep their previous state.
                int iTagType = GetTagAType(strTag);
                int iBTagType = GetATagType();

                if (iBTagType >= 0)
                {
                    // For "Copy HMI Block to HMI/PLC Block", a type-0 A tag disables the group and
                    // clears the flag; any other type enables it and sets the flag.
                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == ("Copy HMI Block to HMI/PLC Block"))
                    {
                        if (iTagType == 0)
                        {
                            gbxTasksList_EnableDisableControl.Enabled = false;
                            enablecntrolflag = false;
                        }
                        else
                        {
                            gbxTasksList_EnableDisableControl.Enabled = true;
                            enablecntrolflag = true;
                        }
                    }
                    // For "Copy HMI/PLC Block to HMI Block" the flag is inverted: a type-0 A tag
                    // disables the group but sets the flag, and any other type enables it and
                    // clears the flag. In both tasks the B handler reads the flag to mean "A was
                    // type 0".
                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == ("Copy HMI/PLC Block to HMI Block"))
                    {
                        if (iTagType == 0)
                        {
                            gbxTasksList_EnableDisableControl.Enabled = false;
                            enablecntrolflag = true;
                        }
                        else
                        {
                            gbxTasksList_EnableDisableControl.Enabled = true;
                            enablecntrolflag = false;
                        }
                    }

                }


            }
            catch (Exception TaskException)
            {
                // Failures, including a missing task selection, leave the group enabled, log the
                // exception, and leave the flag as it was.
                gbxTasksList_EnableDisableControl.Enabled = true;
                ExceptionLogger.Operationslog(TaskException);
            }


            // As in the bit-tag handler, the product check has the final word and disables the
            // group and the Yes/No buttons.
            if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
            {
                gbxTasksList_EnableDisableControl.Enabled = false;
                rbtnTasksList_No.Enabled = false;
                rbtnTasksList_Yes.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the B side of a block copy, using the flag stored by the A handler to combine
        /// both tags.
        /// </summary>
        private void cmbTasksList_CopyBlockTagB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                strTag = cmbTasksList_CopyBlockTagB.SelectedItem.ToString();
            }
            else
            {
                strTag = CommonConstants.GetSeparateTagNameFromTagList(cmbTasksList_CopyBlockTagB.SelectedItem.ToString());
            }
            try
            {

                // GetTagBType reads the B tag's type; GetBTagType gates the logic the same way as
                // the A side, so a negative value leaves the group untouched.
                int iTagType = GetTagBType(strTag);
                int iBTagType = GetBTagType();
                if (iBTagType >= 0)
                {
                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == ("Copy HMI Block to HMI/PLC Block"))
                    {
                        // For the first copy task, the group stays disabled only when the B tag is
                        // type 0 and the flag is false, meaning A was also type 0; a B type of 0
                        // after a non-zero A type gives an enabled group.
                        if (iTagType == 0 && enablecntrolflag == false)
                        {
                            gbxTasksList_EnableDisableControl.Enabled = false;
                            enablecntrolflag = false;
                        }
                        else
                        {
                            gbxTasksList_EnableDisableControl.Enabled = true;
                        }
                    }
                    if (cmbTasksList_SelectTask.SelectedItem.ToString() == ("Copy HMI/PLC Block to HMI Block"))
                    {
                        // For the reverse copy task, the flag's meaning is inverted as the A
                        // handler set it, so again the group is disabled only when both A and B
                        // tags are type 0.
                        if (iTagType == 0 && enablecntrolflag == true)
                        {
                            gbxTasksList_EnableDisableControl.Enabled = false;
                            enablecntrolflag = true;
                        }
                        else
                        {
                            gbxTasksList_EnableDisableControl.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception TaskException)
            {
                // Same fallback as the A handler: enable, log, keep the flag.
                gbxTasksList_EnableDisableControl.Enabled = true;
                ExceptionLogger.Operationslog(TaskException);
            }


            // The product check again overrides the result and disables the group and the Yes/No
            // buttons.
            if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
            {
                gbxTasksList_EnableDisableControl.Enabled = false;
                rbtnTasksList_No.Enabled = false;
                rbtnTasksList_Yes.Enabled = false;
            }
        }

        /// <summary>
        /// When the register-source option is chosen, the register combo and its tag button are
        /// shown and the file name text box is hidden; otherwise the reverse.
        /// </summary>
        private void rbtnTasksList_StartRegisterFileName_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_StartRegisterFileName.Checked)
            {
                cmbTasksList_StartRegisterFileName.Visible = true;
                btnFilenameTag.Visible = true;
                tbxTasksList_Filename.Visible = false;
            }
            else
            {
                cmbTasksList_StartRegisterFileName.Visible = false;
                btnFilenameTag.Visible = false;
                tbxTasksList_Filename.Visible = true;
            }
        }

        /// <summary>
        /// The file-name option's twin handler toggles only the combo and the text box;
        /// btnFilenameTag visibility is left to the handler above.
        /// </summary>
        private void rbtnTasksList_Filename_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTasksList_Filename.Checked)
            {
                cmbTasksList_StartRegisterFileName.Visible = false;
                tbxTasksList_Filename.Visible = true;
            }
            else
            {
                cmbTasksList_StartRegisterFileName.Visible = true;
                tbxTasksList_Filename.Visible = false;
            }
        }

        /// <summary>
        /// Pressing Delete in a list box runs the same code as that list's Delete button; the
        /// KeyEventArgs is passed on as the button handler's EventArgs.
        /// </summary>
        private void lbxTasksList_BeforeShowingTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnTasksList_BeforeShowingDelete_Click(sender, e);
        }

        private void lbxTasksList_WhileShowingTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnTasksList_WhileShowingDelete_Click(sender, e);
        }

        private void lbxTasksList_AfterHidingTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                btnTasksList_AfterHidingDelete_Click(sender, e);
        }

        /// <summary>
        /// Opens a new modal tag picker for TagA, seeded with the A-side default tags. After the
        /// dialog closes, its lists are saved as the shared temporary defaults and its selection is
        /// placed in the combo.
        /// </summary>
        private void btnTagA_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            // Clears whatever the new dialog's tag list already holds, while the names list is
            // replaced outright with a new empty ArrayList.
            _tagselectionGUI.DefaultTagList.Clear();

            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            // The dialog works with plain tag names. Outside IEC ladder mode the combo shows a
            // converted form, so getTagNameFromAnimation turns the shown entry into a plain name
            // here, and getTagNameForAnimation turns the result back after the dialog closes.
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_TagA.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_TagA.SelectedItem));

            // Tags and names are copied in pairs by index, so TagADefaulTagNameList needs at least
            // as many entries as TagADefaulTagList has.
            for (int i = 0; i < this.TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }

            // Each new dialog gets its own subscription, so the update callback refers to
            // whichever dialog the _tagselectionGUI field currently holds.
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagA_evntUpdateList);

            // ShowDialog blocks until the picker closes; the update callback may run while it is
            // open.
            _tagselectionGUI.ShowDialog();
            // New ArrayList copies are taken, so later changes to the dialog's lists do not reach
            // _TempTagList or _TempTagNameList. These saved lists become the defaults for the
            // wait, bit and register tag buttons.
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);

            // Setting SelectedItem raises the combo's SelectedIndexChanged when the selection
            // actually changes.
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_TagA.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string stTempTagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_TagA.SelectedItem = stTempTagName.ToString();
            }
        }

        /// <summary>
        /// Raised by the open picker when tag data changes. It refreshes the tag information,
        /// redisplays the current task, and refills the dialog with the A-side defaults.
        /// </summary>
        private void _tagselectionGUI_btnTagA_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
            LoadTagInformation_TagSel();

            // The flag is set only around the redisplay so DisplaySelectedTaskOnUpdate can tell
            // this refresh apart from a normal task change; it is always reset afterward.
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;

            // The dialog's lists are emptied and rebuilt from TagA lists, so the dialog shows the
            // defaults current after the reload.
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < this.TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
        }

        /// <summary>
        /// Same steps as the TagA button, but uses the B-side default lists and fills the TagB
        /// combo.
        /// </summary>
        private void btnTagB_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();

            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_TagB.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_TagB.SelectedItem));
            for (int i = 0; i < this.TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagB_evntUpdateList);

            _tagselectionGUI.ShowDialog();
            // Clearing before reassigning empties the old list object as well, so anything still
            // holding that object sees it empty; pickers opened by the wait, bit and register
            // buttons hold their own copies and are not affected.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_TagB.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string stTempTagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_TagB.SelectedItem = stTempTagName.ToString();
            }
        }

        /// <summary>
        /// B-side twin of the TagA update callback: refresh, redisplay with the flag set, then
        /// refill the dialog from the TagB lists.
        /// </summary>
        private void _tagselectionGUI_btnTagB_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
            LoadTagInformation_TagSel();

            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < this.TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
        }

        /// <summary>
        /// Opens the picker for the wait tag, seeded with copies of the temporary lists that an
        /// A-side or B-side button saved last; the result goes back only into the wait tag combo.
        /// </summary>
        private void btnTag_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();

            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTaskList_WaitTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTaskList_WaitTag.SelectedItem));
            // These copies replace the lists prepared above, and the dialog's lists are not copied
            // back after it closes, so _TempTagList and _TempTagNameList stay as they were.
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTag_evntUpdateList);

            _tagselectionGUI.ShowDialog();
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTaskList_WaitTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string stTempTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTaskList_WaitTag.SelectedItem = stTempTagname.ToString();
            }
        }

        /// <summary>
        /// Refills the dialog from the temporary lists after the refresh; the Clear calls empty
        /// only the dialog's current copies, which are then replaced with new copies.
        /// </summary>
        private void _tagselectionGUI_btnTag_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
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
        /// Same flow as the wait tag button, applied to the bit operation tag combo; a changed
        /// selection also runs the bit-tag handler above, which re-evaluates the control group.
        /// </summary>
        private void btntagbit_Click(object sender, EventArgs e)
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
            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btntagbit_evntUpdateList);

            _tagselectionGUI.ShowDialog();
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_BitOperTag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string stTempTagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_BitOperTag.SelectedItem = stTempTagName.ToString();
            }
        }

        /// <summary>
        /// Same refresh and refill as the wait tag callback, seeded from the temporary lists.
        /// </summary>
        private void _tagselectionGUI_btntagbit_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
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
        /// Block-copy A-side picker: seeded from TagA defaults like btnTagA_Click, with the result
        /// placed in the copy-block A combo, whose selection handler then updates the group state
        /// and enablecntrolflag.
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
            for (int i = 0; i < this.TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagAPrizmPlc_evntUpdateList);

            _tagselectionGUI.ShowDialog();
            // As on the B side, the old temporary list object is emptied before the new copy is
            // stored.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_CopyBlockTagA.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string stTempTagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_CopyBlockTagA.SelectedItem = stTempTagName.ToString();
            }
        }

        /// <summary>
        /// Refreshes tag data, redisplays the task with number-text setting skipped, and refills
        /// the dialog from the TagA lists.
        /// </summary>
        private void _tagselectionGUI_btnTagAPrizmPlc_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < this.TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
        }

        /// <summary>
        /// Block-copy B-side picker: seeded from TagB defaults, with the result placed in the
        /// copy-block B combo, where its handler combines with the flag from the A side.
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
            for (int i = 0; i < this.TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagBPrizm_evntUpdateList);

            _tagselectionGUI.ShowDialog();
            // Saves the dialog's lists as new temporary defaults after emptying the old temporary
            // list object.
            _TempTagList.Clear();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            _TempTagNameList = new ArrayList(_tagselectionGUI.DefaultTagNamesList);
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_CopyBlockTagB.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string stTempTagName = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_CopyBlockTagB.SelectedItem = stTempTagName.ToString();
            }

        }

        /// <summary>
        /// B-side block-copy callback: refresh, redisplay with the skip flag, then refill from the
        /// TagB lists.
        /// </summary>
        private void _tagselectionGUI_btnTagBPrizm_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            for (int i = 0; i < this.TagBDefaultTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagBDefaultTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagBDefaultTagNameList[i]);
            }
        }

        /// <summary>
        /// Opens the picker for the register tag combo, seeded with copies of the temporary lists;
        /// like the wait and bit buttons, it does not update those lists.
        /// </summary>
        private void btnTagReg_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();

            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = Convert.ToString(cmbTasksList_Tag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cmbTasksList_Tag.SelectedItem));
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);

            _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI_btnTagReg_evntUpdateList);

            _tagselectionGUI.ShowDialog();
            if (CommonConstants.g_Support_IEC_Ladder)
                cmbTasksList_Tag.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string stTempTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbTasksList_Tag.SelectedItem = stTempTagname.ToString();
            }
        }

        /// <summary>
        /// Same refresh, redisplay and refill from the temporary lists as the wait and bit tag
        /// callbacks.
        /// </summary>
        private void _tagselectionGUI_btnTagReg_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoScreenUCTasks();
            LoadTagInformation_TagSel();
            _blSkipSettingNumberText = true;
            DisplaySelectedTaskOnUpdate(cmbTasksList_SelectTask.Text, cmbTasksList_SelectTask.SelectedIndex);
            _blSkipSettingNumberText = false;

            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            _tagselectionGUI.DefaultTagList = new ArrayList(_TempTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(_TempTagNameList);
        }



    }
}
