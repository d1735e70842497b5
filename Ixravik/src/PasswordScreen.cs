using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// Asks for the password of the IEC 61131 option. The password is the one the option is
    /// delivered with: its encrypted form (CommonConstants.Encrypt) is the first line of
    /// IECPassword.bin beside the program. OK is given only for that password; without the file
    /// no entry opens the option.
    /// </summary>
    public class PasswordScreen : Form
    {
        public const string PASSWORDFILE = "IECPassword.bin";
        private readonly TextBox tbxPassword = new TextBox();

        public PasswordScreen()
        {
            Text = "IEC 61131 Password";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 90);
            Label lbl = new Label();
            lbl.Text = "Password";
            lbl.Location = new Point(12, 15);
            lbl.AutoSize = true;
            tbxPassword.PasswordChar = '*';
            tbxPassword.Location = new Point(90, 12);
            tbxPassword.Width = 198;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(132, 52);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(214, 52);
            Controls.Add(lbl);
            Controls.Add(tbxPassword);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strExpected = null;
            if (File.Exists(PASSWORDFILE))
            {
                using (StreamReader reader = new StreamReader(PASSWORDFILE))
                    strExpected = reader.ReadLine();
            }
            if (!string.IsNullOrEmpty(strExpected) && tbxPassword.Text != string.Empty && CommonConstants.Encrypt(tbxPassword.Text) == strExpected.Trim())
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            MessageBox.Show("Wrong password.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            tbxPassword.SelectAll();
            tbxPassword.Focus();
        }
    }
}
