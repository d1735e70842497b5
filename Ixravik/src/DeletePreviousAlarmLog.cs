using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Ixravik
{
    /// <summary>
    /// Asks whether the alarm log of the project (NewProjectConfigureData.strAlarmLog) is to be
    /// deleted when logging is set to stop on a full buffer; Yes deletes it.
    /// </summary>
    public class DeletePreviousAlarmLog : Form
    {
        /// <summary>True when opened from the menu, where the question was already asked.</summary>
        public bool MenuFlag;

        public DeletePreviousAlarmLog()
        {
            Text = ApplicationData.StrProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 100);
            Label lbl = new Label();
            lbl.Text = ApplicationData.Language.GetString("DeletePreviousAlarmLogMsg");
            lbl.Location = new Point(12, 12);
            lbl.Size = new Size(296, 40);
            Button btnYes = new Button();
            btnYes.Text = "Yes";
            btnYes.Location = new Point(152, 64);
            btnYes.Click += new EventHandler(btnYes_Click);
            Button btnNo = new Button();
            btnNo.Text = "No";
            btnNo.DialogResult = DialogResult.No;
            btnNo.Location = new Point(234, 64);
            Controls.Add(lbl);
            Controls.Add(btnYes);
            Controls.Add(btnNo);
            CancelButton = btnNo;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            string strLog = ApplicationData.NewProjectConfigureData.strAlarmLog;
            if (!string.IsNullOrEmpty(strLog) && File.Exists(strLog))
                File.Delete(strLog);
            MenuFlag = true;
            DialogResult = DialogResult.Yes;
            Close();
        }
    }
}
