/*
 * Extends the tag form with search, bulk rename and column access, and adds the Find, Replace and
 * Customize dialogs that use them. Each dialog looks up the open tag form through OpenTagForm on
 * every action and does nothing when none is open. A bulk rename goes row by row through the tag
 * list. For each row it marks the row in HandledRow, asks the form's own tag routines whether the
 * row may be renamed, edits the tag structure by address and writes it back. The list is refreshed
 * once at the end. Column choices act directly on the list's live column headers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>What the Find, Replace and Customize dialogs do on the tag list.</summary>
    public partial class TagForm : System.Windows.Forms.Form
    {
        // Columns of the tag list: 1 tag name, 3 tag address.
        private const int TAGNAME_COLUMN = 1;
        private const int TAGADDRESS_COLUMN = 3;

        /// <summary>The row of the tag list that Delete, Delete All or Replace All handles: the owner's lookups by address take its node.</summary>
        internal ListViewItem HandledRow;

        /// <summary>The tag form that is open, if any.</summary>
        internal static TagForm OpenTagForm
        {
            get
            {
                // The first TagForm found among the open forms is returned.
                foreach (Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    if (frm is TagForm)
                        return (TagForm)frm;
                }
                return null;
            }
        }

        /// <summary>
        /// Selects the next tag (after the selected one, wrapping round) whose name contains the
        /// text; false when no tag does.
        /// </summary>
        internal bool FindNextTag(string pstrText, bool pblMatchCase)
        {
            int iCount = lvTagForm_TagList.Items.Count;
            // The search starts one row past the first selected row, or at row 0 with nothing
            // selected, and the modulo wraps it round: with 10 rows and row 9 selected it checks
            // rows 0 to 9, so the selected row itself is checked last.
            int iStart = lvTagForm_TagList.SelectedIndices.Count > 0 ? lvTagForm_TagList.SelectedIndices[0] + 1 : 0;
            // Match case compares ordinally; otherwise case is ignored, so "tank" finds "TANK_1".
            StringComparison comparison = pblMatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            // With an empty list the loop doesn't run, so no modulo by zero happens and the result
            // is false.
            for (int i = 0; i < iCount; i++)
            {
                ListViewItem item = lvTagForm_TagList.Items[(iStart + i) % iCount];
                // Rows without a name column are skipped.
                if (item.SubItems.Count > TAGNAME_COLUMN && item.SubItems[TAGNAME_COLUMN].Text.IndexOf(pstrText, comparison) >= 0)
                {
                    // Clearing first leaves only the found row selected, so the next search starts
                    // after it.
                    lvTagForm_TagList.SelectedItems.Clear();
                    item.Selected = true;
                    item.Focused = true;
                    item.EnsureVisible();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces the text in the names of the project's tags (no system tags, no name that
        /// is taken) and returns how many tags were renamed.
        /// </summary>
        internal int ReplaceTagNames(string pstrFind, string pstrReplace)
        {
            int iReplaced = 0;
            foreach (ListViewItem item in lvTagForm_TagList.Items)
            {
                // HandledRow is set before any of the owner's lookups for this row, and it is
                // reset to null after the loop.
                HandledRow = item;
                string strName = item.SubItems[TAGNAME_COLUMN].Text;
                string strAddress = item.SubItems[TAGADDRESS_COLUMN].Text;
                // Unlike Find, the match here is always case-sensitive (ordinal).
                if (strName.IndexOf(pstrFind, StringComparison.Ordinal) < 0 || _tagformIsSystemTag(strAddress))
                    continue;
                // Replace swaps every occurrence: finding "Tmp" and replacing it with "Tank" turns
                // "Tmp_Tmp" into "Tank_Tank"; a result that is only whitespace is skipped too.
                string strNewName = strName.Replace(pstrFind, pstrReplace);
                if (strNewName.Trim() == string.Empty || _tagformIsTagNamePresent(strNewName))
                    continue;
                // The tag is read by its address, renamed and written back under the same address.
                CommonConstants.Prizm3TagStructure oTagStruct = _tagFormEditTag(strAddress);
                oTagStruct._TagName = strNewName;
                _tagformUpdateTag(oTagStruct, strAddress);
                iReplaced++;
            }
            HandledRow = null;
            // The list is redrawn once, and only when something changed.
            if (iReplaced > 0)
                _tagformRefreshTag(lvTagForm_TagList);
            return iReplaced;
        }

        /// <summary>Columns of the tag list, by header text, and whether each is shown.</summary>
        internal ListView.ColumnHeaderCollection TagListColumns
        {
            // The live collection: a width set through it changes the list at once.
            get { return lvTagForm_TagList.Columns; }
        }
    }

    /// <summary>Finds a tag in the tag list by (part of) its name.</summary>
    public class Find : Form
    {
        private readonly TextBox tbxFind = new TextBox();
        private readonly CheckBox chkMatchCase = new CheckBox();

        public Find()
        {
            Text = "Find Tag";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 90);
            Label lbl = new Label();
            lbl.Text = "Tag name";
            lbl.Location = new Point(12, 15);
            lbl.AutoSize = true;
            tbxFind.Location = new Point(90, 12);
            tbxFind.Width = 218;
            chkMatchCase.Text = "Match case";
            chkMatchCase.Location = new Point(90, 38);
            chkMatchCase.AutoSize = true;
            Button btnFind = new Button();
            btnFind.Text = "Find Next";
            btnFind.Location = new Point(152, 60);
            btnFind.Click += new EventHandler(btnFind_Click);
            Button btnClose = new Button();
            btnClose.Text = "Close";
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(234, 60);
            Controls.AddRange(new Control[] { lbl, tbxFind, chkMatchCase, btnFind, btnClose });
            AcceptButton = btnFind;
            CancelButton = btnClose;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            TagForm frmTags = TagForm.OpenTagForm;
            // An empty search text or no open tag form does nothing.
            if (tbxFind.Text == string.Empty || frmTags == null)
                return;
            if (!frmTags.FindNextTag(tbxFind.Text, chkMatchCase.Checked))
                MessageBox.Show("No tag named like \"" + tbxFind.Text + "\".", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>Replaces a text in the names of the tags.</summary>
    public class ReplaceTag : Form
    {
        private readonly TextBox tbxFind = new TextBox();
        private readonly TextBox tbxReplace = new TextBox();

        public ReplaceTag()
        {
            Text = "Replace Tag Name";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 110);
            Label lblFind = new Label();
            lblFind.Text = "Find what";
            lblFind.Location = new Point(12, 15);
            lblFind.AutoSize = true;
            tbxFind.Location = new Point(100, 12);
            tbxFind.Width = 208;
            Label lblReplace = new Label();
            lblReplace.Text = "Replace with";
            lblReplace.Location = new Point(12, 45);
            lblReplace.AutoSize = true;
            tbxReplace.Location = new Point(100, 42);
            tbxReplace.Width = 208;
            Button btnReplace = new Button();
            btnReplace.Text = "Replace All";
            btnReplace.Location = new Point(152, 76);
            btnReplace.Click += new EventHandler(btnReplace_Click);
            Button btnClose = new Button();
            btnClose.Text = "Close";
            btnClose.DialogResult = DialogResult.Cancel;
            // Close is called besides setting DialogResult, since a DialogResult alone closes only
            // a form shown with ShowDialog.
            btnClose.Click += delegate { Close(); };
            btnClose.Location = new Point(234, 76);
            Controls.AddRange(new Control[] { lblFind, tbxFind, lblReplace, tbxReplace, btnReplace, btnClose });
            AcceptButton = btnReplace;
            CancelButton = btnClose;
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            TagForm frmTags = TagForm.OpenTagForm;
            if (tbxFind.Text == string.Empty || frmTags == null)
                return;
            // An empty replace text removes the find text from names, but a name that would be
            // left blank is not renamed.
            int iCount = frmTags.ReplaceTagNames(tbxFind.Text, tbxReplace.Text);
            MessageBox.Show(iCount + " tag(s) renamed.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>Chooses the columns the tag list shows.</summary>
    public class CustomizeTag : Form
    {
        private readonly CheckedListBox clbColumns = new CheckedListBox();
        private readonly int[] _aiWidths;

        public CustomizeTag()
        {
            Text = "Customize Tag List";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 240);
            clbColumns.Location = new Point(12, 12);
            clbColumns.Size = new Size(236, 180);
            clbColumns.CheckOnClick = true;
            TagForm frmTags = TagForm.OpenTagForm;
            // Without an open tag form the width array and the list stay empty, and OK then
            // changes nothing.
            _aiWidths = new int[frmTags == null ? 0 : frmTags.TagListColumns.Count];
            for (int i = 0; i < _aiWidths.Length; i++)
            {
                ColumnHeader column = frmTags.TagListColumns[i];
                _aiWidths[i] = column.Width;
                // A column counts as shown when its width is above 0; the widths at opening are
                // kept for OK.
                clbColumns.Items.Add(column.Text, column.Width > 0);
            }
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(92, 205);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Click += delegate { Close(); };
            btnCancel.Location = new Point(174, 205);
            Controls.AddRange(new Control[] { clbColumns, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>A hidden column keeps width 0; a shown one gets back a usable width.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            TagForm frmTags = TagForm.OpenTagForm;
            if (frmTags != null)
            {
                // Both bounds hold the loop within the snapshot and within the tag list's current
                // columns.
                for (int i = 0; i < _aiWidths.Length && i < frmTags.TagListColumns.Count; i++)
                {
                    bool blShow = clbColumns.GetItemChecked(i);
                    // Example: opening widths 0 and 120 with both boxes checked give 100 and 120;
                    // unchecking the second box sets it to 0.
                    frmTags.TagListColumns[i].Width = blShow ? (_aiWidths[i] > 0 ? _aiWidths[i] : 100) : 0;
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
