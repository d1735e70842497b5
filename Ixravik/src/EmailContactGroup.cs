/*
 * A dialog edits a master contact list of names and mail addresses and assigns those contacts to
 * named groups, one membership row per contact per group. Load takes the membership table from the
 * _getEmailContactGroup handler and reads the master list from EmailGroupsMaster.xml. The number
 * of distinct group names then sets nudNoOfGroups, whose ValueChanged handler rebuilds the group
 * combo; picking a group fills listView2 from the rows that carry that name. The arrow buttons add
 * and delete membership rows, and removing a master contact deletes its rows in every group. Each
 * edit sets a dirty flag, which decides whether OK writes the master list back and whether Cancel
 * asks first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComponentList;

namespace Ixravik
{
    public class EmailContactGroup : Form
    {
        /// <summary>
        /// Set by each edit handler and by any change of the group count. OK saves only while it is
        /// true, and Cancel asks for confirmation only while it is true.
        /// </summary>
        private bool _emailDirtyFlag = false;
        /// <summary>
        /// The combo index recorded by the last SelectedIndexChanged. The rename in
        /// cmbxCurrentGroup_TextChanged acts on the item at this index only while it is within the
        /// item range.
        /// </summary>
        private int lastSelectedIndex = 0;
        /// <summary>
        /// Master list. Table 0 holds the name in column 0 and the address in column 1, named
        /// ContactName and MailAddress where rows are added. Its row order must match listView1
        /// item for item, because several handlers use a list index as a row index.
        /// </summary>
        private DataSet _emailGlobalDS = new DataSet();
        /// <summary>
        /// Membership rows with emNm, emAd, emGpNo and emGpNm. The group number is the 1-based
        /// combo position at the time the row was added, and the group name is the combo text at
        /// that time.
        /// </summary>
        private DataTable _emailContactsDS = new DataTable();

        #region DataEventsAndFunctions
        /// <summary>
        /// Load calls this without a null check, so a handler must be attached before the form is
        /// shown. It must return a table that has the four em* columns.
        /// </summary>
        public event GetEmailContactGroup _getEmailContactGroup;
        public delegate DataTable GetEmailContactGroup();
        #endregion

        public EmailContactGroup()
        {
            InitializeComponent();
        }

        private void EmailContactGroup_Load(object sender, EventArgs e)
        {
            _emailContactsDS = _getEmailContactGroup();

            // Removes the rows that InitializeComponent puts into listView2;
            // CreateEmailDataDefault clears listView1 in the same way.
            listView2.Items.Clear();

            cmbxCurrentGroup.Items.Clear();
            // This sets nudNoOfGroups, which can raise ValueChanged, rebuild the combo and set the
            // dirty flag. The flag is cleared after it so that merely opening the form counts as
            // unchanged.
            CreateEmailDataDefault();

            _emailDirtyFlag = false;

            // An editable combo lets the user type over a group name, which
            // cmbxCurrentGroup_TextChanged turns into a rename.
            cmbxCurrentGroup.DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// Rereads the XML file, so unsaved master edits are dropped, and ReadXml throws if the
        /// file is missing. The group count it derives is pushed into the spinner, which drives the
        /// rest of the setup.
        /// </summary>
        public void CreateEmailDataDefault()
        {
            _emailGlobalDS = new DataSet();
            _emailGlobalDS.ReadXml("EmailGroupsMaster.xml");

            int i = 0;
            listView1.Items.Clear();
            if (_emailGlobalDS.Tables.Count > 0)
            {
                for (i = 0; i < _emailGlobalDS.Tables[0].Rows.Count; i++)
                {
                    listView1.Items.Add(_emailGlobalDS.Tables[0].Rows[i].ItemArray[0].ToString());
                    listView1.Items[listView1.Items.Count - 1].Name = _emailGlobalDS.Tables[0].Rows[i].ItemArray[1].ToString();
                    listView1.Items[listView1.Items.Count - 1].SubItems.Add(_emailGlobalDS.Tables[0].Rows[i].ItemArray[1].ToString());
                }
            }

            // Select with no filter returns only current rows, so rows already marked Deleted are
            // not counted.
            DataRow[] selections2 = _emailContactsDS.Select();

            List<string> groupNames = new List<string>();

            // Collects distinct names in order of first appearance; rows named A, B, A give two
            // groups.
            for (i = 0; i < selections2.Length; i++)
            {
                if (!groupNames.Contains(selections2[i]["emGpNm"].ToString()))
                {
                    groupNames.Add(selections2[i]["emGpNm"].ToString());
                }
            }

            // With no groups the group controls are disabled. ValueChanged enables them again once
            // the count rises above zero.
            if (groupNames.Count == 0)
            {
                cmbxCurrentGroup.Enabled = false;
                listView2.Enabled = false;
            }

            nudNoOfGroups.Value = groupNames.Count;
        }

        /// <summary>
        /// A count of 0 disables the group box, and a count from 1 to 50 rebuilds the combo. With
        /// the spinner's default maximum of 100, a value such as 70 is set back to 50, which
        /// re-enters this handler and builds 50 entries.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (nudNoOfGroups.Value == 0)
            {
                groupBox2.Enabled = false;
            }
            else if (nudNoOfGroups.Value > 0 && nudNoOfGroups.Value <= 50)
            {
                groupBox2.Enabled = true;

                cmbxCurrentGroup.Items.Clear();
                // Ordering by emGpNo keeps each name in its numbered place. Every row needs a
                // value that converts to an integer.
                DataRow[] selections2 = _emailContactsDS.Select().OrderBy(r => Convert.ToInt32(r["emGpNo"])).ToArray();
                List<string> groupNames = new List<string>();

                for (int i = 0; i < selections2.Length; i++)
                {
                    if (!groupNames.Contains(selections2[i]["emGpNm"].ToString()))
                    {
                        groupNames.Add(selections2[i]["emGpNm"].ToString());
                    }
                }

                // Group names already present in the contact rows fill the first slots in the order
                // of their group numbers. Extra slots get default names, so raising the count from 2
                // to 4 adds "group3" and "group4".
                for (int i = 0; i < nudNoOfGroups.Value; i++)
                {
                    if (groupNames.Count > i)
                    {
                        cmbxCurrentGroup.Items.Add(groupNames[i]);
                    }
                    else
                    {
                        cmbxCurrentGroup.Items.Add("group" + (i + 1).ToString());
                    }
                }
                // Selecting index 0 raises SelectedIndexChanged, so listView2 shows the first
                // group straight away.
                if (cmbxCurrentGroup.Items.Count > 0) cmbxCurrentGroup.SelectedIndex = 0;
            }
            else if (nudNoOfGroups.Value > 50) nudNoOfGroups.Value = 50;

            // Marks the form dirty even when the change only came from CreateEmailDataDefault
            // during Load.
            _emailDirtyFlag = true;

            if (nudNoOfGroups.Value > 0)
            {
                cmbxCurrentGroup.Enabled = true;
                listView2.Enabled = true;
            }
        }

        /// <summary>
        /// Records the new index and refills listView2 with the rows whose emGpNm equals the combo
        /// text.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            lastSelectedIndex = cmbxCurrentGroup.SelectedIndex;
            if (cmbxCurrentGroup.Items.Count > 0)
            {
                listView2.Items.Clear();
                // Contacts of the picked group, whatever its place, are matched by the group name in
                // the combo text, with single quotes doubled so the filter expression stays valid.
                {
                    DataRow[] selections = _emailContactsDS.Select("emGpNm='" + cmbxCurrentGroup.Text.Replace("'", "''") + "'");

                    for (int i = 0; i < selections.Length; i++)
                    {
                        // The address goes into sub-item 1, which the << handler uses to find the
                        // row to delete.
                        listView2.Items.Add(selections[i]["emNm"].ToString());
                        listView2.Items[listView2.Items.Count - 1].SubItems.Add(selections[i]["emAd"].ToString());
                    }
                }
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a master contact acts like the >> button.
            btnSelectedAddContact_Click(sender, e);
        }

        private void listView2_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a group member acts like the << button.
            btnSelectedRemoveContact_Click(sender, e);
        }

        /// <summary>
        /// The duplicate check compares the contact name exactly, not the address. A second contact
        /// with the same name as one already in the group is therefore treated as present, and the
        /// existing entry is highlighted instead.
        /// </summary>
        private void btnSelectedAddContact_Click(object sender, EventArgs e)
        {
            if (nudNoOfGroups.Value <= 0) return;

            _emailDirtyFlag = true;
            for (int i = 0; i < listView1.SelectedItems.Count; i++)
            {
                // The search is skipped on an empty list, where start index 0 is not a valid
                // index.
                ListViewItem foundExisting = listView2.Items.Count == 0 ? null : listView2.FindItemWithText(listView1.SelectedItems[i].Text, false, 0, false);
                if (foundExisting == null)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = listView1.SelectedItems[i].Text; //Name
                    lvi.Name = listView1.SelectedItems[i].SubItems[1].Text; //email Address  
                    lvi.SubItems.Add(new ListViewItem.ListViewSubItem());
                    lvi.SubItems[1].Text = listView1.SelectedItems[i].SubItems[1].Text;
                    listView2.Items.Add(lvi);

                    DataRow newRow = _emailContactsDS.NewRow();
                    // The row values come from table 0 at the listView1 index. The selected third
                    // item, for example, reads row 2, so this holds only while list and table stay
                    // aligned.
                    newRow["emNm"] = _emailGlobalDS.Tables[0].Rows[listView1.SelectedIndices[i]].ItemArray[0];
                    newRow["emAd"] = _emailGlobalDS.Tables[0].Rows[listView1.SelectedIndices[i]].ItemArray[1];
                    // The third combo entry stores group number 3, and its current text is stored
                    // as the group name.
                    newRow["emGpNo"] = cmbxCurrentGroup.SelectedIndex + 1;
                    newRow["emGpNm"] = cmbxCurrentGroup.Text;
                    _emailContactsDS.Rows.Add(newRow);
                }
                else
                {
                    // Moves the selection onto the entry that already exists and focuses listView2
                    // so the highlight is visible.
                    listView2.SelectedItems.Clear();
                    listView2.SelectedIndices.Add(foundExisting.Index);
                    listView2.Select();
                }
            }
        }

        /// <summary>
        /// Walks the selection from last to first, so removing an item does not shift the indices
        /// still to be visited.
        /// </summary>
        private void btnSelectedRemoveContact_Click(object sender, EventArgs e)
        {
            _emailDirtyFlag = true;
            for (int i = listView2.SelectedItems.Count - 1; i >= 0; i--)
            {
                // The row is matched by address and shown group together, so the same contact in
                // other groups is left alone.
                DataRow[] selections = _emailContactsDS.Select("emAd='" + listView2.Items[listView2.SelectedIndices[i]].SubItems[1].Text.Replace("'", "''") + "' AND emGpNm='" + cmbxCurrentGroup.Text.Replace("'", "''") + "'");
                if (selections.Length > 0)
                {
                    // Only the first row with this address in the shown group is deleted from the group table
                    // (Cancel's reject brings it back).
                    selections[0].Delete();
                }
                listView2.Items[listView2.SelectedIndices[i]].Remove();
            }
        }

        /// <summary>
        /// Nothing is written when the flag is clear, so closing with no edits leaves the file
        /// untouched.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_emailDirtyFlag)
            {
                // AcceptChanges commits the edits to the group table in memory. Only the contact
                // DataSet is written to the file, with its schema, so that a list with no contacts
                // is read back as its empty table.
                _emailContactsDS.AcceptChanges();
                // The master list is written to the same file CreateEmailDataDefault reads.
                _emailGlobalDS.WriteXml("EmailGroupsMaster.xml", XmlWriteMode.WriteSchema);

                _emailDirtyFlag = false;
            }

            this.Close();
        }

        /// <summary>
        /// Answering No returns before Close is called. With no edits the form closes without
        /// asking.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (_emailDirtyFlag)
                if (MessageBox.Show("Group settings are changed and not saved. Do you want to discard changes?",
                          "Contact Groups", MessageBoxButtons.YesNo) == DialogResult.No) return;

            this.Close();
        }

        /// <summary>
        /// The new row and the new list item are both appended at the end, which keeps table 0 and
        /// listView1 aligned.
        /// </summary>
        private void btnAddContact_Click(object sender, EventArgs e)
        {
            EmailAddContact addContactFrm = new EmailAddContact();

            if (addContactFrm.ShowDialog() == DialogResult.OK)
            {
                DataRow newEmail = _emailGlobalDS.Tables[0].NewRow();
                newEmail["ContactName"] = addContactFrm.UserName;
                newEmail["MailAddress"] = addContactFrm.UserID;
                _emailGlobalDS.Tables[0].Rows.Add(newEmail);

                listView1.Items.Add(addContactFrm.UserName);
                listView1.Items[listView1.Items.Count - 1].SubItems.Add(addContactFrm.UserID);
                // Focuses the list and selects the new item, scrolling it into view.
                listView1.Select();

                listView1.Items[listView1.Items.Count - 1].Selected = true;
                listView1.Items[listView1.Items.Count - 1].Focused = true;
                listView1.Items[listView1.Items.Count - 1].EnsureVisible();

                _emailDirtyFlag = true;
            }
        }

        /// <summary>
        /// Walks the selection backwards so that each RemoveAt and Remove leaves the remaining
        /// selected indices valid.
        /// </summary>
        private void btnRemoveContact_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
                if (MessageBox.Show("This will remove the selected contact from Contact list as well as all the groups. Are you sure you want to continue?", "Contact Groups", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int i = listView1.SelectedItems.Count - 1; i >= 0; i--)
                    {
                        DataRow[] selections = _emailGlobalDS.Tables[0].Select("MailAddress='" + listView1.Items[listView1.SelectedIndices[i]].SubItems[1].Text.Replace("'", "''") + "'");
                        // The master row is removed by list index, not by the match found, so this
                        // depends on the list and table order agreeing.
                        if (selections.Length > 0) _emailGlobalDS.Tables[0].Rows.RemoveAt(listView1.SelectedIndices[i]);
                        // Deletes the membership row for this address in every group, not only in
                        // the group shown.
                        foreach (DataRow drMember in _emailContactsDS.Select("emAd='" + listView1.Items[listView1.SelectedIndices[i]].SubItems[1].Text.Replace("'", "''") + "'")) drMember.Delete();
                        listView1.Items[listView1.SelectedIndices[i]].Remove();
                    }

                    // Rebuilds listView2 so that deleted members vanish from the shown group.
                    comboBox1_SelectedIndexChanged(sender, e);
                    _emailDirtyFlag = true;
                }
        }

        /// <summary>
        /// Reads a CSV whose first line is a header and discarded. On each later line all double
        /// quotes are removed and the line is split on commas. Fields 0 and 1 become name and
        /// address, with tabs removed, so a line `"Ann"\t,"a1"` yields Ann and a1. Any further
        /// master columns are filled with "0".
        /// </summary>
        private void btnImportContact_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileOpenDialog = new OpenFileDialog();
            fileOpenDialog.FilterIndex = 2;

            fileOpenDialog.Filter = "CSV files (*.csv)|*.csv";
            if (fileOpenDialog.ShowDialog() != DialogResult.OK) return;
            StreamReader reader;
            int newEntryCount = 0;
            string dataRow = "";
            string[] dataRowItem = new string[256];

            Encoding unicode = Encoding.GetEncoding(1250);
            reader = new StreamReader(fileOpenDialog.FileName, unicode);
            // Reads the header line. The loop then reads one data line per pass until the end of
            // the stream.
            dataRow = reader.ReadLine();
            while (!reader.EndOfStream)
            {
                dataRow = reader.ReadLine();
                dataRow = dataRow.Replace("\"", "");
                dataRowItem = dataRow.Split(',');
                // A line without a comma, such as a blank line, yields one field and is skipped.
                if (dataRowItem.Length < 2) continue;
                if (dataRowItem[0].Contains("\t")) dataRowItem[0] = dataRowItem[0].Replace("\t", "");
                if (dataRowItem[0].Contains("\"")) dataRowItem[0] = dataRowItem[0].Replace("\"", "");
                if (dataRowItem[1].Contains("\t")) dataRowItem[1] = dataRowItem[1].Replace("\t", "");
                if (dataRowItem[1].Contains("\"")) dataRowItem[1] = dataRowItem[1].Replace("\"", "");
                // The row array is sized to the master column count, which must be at least two
                // for the two assignments below.
                string[] rowItems = new string[_emailGlobalDS.Tables[0].Columns.Count];
                rowItems[0] = dataRowItem[0];
                rowItems[1] = dataRowItem[1];
                for (int i = 0; i < (_emailGlobalDS.Tables[0].Columns.Count) - 2; i++)
                {
                    rowItems[i + 2] = "0";
                }

                if (_emailGlobalDS.Tables.Count > 0)
                {
                    // Skips any address already in the master list. That includes one added from
                    // an earlier line of the same file, so a repeated address is imported once.
                    DataRow[] selections = _emailGlobalDS.Tables[0].Select("MailAddress='" + dataRowItem[1].Replace("'", "''") + "'");
                    if (selections.Length > 0)
                    {
                        continue;
                    }

                    _emailGlobalDS.Tables[0].Rows.Add(rowItems);

                    listView1.Items.Add(dataRowItem[0]);
                    listView1.Items[listView1.Items.Count - 1].SubItems.Add(dataRowItem[1]);
                    listView1.Select();

                    listView1.Items[listView1.Items.Count - 1].Selected = true;
                    listView1.Items[listView1.Items.Count - 1].Focused = true;
                    listView1.Items[listView1.Items.Count - 1].EnsureVisible();
                    newEntryCount++;
                }
            }
            reader.Close();
            _emailDirtyFlag = true;
            // The count reports only rows actually added, not lines read.
            MessageBox.Show( "Successfully imported " + newEntryCount.ToString() + " contacts.", "Contact Import");
        }

        /// <summary>
        /// Writes a header line, then one `name,&lt;tab&gt;address` line per master row in UTF-16;
        /// three contacts give four lines.
        /// </summary>
        private void btnExportContact_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileSaveDialog = new SaveFileDialog();
            fileSaveDialog.FilterIndex = 2;

            fileSaveDialog.Filter = "CSV files (*.csv)|*.csv";
            if (fileSaveDialog.ShowDialog() != DialogResult.OK) return;
            string[] _header = new string[300];
            _header[0] = "Name,\tEmail ID";
            int i = 1;

            DataRow[] selections = _emailGlobalDS.Tables[0].Select();
            // Replaces the first array with one sized to the row count plus the header.
            _header = new string[selections.Length + 1];
            _header[0] = "Name,\tEmail ID";

            for (int selectionCounter = 0; selectionCounter < selections.Length; selectionCounter++)
            {
                _header[i++] = selections[selectionCounter].ItemArray[0].ToString() + ",\t" + selections[selectionCounter].ItemArray[1].ToString();
            }
            File.WriteAllLines(fileSaveDialog.FileName, _header, Encoding.Unicode);
        }

        /// <summary>
        /// Enables Remove once any master contact is selected.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
                btnRemoveContact.Enabled = true;

        }

        /// <summary>
        /// Typing in the combo text leaves SelectedIndex at -1, and that is when this rename runs.
        /// Every membership row with the old item text takes the new text, and so does the combo
        /// item itself. Rows marked Deleted are skipped because reading their fields throws.
        /// </summary>
        private void cmbxCurrentGroup_TextChanged(object sender, EventArgs e)
        {
            if (cmbxCurrentGroup.SelectedIndex < 0 && lastSelectedIndex >= 0 && lastSelectedIndex < cmbxCurrentGroup.Items.Count)
            {
                string oldName = cmbxCurrentGroup.Items[lastSelectedIndex].ToString();

                for (int i = 0; i < _emailContactsDS.Rows.Count; i++)
                {
                    if (_emailContactsDS.Rows[i].RowState != DataRowState.Deleted && _emailContactsDS.Rows[i]["emGpNm"].ToString() == oldName)
                    {
                        _emailContactsDS.Rows[i]["emGpNm"] = cmbxCurrentGroup.Text;
                    }
                }
                cmbxCurrentGroup.Items[lastSelectedIndex] = cmbxCurrentGroup.Text;
                _emailDirtyFlag = true;
            }
        }

        /// <summary>
        /// Holds designer components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds and wires the controls. Each list gets two sample rows that Load clears. No
        /// Minimum or Maximum is set on nudNoOfGroups, so it keeps the default range of 0 to 100.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Jane Doe",
            "jane.doe@sample-company.example"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "John Roe",
            "john.roe@sample-company.example"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Jane Doe",
            "jane.doe@sample-company.example"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "John Roe",
            "john.roe@sample-company.example"}, -1);
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnRemoveContact = new System.Windows.Forms.Button();
            this.btnAddContact = new System.Windows.Forms.Button();
            this.btnExportContact = new System.Windows.Forms.Button();
            this.btnImportContact = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.cmbxCurrentGroup = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudNoOfGroups = new System.Windows.Forms.NumericUpDown();
            this.btnSelectedAddContact = new System.Windows.Forms.Button();
            this.btnSelectedRemoveContact = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoOfGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.listView1.Location = new System.Drawing.Point(6, 19);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(345, 315);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Contact Name";
            this.columnHeader1.Width = 121;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Mail Address";
            this.columnHeader2.Width = 202;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnRemoveContact);
            this.groupBox1.Controls.Add(this.btnAddContact);
            this.groupBox1.Controls.Add(this.btnExportContact);
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Controls.Add(this.btnImportContact);
            this.groupBox1.Location = new System.Drawing.Point(12, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(357, 371);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Contact List";
            // 
            // btnRemoveContact
            // 
            this.btnRemoveContact.Location = new System.Drawing.Point(91, 342);
            this.btnRemoveContact.Name = "btnRemoveContact";
            this.btnRemoveContact.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveContact.TabIndex = 2;
            this.btnRemoveContact.Text = "Remove";
            this.btnRemoveContact.UseVisualStyleBackColor = true;
            this.btnRemoveContact.Click += new System.EventHandler(this.btnRemoveContact_Click);
            // 
            // btnAddContact
            // 
            this.btnAddContact.Location = new System.Drawing.Point(10, 342);
            this.btnAddContact.Name = "btnAddContact";
            this.btnAddContact.Size = new System.Drawing.Size(75, 23);
            this.btnAddContact.TabIndex = 1;
            this.btnAddContact.Text = "Add";
            this.btnAddContact.UseVisualStyleBackColor = true;
            this.btnAddContact.Click += new System.EventHandler(this.btnAddContact_Click);
            // 
            // btnExportContact
            // 
            this.btnExportContact.Location = new System.Drawing.Point(271, 342);
            this.btnExportContact.Name = "btnExportContact";
            this.btnExportContact.Size = new System.Drawing.Size(75, 23);
            this.btnExportContact.TabIndex = 8;
            this.btnExportContact.Text = "Export...";
            this.btnExportContact.UseVisualStyleBackColor = true;
            this.btnExportContact.Click += new System.EventHandler(this.btnExportContact_Click);
            // 
            // btnImportContact
            // 
            this.btnImportContact.Location = new System.Drawing.Point(190, 342);
            this.btnImportContact.Name = "btnImportContact";
            this.btnImportContact.Size = new System.Drawing.Size(75, 23);
            this.btnImportContact.TabIndex = 7;
            this.btnImportContact.Text = "Import...";
            this.btnImportContact.UseVisualStyleBackColor = true;
            this.btnImportContact.Click += new System.EventHandler(this.btnImportContact_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listView2);
            this.groupBox2.Controls.Add(this.cmbxCurrentGroup);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(435, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(357, 341);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Group Information";
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem3,
            listViewItem4});
            this.listView2.Location = new System.Drawing.Point(6, 46);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(345, 288);
            this.listView2.TabIndex = 5;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.DoubleClick += new System.EventHandler(this.listView2_DoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Contact Name";
            this.columnHeader3.Width = 112;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Mail Address";
            this.columnHeader4.Width = 209;
            // 
            // cmbxCurrentGroup
            // 
            this.cmbxCurrentGroup.FormattingEnabled = true;
            this.cmbxCurrentGroup.Location = new System.Drawing.Point(167, 19);
            this.cmbxCurrentGroup.Name = "cmbxCurrentGroup";
            this.cmbxCurrentGroup.Size = new System.Drawing.Size(184, 21);
            this.cmbxCurrentGroup.TabIndex = 3;
            this.cmbxCurrentGroup.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.cmbxCurrentGroup.TextChanged += new System.EventHandler(this.cmbxCurrentGroup_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(91, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Group Name:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(642, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "No. of groups:";
            // 
            // nudNoOfGroups
            // 
            this.nudNoOfGroups.Location = new System.Drawing.Point(721, 12);
            this.nudNoOfGroups.Name = "nudNoOfGroups";
            this.nudNoOfGroups.Size = new System.Drawing.Size(71, 20);
            this.nudNoOfGroups.TabIndex = 4;
            this.nudNoOfGroups.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // btnSelectedAddContact
            // 
            this.btnSelectedAddContact.Location = new System.Drawing.Point(380, 139);
            this.btnSelectedAddContact.Name = "btnSelectedAddContact";
            this.btnSelectedAddContact.Size = new System.Drawing.Size(44, 35);
            this.btnSelectedAddContact.TabIndex = 5;
            this.btnSelectedAddContact.Text = ">>";
            this.btnSelectedAddContact.UseVisualStyleBackColor = true;
            this.btnSelectedAddContact.Click += new System.EventHandler(this.btnSelectedAddContact_Click);
            // 
            // btnSelectedRemoveContact
            // 
            this.btnSelectedRemoveContact.Location = new System.Drawing.Point(380, 196);
            this.btnSelectedRemoveContact.Name = "btnSelectedRemoveContact";
            this.btnSelectedRemoveContact.Size = new System.Drawing.Size(44, 35);
            this.btnSelectedRemoveContact.TabIndex = 6;
            this.btnSelectedRemoveContact.Text = "<<";
            this.btnSelectedRemoveContact.UseVisualStyleBackColor = true;
            this.btnSelectedRemoveContact.Click += new System.EventHandler(this.btnSelectedRemoveContact_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(717, 385);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(636, 385);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // EmailContactGroup
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(804, 418);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSelectedRemoveContact);
            this.Controls.Add(this.btnSelectedAddContact);
            this.Controls.Add(this.nudNoOfGroups);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmailContactGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contacts";
            this.Load += new System.EventHandler(this.EmailContactGroup_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoOfGroups)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// listView1 mirrors table 0 of _emailGlobalDS row for row, and listView2 shows only the
        /// members of the group named in cmbxCurrentGroup.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnRemoveContact;
        private System.Windows.Forms.Button btnAddContact;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudNoOfGroups;
        private System.Windows.Forms.Button btnSelectedAddContact;
        private System.Windows.Forms.Button btnSelectedRemoveContact;
        /// <summary>
        /// An item's position plus one is the group number stored in new membership rows.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbxCurrentGroup;
        private System.Windows.Forms.Button btnImportContact;
        private System.Windows.Forms.Button btnExportContact;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
