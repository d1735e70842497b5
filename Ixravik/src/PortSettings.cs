/*
 * Lets the user pick the printer port's baud rate, parity, data bits and stop bits from fixed
 * drop-down lists filled from the ConstantPath tables. When the dialog loads, it asks its owner
 * for the current record through _getPrinterPortSettings and selects each list by the stored
 * index. OK builds a new record from the selected positions, passes it to _setPrinterPortSettings,
 * raises _portSettingsSetHardwareInfo and closes with DialogResult.OK. The owner must subscribe to
 * the events before showing the dialog, because Load and OK read them at those moments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// Serial settings of the printer port. The node dialog supplies and takes the settings
    /// through the events (the port is the one chosen there); OK also records the printer in the
    /// port's hardware information.
    /// </summary>
    public class PortSettings : Form
    {
        /// <summary>
        /// The owner may return null; Load then falls back to a default record.
        /// </summary>
        public delegate CommonConstants.PrinterPortSettings GetPrinterPortSettings();
        public delegate void SetPrinterPortSettings(CommonConstants.PrinterPortSettings pPrinterPortSettings);
        public delegate void SetHardwareInformation();

        public event GetPrinterPortSettings _getPrinterPortSettings;
        public event SetPrinterPortSettings _setPrinterPortSettings;
        public event SetHardwareInformation _portSettingsSetHardwareInfo;

        private readonly ComboBox cmbBaudRate = new ComboBox();
        private readonly ComboBox cmbParity = new ComboBox();
        private readonly ComboBox cmbDataBits = new ComboBox();
        private readonly ComboBox cmbStopBits = new ComboBox();
        /// <summary>
        /// The record shown by the dialog; OK replaces it with a new one rather than editing the
        /// one the owner returned.
        /// </summary>
        private CommonConstants.PrinterPortSettings _objSettings;

        public PortSettings()
        {
            Text = "Printer Port Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 170);
            // Items are added in BAUDRATE order, so a stored value is a position in that table,
            // not a rate: 0 selects the first listed rate.
            foreach (int iBaud in ConstantPath.BAUDRATE)
                cmbBaudRate.Items.Add(iBaud.ToString());
            cmbParity.Items.AddRange(ConstantPath.PARITYARRAY);
            cmbDataBits.Items.AddRange(ConstantPath.DATASIZE);
            cmbStopBits.Items.AddRange(ConstantPath.STOPBITSARRAY);
            AddRow("Baud rate", cmbBaudRate, 12);
            AddRow("Parity", cmbParity, 42);
            AddRow("Data bits", cmbDataBits, 72);
            AddRow("Stop bits", cmbStopBits, 102);
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(92, 136);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(174, 136);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Load += new EventHandler(PortSettings_Load);
        }

        /// <summary>
        /// The label sits 3 pixels below the list's top to line up with its text, and DropDownList
        /// allows only the listed values.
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
        /// An out-of-range stored index selects the first item instead of throwing; for example,
        /// index 9 in a list of 8 items selects item 0.
        /// </summary>
        private static void SetIndex(ComboBox pCombo, byte pbtIndex)
        {
            pCombo.SelectedIndex = pbtIndex < pCombo.Items.Count ? pbtIndex : 0;
        }

        /// <summary>The settings of the port are shown each time the dialog opens.</summary>
        private void PortSettings_Load(object sender, EventArgs e)
        {
            // The result is null when there is no subscriber or the owner returns null, and the
            // default record's fields are used instead.
            _objSettings = _getPrinterPortSettings != null ? _getPrinterPortSettings() : null;
            if (_objSettings == null)
                _objSettings = new CommonConstants.PrinterPortSettings();
            SetIndex(cmbBaudRate, _objSettings._btBaudRate);
            SetIndex(cmbParity, _objSettings._btParity);
            SetIndex(cmbDataBits, _objSettings._btDataBits);
            SetIndex(cmbStopBits, _objSettings._btStopBits);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A record of its own: the project's settings change only where OK hands them on.
            _objSettings = new CommonConstants.PrinterPortSettings();
            // Each field stores the list position, the same form that SetIndex reads back on the
            // next Load.
            _objSettings._btBaudRate = (byte)cmbBaudRate.SelectedIndex;
            _objSettings._btParity = (byte)cmbParity.SelectedIndex;
            _objSettings._btDataBits = (byte)cmbDataBits.SelectedIndex;
            _objSettings._btStopBits = (byte)cmbStopBits.SelectedIndex;
            if (_setPrinterPortSettings != null)
                _setPrinterPortSettings(_objSettings);
            if (_portSettingsSetHardwareInfo != null)
                _portSettingsSetHardwareInfo();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

namespace ConfigXMLGenerator
{
    /// <summary>Kind of the serial expansion port (as ClassList.ExpansionType: 1 serial, 2 MPI).</summary>
    public enum enumSerialPortExpansion
    {
        SERIAL_Expansion = 1,
        MPI_Expansion = 2
    }
}
