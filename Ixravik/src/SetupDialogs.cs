/*
 * Small modal dialogs of the setup screens, each building its controls in code in its constructor.
 * Preview and InterruptPriority find another open form through Application.OpenForms and take
 * their content from it; when that form isn't open they show an empty menu or an empty list.
 * CommSettings and EmailAddContact hand their results to the caller through properties and public
 * fields. InterruptPriority and IECPrintSettings keep theirs in static fields that outlive the
 * dialog and seed the next instance. In each dialog that has a Cancel button, Cancel leaves the
 * stored values as they were.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>Shows the menu set up in SetupMenu as the unit will show it.</summary>
    public class Preview : Form
    {
        public Preview()
        {
            Text = "Preview";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 240);
            MenuStrip menu = new MenuStrip();
            // Only the first open SetupMenu fills the menu; with none open the strip stays empty.
            foreach (Form frm in System.Windows.Forms.Application.OpenForms)
            {
                if (frm is SetupMenu)
                {
                    ((SetupMenu)frm).FillPreviewMenu(menu);
                    break;
                }
            }
            Controls.Add(menu);
            MainMenuStrip = menu;
        }
    }

    /// <summary>Serial settings of a node, as indexes of the baud rate, parity, data bit and stop bit lists.</summary>
    public class CommSettings : Form
    {
        private readonly ComboBox cmbBaudRate = new ComboBox();
        private readonly ComboBox cmbParity = new ComboBox();
        private readonly ComboBox cmbDataBit = new ComboBox();
        private readonly ComboBox cmbStopBit = new ComboBox();

        public CommSettings()
        {
            Text = "Communication Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 170);
            // Each list holds its values in the order of its ConstantPath array, so the index a
            // property returns is a position in that array.
            foreach (int iBaud in ConstantPath.BAUDRATE)
                cmbBaudRate.Items.Add(iBaud.ToString());
            cmbParity.Items.AddRange(ConstantPath.PARITYARRAY);
            cmbDataBit.Items.AddRange(ConstantPath.DATASIZE);
            cmbStopBit.Items.AddRange(ConstantPath.STOPBITSARRAY);
            // Rows are 30 pixels apart; AddRow places the label and the combo at the given top.
            AddRow("Baud rate", cmbBaudRate, 12);
            AddRow("Parity", cmbParity, 42);
            AddRow("Data bits", cmbDataBit, 72);
            AddRow("Stop bits", cmbStopBit, 102);
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(92, 136);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(174, 136);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Labels sit 3 pixels lower than their combo so the texts line up; DropDownList lets the
        /// user pick only listed items, so SelectedIndex is always a list position or -1.
        /// </summary>
        private void AddRow(string pstrLabel, ComboBox pCombo, int pnTop)
        {
            Label lbl = new Label();
            lbl.Text = pstrLabel;
            lbl.Location = new Point(12, pnTop + 3);
            lbl.AutoSize = true;
            pCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            pCombo.Location = new Point(100, pnTop);
            pCombo.Width = 148;
            Controls.Add(lbl);
            Controls.Add(pCombo);
        }

        /// <summary>
        /// With nothing selected SelectedIndex is -1, which becomes 0, the first list entry.
        /// </summary>
        private static byte GetIndex(ComboBox pCombo)
        {
            return (byte)Math.Max(0, pCombo.SelectedIndex);
        }

        /// <summary>
        /// An index past the end of the list selects the first entry instead of throwing.
        /// </summary>
        private static void SetIndex(ComboBox pCombo, byte pbtIndex)
        {
            pCombo.SelectedIndex = pbtIndex < pCombo.Items.Count ? pbtIndex : 0;
        }

        // Cancel keeps the values the dialog was opened with.
        public byte BaudRate { get { return DialogResult == DialogResult.Cancel ? _btBaudRate : GetIndex(cmbBaudRate); } set { _btBaudRate = value; SetIndex(cmbBaudRate, value); } }
        /// <summary>
        /// Each getter reads its combo while DialogResult is anything but Cancel, including before
        /// the dialog is shown; the setters need the lists the constructor filled. Example: setting
        /// 9 on a list of 5 shows entry 0, OK then returns 0, yet Cancel returns 9.
        /// </summary>
        public byte Parity { get { return DialogResult == DialogResult.Cancel ? _btParity : GetIndex(cmbParity); } set { _btParity = value; SetIndex(cmbParity, value); } }
        public byte DataBit { get { return DialogResult == DialogResult.Cancel ? _btDataBit : GetIndex(cmbDataBit); } set { _btDataBit = value; SetIndex(cmbDataBit, value); } }
        public byte StopBit { get { return DialogResult == DialogResult.Cancel ? _btStopBit : GetIndex(cmbStopBit); } set { _btStopBit = value; SetIndex(cmbStopBit, value); } }
        /// <summary>
        /// The values last given to the setters, unclamped; the getters return them only after
        /// Cancel.
        /// </summary>
        private byte _btBaudRate, _btParity, _btDataBit, _btStopBit;
    }

    /// <summary>A new e-mail contact: name (UserName) and address (UserID).</summary>
    public class EmailAddContact : Form
    {
        private readonly TextBox tbxName = new TextBox();
        private readonly TextBox tbxAddress = new TextBox();
        public string UserName = "";
        public string UserID = "";

        public EmailAddContact()
        {
            Text = "Add Contact";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 110);
            Label lblName = new Label();
            lblName.Text = "Name";
            lblName.Location = new Point(12, 15);
            lblName.AutoSize = true;
            tbxName.Location = new Point(100, 12);
            tbxName.Width = 208;
            Label lblAddress = new Label();
            lblAddress.Text = "E-mail address";
            lblAddress.Location = new Point(12, 45);
            lblAddress.AutoSize = true;
            tbxAddress.Location = new Point(100, 42);
            tbxAddress.Width = 208;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(152, 76);
            // OK has no DialogResult of its own: btnOK_Click sets it only when the input passes,
            // so a failed check keeps the dialog open.
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(234, 76);
            Controls.AddRange(new Control[] { lblName, tbxName, lblAddress, tbxAddress, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strAddress = tbxAddress.Text.Trim();
            int iAt = strAddress.IndexOf('@');
            if (tbxName.Text.Trim() == "" || iAt <= 0 || strAddress.IndexOf('.', iAt) < 0)
            {
                MessageBox.Show("Enter a name and an e-mail address (name@domain).", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The fields are set only on success, so after Cancel both stay empty strings.
            UserName = tbxName.Text.Trim();
            UserID = strAddress;
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>The tags of an expansion slot that the application uses (name, address, type).</summary>
    public class ExpansionTagUsage : Form
    {
        public ExpansionTagUsage(IEnumerable pTagsUsed)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 260);
            Label lbl = new Label();
            lbl.Text = "These tags of the module are used in the application; the module can't be changed.";
            lbl.Location = new Point(12, 8);
            lbl.Size = new Size(396, 30);
            ListView lv = new ListView();
            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.Location = new Point(12, 40);
            lv.Size = new Size(396, 176);
            lv.Columns.Add("Tag name", 180);
            lv.Columns.Add("Tag address", 180);
            // Every item of pTagsUsed is cast to Prizm3TagStructure, so the sequence must hold
            // only such tags; each one gives one row, name then address.
            foreach (object objTag in pTagsUsed)
            {
                CommonConstants.Prizm3TagStructure tag = (CommonConstants.Prizm3TagStructure)objTag;
                ListViewItem item = lv.Items.Add(tag._TagName);
                item.SubItems.Add(tag._TagAddress);
            }
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(333, 226);
            Controls.AddRange(new Control[] { lbl, lv, btnOK });
            AcceptButton = btnOK;
        }
    }

    /// <summary>
    /// Order in which the hardware interrupt blocks are served: the first block of the list has
    /// the highest priority.
    /// </summary>
    public class InterruptPriority : Form
    {
        /// <summary>Block names by priority, highest first.</summary>
        public static List<string> PriorityOrder = new List<string>();
        private readonly ListBox lbxBlocks = new ListBox();

        public InterruptPriority()
        {
            Text = "Interrupt Priority";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 240);
            lbxBlocks.Location = new Point(12, 12);
            lbxBlocks.Size = new Size(190, 216);
            // The blocks of the open configuration, in the order set before; new blocks come last.
            List<string> lstBlocks = new List<string>();
            // If more than one HWIntr_Config is open, the last one found supplies the blocks; with
            // none open the list stays empty.
            foreach (Form frm in System.Windows.Forms.Application.OpenForms)
            {
                if (frm is HWIntr_Config)
                    lstBlocks = ((HWIntr_Config)frm).GetInterruptBlockNames();
            }
            // Example: stored order B, A, X and current blocks A, B, C give B, A, C: X is skipped
            // because it is no longer a block, and C is added after the stored ones.
            foreach (string strBlock in PriorityOrder)
            {
                if (lstBlocks.Contains(strBlock))
                    lbxBlocks.Items.Add(strBlock);
            }
            foreach (string strBlock in lstBlocks)
            {
                if (!lbxBlocks.Items.Contains(strBlock))
                    lbxBlocks.Items.Add(strBlock);
            }
            Button btnUp = new Button();
            btnUp.Text = "Up";
            btnUp.Location = new Point(212, 12);
            // Up moves the selected block one place towards the top (higher priority), Down one
            // place towards the bottom.
            btnUp.Click += delegate { Move(-1); };
            Button btnDown = new Button();
            btnDown.Text = "Down";
            btnDown.Location = new Point(212, 42);
            btnDown.Click += delegate { Move(1); };
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(212, 170);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(212, 200);
            Controls.AddRange(new Control[] { lbxBlocks, btnUp, btnDown, btnOK, btnCancel });
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Moving the first item up, the last item down, or with no selection does nothing;
        /// otherwise the item is removed, reinserted one place over and kept selected, e.g. index 2
        /// with Up ends at index 1.
        /// </summary>
        private void Move(int piStep)
        {
            int iIndex = lbxBlocks.SelectedIndex;
            int iNew = iIndex + piStep;
            if (iIndex < 0 || iNew < 0 || iNew >= lbxBlocks.Items.Count)
                return;
            object item = lbxBlocks.Items[iIndex];
            lbxBlocks.Items.RemoveAt(iIndex);
            lbxBlocks.Items.Insert(iNew, item);
            lbxBlocks.SelectedIndex = iNew;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The stored order is replaced by the list as shown, so blocks no longer in the
            // configuration drop out of it; Cancel leaves it untouched.
            PriorityOrder.Clear();
            foreach (object item in lbxBlocks.Items)
                PriorityOrder.Add(item.ToString());
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>What a printout of IEC logic holds: the header, comments and cross references.</summary>
    public class IECPrintSettings : Form
    {
        /// <summary>
        /// Static, so the choices last for the life of the process and every new dialog starts from
        /// them; by default the header and comments are printed but not cross references.
        /// </summary>
        public static bool PrintHeader = true;
        public static bool PrintComments = true;
        public static bool PrintCrossReference = false;
        private readonly CheckBox chkHeader = new CheckBox();
        private readonly CheckBox chkComments = new CheckBox();
        private readonly CheckBox chkCrossReference = new CheckBox();

        public IECPrintSettings()
        {
            Text = "IEC Print Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 140);
            chkHeader.Text = "Print header";
            chkHeader.Checked = PrintHeader;
            chkHeader.Location = new Point(12, 12);
            chkHeader.AutoSize = true;
            chkComments.Text = "Print comments";
            chkComments.Checked = PrintComments;
            chkComments.Location = new Point(12, 40);
            chkComments.AutoSize = true;
            chkCrossReference.Text = "Print cross references";
            chkCrossReference.Checked = PrintCrossReference;
            chkCrossReference.Location = new Point(12, 68);
            chkCrossReference.AutoSize = true;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(92, 104);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(174, 104);
            Controls.AddRange(new Control[] { chkHeader, chkComments, chkCrossReference, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only OK copies the boxes back into the static flags.
            PrintHeader = chkHeader.Checked;
            PrintComments = chkComments.Checked;
            PrintCrossReference = chkCrossReference.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
