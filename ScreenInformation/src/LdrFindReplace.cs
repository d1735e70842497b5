/*
 * Implements a top-most find-and-replace dialog for operands in the parent ScreenForm's ladder
 * view. The find list comes from the parent's operand address list. Find Next asks the parent for
 * the rectangles of matching operands and moves a highlight text box, owned by the parent, onto
 * each match in turn, cycling a position counter. Replace finds which match the highlight box sits
 * on, has the parent check and replace it, and then moves on. Replace All runs Replace once per
 * match and stops when a shared error flag reports a rejected address.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassList;
using Rectangle = System.Drawing.Rectangle;
using ComponentList;

namespace ScreenInformation
{
    #region LdrFindReplace
    /// <summary>
    /// LdrFindReplace CLASS DEFINITION
    /// </summary>
    public class LdrFindReplace : Form
    {
        #region Fields definition

        /// <summary>
        /// The parent supplies the operand lists and the match rectangles, and it checks and
        /// performs each replacement.
        /// </summary>
        private ScreenForm _objParent;
        /// <summary>
        /// Owned by the parent and moved onto each match through ShowFindTextBox; its position and
        /// Visible state are what Replace uses to tell which match is current.
        /// </summary>
        private TextBox _objFindTextBox;
        /// <summary>
        /// Set once the last match has been shown, so the next Find Next reports the end of the
        /// search and starts again from the first match.
        /// </summary>
        private bool _EndIsReached = false;
        /// <summary>
        /// Holds the Rectangle of each match for the current search, rebuilt on each Find Next.
        /// </summary>
        private ArrayList _objListOperandInfo = null;
        /// <summary>
        /// Index of the next match to show, kept within 0..Count-1 after each Find Next.
        /// </summary>
        private int _intCurrentPos;
        /// <summary>
        /// The operand of the last successful find. Find Next restarts from index 0 when the combo
        /// text differs from it, and Replace does nothing when the replacement equals it.
        /// </summary>
        private string _strFindString;
        /// <summary>
        /// Keeps the end-of-search message from appearing while Replace All repeats Replace.
        /// </summary>
        private bool _bReplaceAllClicked = false;
        /// <summary>
        /// Set by Replace when the parent rejects the new address. Replace All reads it to stop its
        /// loop.
        /// </summary>
        private bool _bErrorFlag = false;
        private IContainer components = null;

        #endregion


        #region Class Constructor
        public LdrFindReplace(ScreenForm objParent, TextBox objFindTextBox)
        {
            _objParent = objParent;
            _objFindTextBox = objFindTextBox;
            _intCurrentPos = 0;
            _strFindString = "";
            _objListOperandInfo = new ArrayList();
            InitializeComponent();
        }
        #endregion

        #region Click Events
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void LdrFindReplace_Load(object sender, EventArgs e)
        {
            // Unless ladder editing is on, the replace controls are disabled and only finding is
            // possible.
            textBoxReplace.Text = "X0000";
            FillAddressCombo(0);  // ADDRESS
            if (!CommonConstants.bLadderEditing)
            {
                btnReplace.Enabled = false;
                btnReplaceAll.Enabled = false;
                textBoxReplace.Enabled = false;
            }
            CenterToParent();
        }

        /// <summary>
        /// Each combo entry is built from the address list as "text ( name )".
        /// </summary>
        public void FillAddressCombo(int Type)
        {
            string strAddr = "";
            string strName = "";
            CommonConstants.LadderOperandInfo obj;
            ArrayList _objListOperandAddressInfo = new ArrayList();
            ArrayList _objListOperandNameInfo = new ArrayList();
            comboBoxFind.Items.Clear();
            _objParent.Get_OperandAddressList(ref _objListOperandAddressInfo);
            _objParent.Get_OperandNameList(ref _objListOperandNameInfo);
            if (_objListOperandAddressInfo.Count > 0)
            {
                for (int i = 0; i < _objListOperandAddressInfo.Count; i++)
                {
                    obj = (CommonConstants.LadderOperandInfo)_objListOperandAddressInfo[i];
                    strAddr = obj.strOperandText;
                    if (obj.strOperandName != null)
                        strName = obj.strOperandName;
                    comboBoxFind.Items.Add(strAddr + " ( " + strName + " )");
                }
                // Because the combo is sorted, this selects the entry that is first in sort order.
                // An empty list leaves no selection, so Find Next sees empty text and does
                // nothing.
                comboBoxFind.SelectedIndex = 0;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFindNext_Click(object sender, EventArgs e)
        {
            int intType = 0;
            string strOperand = "";
            intType = 0; // ADDRESS/NAME
            strOperand = comboBoxFind.Text;
            // An entry longer than six characters is cut to its first six, so anything after them,
            // such as the bracketed name, is not part of the search.
            if (strOperand.Length > 6)
            {
                strOperand = strOperand.Substring(0, 6);
            }
            int len = strOperand.Length;
            // The end was reached on the previous call: this call reports it and starts over from
            // the first match.
            if (_EndIsReached)
            {
                if (!_bReplaceAllClicked)
                    MessageBox.Show("End of search is reached.");
                _intCurrentPos = 0;
                _EndIsReached = false;
            }
            if (strOperand.Length > 0)
            {
                _objFindTextBox.Visible = false;
                _objListOperandInfo.Clear();
                // A new operand resets the position, the end flag and the remembered find string.
                if (strOperand != _strFindString)
                {
                    _intCurrentPos = 0;
                    _strFindString = "";
                    _EndIsReached = false;
                    _objListOperandInfo.Clear();
                    _objParent.GetMatchingOperandInfoList(intType, strOperand, ref _objListOperandInfo);
                }
                _objParent.GetMatchingOperandInfoList(intType, strOperand, ref _objListOperandInfo);
                if (_objListOperandInfo.Count > 0)
                {
                    // With three matches, successive calls show indexes 0, 1 and 2. After index 2
                    // the position becomes 3, which is at least Count, so it wraps to 0 and the
                    // end flag is set.
                    if (_intCurrentPos < _objListOperandInfo.Count)
                    {
                        _strFindString = strOperand;
                        _objParent.ShowFindTextBox(strOperand, (Rectangle)_objListOperandInfo[_intCurrentPos]);
                        _intCurrentPos++;
                    }
                    if (_intCurrentPos >= _objListOperandInfo.Count)
                    {
                        _intCurrentPos = 0;
                        _EndIsReached = true;
                    }
                }
                else
                {
                    // A null sender means the call came from Replace or Replace All, so the "not
                    // found" message is skipped.
                    if (sender != null)
                    {
                        if (intType == 0)
                            MessageBox.Show("No matching Operand address found.");
                        else
                            MessageBox.Show("No matching Operand name found.");
                    }
                }
            }
        }
        #endregion

        #region Form Closed Events
        private void LdrFindReplace_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hides the parent's highlight box so it does not stay over the ladder once the dialog
            // has closed.
            _objFindTextBox.Visible = false;
        }
        #endregion

        /// <summary>
        /// Adds the scroll offsets to the highlight box's position to compare it with the stored
        /// rectangles. For example, Left 40 with a horizontal scroll of 100 matches a rectangle at
        /// Left 140. Returns the 1-based index of the match under the box, or 0 if there is none.
        /// </summary>
        public int GetPositionToReplace()
        {
            Rectangle objRect;
            for (int i = 0; i < _objListOperandInfo.Count; i++)
            {
                objRect = (Rectangle)_objListOperandInfo[i];
                if (_objFindTextBox.Left + _objParent.HorizontalScroll.Value == objRect.Left &&
                    _objFindTextBox.Top + _objParent.VerticalScroll.Value == objRect.Top)
                    return (i+1);
            }
            return 0;
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            int intType = 0;
            string strOperand = "";
            Point point = new Point();
            Rectangle strOperandInfo = new Rectangle();
            strOperand = textBoxReplace.Text;
            if (strOperand == _strFindString)
                return;
            if (strOperand.Length > 0)
            {
                // If no match is highlighted, Find Next runs first so the box sits on one.
                if (!_objFindTextBox.Visible)
                {
                    btnFindNext_Click(null, null);
                }
                int pos = GetPositionToReplace();
                if(pos > 0)
                {
                    strOperandInfo = (Rectangle)_objListOperandInfo[pos-1];
                    // Passes a point 5 pixels inside the match's top-left corner to the parent's
                    // address check.
                    point.X = strOperandInfo.Left + 5;
                    point.Y = strOperandInfo.Top + 5;
                    if (intType == 0)
                    {
                        // The operand is passed by ref, so the text used for the replacement is
                        // whatever the check leaves in it.
                        if (_objParent.IsTagAddressValid(ref strOperand, point))
                        {
                            if(_objParent.Replace_String(intType, _strFindString, strOperand,pos))
                            {
                                _objFindTextBox.Text = strOperand;
                                // Find Next fetches the matches again; stepping back one makes it
                                // show the index just replaced instead of skipping past it.
                                if (_intCurrentPos > 0)
                                    _intCurrentPos--;
                                btnFindNext_Click(null, null);
                                _objParent.AddNewTag_AfterReplace(strOperand);
                            }
                        }
                        else
                        {
                            // A rejected address ends a Replace All loop.
                            _bErrorFlag = true;
                        }
                    }
                    else
                    {
                        // Nothing is replaced if the new name is already defined.
                        if (_objParent.Is_TagNameDefined(strOperand))
                            return;

                        if(_objParent.Replace_String(intType, _strFindString, strOperand, pos))
                        {
                            _objFindTextBox.Text = strOperand;
                            if (_intCurrentPos > 0)
                                _intCurrentPos--;
                            btnFindNext_Click(null, null);
                            _objParent.ReplaceNewTagName(_strFindString, strOperand);
                        }
                    }
                }
            }
        }

        private void btnReplaceAll_Click(object sender, EventArgs e)
        {
            int intType = 0; // ADDRESS/NAME
            string strOperand = "";
            _bReplaceAllClicked = true;
            strOperand = textBoxReplace.Text;
            if (strOperand.Length > 0)
            {
                if (!_objFindTextBox.Visible)
                {
                    btnFindNext_Click(null, null);
                }
                // Uses the same six-character cut as Find Next so that the count comes from the
                // same operand.
                string Opid = comboBoxFind.Text;
                if (Opid.Length > 6)
                    Opid = Opid.Substring(0, 6);
                _objListOperandInfo.Clear();
                _objParent.GetMatchingOperandInfoList(intType, Opid, ref _objListOperandInfo);
                // The count is fixed before the loop, and each pass replaces whichever match is
                // highlighted at that point.
                int Count = _objListOperandInfo.Count;
                _bErrorFlag = false;
                for (int i = 0; i < Count; i++)
                {
                    btnReplace_Click(null, null);
                    if (_bErrorFlag)
                    {
                        _bErrorFlag = false;
                        break;
                    }
                }
                _objFindTextBox.Visible = false;
            }
            // Cleared on every exit path so that later Find Next calls show the end-of-search
            // message again.
            _bReplaceAllClicked = false;
        }
        private void rButtonName_CheckedChanged(object sender, EventArgs e)
        {
            // Checking either radio button rebuilds the find list and reselects its first entry.
            FillAddressCombo(1);
        }

        private void rButtonAddress_CheckedChanged(object sender, EventArgs e)
        {
            FillAddressCombo(0);
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer component container when one exists, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LdrFindReplace));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rButtonAddress = new System.Windows.Forms.RadioButton();
            this.rButtonName = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxReplace = new System.Windows.Forms.TextBox();
            this.btnFindNext = new System.Windows.Forms.Button();
            this.btnReplace = new System.Windows.Forms.Button();
            this.btnReplaceAll = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxFind = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // rButtonAddress
            // 
            resources.ApplyResources(this.rButtonAddress, "rButtonAddress");
            this.rButtonAddress.Name = "rButtonAddress";
            this.rButtonAddress.TabStop = true;
            this.rButtonAddress.UseVisualStyleBackColor = true;
            this.rButtonAddress.CheckedChanged += new System.EventHandler(this.rButtonAddress_CheckedChanged);
            // 
            // rButtonName
            // 
            resources.ApplyResources(this.rButtonName, "rButtonName");
            this.rButtonName.Name = "rButtonName";
            this.rButtonName.TabStop = true;
            this.rButtonName.UseVisualStyleBackColor = true;
            this.rButtonName.CheckedChanged += new System.EventHandler(this.rButtonName_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rButtonAddress);
            this.groupBox1.Controls.Add(this.rButtonName);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textBoxReplace
            // 
            resources.ApplyResources(this.textBoxReplace, "textBoxReplace");
            this.textBoxReplace.Name = "textBoxReplace";
            // 
            // btnFindNext
            // 
            resources.ApplyResources(this.btnFindNext, "btnFindNext");
            this.btnFindNext.Name = "btnFindNext";
            this.btnFindNext.UseVisualStyleBackColor = true;
            this.btnFindNext.Click += new System.EventHandler(this.btnFindNext_Click);
            // 
            // btnReplace
            // 
            resources.ApplyResources(this.btnReplace, "btnReplace");
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.UseVisualStyleBackColor = true;
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // btnReplaceAll
            // 
            resources.ApplyResources(this.btnReplaceAll, "btnReplaceAll");
            this.btnReplaceAll.Name = "btnReplaceAll";
            this.btnReplaceAll.UseVisualStyleBackColor = true;
            this.btnReplaceAll.Click += new System.EventHandler(this.btnReplaceAll_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxFind);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.btnReplaceAll);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnReplace);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnFindNext);
            this.groupBox2.Controls.Add(this.textBoxReplace);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // comboBoxFind
            // 
            this.comboBoxFind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFind.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxFind, "comboBoxFind");
            this.comboBoxFind.Name = "comboBoxFind";
            this.comboBoxFind.Sorted = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // LdrFindReplace
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LdrFindReplace";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LdrFindReplace_FormClosed);
            this.Load += new System.EventHandler(this.LdrFindReplace_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private Label label2;
        private RadioButton rButtonAddress;
        private RadioButton rButtonName;
        private GroupBox groupBox1;
        private TextBox textBoxReplace;
        private Button btnFindNext;
        private Button btnReplace;
        private Button btnReplaceAll;
        private GroupBox groupBox2;
        private Button btnCancel;
        /// <summary>
        /// Set up as a sorted DropDownList, so its text is always either one of the listed entries
        /// or empty.
        /// </summary>
        private ComboBox comboBoxFind;
    }
    #endregion
}
