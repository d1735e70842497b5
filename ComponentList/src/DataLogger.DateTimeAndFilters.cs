/*
 * Drives the data logger's tag-picking controls: the start and end date/time combo boxes, the two
 * filter text boxes with their gray placeholder, Up/Down reordering of logged tags, and the
 * explorer button that adds picked tags to the logged list. The twelve date/time handlers share
 * one tag selection dialog, _tagselectionGUI, fed from FrequencyTagList. Unless
 * g_Support_IEC_Ladder is set, they convert between the dialog's bare tag names and the combo's
 * "address(name)" form; in IEC mode bare names are used both ways. Logged tags live in
 * _arrLoggedTagsList, while lbDataLogger_LogTags shows only those matching the logged-tags filter,
 * so reordering edits both and then stores the group through SetLoggedTagsOrder. DEFAULTTEXT marks
 * an empty filter box and matches every tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Timers;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using ClassList;
using System.Collections.Generic;

namespace ComponentList
{
    public partial class DataLogger : System.Windows.Forms.UserControl
    {
        #region Date_TIme_ComboBox
        /// <summary>
        /// Lets the user choose the tag for cbStart_DD from the shared tag selection dialog and
        /// writes the choice back into the combo. The other eleven date/time handlers below repeat
        /// these steps for their own combo box.
        /// </summary>
        private void btnStartDD_Click(object sender, System.EventArgs e)
        {
            // In IEC ladder mode the combo holds bare names, so its item is passed as is, and
            // ToString throws if nothing is selected. Otherwise the name inside "address(name)" is
            // extracted first; Convert.ToString turns a missing selection into an empty string,
            // which passes through unchanged.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbStart_DD.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbStart_DD.SelectedItem));

            // The dialog is pointed at the frequency lists on every click, so it offers the tags
            // current at this moment rather than those of an earlier opening.
            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            // Hooks the handler below, which rebuilds the tag lists and hands them back to the
            // dialog whenever the dialog raises _evntUpdateList while open.
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;
            // ShowDialog blocks until the dialog closes; SelectedTagName is read afterwards as the
            // user's choice.
            _tagselectionGUI.ShowDialog();

            // getTagNameForAnimation searches _TempTagList, so this assignment makes the lookup
            // below run on the frequency tags; the other date/time handlers do not set it and use
            // whatever it holds at that time.
            _TempTagList = FrequencyTagList;
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbStart_DD.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                // Wraps the chosen name back into display form, e.g. "Speed" at address "D100"
                // becomes "D100(Speed)"; a name not found in _TempTagList stays bare.
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbStart_DD.SelectedItem = strTagname;
            }
        }


        /// <summary>
        /// Same steps as btnStartDD_Click, applied to cbStart_MM.
        /// </summary>
        private void btnStartMM_Click(object sender, System.EventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbStart_MM.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbStart_MM.SelectedItem));

            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbStart_MM.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbStart_MM.SelectedItem = strTagname;
            }
        }

        /// <summary>
        /// Same steps as btnStartDD_Click, applied to cbStart_YY.
        /// </summary>
        private void btnStartYY_Click(object sender, System.EventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbStart_YY.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbStart_YY.SelectedItem));

            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbStart_YY.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbStart_YY.SelectedItem = strTagname;
            }
        }

        /// <summary>
        /// Same steps as btnStartDD_Click, applied to cbStart_hh.
        /// </summary>
        private void btnStartHH_Click(object sender, System.EventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbStart_hh.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbStart_hh.SelectedItem));

            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbStart_hh.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbStart_hh.SelectedItem = strTagname;
            }
        }

        /// <summary>
        /// Same steps as btnStartDD_Click, applied to cbStart_min.
        /// </summary>
        private void btnStartMMM_Click(object sender, System.EventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbStart_min.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbStart_min.SelectedItem));
            
            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;

            _tagselectionGUI.ShowDialog();

            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbStart_min.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbStart_min.SelectedItem = strTagname;
            }
        }

        /// <summary>
        /// Same steps as btnStartDD_Click, applied to cbStart_ss.
        /// </summary>
        private void btnStartSS_Click(object sender, System.EventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbStart_ss.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbStart_ss.SelectedItem));

            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbStart_ss.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbStart_ss.SelectedItem = strTagname;
            }
        }

        /// <summary>
        /// Same steps as btnStartDD_Click, applied to cbEnd_DD.
        /// </summary>
        private void btnEndDD_Click(object sender, System.EventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbEnd_DD.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbEnd_DD.SelectedItem));
            
            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbEnd_DD.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbEnd_DD.SelectedItem = strTagname;
            }
        }

        /// <summary>
        /// Same steps as btnStartDD_Click, applied to cbEnd_MM.
        /// </summary>
        private void btnEndMM_Click(object sender, System.EventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbEnd_MM.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbEnd_MM.SelectedItem));
            
            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbEnd_MM.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbEnd_MM.SelectedItem = strTagname;
            }
        }

        /// <summary>
        /// Same steps as btnStartDD_Click, applied to cbEnd_YY.
        /// </summary>
        private void btnEndYY_Click(object sender, System.EventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbEnd_YY.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbEnd_YY.SelectedItem));
            
            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbEnd_YY.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbEnd_YY.SelectedItem = strTagname;
            }
        }

        /// <summary>
        /// Same steps as btnStartDD_Click, applied to cbEnd_hh.
        /// </summary>
        private void btnEndHH_Click(object sender, System.EventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbEnd_hh.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbEnd_hh.SelectedItem));
           
            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbEnd_hh.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbEnd_hh.SelectedItem = strTagname;
            }
        }

        /// <summary>
        /// Same steps as btnStartDD_Click, applied to cbEnd_min.
        /// </summary>
        private void btnEndMMM_Click(object sender, System.EventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbEnd_min.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbEnd_min.SelectedItem));
            
            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbEnd_min.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbEnd_min.SelectedItem = strTagname;
            }
        }

        /// <summary>
        /// Same steps as btnStartDD_Click, applied to cbEnd_ss.
        /// </summary>
        private void btnEndSS_Click(object sender, System.EventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = cbEnd_ss.SelectedItem.ToString();
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(Convert.ToString(cbEnd_ss.SelectedItem));
            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;
            _tagselectionGUI._evntUpdateList += _tagselectionGUI_DateTime_evntUpdateList;
            _tagselectionGUI.ShowDialog();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cbEnd_ss.SelectedItem = _tagselectionGUI.SelectedTagName;
            else
            {
                string strTagname = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cbEnd_ss.SelectedItem = strTagname;
            }        
        }

        /// <summary>
        /// Runs when the tag selection dialog raises _evntUpdateList. It refreshes the data logger
        /// tag information, then calls AddTagsinTagList for the current data type,
        /// AddTagsInStartEndTimeTagsforPrinting and AddLoggingBitTags in that order.
        /// </summary>
        void _tagselectionGUI_DateTime_evntUpdateList()
        {
            TagSelectionDelegateClass.UpdateTagInfoDatalogger();
            AddTagsinTagList(cbDataLogger_DataType.Text, _addTagList);
            AddTagsInStartEndTimeTagsforPrinting();
            AddLoggingBitTags();

            // Hands the frequency lists to the dialog again so the still-open dialog shows their
            // refreshed contents.
            _tagselectionGUI.DefaultTagList = FrequencyTagList;
            _tagselectionGUI.DefaultTagNamesList = FrequencyTagnAMEList;                
        }
        /// <summary>
        /// Extracts the tag name from the "address(name)" display form: the text between the first
        /// '(' and the last ')', trimmed. For "D100(Speed)" the '(' is at 4 and the ')' at 10, so
        /// nCount = 10 - 5 = 5 and Substring(5, 5) gives "Speed". Text without both brackets, or
        /// with ')' before '(', is returned unchanged; "()" gives an empty string. Because the
        /// result is trimmed, the spaced form built by getTagNameForAnimation1 decodes to the same
        /// name.
        /// </summary>
        private string getTagNameFromAnimation(string pstrTagName)
        {
            string sName = pstrTagName;

            int beginIndex = pstrTagName.IndexOf('(');
            int endIndex = pstrTagName.LastIndexOf(')');
            
            if (beginIndex != -1 && endIndex != -1)
            {
               if (endIndex > beginIndex)
                {
                   int nCount = endIndex - (beginIndex + 1);
                    beginIndex = beginIndex + 1;
                    pstrTagName = pstrTagName.Substring(beginIndex, nCount);                    
                    sName = pstrTagName.Trim();                       
                }
            }
            else
            {                
                sName = pstrTagName;
            }
            return sName;
        }
        /// <summary>
        /// Inverse of getTagNameFromAnimation: looks the bare name up in _TempTagList by _TagName
        /// and returns "_TagAddress(name)". Every entry is cast to Prizm3TagStructure, so an entry
        /// of any other type throws. The loop does not stop at a match, so with duplicate names the
        /// last entry's address wins. With no match, or an empty list, the name comes back
        /// unchanged.
        /// </summary>
        private string getTagNameForAnimation(string pstrTagnm)
        {

            string strName = pstrTagnm;
            for (int ncount = 0; ncount < _TempTagList.Count; ncount = ncount + 1)
            {
                if (((CommonConstants.Prizm3TagStructure)_TempTagList[ncount])._TagName == pstrTagnm)
                {
                    strName = ((CommonConstants.Prizm3TagStructure)_TempTagList[ncount])._TagAddress + "(" + pstrTagnm + ")";
                }
            }
            return strName;
        }

        /// <summary>
        /// Same lookup as getTagNameForAnimation, but puts a space before the '(', e.g. "D100
        /// (Speed)".
        /// </summary>
        private string getTagNameForAnimation1(string pstrTagnm)
        {

            string strName = pstrTagnm;
            for (int ncount = 0; ncount < _TempTagList.Count; ncount = ncount + 1)
            {
                if (((CommonConstants.Prizm3TagStructure)_TempTagList[ncount])._TagName == pstrTagnm)
                {
                    strName = ((CommonConstants.Prizm3TagStructure)_TempTagList[ncount])._TagAddress + " (" + pstrTagnm + ")";
                }
            }
            return strName;
        }
        #endregion

        #region Event_Handling
        /// <summary>
        /// Handles keyboard focus on the defined-tags filter only. When focus comes from a mouse
        /// press, the button is still down here, and the select-all is left to
        /// txtbxDefinedTags_MouseUp, after the click has placed the caret.
        /// </summary>
        private void txtbxDefinedTags_GotFocus(object sender, System.EventArgs e)
        {
            if (Control.MouseButtons == MouseButtons.None)
            {
                txtbxDefinedTags.SelectAll();

                // Marks the box as already focused so the MouseUp handler does not select all
                // again on later clicks.
                alreadyFocused_TxtdefinedTags = true;

                // Clears the gray placeholder so typing starts from an empty box; black text marks
                // real input.
                if (this.txtbxDefinedTags.Text == DEFAULTTEXT)
                    txtbxDefinedTags.Text = "";
                txtbxDefinedTags.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Keyboard-focus counterpart for the logged-tags filter box. It sets
        /// alreadyFocused_TxtLoggedTags so txtbxLoggedTags_MouseUp leaves later clicks alone.
        /// </summary>
        private void txtbxLoggedTags_GotFocus(object sender, System.EventArgs e)
        {
            if (Control.MouseButtons == MouseButtons.None)
            {
                txtbxLoggedTags.SelectAll();

                alreadyFocused_TxtLoggedTags = true;
                if (this.txtbxDefinedTags.Text == DEFAULTTEXT)
                    txtbxLoggedTags.Text = "";
                txtbxLoggedTags.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Clearing the flag lets the next click into the box select all again. ResetTextBox
        /// restores the gray placeholder if the box was left empty.
        /// </summary>
        private void txtbxDefinedTags_Leave(object sender, System.EventArgs e)
        {
            alreadyFocused_TxtdefinedTags = false;
            ResetTextBox(txtbxDefinedTags);
        }

        /// <summary>
        /// Same as txtbxDefinedTags_Leave, for the logged-tags filter box.
        /// </summary>
        private void txtbxLoggedTags_Leave(object sender, System.EventArgs e)
        {
            alreadyFocused_TxtLoggedTags = false;
            ResetTextBox(txtbxLoggedTags);
        }

        /// <summary>
        /// Acts only on the first mouse-up after focus arrives. Once alreadyFocused_TxtdefinedTags
        /// is set, clicks position the caret normally until the box is left.
        /// </summary>
        private void txtbxDefinedTags_MouseUp(object sender, MouseEventArgs e)
        {
            if (!(alreadyFocused_TxtdefinedTags))
            {
                // A drag that already selected text is respected, unless the box still shows the
                // placeholder, which is then cleared.
                if (this.txtbxDefinedTags.SelectionLength == 0 || this.txtbxDefinedTags.Text == DEFAULTTEXT)
                {
                    alreadyFocused_TxtdefinedTags = true;
                    if (txtbxDefinedTags.Text == DEFAULTTEXT)
                        txtbxDefinedTags.Text = "";
                    txtbxDefinedTags.ForeColor = System.Drawing.Color.Black;
                    txtbxDefinedTags.SelectAll();
                }
            }
        }

        /// <summary>
        /// Mouse counterpart for the logged-tags filter box, with the same first-click rule as
        /// txtbxDefinedTags_MouseUp.
        /// </summary>
        private void txtbxLoggedTags_MouseUp(object sender, MouseEventArgs e)
        {
            if (!(alreadyFocused_TxtLoggedTags))
            {
                if (this.txtbxLoggedTags.SelectionLength == 0 || this.txtbxLoggedTags.Text == DEFAULTTEXT)
                {
                    alreadyFocused_TxtLoggedTags = true;
                    if (this.txtbxLoggedTags.Text == DEFAULTTEXT)
                        txtbxLoggedTags.Text = "";
                    this.txtbxLoggedTags.ForeColor = System.Drawing.Color.Black;
                    this.txtbxLoggedTags.SelectAll();
                }
            }
        }

        /// <summary>
        /// Every edit stores the trimmed filter text in InputDefinedTagname, and AddTagsinTagList
        /// then runs with the current data type, so it runs on each keystroke with the new text
        /// available.
        /// </summary>
        private void txtbxDefinedTags_TextChanged(object sender, EventArgs e)
        {
            InputDefinedTagname = this.txtbxDefinedTags.Text.Trim();
            AddTagsinTagList(this.cbDataLogger_DataType.Text.ToString(), _addTagList);

            // Text equal to the placeholder, including the value set by ResetTextBox itself, is
            // kept gray; any other text turns black.
            if (InputDefinedTagname == DEFAULTTEXT)
            {
                ResetTextBox(txtbxDefinedTags);
            }
            else
            {
                this.txtbxDefinedTags.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Rebuilds lbDataLogger_LogTags from _arrLoggedTagsList, keeping the entries whose name
        /// starts with the filter text, ignoring case. An empty box or the placeholder shows every
        /// logged tag; SetLoggedTagsOrder and btnexplorertaglist_Click rely on this when they set
        /// DEFAULTTEXT to get the full list.
        /// </summary>
        private void txtbxLoggedTags_TextChanged(object sender, EventArgs e)
        {
            InputLoggedTagname = this.txtbxLoggedTags.Text.Trim();
            // Items are cleared first, so the list box always shows a subset of _arrLoggedTagsList
            // in that list's order.
            this.lbDataLogger_LogTags.Items.Clear();
            string strTagname = "";
            for (int ncount = 0; ncount < _arrLoggedTagsList.Count; ncount = ncount + 1)
            {
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    if (InputLoggedTagname == DEFAULTTEXT || InputLoggedTagname == "" || _arrLoggedTagsList[ncount].ToString().ToLower().StartsWith(InputLoggedTagname.ToLower()))
                        this.lbDataLogger_LogTags.Items.Add(_arrLoggedTagsList[ncount].ToString());
                }
                else
                {
                    // Outside IEC mode, the prefix is tested against the name inside the
                    // parentheses while the full entry is shown. Filter "sp" keeps "D100(Speed)"
                    // because "speed" starts with "sp", but drops "D200(Level)". Entries without
                    // parentheses are compared whole.
                    strTagname = getTagNameFromAnimation(_arrLoggedTagsList[ncount].ToString());

                    if (InputLoggedTagname == DEFAULTTEXT || InputLoggedTagname == "" || strTagname.ToLower().StartsWith(InputLoggedTagname.ToLower()))
                        this.lbDataLogger_LogTags.Items.Add(_arrLoggedTagsList[ncount].ToString());
                }
            }
            if (InputLoggedTagname == DEFAULTTEXT)
            {
                ResetTextBox(txtbxLoggedTags);
            }
            else
            {
                this.txtbxLoggedTags.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Puts the gray placeholder back when the box is empty or holds the placeholder with
        /// spaces around it. Text made only of spaces is left as is, because TextLength counts the
        /// spaces.
        /// </summary>
        private void ResetTextBox(TextBox pTxtBx)
        {
            if (pTxtBx.TextLength == 0 || pTxtBx.Text.Trim() == DEFAULTTEXT)
            {
                pTxtBx.Text = DEFAULTTEXT;
                pTxtBx.ForeColor = System.Drawing.Color.DarkGray;
            }
        }
        #endregion 

        #region Buttons_Event
        /// <summary>
        /// Moves each selected logged tag one row up, both in _arrLoggedTagsList and in the list
        /// box. It then stores the new order and disables Up when the first selected row has
        /// reached the top.
        /// </summary>
        private void btnLoggedTgs_Up_Click(object sender, System.EventArgs e)
        {
            int scnt = lbDataLogger_LogTags.SelectedIndices.Count;
            for (int i = 0; i < scnt; i++)
            {
                // The top row, or a list with a single tag, has nowhere to go and is skipped.
                if (_arrLoggedTagsList.Count > 1 && lbDataLogger_LogTags.SelectedIndices[i] > 0)
                {
                    // Positions come from _arrLoggedTagsList, which may hold tags the filter
                    // hides, so the tag is moved to just above the visible row above it. With [A,
                    // X, B] where the filter hides X, moving B up finds idx 2 and A at 0.
                    // Inserting at 0 gives [B, A, X, B], and removing idx + 1 = 3 gives [B, A, X].
                    int idx = _arrLoggedTagsList.IndexOf(lbDataLogger_LogTags.SelectedItems[i]);
                    string selectitem = _arrLoggedTagsList[idx].ToString();
                    string itemAboveSelectedItem = (lbDataLogger_LogTags.Items[lbDataLogger_LogTags.SelectedIndices[i] - 1]).ToString();

                    int otherselected = _arrLoggedTagsList.IndexOf(itemAboveSelectedItem);

                    int newIndex = otherselected;
                    _arrLoggedTagsList.Insert(newIndex, selectitem);
                   // The insertion before idx shifts the old copy down by one, hence idx + 1.
                   _arrLoggedTagsList.RemoveAt(idx+1);

                    // The list box gets the same insert-then-remove. Inserting at indx pushes the
                    // original row from indx + 1 to indx + 2, where it is removed, and the moved
                    // row is selected at indx.
                    int indx = lbDataLogger_LogTags.SelectedIndices[i]-1;                   
                    lbDataLogger_LogTags.Items.Insert(indx, lbDataLogger_LogTags.SelectedItems[i]);
                    lbDataLogger_LogTags.Items.RemoveAt(indx + 2);
                    lbDataLogger_LogTags.SelectedIndex = indx;
                }
            }
            // Stores the reordered tags for the current group; see SetLoggedTagsOrder.
            SetLoggedTagsOrder();
            // Up stays enabled while the first selection is below the top, and also when nothing
            // is selected.
            if ((lbDataLogger_LogTags.SelectedItems.Count > 0) && (lbDataLogger_LogTags.SelectedIndices[0] == 0))
                btnLoggedTgs_Up.Enabled = false;
            else
                btnLoggedTgs_Up.Enabled = true;

        }

        /// <summary>
        /// Moves each selected logged tag one row down, stores the order, and disables Down once
        /// the last selected row is at the bottom.
        /// </summary>
        private void btnLoggedTgs_Down_Click(object sender, System.EventArgs e)
        {
            int scnt = lbDataLogger_LogTags.SelectedIndices.Count;
            // Selections are walked from the bottom up, so with two adjacent selected rows the
            // lower one moves first and the two do not swap with each other.
            for (int i = scnt - 1; i >= 0; i--)
            {
                // The last visible row, or a list with a single tag, is skipped.
                if (_arrLoggedTagsList.Count > 1 && lbDataLogger_LogTags.SelectedItem != null && (lbDataLogger_LogTags.SelectedIndices[i] < lbDataLogger_LogTags.Items.Count - 1))
                {
                    string itemBelowSelectedItem = (lbDataLogger_LogTags.Items[lbDataLogger_LogTags.SelectedIndices[i]+1]).ToString();
                    int otherselected = _arrLoggedTagsList.IndexOf(itemBelowSelectedItem);
                    // The tag is inserted just after the visible row below it in
                    // _arrLoggedTagsList. Its old copy is then removed; that copy is the first
                    // occurrence, since it lies before the insertion point. With [A, B, C] and A
                    // selected, B is at 1, so inserting at 2 gives [A, B, A, C], and removing
                    // index 0 gives [B, A, C].
                    int newIndex = otherselected + 1;

                    string selectitem = _arrLoggedTagsList[_arrLoggedTagsList.IndexOf(lbDataLogger_LogTags.SelectedItems[i])].ToString();

                    _arrLoggedTagsList.Insert(newIndex, selectitem);
                    _arrLoggedTagsList.RemoveAt(_arrLoggedTagsList.IndexOf(lbDataLogger_LogTags.SelectedItems[i]));
                    int indx = lbDataLogger_LogTags.SelectedIndices[i];
                   
                    // In the list box the row is inserted two below its position, past the row it
                    // swaps with. The original at indx is then removed, which leaves the moved row
                    // at indx + 1.
                    lbDataLogger_LogTags.Items.Insert(indx + 2, lbDataLogger_LogTags.SelectedItems[i]);
                    lbDataLogger_LogTags.Items.RemoveAt(indx);
                    lbDataLogger_LogTags.SelectedIndex = indx + 1;
                }
                
            }
            SetLoggedTagsOrder();

            // Down is disabled when the last selected row is the last visible row, and enabled
            // otherwise.
            if ((lbDataLogger_LogTags.SelectedItems.Count > 0) && (lbDataLogger_LogTags.SelectedIndices[lbDataLogger_LogTags.SelectedIndices.Count - 1] == lbDataLogger_LogTags.Items.Count - 1))
                btnLoggedTgs_Down.Enabled = false;
            else
                btnLoggedTgs_Down.Enabled = true;
        }

        /// <summary>
        /// Up and Down store the group's new order as Add and Delete do, so a group click keeps
        /// it. The filter is cleared meanwhile, so the tags it hides are stored too, and the moved
        /// rows are selected again once it is back.
        /// </summary>
        private void SetLoggedTagsOrder()
        {
            // With nothing selected, nothing is stored and the filter text is left untouched.
            if (lbDataLogger_LogTags.SelectedIndex == -1)
                return;
            // The selected items are copied into an array first, because refilling the list box
            // clears its selection.
            object[] arrSelected = new object[lbDataLogger_LogTags.SelectedItems.Count];
            lbDataLogger_LogTags.SelectedItems.CopyTo(arrSelected, 0);
            string strLoggedText = this.txtbxLoggedTags.Text;
            // Setting the placeholder fires txtbxLoggedTags_TextChanged, which refills the list
            // box with every entry of _arrLoggedTagsList. Restoring the old text fires it again
            // and reapplies the filter.
            txtbxLoggedTags.Text = DEFAULTTEXT;
            SetDataLoggerGroupsInfo(lbDataLogger_Groups.SelectedIndex);
            txtbxLoggedTags.Text = strLoggedText;
            foreach (object objItem in arrSelected)
                lbDataLogger_LogTags.SelectedItems.Add(objItem);
        }

        #endregion
        /// <summary>
        /// Opens the data-window tag explorer and passes each tag picked there to
        /// AddDefinedTagsToLoggedTags, skipping tags already logged. Picks are exchanged through
        /// the static CommonConstants._isTagsSelected list, which is emptied before the dialog
        /// opens. _TagSelectionGUIFromDataLogger is true only while the dialog is shown.
        /// </summary>
        private void btnexplorertaglist_Click(object sender, EventArgs e)
        {
            bool isexists = false;
            string _IlogSelectedtag = string.Empty;
            
                objTagListForTagSelectionGUI.Clear();
                ClassList.CommonConstants._isTagsSelected.Clear();

                // Emptying the defined-tags filter fires its TextChanged handler, so
                // AddTagsinTagList runs with an empty filter before lbDataLogger_DefinedTags is
                // searched below.
                this.txtbxDefinedTags.Text = "";
            //====================================================== 
            // Add Tags to  Tagslection GUI
            //====================================================== 
            objTagListForTagSelectionGUI.AddRange(DefaulDefinedTagsList);
            TagSelectionGUI_DataWindow newLoggedtgselGUI = new TagSelectionGUI_DataWindow(objTagListForTagSelectionGUI);

            ClassList.CommonConstants._TagSelectionGUIFromDataLogger = true;
            newLoggedtgselGUI.ShowDialog();
            ClassList.CommonConstants._TagSelectionGUIFromDataLogger = false;

            // Picks come back as strings in the shared list. A picked name may already be logged
            // in either bare or "address(name)" form, which the check below covers.
            ArrayList seltaglist = ClassList.CommonConstants._isTagsSelected;

            for (int i = 0; i < seltaglist.Count; i++)
            {
                _IlogSelectedtag = (string)seltaglist[i];
                isexists = false;
                for (int j = 0; j < this.lbDataLogger_LogTags.Items.Count; ++j)
                {
                    // Presence is tested on the name inside the parentheses, so a bare picked name
                    // matches an "address(name)" entry.
                    if (this.lbDataLogger_LogTags.Items[j].ToString() == _IlogSelectedtag || getTagNameFromAnimation(this.lbDataLogger_LogTags.Items[j].ToString()) == _IlogSelectedtag)
                    {
                        isexists = true;
                        break;
                    }
                }
                if (isexists == false)
                {
                    // With the placeholder set, lbDataLogger_LogTags lists every logged tag for
                    // the remaining picks and for the scroll below.
                    this.txtbxLoggedTags.Text = DEFAULTTEXT;

                    for (int jj = 0; jj < this.lbDataLogger_DefinedTags.Items.Count; ++jj)
                    {
                        if (this.lbDataLogger_DefinedTags.Items[jj].ToString() == _IlogSelectedtag || getTagNameFromAnimation(this.lbDataLogger_DefinedTags.Items[jj].ToString()) == _IlogSelectedtag)
                        {
                            // Selects the first defined tag whose name equals the picked name.
                            // AddDefinedTagsToLoggedTags then acts on that selection.
                            this.lbDataLogger_DefinedTags.SelectedIndex = jj;
                            break;
                        }
                    }

                    // ShowErrorMessage(5) is shown when no defined tag is selected at this point.
                    // Otherwise the tag is added and the group is stored.
                    if (this.lbDataLogger_DefinedTags.SelectedIndex > -1)
                    {
                        AddDefinedTagsToLoggedTags();
                        SetDataLoggerGroupsInfo(lbDataLogger_Groups.SelectedIndex);
                        // Once any group holds logged tags, the data type group box is disabled;
                        // it is re-enabled only when none do.
                        if (IsLoggedTagsPresentInAnyGroups())
                            this.gbDataLogger_DataType.Enabled = false;
                        else
                            this.gbDataLogger_DataType.Enabled = true;
                        AddTagsinTagList(this.cbDataLogger_DataType.Text.ToString(), _addTagList);

                        // Scrolls so the last row of the logged list is in view.
                        if (this.lbDataLogger_LogTags.Items.Count > 0)
                            this.lbDataLogger_LogTags.TopIndex = this.lbDataLogger_LogTags.Items.Count - 1;
                    }
                    else
                        ShowErrorMessage(5);

                    // Button and link states are refreshed after each pick that was not already
                    // logged, whether it was added or failed.
                    DeleteButtonEnableDisable();
                    llPrintPropertiesEnableDisable();
                }
            }
        }

        /// <summary>
        /// Standard dispose pattern. On an explicit Dispose the designer's components container is
        /// released, and the base control always runs its own cleanup; on finalization only the
        /// base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
