using System.Collections;
using System.Windows.Forms;
using ClassList;
using ExpansionConfiguration;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // A5: expansion modules of the unit as the main window configures them (PrizmMDI.OpenConfigurePLC).
    public class ConfigurePLCTests
    {
        [Fact]
        public void AModuleChosenForTheFirstSlotIsKeptInTheProjectsModuleList()
        {
            InProgramFolder();
            CommonConstants.ApplicationPath = System.AppDomain.CurrentDomain.BaseDirectory;
            var header = new CommonConstants.PlcModuleHeaderInfo { intNoModules = 2 };
            var modules = new ArrayList { new CommonConstants.PlcModuleInfo(), new CommonConstants.PlcModuleInfo() };
            using (var main = new PrizmMDI())
            using (var frm = new ConfigurePLC(main, header, modules, new IOConfigurationSetting(), new ArrayList(), 0, string.Empty, new CommonConstants.ExpansionSlotsCheckBox()))
            {
                frm.ArrayIOConfig = new ArrayList();
                // What the window must answer: the project's tags (none yet), the expansion tags it adds for a module.
                var added = new ArrayList();
                frm._GETtaginfo += delegate(ref ArrayList alTags) { alTags = new ArrayList(); return alTags; };
                frm.addExpantionTag += (piSlot, piProduct, piModuleType) => added.Add(piSlot);
                frm._setIOInfo += alIDs => true;
                frm._TagUsageTag += piTag => false;
                Show(frm);
                var slot1 = Get<ComboBox>(frm, "CB_Slot1");
                Assert.True(slot1.Items.Count > 1);
                slot1.SelectedIndex = 1;
                Run(frm, "buttonOK_Click");

                Assert.NotEqual(0, ((CommonConstants.PlcModuleInfo)modules[0]).intModuleType);
                Assert.Equal(0, ((CommonConstants.PlcModuleInfo)modules[1]).intModuleType);
                Assert.Equal(new object[] { (short)1 }, added.ToArray());
            }
        }
    }
}
