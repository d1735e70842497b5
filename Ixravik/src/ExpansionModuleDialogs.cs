using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ExpansionConfiguration;

namespace Ixravik
{
    /// <summary>
    /// Configuration of an expansion module (or of the base unit) of a PLC: the settings of its
    /// channels in objIOConfigSettings, one row per setting. OK stores the module's code with the
    /// settings and sets DirtyFlag (ConfigureFlag) so that ConfigurePLC keeps them for the slot.
    /// </summary>
    public class ExpansionModuleDialog : Form
    {
        /// <summary>The expansion data of the project the dialog is opened for.</summary>
        public IOConfigurationSetting IOConfig;
        /// <summary>Settings of the slot: read when the dialog opens, written on OK.</summary>
        public IOConfigurationSetting objIOConfigSettings;
        public bool DirtyFlag;
        public bool ConfigureFlag;

        private int _iModuleID;
        private readonly string[] _astrFieldPrefixes;
        private readonly DataGridView dgvSettings = new DataGridView();

        protected ExpansionModuleDialog(string pstrName, params string[] pastrFieldPrefixes)
        {
            Text = pstrName;
            _astrFieldPrefixes = pastrFieldPrefixes;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 400);
            dgvSettings.Location = new Point(12, 12);
            dgvSettings.Size = new Size(396, 340);
            dgvSettings.AllowUserToAddRows = false;
            dgvSettings.AllowUserToDeleteRows = false;
            dgvSettings.RowHeadersVisible = false;
            dgvSettings.Columns.Add("Setting", "Setting");
            dgvSettings.Columns.Add("Value", "Value");
            dgvSettings.Columns[0].ReadOnly = true;
            dgvSettings.Columns[0].Width = 230;
            dgvSettings.Columns[1].Width = 140;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(252, 364);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(334, 364);
            Controls.AddRange(new Control[] { dgvSettings, btnOK, btnCancel });
            CancelButton = btnCancel;
            Load += new EventHandler(ExpansionModuleDialog_Load);
        }

        /// <summary>Product id of the module being configured.</summary>
        public void _expID(int piModuleID)
        {
            _iModuleID = piModuleID;
        }

        /// <summary>Product id of the base unit being configured.</summary>
        public void GetProductID(int piProductID)
        {
            _iModuleID = piProductID;
        }

        private IEnumerable<FieldInfo> SettingFields()
        {
            foreach (FieldInfo field in typeof(IOConfigurationSetting).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                foreach (string strPrefix in _astrFieldPrefixes)
                {
                    if (field.Name.StartsWith(strPrefix))
                    {
                        yield return field;
                        break;
                    }
                }
            }
        }

        private void ExpansionModuleDialog_Load(object sender, EventArgs e)
        {
            object objSettings = objIOConfigSettings;
            foreach (FieldInfo field in SettingFields())
            {
                int iRow = dgvSettings.Rows.Add(field.Name, field.GetValue(objSettings));
                dgvSettings.Rows[iRow].Tag = field;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            object objSettings = objIOConfigSettings;
            foreach (DataGridViewRow row in dgvSettings.Rows)
            {
                FieldInfo field = (FieldInfo)row.Tag;
                try
                {
                    field.SetValue(objSettings, Convert.ChangeType(Convert.ToString(row.Cells[1].Value), field.FieldType));
                }
                catch (Exception)
                {
                    MessageBox.Show(field.Name + ": the value is not valid.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvSettings.CurrentCell = row.Cells[1];
                    return;
                }
            }
            objIOConfigSettings = (IOConfigurationSetting)objSettings;
            objIOConfigSettings.btExpCode = (byte)_iModuleID;
            DirtyFlag = ConfigureFlag = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>Analog expansion modules (FPEA): analog inputs and outputs.</summary>
    public class FrmFPEA : ExpansionModuleDialog
    {
        public FrmFPEA() : base("FrmFPEA", "usAnalogInputCH", "usAnalogOutputCH", "usNormalistnFactr", "usAnalogInputRange") { }
    }

    /// <summary>High-speed digital expansion modules (FPED-HS): counters and pulse outputs.</summary>
    public class FrmFPED_HS : ExpansionModuleDialog
    {
        public FrmFPED_HS() : base("FrmFPED-HS", "usHSC", "usOutputAfterPreset", "usPhysicalReset", "usEdgeHSC", "uiHSCPreset", "usPWM", "uiFreq", "uiMinFreeq", "uiMaxFreeq", "uiOnDuty", "usAcclrn", "DeAcceleration", "uiTotalPulse") { }
    }

    /// <summary>Mixed expansion modules (FPEM): digital I/O with analog channels.</summary>
    public class FrmFPEM : ExpansionModuleDialog
    {
        public FrmFPEM() : base("FrmFPEM", "usAnalogInputCH", "usAnalogOutputCH", "usNormalistnFactr", "usAnalogInputRange") { }
    }

    /// <summary>Analog expansion modules of the FL series.</summary>
    public class FrmFLA : ExpansionModuleDialog
    {
        public FrmFLA() : base("FrmFLA", "usAnalogInputCH", "usAnalogOutputCH", "usNormalistnFactr", "usAnalogInputRange") { }
    }

    /// <summary>High-speed digital expansion modules of the FL series.</summary>
    public class FrmFLD_HS : ExpansionModuleDialog
    {
        public FrmFLD_HS() : base("FrmFLD_HS", "usHSC", "usOutputAfterPreset", "usPhysicalReset", "usEdgeHSC", "uiHSCPreset", "usPWM", "uiFreq", "uiMinFreeq", "uiMaxFreeq", "uiOnDuty", "usAcclrn", "DeAcceleration", "uiTotalPulse") { }
    }

    /// <summary>Base unit of the FL series: its counters, pulse outputs and analog channels.</summary>
    public class FrmFLBase : ExpansionModuleDialog
    {
        public FrmFLBase() : base("FrmFLBase", "usHSC", "usOutputAfterPreset", "usPhysicalReset", "usEdgeHSC", "uiHSCPreset", "usPWM", "uiFreq", "uiMinFreeq", "uiMaxFreeq", "uiOnDuty", "usAcclrn", "DeAcceleration", "uiTotalPulse", "usAnalogInputCH", "usAnalogOutputCH") { }
    }

    /// <summary>Base unit of the FP series: its counters, pulse outputs and analog channels.</summary>
    public class FrmFPBase : ExpansionModuleDialog
    {
        public FrmFPBase() : base("FrmFPBase", "usHSC", "usOutputAfterPreset", "usPhysicalReset", "usEdgeHSC", "uiHSCPreset", "usPWM", "uiFreq", "uiMinFreeq", "uiMaxFreeq", "uiOnDuty", "usAcclrn", "DeAcceleration", "uiTotalPulse", "usAnalogInputCH", "usAnalogOutputCH") { }
    }

    /// <summary>Load cell module (FLAD0202P-S0): weighing settings of its two channels.</summary>
    public class LoadCell : ExpansionModuleDialog
    {
        public LoadCell() : base("LoadCell", "usAnalogInputRange", "usGrossNet", "uiSetPoint", "uiTareWeight", "uiMovingAverage", "uiCountAverage", "uiMaxweightLoadCell", "usOutputOperatingMode", "usWeightConversionMethod") { }
    }
}
