/*
 * A dialog for editing an ordered list of numeric states, each a low and high limit pair, for
 * either a word lamp or a word button; the constructor flag picks the list once and every handler
 * branches on it. Load builds one tree node per state and shows the first state in the property
 * grid. Selecting a node swaps the grid's object and records the index that the grid edit handler
 * checks against. Rejected edits are written back to their old value and all node labels are
 * rebuilt. Add appends a one-value range after the last state, Delete removes the selected state,
 * and closing sets OK, true only when the OK button was used. Edits change the list objects in
 * place, and Cancel does not undo them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace ScreenInformation
{
    public partial class StatePropertiesBrowser : Form
    {
        /// <summary>
        /// Backing field for OK, written only in FormClosing.
        /// </summary>
        private Boolean _spbOK;
        /// <summary>
        /// Only the list that matches _spbWordLamp is read or changed; the constructor's empty list
        /// is replaced through the property setter.
        /// </summary>
        private List<WordLampStateProperties> _spbWordLampStatePropertiesList;
        private List<WordButtonStateProperties> _spbWordButtonStatePropertiesList;
        /// <summary>
        /// Stored and returned by WindowFormEdService; no other member of this class reads it.
        /// </summary>
        private IWindowsFormsEditorService _spbWinFormEdService;
        /// <summary>
        /// Index of the state shown in the grid, set in AfterSelect; its default of 0 matches the
        /// node that Load selects.
        /// </summary>
        private Int32 _spbSelectedIndex;
        private Boolean _spbWordLamp = true;        // if false then its a wordbutton
        private Boolean _spFormClose = false;       // If false then Form is closed by clicking anywhere other than OK button
        /// <summary>
        /// Supplies every node label piece and message box text for this form.
        /// </summary>
        private global::System.Resources.ResourceManager _spbResource;

        // Declare delegate and its event.
        public delegate String AddDelegateForwordButton(Boolean blwordbutton);
        /// <summary>
        /// Raised with false on each close that is not through the OK button; it is called without
        /// a null check, so a handler must be attached first, and its returned string is ignored.
        /// </summary>
        public event AddDelegateForwordButton _adddelegateforwordbutton;

        /// <summary>
        /// pWordLamp is true for a word lamp and false for a word button and is never changed
        /// afterwards.
        /// </summary>
        public StatePropertiesBrowser(Boolean pWordLamp)
        {
            InitializeComponent();

            _spbWordLampStatePropertiesList = new List<WordLampStateProperties>();
            _spbWordButtonStatePropertiesList = new List<WordButtonStateProperties>();
            _spbResource = new global::System.Resources.ResourceManager(typeof(StatePropertiesBrowser));

            _spbWordLamp = pWordLamp;

            // NoSort shows properties in the order TypeDescriptor supplies them instead of
            // alphabetically.
            this.pGridStateProperties.PropertySort = PropertySort.NoSort;
        }

        private void StateProperties_Load(object sender, EventArgs e)
        {
            // Start from an empty tree so node positions match list indexes from 0.
            tvCustCollEdForm_StateList.Nodes.Clear();

            if (_spbWordLamp)
            {
                for (Int32 Counter = 0; Counter < WordLampStatePropertiesList.Count; Counter++ )
                {
                    tvCustCollEdForm_StateList.Nodes.Add(new TreeNode());
                    // For the second state with limits 10 and 20, the label joins strState, "2",
                    // strOpeningBracket, "10", strComma, "20" and strClosingBracket.
                    tvCustCollEdForm_StateList.Nodes[Counter].Text = _spbResource.GetString("strState") + (Counter + 1).ToString() +
                                                                     _spbResource.GetString("strOpeningBracket") + WordLampStatePropertiesList[Counter].LowLimit.ToString() + _spbResource.GetString("strComma") +
                                                                     WordLampStatePropertiesList[Counter].HighLimit.ToString() + _spbResource.GetString("strClosingBracket");
                }
                // Nodes[0] and the list's element 0 need at least one state, so the list must be
                // non-empty before the form is shown.
                this.tvCustCollEdForm_StateList.SelectedNode = tvCustCollEdForm_StateList.Nodes[0];
                this.pGridStateProperties.SelectedObject = WordLampStatePropertiesList[0];
            }
            else
            {
                for (Int32 Counter = 0; Counter < WordButtonStatePropertiesList.Count; Counter++)
                {
                    tvCustCollEdForm_StateList.Nodes.Add(new TreeNode());
                    tvCustCollEdForm_StateList.Nodes[Counter].Text = _spbResource.GetString("strState") + (Counter + 1).ToString() +
                                                                     _spbResource.GetString("strOpeningBracket") + WordButtonStatePropertiesList[Counter].LowLimit.ToString() +
                                                                     _spbResource.GetString("strComma") +
                                                                     WordButtonStatePropertiesList[Counter].HighLimit.ToString() + _spbResource.GetString("strClosingBracket");
                }
                this.tvCustCollEdForm_StateList.SelectedNode = tvCustCollEdForm_StateList.Nodes[0];
                this.pGridStateProperties.SelectedObject = WordButtonStatePropertiesList[0];
            }
        }

        /// <summary>
        /// A node's Index equals its list index because nodes are created in list order and are
        /// added and removed together with the list entries.
        /// </summary>
        private void tvCustCollEdForm_StateList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_spbWordLamp)
            {
                // The grid edits this list element directly, so changes made in the grid land in
                // the caller's list.
                this.pGridStateProperties.SelectedObject = WordLampStatePropertiesList[e.Node.Index];
            }
            else
            {
                this.pGridStateProperties.SelectedObject = WordButtonStatePropertiesList[e.Node.Index];
            }

            // The chained assignment gives the field and WordWizardList.SelectedIndex the same
            // node index.
            _spbSelectedIndex = WordWizardList.SelectedIndex = e.Node.Index;
        }

        /// <summary>
        /// The grid has already written the new value into the state object when this runs, so a
        /// rejected value is undone by writing e.OldValue back. Checks run in order: overlap with
        /// another state, then low above high, then reaching into the next state (HighLimit) or the
        /// previous state (LowLimit). With states [5,10] and [30,35], a HighLimit of 32 on state 1 fails the overlap
        /// check, while 40 passes it and fails the next-range check.
        /// </summary>
        private void pGridStateProperties_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Only LowLimit and HighLimit are checked; edits to any other property fall through to
            // the refresh and relabel below.
            switch (e.ChangedItem.PropertyDescriptor.Name)
            {
                case "LowLimit":
                    if (_spbWordLamp)
                    {
                        // The overlap test skips the selected state itself, so a value inside its
                        // own current range is not rejected here.
                        if (IsNumberBetweenAlreadyDefinedRange(Convert.ToUInt16(e.ChangedItem.Value), _spbSelectedIndex))
                        {
                            MessageBox.Show(_spbResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Writing e.OldValue back undoes the grid's change; the Refresh after
                            // the switch makes the grid show it.
                            WordLampStatePropertiesList[_spbSelectedIndex].LowLimit = Convert.ToUInt16(e.OldValue);

                        }
                        else if (Convert.ToUInt16(e.ChangedItem.Value) > WordLampStatePropertiesList[_spbSelectedIndex].HighLimit)
                        {
                            // With the state at [20,25], a new low of 30 fails here because it is
                            // above its own high limit.
                            MessageBox.Show(_spbResource.GetString("strNumberGreaterThanHighLimitWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            WordLampStatePropertiesList[_spbSelectedIndex].LowLimit = Convert.ToUInt16(e.OldValue);
                        }
                        else if ((_spbSelectedIndex > 0) && (Convert.ToUInt16(e.ChangedItem.Value) < WordLampStatePropertiesList[_spbSelectedIndex - 1].HighLimit))
                        {
                            // Catches a low below the previous state's high that is not inside any
                            // range; with the previous state at [5,10], a low of 3 misses the
                            // overlap check but is below 10.
                            MessageBox.Show(_spbResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            WordLampStatePropertiesList[_spbSelectedIndex].LowLimit = Convert.ToUInt16(e.OldValue);
                        }
                    }
                    else
                    {
                        if (IsNumberBetweenAlreadyDefinedRange(Convert.ToUInt16(e.ChangedItem.Value), _spbSelectedIndex))
                        {
                            MessageBox.Show(_spbResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Same rules as the word lamp branch, applied to the word button list.
                            WordButtonStatePropertiesList[_spbSelectedIndex].LowLimit = Convert.ToUInt16(e.OldValue);

                        }
                        else if (Convert.ToUInt16(e.ChangedItem.Value) > WordButtonStatePropertiesList[_spbSelectedIndex].HighLimit)
                        {
                            MessageBox.Show(_spbResource.GetString("strNumberGreaterThanHighLimitWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            WordButtonStatePropertiesList[_spbSelectedIndex].LowLimit = Convert.ToUInt16(e.OldValue);
                        }
                        else if ((_spbSelectedIndex > 0) && (Convert.ToUInt16(e.ChangedItem.Value) < WordButtonStatePropertiesList[_spbSelectedIndex - 1].HighLimit))
                        {
                            MessageBox.Show(_spbResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            WordButtonStatePropertiesList[_spbSelectedIndex].LowLimit = Convert.ToUInt16(e.OldValue);
                        }
                    }
                    break;
                // HighLimit checks mirror LowLimit, but the third check looks forward at the next
                // state instead of back at the previous one.
                case "HighLimit":
                    if (_spbWordLamp)
                    {
                        if (IsNumberBetweenAlreadyDefinedRange(Convert.ToUInt16(e.ChangedItem.Value), _spbSelectedIndex))
                        {
                            MessageBox.Show(_spbResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            WordLampStatePropertiesList[_spbSelectedIndex].HighLimit = Convert.ToUInt16(e.OldValue);
                        }
                        else if (Convert.ToUInt16(e.ChangedItem.Value) < WordLampStatePropertiesList[_spbSelectedIndex].LowLimit)
                        {
                            // With the state at [20,25], a new high of 15 fails here because it is
                            // below its own low limit.
                            MessageBox.Show(_spbResource.GetString("strNumberSmallerThanLowLimitWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            WordLampStatePropertiesList[_spbSelectedIndex].HighLimit = Convert.ToUInt16(e.OldValue);
                        }
                        else if (_spbSelectedIndex < (WordLampStatePropertiesList.Count - 1))
                        {
                            // Runs only when a next state exists; the last state is checked only
                            // for overlap and for staying at or above its own low.
                            if (Convert.ToUInt16(e.ChangedItem.Value) > WordLampStatePropertiesList[_spbSelectedIndex + 1].LowLimit)
                            {
                                // The comparison is strict, but a value equal to the next low is
                                // already rejected by the overlap check, because range ends are
                                // inclusive.
                                MessageBox.Show(_spbResource.GetString("strNumberGreaterThanLowLimitOfNextRangeWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                WordLampStatePropertiesList[_spbSelectedIndex].HighLimit = Convert.ToUInt16(e.OldValue);
                            }
                        }
                    }
                    else
                    {
                        // Same rules as the word lamp branch, applied to the word button list.
                        if (IsNumberBetweenAlreadyDefinedRange(Convert.ToUInt16(e.ChangedItem.Value), _spbSelectedIndex))
                        {
                            MessageBox.Show(_spbResource.GetString("strNumberwithinalreadydefinedrangeWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            WordButtonStatePropertiesList[_spbSelectedIndex].HighLimit = Convert.ToUInt16(e.OldValue);
                        }
                        else if (Convert.ToUInt16(e.ChangedItem.Value) < WordButtonStatePropertiesList[_spbSelectedIndex].LowLimit)
                        {
                            MessageBox.Show(_spbResource.GetString("strNumberSmallerThanLowLimitWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            WordButtonStatePropertiesList[_spbSelectedIndex].HighLimit = Convert.ToUInt16(e.OldValue);
                        }
                        else if (_spbSelectedIndex < (WordButtonStatePropertiesList.Count - 1))
                        {
                            if (Convert.ToUInt16(e.ChangedItem.Value) > WordButtonStatePropertiesList[_spbSelectedIndex + 1].LowLimit)
                            {
                                MessageBox.Show(_spbResource.GetString("strNumberGreaterThanLowLimitOfNextRangeWarning"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                WordButtonStatePropertiesList[_spbSelectedIndex].HighLimit = Convert.ToUInt16(e.OldValue);
                            }
                        }
                    }
                    break;
            }

            // Runs after every edit, accepted or rolled back, so the grid and all labels show the
            // value that was kept.
            this.pGridStateProperties.Refresh();
            AddStateName();
            tvCustCollEdForm_StateList.Refresh();
        }

        private void btnCustCollEdForm_AddState_Click(object sender, EventArgs e)
        {
            // Taken before the add, so Count is the index of the node about to be created.
            int Count = tvCustCollEdForm_StateList.Nodes.Count;

            // No more than 32 states can be added this way; a 33rd is refused with an error.
            if (tvCustCollEdForm_StateList.Nodes.Count < 32)
            {
                if (_spbWordLamp)
                {
                    // The new state starts just after the last one's high limit; with a last state
                    // of [20,25] it becomes [26,26]. The sum is computed as int, so a last high of
                    // 65535 gives 65536, which fails the test and shows a warning instead of
                    // overflowing the conversion.
                    if (((WordLampStatePropertiesList[WordLampStatePropertiesList.Count - 1].HighLimit + 1) <= 65535) &&
                        ((WordLampStatePropertiesList[WordLampStatePropertiesList.Count - 1].HighLimit + 1) <= 65535))
                    {
                        UInt16 LowLimit = Convert.ToUInt16(WordLampStatePropertiesList[WordLampStatePropertiesList.Count - 1].HighLimit + 1);
                        UInt16 HighLimit = Convert.ToUInt16(WordLampStatePropertiesList[WordLampStatePropertiesList.Count - 1].HighLimit + 1);

                        tvCustCollEdForm_StateList.Nodes.Add(new TreeNode());
                        // The state number is the list count plus one before the add, which is the
                        // new state's position.
                        tvCustCollEdForm_StateList.Nodes[Count].Text = _spbResource.GetString("strState") + (WordLampStatePropertiesList.Count + 1).ToString() + _spbResource.GetString("strOpeningBracket") + LowLimit.ToString() + _spbResource.GetString("strComma") + HighLimit.ToString() + _spbResource.GetString("strClosingBracket");
                        WordLampStatePropertiesList.Add(new WordLampStateProperties(LowLimit, HighLimit));

                        // Selecting the new node raises AfterSelect, which moves the grid and
                        // _spbSelectedIndex to the new state.
                        tvCustCollEdForm_StateList.SelectedNode = tvCustCollEdForm_StateList.Nodes[WordLampStatePropertiesList.Count - 1];
                    }
                    else
                    {
                        MessageBox.Show(_spbResource.GetString("strCannotAddNewState"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // Same one-value range rule as the word lamp branch, applied to the word
                    // button list.
                    if (((WordButtonStatePropertiesList[WordButtonStatePropertiesList.Count - 1].HighLimit + 1) <= 65535) &&
                        ((WordButtonStatePropertiesList[WordButtonStatePropertiesList.Count - 1].HighLimit + 1) <= 65535))
                    {
                        UInt16 LowLimit = Convert.ToUInt16(WordButtonStatePropertiesList[WordButtonStatePropertiesList.Count - 1].HighLimit + 1);
                        UInt16 HighLimit = Convert.ToUInt16(WordButtonStatePropertiesList[WordButtonStatePropertiesList.Count - 1].HighLimit + 1);

                        tvCustCollEdForm_StateList.Nodes.Add(new TreeNode());
                        tvCustCollEdForm_StateList.Nodes[Count].Text = _spbResource.GetString("strState") + (WordButtonStatePropertiesList.Count + 1).ToString() +
                                                                       _spbResource.GetString("strOpeningBracket") + LowLimit.ToString() + _spbResource.GetString("strComma") +
                                                                       HighLimit.ToString() + _spbResource.GetString("strClosingBracket");

                        // Word button states take a third constructor argument, passed here as
                        // true.
                        WordButtonStatePropertiesList.Add(new WordButtonStateProperties(LowLimit, HighLimit, true));

                        tvCustCollEdForm_StateList.SelectedNode = tvCustCollEdForm_StateList.Nodes[WordButtonStatePropertiesList.Count - 1];
                    }
                    else
                    {
                        MessageBox.Show(_spbResource.GetString("strCannotAddNewState"), _spbResource.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            else
                MessageBox.Show(_spbResource.GetString("strAddNewStateError"), _spbResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnCustCollEdForm_DeleteState_Click(object sender, EventArgs e)
        {
            // At least one state must remain and a node must be selected; otherwise an error is
            // shown and nothing is removed.
            if (tvCustCollEdForm_StateList.SelectedNode != null && tvCustCollEdForm_StateList.Nodes.Count > 1)// Check whether it has more than 1 items or not
            {
                DialogResult DR = MessageBox.Show(_spbResource.GetString("strDeleteStateConfirm"), _spbResource.GetString("strConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (DR == DialogResult.Yes)
                {
                    if (_spbWordLamp)
                    {
                        // The list entry is removed first, while SelectedNode still points at the
                        // node, so both removals use the same index.
                        WordLampStatePropertiesList.RemoveAt(tvCustCollEdForm_StateList.SelectedNode.Index);
                    }
                    else
                    {
                        WordButtonStatePropertiesList.RemoveAt(tvCustCollEdForm_StateList.SelectedNode.Index);
                    }

                    tvCustCollEdForm_StateList.Nodes.RemoveAt(tvCustCollEdForm_StateList.SelectedNode.Index);
                    // Renumbers the remaining labels, since later states move down one place;
                    // deleting state 2 of 4 makes the old state 3 show as State 2.
                    AddStateName();
                    tvCustCollEdForm_StateList.Refresh();
                }
            }
            else
                MessageBox.Show(_spbResource.GetString("strDeleteState"), _spbResource.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnCustCollEdForm_OK_Click(object sender, EventArgs e)
        {
            // FormClosing reads this flag, so it must be set before Close.
            _spFormClose = true;                        // If true then Form is closed by OK button
            this.Close();
        }

        private void btnCustCollEdForm_Cancel_Click(object sender, EventArgs e)
        {
            // Closing by the title bar or Escape also reaches FormClosing with the flag false, the
            // same as this button.
            _spFormClose = false;                       // If false then Form is closed by Cancel button
            this.Close();
        }

        /// <summary>
        /// Rewrites every node label from the current list in the same format Load uses; it needs
        /// at least as many nodes as list entries.
        /// </summary>
        private void AddStateName()
        {
            if (_spbWordLamp)
            {
                for (Int32 Counter = 0; Counter < WordLampStatePropertiesList.Count; Counter++)
                {
                    tvCustCollEdForm_StateList.Nodes[Counter].Text = _spbResource.GetString("strState") + (Counter + 1).ToString() + _spbResource.GetString("strOpeningBracket") +
                                                                     WordLampStatePropertiesList[Counter].LowLimit.ToString() + _spbResource.GetString("strComma") +
                                                                     WordLampStatePropertiesList[Counter].HighLimit.ToString() + _spbResource.GetString("strClosingBracket");
                }
            }
            else
            {
                for (Int32 Counter = 0; Counter < WordButtonStatePropertiesList.Count; Counter++)
                {
                    tvCustCollEdForm_StateList.Nodes[Counter].Text = _spbResource.GetString("strState") + (Counter + 1).ToString() + _spbResource.GetString("strOpeningBracket") +
                                                                     WordButtonStatePropertiesList[Counter].LowLimit.ToString() + _spbResource.GetString("strComma") +
                                                                     WordButtonStatePropertiesList[Counter].HighLimit.ToString() + _spbResource.GetString("strClosingBracket");
                }
            }
        }

        // This checks for the range like if 5-10 is already defined and we want to set the lower limit of 30-35 to 7 or 8 that is already defined
        // pNumber is the value that is being set to the State Properties and pIndex is the Index of the a Particular State
        private Boolean IsNumberBetweenAlreadyDefinedRange(UInt16 pNumber, Int32 pIndex)
        {
            // Both ends of a range count; with another state at [5,10], the values 5 and 10 return
            // true and 11 returns false.
            if (_spbWordLamp)
            {
                for (Int32 Counter = 0; Counter < WordLampStatePropertiesList.Count; Counter++)
                {
                    // Skipping pIndex keeps a state's own current range from blocking an edit to
                    // its own limits.
                    if (Counter != pIndex)
                    {
                        if ((pNumber >= WordLampStatePropertiesList[Counter].LowLimit) && (pNumber <= WordLampStatePropertiesList[Counter].HighLimit))
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                for (Int32 Counter = 0; Counter < WordButtonStatePropertiesList.Count; Counter++)
                {
                    if (Counter != pIndex)
                    {
                        if ((pNumber >= WordButtonStatePropertiesList[Counter].LowLimit) && (pNumber <= WordButtonStatePropertiesList[Counter].HighLimit))
                        {
                            return true;
                        }
                    }
                }
            }
            // Also reached when the active list has no other state, so a single state never
            // overlaps.
            return false;
        }

        /// <summary>
        /// Close on a modal form leaves DialogResult as Cancel when none is set, and the OK button
        /// sets none, so callers must read this property to tell OK from Cancel.
        /// </summary>
        public Boolean OK
        {
            get
            {
                return _spbOK;
            }
            private set
            {
                _spbOK = value;
            }
        }
        /// <summary>
        /// Returns the same list object the form edits, so the caller's list reflects every add,
        /// delete and grid change.
        /// </summary>
        public List<WordLampStateProperties> WordLampStatePropertiesList
        {
            get
            {
                return _spbWordLampStatePropertiesList;
            }
            set
            {
                _spbWordLampStatePropertiesList = value;
            }
        }
        /// <summary>
        /// Used instead of WordLampStatePropertiesList when the form was built with pWordLamp
        /// false.
        /// </summary>
        public List<WordButtonStateProperties> WordButtonStatePropertiesList
        {
            get
            {
                return _spbWordButtonStatePropertiesList;
            }
            set
            {
                _spbWordButtonStatePropertiesList = value;
            }
        }
        /// <summary>
        /// Exposes the stored editor service; the form itself does not call it.
        /// </summary>
        public IWindowsFormsEditorService WindowFormEdService
        {
            get
            {
                return _spbWinFormEdService;
            }
            set
            {
                _spbWinFormEdService = value;
            }
        }

        private void btnCustCollEdForm_Help_Click(object sender, EventArgs e)
        {
            // The help handler ignores its arguments, so passing null for both is enough.
            StatePropertiesBrowser_HelpRequested(null, null);
        }

        private void StatePropertiesBrowser_HelpRequested(object sender, HelpEventArgs hlpevent)
        {//show ome help when needed
            if (_spbWordLamp)
            {
                // Help.chm is looked up relative to the current directory, and nothing happens if
                // it is not found.
                if (System.IO.File.Exists("Help.chm"))
                    System.Windows.Forms.Help.ShowHelp(this, "Help.chm", "Wordlamp.html");
            }
            else
            {
                // The word button mode opens a different topic in the same help file.
                if (System.IO.File.Exists("Help.chm"))
                    System.Windows.Forms.Help.ShowHelp(this, "Help.chm", "wordbutton.html");
            }
        }

        /// <summary>
        /// Runs for every way the form closes, so _spFormClose is the only thing that tells OK
        /// apart from Cancel, Escape or the close box.
        /// </summary>
        private void StatePropertiesBrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_spFormClose)
            {
                OK = true;
            }
            else if (!_spFormClose)
            {
                OK = false;

                // The event gets false here, so its handler only ever sees the cancelled case.
                _adddelegateforwordbutton(_spFormClose);
            }

            // Clearing the flag means a later close of the same instance counts as a cancel unless
            // OK is pressed again.
            _spFormClose = false;       // Set it to false because this is a common form that is used in Wordlamp as well as Wordbutton
        }
    }
}
