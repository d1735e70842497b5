/*
 * Adds a protocol name, and for serial ports an optional model, to the shared protocol lists in
 * ApplicationData. The constructor resets the static flagOK and builds three rows: a port choice,
 * a protocol box and a model box. On OK, the Ethernet path adds an EthernetParams entry when no
 * entry has that protocol name, and the model is ignored. The serial path finds or creates a
 * CommonProtocol, then adds the model when it is new. The caller sets flagCopy before showing the
 * dialog and reads flagOK afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixravik
{
    /// <summary>
    /// Adds a protocol (with one model) to the protocols the project dialogs offer: serial
    /// protocols go to ApplicationData.LstCommonProtocols, Ethernet ones to EthernetPortList.
    /// flagOK tells the caller what was done (flagCopy on OK, 0 otherwise).
    /// </summary>
    public class ProtocolMaintenance : Form
    {
        /// <summary>What the dialog reports in flagOK when the user confirms.</summary>
        public int flagCopy;
        public bool IsProtocolAdd;
        /// <summary>Result of the last use of the dialog.</summary>
        public static int flagOK;

        private ComboBox cmbPort = new ComboBox();
        private TextBox tbxProtocol = new TextBox();
        private TextBox tbxModel = new TextBox();

        public ProtocolMaintenance()
        {
            // flagOK is static, so building any new dialog wipes the result left by the previous
            // one, and a cancelled dialog reports 0.
            flagOK = 0;
            Text = ApplicationData.Language.GetString("ProtocolMaintenanceText");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 150);

            cmbPort.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPort.Items.AddRange(new object[] { "Serial", "Ethernet" });
            // btnOK_Click treats index 1 as Ethernet and every other index as serial, so the item
            // order matters.
            cmbPort.SelectedIndex = 0;
            AddRow("Port", cmbPort, 12);
            AddRow("Protocol", tbxProtocol, 42);
            AddRow("Model", tbxModel, 72);

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(152, 112);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(234, 112);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>Only users who may change the project's setup may add protocols.</summary>
        public bool AccessLevelFlag
        {
            // The comparison is exact and case-sensitive, so any other role text, null included,
            // gives true.
            get { return ApplicationData.Role != "viewer"; }
        }

        private void AddRow(string pstrLabel, Control pControl, int pnTop)
        {
            Label lbl = new Label();
            lbl.Text = pstrLabel;
            lbl.Location = new Point(12, pnTop + 3);
            lbl.AutoSize = true;
            pControl.Location = new Point(90, pnTop);
            pControl.Width = 218;
            Controls.Add(lbl);
            Controls.Add(pControl);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strProtocol = tbxProtocol.Text.Trim();
            string strModel = tbxModel.Text.Trim();
            // The name is trimmed first, so a name made only of spaces is refused too, and the
            // dialog stays open for correction.
            if (strProtocol == string.Empty)
            {
                MessageBox.Show(ApplicationData.Language.GetString("ProtocolNameEmptyMsg"), ApplicationData.StrProductName);
                return;
            }
            if (cmbPort.SelectedIndex == 1)
            {
                bool blKnown = false;
                foreach (EthernetParams ethParams in ApplicationData.EthernetPortList)
                    blKnown |= ethParams.EtherParamsProtocol == strProtocol;
                if (!blKnown)
                {
                    EthernetParams ethNew = new EthernetParams();
                    ethNew.EtherParamsProtocol = strProtocol;
                    ApplicationData.EthernetPortList.Add(ethNew);
                }
            }
            else
            {
                CommonProtocol protocol = null;
                foreach (CommonProtocol item in ApplicationData.LstCommonProtocols)
                {
                    // The stored name is trimmed before comparing, and if several entries match,
                    // the last one found is used.
                    if (item.strProtocolPort.Trim() == strProtocol)
                        protocol = item;
                }
                if (protocol == null)
                {
                    protocol = new CommonProtocol();
                    protocol.strProtocolPort = strProtocol;
                    ApplicationData.LstCommonProtocols.Add(protocol);
                }
                // The model name is compared exactly; an empty model or one already in the list
                // adds nothing, while a new protocol is still kept.
                if (strModel != string.Empty && !protocol.lstProtocol.Exists(delegate(SerialPortProtocol p) { return p.strModel == strModel; }))
                {
                    SerialPortProtocol model = new SerialPortProtocol();
                    model.AssignValue();
                    // These assignments run after AssignValue, so the protocol, port and model
                    // always end with the dialog's values.
                    model.strProtocol = model.strProtocolPort = strProtocol;
                    model.strModel = strModel;
                    protocol.lstProtocol.Add(model);
                }
            }
            // Set on both paths even when nothing new was added because the protocol and model
            // already existed.
            flagOK = flagCopy;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
