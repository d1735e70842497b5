/*
 * Edits one of the four frame-byte sets of a universal serial driver in a modal dialog. The
 * constructor turns mode and direction into one of the keys STX, ETX, RECSTX or RECETX. GetCount,
 * GetFrames and SetFrames use that key to pick the matching driver fields. The stored count and
 * frames fill a spinner and five two-character hex boxes, and the spinner enables only the first
 * boxes. Save parses the enabled boxes, writes the count and all five frames back into the same
 * driver object, then raises the event and closes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// Frame bytes of the universal serial driver: the start (STX) or end (ETX) characters of a
    /// sent frame (direction 0) or of a received one (RECSTX, RECETX; direction 1), up to five
    /// hexadecimal values. Save hands the driver back through _getSTXSettings.
    /// </summary>
    public class STXSettingDlg : Form
    {
        /// <summary>
        /// Subscribers get the driver object the dialog edited, after SetFrames has written into
        /// it.
        /// </summary>
        public delegate void _getSTXSettingsValues(CommonConstants.UniversalSerialDriver pobjSerDriver);
        public event _getSTXSettingsValues _getSTXSettings;

        /// <summary>
        /// GetFrames and SetFrames read and write exactly five frame fields per mode, so the boxes,
        /// the spinner's maximum and the layout all follow this value.
        /// </summary>
        private const int MAX_FRAME_BYTES = 5;
        private readonly string _strMode;
        private readonly CommonConstants.UniversalSerialDriver _objSerialDriver;
        private readonly NumericUpDown nudNoOfBytes = new NumericUpDown();
        private readonly TextBox[] tbxFrames = new TextBox[MAX_FRAME_BYTES];

        /// <param name="pstrMode">"STX", "ETX", "RECSTX" or "RECETX".</param>
        /// <param name="pbtDirection">0: transmit, 1: receive.</param>
        /// <param name="pblUpdateFlag">True while an existing node is being edited.</param>
        public STXSettingDlg(string pstrMode, CommonConstants.UniversalSerialDriver pobjSerialDriver, int pbtDirection, bool pblUpdateFlag)
        {
            // Receive direction adds the REC prefix once: direction 1 with "ETX" gives "RECETX",
            // while "RECETX" stays as it is; in direction 0 the mode is kept as given.
            _strMode = pbtDirection == 1 && !pstrMode.StartsWith("REC") ? "REC" + pstrMode : pstrMode;
            // With no driver a new one is made, so Save still has an object to fill and hand back.
            _objSerialDriver = pobjSerialDriver ?? new CommonConstants.UniversalSerialDriver();

            // Example: "RECSTX" gives the title "Receive STX Settings".
            Text = _strMode.Replace("REC", "Receive ") + " Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // Room for the count row, five byte rows of 26 pixels each and the buttons: 120 + 5 ×
            // 26 = 250 pixels high.
            ClientSize = new Size(300, 120 + MAX_FRAME_BYTES * 26);

            Label lblCount = new Label();
            lblCount.Text = "No. of bytes";
            lblCount.Location = new Point(12, 15);
            lblCount.AutoSize = true;
            nudNoOfBytes.Minimum = 1;
            nudNoOfBytes.Maximum = MAX_FRAME_BYTES;
            nudNoOfBytes.Location = new Point(140, 12);
            nudNoOfBytes.ValueChanged += new EventHandler(nudNoOfBytes_ValueChanged);
            Controls.Add(lblCount);
            Controls.Add(nudNoOfBytes);
            for (int i = 0; i < MAX_FRAME_BYTES; i++)
            {
                Label lbl = new Label();
                lbl.Text = "Byte " + (i + 1) + " (hex)";
                lbl.Location = new Point(12, 47 + i * 26);
                lbl.AutoSize = true;
                tbxFrames[i] = new TextBox();
                tbxFrames[i].Location = new Point(140, 44 + i * 26);
                tbxFrames[i].MaxLength = 2;
                tbxFrames[i].KeyPress += new KeyPressEventHandler(tbxFrame_KeyPress);
                Controls.Add(lbl);
                Controls.Add(tbxFrames[i]);
            }
            Button btnSave = new Button();
            btnSave.Text = "Save";
            btnSave.Location = new Point(132, ClientSize.Height - 40);
            btnSave.Click += new EventHandler(btnSave_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(214, ClientSize.Height - 40);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            AcceptButton = btnSave;
            CancelButton = btnCancel;

            // The spinner gets the stored count clamped to 1..5, but the boxes are filled by the
            // raw count: a stored count of 0 shows spinner 1 with all boxes empty, and a count of
            // 2 with frames 2 and 13 shows "02" and "0D".
            ushort[] ausFrames = GetFrames();
            byte btCount = GetCount();
            nudNoOfBytes.Value = Math.Max(1, Math.Min(MAX_FRAME_BYTES, (int)btCount));
            for (int i = 0; i < MAX_FRAME_BYTES; i++)
                tbxFrames[i].Text = i < btCount ? ausFrames[i].ToString("X2") : "";
            // ValueChanged fires only when Value changes, so this call sets the enabled boxes for
            // the loaded count in every case, also when the count equals the spinner's starting
            // value.
            nudNoOfBytes_ValueChanged(null, null);
        }

        /// <summary>
        /// Every mode other than ETX, RECSTX and RECETX, STX among them, falls through to the
        /// transmit STX count; GetFrames and SetFrames choose the same way.
        /// </summary>
        private byte GetCount()
        {
            switch (_strMode)
            {
                case "ETX": return _objSerialDriver._btNoOfBytesETX;
                case "RECSTX": return _objSerialDriver._btRecNoOfBytesSTX;
                case "RECETX": return _objSerialDriver._btRecNoOfBytesETX;
                default: return _objSerialDriver._btNoOfBytesSTX;
            }
        }

        private ushort[] GetFrames()
        {
            CommonConstants.UniversalSerialDriver d = _objSerialDriver;
            switch (_strMode)
            {
                case "ETX": return new ushort[] { d._usETXFrame0, d._usETXFrame1, d._usETXFrame2, d._usETXFrame3, d._usETXFrame4 };
                case "RECSTX": return new ushort[] { d._usRecSTXFrame0, d._usRecSTXFrame1, d._usRecSTXFrame2, d._usRecSTXFrame3, d._usRecSTXFrame4 };
                case "RECETX": return new ushort[] { d._usRecETXFrame0, d._usRecETXFrame1, d._usRecETXFrame2, d._usRecETXFrame3, d._usRecETXFrame4 };
                default: return new ushort[] { d._usSTXFrame0, d._usSTXFrame1, d._usSTXFrame2, d._usSTXFrame3, d._usSTXFrame4 };
            }
        }

        /// <summary>
        /// Writes the count and all five frames of the mode's set; Save passes zeros for the boxes
        /// past the count, so frames no longer in use are cleared.
        /// </summary>
        private void SetFrames(byte pbtCount, ushort[] pausFrames)
        {
            CommonConstants.UniversalSerialDriver d = _objSerialDriver;
            switch (_strMode)
            {
                case "ETX":
                    d._btNoOfBytesETX = pbtCount;
                    d._usETXFrame0 = pausFrames[0]; d._usETXFrame1 = pausFrames[1]; d._usETXFrame2 = pausFrames[2]; d._usETXFrame3 = pausFrames[3]; d._usETXFrame4 = pausFrames[4];
                    break;
                case "RECSTX":
                    d._btRecNoOfBytesSTX = pbtCount;
                    d._usRecSTXFrame0 = pausFrames[0]; d._usRecSTXFrame1 = pausFrames[1]; d._usRecSTXFrame2 = pausFrames[2]; d._usRecSTXFrame3 = pausFrames[3]; d._usRecSTXFrame4 = pausFrames[4];
                    break;
                case "RECETX":
                    d._btRecNoOfBytesETX = pbtCount;
                    d._usRecETXFrame0 = pausFrames[0]; d._usRecETXFrame1 = pausFrames[1]; d._usRecETXFrame2 = pausFrames[2]; d._usRecETXFrame3 = pausFrames[3]; d._usRecETXFrame4 = pausFrames[4];
                    break;
                default:
                    d._btNoOfBytesSTX = pbtCount;
                    d._usSTXFrame0 = pausFrames[0]; d._usSTXFrame1 = pausFrames[1]; d._usSTXFrame2 = pausFrames[2]; d._usSTXFrame3 = pausFrames[3]; d._usSTXFrame4 = pausFrames[4];
                    break;
            }
        }

        /// <summary>Only as many byte boxes as the count says are open.</summary>
        private void nudNoOfBytes_ValueChanged(object sender, EventArgs e)
        {
            // Box i is enabled while i is below the count: a count of 3 enables boxes 1 to 3 and
            // disables 4 and 5; disabled boxes keep their text.
            for (int i = 0; i < MAX_FRAME_BYTES; i++)
                tbxFrames[i].Enabled = i < nudNoOfBytes.Value;
        }

        private void tbxFrame_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only hex digits and backspace (character 8) get through; Save still parses every
            // used box, since text can reach a box without a key press.
            if (e.KeyChar != 8 && !Uri.IsHexDigit(e.KeyChar))
                e.Handled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The spinner keeps the value within 1..5, so the cast to byte can't overflow.
            byte btCount = (byte)nudNoOfBytes.Value;
            ushort[] ausFrames = new ushort[MAX_FRAME_BYTES];
            // Only the enabled boxes are parsed; the first empty or non-hex one stops Save with a
            // warning and focus on that box, leaving the driver unchanged.
            for (int i = 0; i < btCount; i++)
            {
                if (!ushort.TryParse(tbxFrames[i].Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out ausFrames[i]))
                {
                    MessageBox.Show("Enter byte " + (i + 1) + " as a hexadecimal value (00 to FF).", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxFrames[i].Focus();
                    return;
                }
            }
            // Example: count 2 with "02" and "0D" writes frames 2, 13, 0, 0, 0.
            SetFrames(btCount, ausFrames);
            // The event is raised before the dialog closes, so handlers run while it is still
            // open.
            if (_getSTXSettings != null)
                _getSTXSettings(_objSerialDriver);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
