/*
 * Fills a multi-select list from an XML contact book and hands back the mail addresses the user
 * picks. On load, each row of the book's first table becomes a list item showing its first two
 * columns. OK, the Enter key and a double-click all run the same handler, which copies the address
 * column of every selected item into an array and closes the dialog with OK. Cancel closes it
 * without touching the array, so the caller should read SelectedContactAddresses only after an OK
 * result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ComponentList
{
    /// <summary>
    /// Lets the user pick one or more contacts of the e-mail contact book. The book is the file
    /// EmailGroupsMaster.xml that the contact and group editor keeps in the working directory;
    /// its first table holds the contact name in column 0 and the mail address in column 1. OK
    /// returns the addresses of the selected rows in SelectedContactAddresses.
    /// </summary>
    public class EmailSelectContact : Form
    {
        private const string ContactBookFile = "EmailGroupsMaster.xml";

        private string[] _selectedContactAddresses = new string[0];

        private ListView lvContacts;
        private ColumnHeader chName;
        private ColumnHeader chAddress;
        private Button btnOK;
        private Button btnCancel;

        public EmailSelectContact()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lvContacts = new ListView();
            this.chName = new ColumnHeader();
            this.chAddress = new ColumnHeader();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            this.chName.Text = "Name";
            this.chName.Width = 150;
            this.chAddress.Text = "E-mail ID";
            this.chAddress.Width = 200;

            this.lvContacts.Columns.AddRange(new ColumnHeader[] { this.chName, this.chAddress });
            this.lvContacts.FullRowSelect = true;
            this.lvContacts.HideSelection = false;
            this.lvContacts.MultiSelect = true;
            this.lvContacts.View = View.Details;
            this.lvContacts.Location = new Point(12, 12);
            this.lvContacts.Size = new Size(370, 260);
            this.lvContacts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvContacts.DoubleClick += new EventHandler(this.btnOK_Click);

            this.btnOK.Location = new Point(212, 282);
            this.btnOK.Size = new Size(80, 25);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            this.btnCancel.Location = new Point(302, 282);
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(394, 317);
            this.Controls.Add(this.lvContacts);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Contacts";
            this.Load += new EventHandler(this.EmailSelectContact_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Addresses of the contacts chosen with OK, in list order. Empty until then.
        /// </summary>
        public string[] SelectedContactAddresses
        {
            get { return _selectedContactAddresses; }
        }

        private void EmailSelectContact_Load(object sender, EventArgs e)
        {
            lvContacts.Items.Clear();
            // The file name is relative, so it resolves against the current working directory; a
            // missing book just leaves the list empty.
            if (!File.Exists(ContactBookFile))
                return;

            DataSet contactBook = new DataSet();
            contactBook.ReadXml(ContactBookFile);
            if (contactBook.Tables.Count == 0)
                return;

            foreach (DataRow row in contactBook.Tables[0].Rows)
            {
                // ItemArray has one entry per table column, so if the table has fewer than two
                // columns every row is skipped.
                if (row.ItemArray.Length < 2)
                    continue;
                lvContacts.Items.Add(new ListViewItem(new string[] { row.ItemArray[0].ToString(), row.ItemArray[1].ToString() }));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected the dialog stays open, including after a double-click on empty
            // space.
            if (lvContacts.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Select at least one contact.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<string> addresses = new List<string>();
            foreach (ListViewItem item in lvContacts.SelectedItems)
                addresses.Add(item.SubItems[1].Text);
            _selectedContactAddresses = addresses.ToArray();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
