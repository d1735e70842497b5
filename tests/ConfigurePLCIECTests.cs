using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // A5 and A18 on an IEC project of a PLC unit (FL005, made through the wizard's unit page): the modules come from
    // the IEC catalogue (LdrConfigPLC_IEC.xml), the tags of a PLC's modules from LdrDefTagWizLH7A400_FL_IEC.xml, and
    // with IEC ladder the tags of the modules are always added (the check box is on and locked).
    public class ConfigurePLCIECTests
    {
        static List<string> Slot1Tags()
        {
            return ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true)
                .FindAll(t => t._IsExpansionTag == 1 && t._nativeAddress.Substring(t._nativePrefix.Length, 2) == "01")
                .ConvertAll(t => t._nativeAddress);
        }

        [Fact]
        public void OnAnIECProjectOfThePLCTheModuleOfASlotBringsItsTagsAndAnotherModuleReplacesThem()
        {
            InProgramFolder();
            CommonConstants.ApplicationPath = System.AppDomain.CurrentDomain.BaseDirectory;
            using (var main = new PrizmMDI())
            try
            {
                IECProject(main);
                CommonConstants.SelectedProjectID = 9201;
                bool locked = false;
                var messages = Item(main, "Expansion>Configure PLC", f =>
                {
                    if (!(f is ConfigurePLC))
                        return;
                    locked = Get<CheckBox>(f, "checkBoxAutoAdd").Checked && !Get<CheckBox>(f, "checkBoxAutoAdd").Enabled;
                    Get<TabControl>(f, "PLC_ConfigTabControl").SelectedIndex = 1;
                    Get<ComboBox>(f, "CB_Slot1").SelectedItem = "FPEA0400L";
                    Click(f, "buttonOK_Click");
                });
                Assert.Empty(messages);
                Assert.True(locked);
                Assert.Equal(8, ((CommonConstants.PlcModuleInfo)main.PlcModuleList[0]).intModuleType);
                Assert.Equal(new[] { "XW010000", "XW010001", "XW010002", "XW010003" }, Slot1Tags().ToArray());

                // Opened again: the module is shown; the user puts DI8 in its place.
                string shown = null;
                Item(main, "Expansion>Configure PLC", f =>
                {
                    if (!(f is ConfigurePLC))
                        return;
                    shown = Get<ComboBox>(f, "CB_Slot1").Text;
                    Get<TabControl>(f, "PLC_ConfigTabControl").SelectedIndex = 1;
                    Get<ComboBox>(f, "CB_Slot1").SelectedItem = "DI8";
                    Click(f, "buttonOK_Click");
                });
                Assert.Equal("FPEA0400L", shown);
                Assert.Equal(7, ((CommonConstants.PlcModuleInfo)main.PlcModuleList[0]).intModuleType);
                // The analog module's tags are gone; DI8's word and its eight inputs are there.
                Assert.Equal(new[] { "XW010000", "X010000", "X010001", "X010002", "X010003", "X010004", "X010005", "X010006", "X010007" }, Slot1Tags().ToArray());
            }
            // The next tests start without the IEC project.
            finally { InProgramFolder(); }
        }

        [Fact]
        public void ProductInfoOfAnIECProjectShowsThePLCAndItsSlots()
        {
            InProgramFolder();
            using (var main = new PrizmMDI())
            try
            {
                IECProject(main);
                var rows = new List<string>();
                var messages = Item(main, "Expansion>Product info", f =>
                {
                    foreach (DataGridViewRow row in Get<DataGridView>(f, "dataGridView_productinfo").Rows)
                        rows.Add(row.Cells[0].Value + " " + row.Cells[1].Value);
                    Click(f, "btn_Close_Click");
                });
                Assert.Empty(messages);
                Assert.Equal(9, rows.Count);
                Assert.Equal("0 FL005", rows[0]);
                Assert.Equal("8 Not Connected", rows[8]);
            }
            finally { InProgramFolder(); }
        }
            // A module in slot 6 or later is configured as in the first five: the settings its dialog's OK gives are the
        // slot's, kept when Configure PLC closes.
        [Fact]
        public void TheSettingsGivenToAModuleOfSlot6AreKept()
        {
            InProgramFolder();
            CommonConstants.ApplicationPath = System.AppDomain.CurrentDomain.BaseDirectory;
            using (var main = new PrizmMDI())
            try
            {
                IECProject(main);
                CommonConstants.SelectedProjectID = 9202;
                var messages = Item(main, "Expansion>Configure PLC", f =>
                {
                    if (f is ConfigurePLC)
                    {
                        // The slots before it hold modules (they are filled in order).
                        for (int i = 1; i <= 5; i++)
                            Get<ComboBox>(f, "CB_Slot" + i).SelectedItem = "DI8";
                        Get<TabControl>(f, "PLC_ConfigTabControl").SelectedIndex = 6;
                        Get<ComboBox>(f, "CB_Slot6").SelectedItem = "FPEA0400L";
                        Click(f, "btnConfigure_Click");
                        Click(f, "buttonOK_Click");
                    }
                    else if (f is FrmFPEA)
                    {
                        foreach (DataGridViewRow row in Get<DataGridView>(f, "dgvSettings").Rows)
                            if (((System.Reflection.FieldInfo)row.Tag).Name == "usAnalogInputCH1")
                                row.Cells[1].Value = "3";
                        Run(f, "btnOK_Click");
                    }
                });
                Assert.Empty(messages);
                var setting = (ExpansionConfiguration.IOConfigurationSetting)main.PlcIOConfig[6];
                Assert.Equal(6, setting.btSlotNumber);
                Assert.Equal(3, setting.usAnalogInputCH1);
            }
            finally { InProgramFolder(); }
        }
    }
}
