/*
 * Shows a modal list of group names taken from a table the host supplies, and hands back the one
 * picked. On Load the handler raises _getEmailContactGroup, orders the rows by emGpNo, keeps each
 * name's first appearance and preselects the first entry. OK and a double-click on the list both
 * run btnOK_Click, which requires a selection before storing it and closing with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ComponentList
{
    /// <summary>
    /// Lets the user pick one e-mail group. The contact-group table comes from the host through
    /// _getEmailContactGroup when the dialog loads; its "emGpNm" column names the group of each
    /// row, and every distinct name is offered once, in the order of the group numbers ("emGpNo").
    /// OK returns the chosen name in SelectedGroupName.
    /// </summary>
    public class EmailSelectGroup : Form
    {
        public delegate DataTable GetEmailContactGroup();
        public event GetEmailContactGroup _getEmailContactGroup;

        /// <summary>
        /// Stays empty unless OK succeeds, so a cancelled or closed dialog reads back an empty
        /// string.
        /// </summary>
        private string _selectedGroupName = string.Empty;

        private ListBox lbxGroups;
        private Button btnOK;
        private Button btnCancel;

        public EmailSelectGroup()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbxGroups = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            this.lbxGroups.Location = new Point(12, 12);
            this.lbxGroups.Size = new Size(250, 200);
            this.lbxGroups.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbxGroups.DoubleClick += new EventHandler(this.btnOK_Click);

            this.btnOK.Location = new Point(92, 222);
            this.btnOK.Size = new Size(80, 25);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            this.btnCancel.Location = new Point(182, 222);
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(274, 257);
            this.Controls.Add(this.lbxGroups);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Group";
            this.Load += new EventHandler(this.EmailSelectGroup_Load);
            this.ResumeLayout(false);
        }

        public string SelectedGroupName
        {
            get { return _selectedGroupName; }
        }

        private void EmailSelectGroup_Load(object sender, EventArgs e)
        {
            lbxGroups.Items.Clear();
            DataTable contactGroups = (_getEmailContactGroup != null) ? _getEmailContactGroup() : null;
            if (contactGroups == null || !contactGroups.Columns.Contains("emGpNm"))
                return;

            List<string> groupNames = new List<string>();
            // Rows (2,"B"), (1,"A"), (3,"B") give A then B: a repeated name keeps the slot of its
            // lowest group number.
            foreach (DataRow row in contactGroups.Select().OrderBy(r => Convert.ToInt32(r["emGpNo"])))
            {
                string groupName = row["emGpNm"].ToString();
                if (!groupNames.Contains(groupName))
                    groupNames.Add(groupName);
            }
            foreach (string groupName in groupNames)
                lbxGroups.Items.Add(groupName);
            // With no rows the index stays -1, and OK answers with the message below.
            if (lbxGroups.Items.Count > 0)
                lbxGroups.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lbxGroups.SelectedIndex < 0)
            {
                MessageBox.Show(this, "Select a group.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            _selectedGroupName = lbxGroups.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
