/*
 * Shows a fixed-size modal dialog with an icon, a message label and an OK button. The caller sets
 * MessageNumber, MessCaption and MessageIcon before showing it. OnLoad then looks up the message
 * text in the resources, sets the caption and picks the icon, so changes made after the form has
 * loaded are not shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClassList
{
    /// <summary>
    /// The designer's message dialog: shows the message MessageNumber with the caption
    /// MessCaption and the icon MessageIcon (a MessageBoxIcon, or 1 error, 2 information,
    /// 3 warning).
    /// </summary>
    public class MesgBox : Form
    {
        /// <summary>The dialog's texts: message N is "strMessageN"; the callers read others.</summary>
        public System.Resources.ResourceManager MesgBoxResourceManager = new System.Resources.ResourceManager("ClassList.MesgBox", typeof(MesgBox).Assembly);

        private readonly Label _mesgBoxText = new Label();
        private readonly PictureBox _mesgBoxIcon = new PictureBox();
        private readonly Button _mesgBoxOK = new Button();

        public int MessageNumber { get; set; }
        public string MessCaption { get; set; }
        public object MessageIcon { get; set; }

        public MesgBox()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 120);
            _mesgBoxIcon.SetBounds(12, 16, 32, 32);
            _mesgBoxText.SetBounds(56, 16, 312, 56);
            _mesgBoxOK.SetBounds(293, 84, 75, 25);
            _mesgBoxOK.Text = "OK";
            _mesgBoxOK.DialogResult = DialogResult.OK;
            // OK closes the dialog with DialogResult.OK, and Enter presses it because it is the
            // accept button.
            AcceptButton = _mesgBoxOK;
            Controls.Add(_mesgBoxIcon);
            Controls.Add(_mesgBoxText);
            Controls.Add(_mesgBoxOK);
        }

        /// <summary>Text of message pNumber.</summary>
        public string GetMessage(int pNumber)
        {
            // Message 5 is looked up as "strMessage5"; a missing resource gives an empty text.
            return MesgBoxResourceManager.GetString("strMessage" + pNumber) ?? "";
        }

        private Icon GetIcon()
        {
            // A null MessageIcon counts as 0.
            int kind = MessageIcon is MessageBoxIcon ? (int)(MessageBoxIcon)MessageIcon : Convert.ToInt32(MessageIcon ?? 0);
            // A MessageBoxIcon value maps by the enum, so a plain int 16 is not Error: it goes to
            // the switch below and gets no icon.
            if (MessageIcon is MessageBoxIcon)
            {
                if (kind == (int)MessageBoxIcon.Error) return SystemIcons.Error;
                if (kind == (int)MessageBoxIcon.Warning) return SystemIcons.Warning;
                if (kind == (int)MessageBoxIcon.Information) return SystemIcons.Information;
                if (kind == (int)MessageBoxIcon.Question) return SystemIcons.Question;
                return null;
            }
            // Any number other than 1 to 3, including the 0 of a null MessageIcon, shows no icon.
            switch (kind)
            {
                case 1: return SystemIcons.Error;
                case 2: return SystemIcons.Information;
                case 3: return SystemIcons.Warning;
                default: return null;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            Text = MessCaption ?? "";
            _mesgBoxText.Text = GetMessage(MessageNumber);
            Icon icon = GetIcon();
            _mesgBoxIcon.Image = icon == null ? null : icon.ToBitmap();
            // base.OnLoad runs last, so Load handlers see the filled-in text and icon.
            base.OnLoad(e);
        }
    }

    /// <summary>The same dialog as shown for text-based products.</summary>
    public class InfoMsgBox : MesgBox
    {
    }
}
