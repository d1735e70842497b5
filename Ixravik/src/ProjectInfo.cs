/*
 * Shows a fixed-size dialog that collects a new project's title, author, password and description,
 * and on OK copies them into public string fields for the caller to read after the dialog closes.
 * The constructor builds the layout, with AddRow placing each label and input pair at a given top
 * offset. The OK handler stamps the entry with the current time and date, sets Finish and closes.
 * Cancel sets only the dialog result, so every field keeps its empty default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixravik
{
    /// <summary>
    /// Title, author, password and description of a new project. Finish tells the caller that
    /// the user confirmed them; the time and date of the entry go with them.
    /// </summary>
    public class ProjectInfo : Form
    {
        /// <summary>
        /// Set to true only by btnOK_Click; Cancel, Escape or the window's close box leave it
        /// false.
        /// </summary>
        public bool Finish;
        public string str_ProjectInfoTitle = "";
        public string str_ProjectInfoAuthor = "";
        public string str_ProjectInfoPassword = "";
        public string str_ProjectInfoDescription = "";
        /// <summary>
        /// On OK, this field and the date field below are filled from one DateTime.Now reading, in
        /// the current culture's short time and short date formats.
        /// </summary>
        public string str_ProjectInfoTimeLastEdited = "";
        public string str_ProjectInfoDateLastEdited = "";

        private readonly TextBox tbxTitle = new TextBox();
        private readonly TextBox tbxAuthor = new TextBox();
        private readonly TextBox tbxPassword = new TextBox();
        private readonly TextBox tbxDescription = new TextBox();

        public ProjectInfo()
        {
            Text = "Project Information";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 250);
            tbxPassword.PasswordChar = '*';
            // MaxLength limits only what the user can type; the limits come from the ConstantPath
            // values.
            tbxPassword.MaxLength = Convert.ToInt32(ConstantPath.PROJECTPASSWORDMAX);
            tbxDescription.Multiline = true;
            tbxDescription.Height = 80;
            tbxDescription.MaxLength = Convert.ToInt32(ConstantPath.PROJECTDESCRIPTION);
            // Rows are 30 pixels apart; the 80-pixel description box at 102 ends at 182, above the
            // buttons at 212.
            AddRow("Title", tbxTitle, 12);
            AddRow("Author", tbxAuthor, 42);
            AddRow("Password", tbxPassword, 72);
            AddRow("Description", tbxDescription, 102);

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(192, 212);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(274, 212);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void AddRow(string pstrLabel, Control pControl, int pnTop)
        {
            Label lbl = new Label();
            lbl.Text = pstrLabel;
            lbl.Location = new Point(12, pnTop + 3);
            lbl.AutoSize = true;
            // At x 100 with width 248, each input ends at 348, inside the 360-pixel client width.
            pControl.Location = new Point(100, pnTop);
            pControl.Width = 248;
            Controls.Add(lbl);
            Controls.Add(pControl);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DateTime dtNow = DateTime.Now;
            // Title and author are trimmed, but the password and description are stored exactly as
            // typed, so spaces in a password count.
            str_ProjectInfoTitle = tbxTitle.Text.Trim();
            str_ProjectInfoAuthor = tbxAuthor.Text.Trim();
            str_ProjectInfoPassword = tbxPassword.Text;
            str_ProjectInfoDescription = tbxDescription.Text;
            str_ProjectInfoTimeLastEdited = dtNow.ToShortTimeString();
            str_ProjectInfoDateLastEdited = dtNow.ToShortDateString();
            Finish = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
