using System.Reflection;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // D1 in the main window: Screens > Screen designer (PrizmMDI.ShowScreenDesigner) answers the designer's
    // question whether a screen is shown by a power-on task, so deleting that screen is refused.
    public class ScreenDesignerHostTests
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        [Fact]
        public void DeletingAScreenAPowerOnTaskGoesToIsRefused()
        {
            DialogDriver.InProgramFolder();
            var main = new PrizmMDI();
            try
            {
                typeof(PrizmMDI).GetField("_projectOpen", ALL).SetValue(main, true);
                typeof(PrizmMDI).GetMethod("ShowScreenDesigner", ALL).Invoke(main, null);
                var mdi = (ScreenMDI)typeof(PrizmMDI).GetField("_screenDesigner", ALL).GetValue(main);
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiNew_Click");
                main.PowerOnTaskIDs.Add(TaskManager.AddTask(TaskCode.GoToScreen, 1));
                var tree = (TreeView)typeof(ScreenMDI).GetField("tvScreenMDi_ScrExplorer", ALL).GetValue(mdi);

                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                var shown = DialogDriver.Run(mdi, "msmiDeleteScreen_Click", DialogResult.Yes);

                Assert.Contains(shown, s => s.Contains("Screen Used In Power On Task"));
                Assert.Equal(2, mdi.ScreenInformationList.Count);
                Assert.Equal(2, main.ProjectScreens.Count);

                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                DialogDriver.Run(mdi, "msmiDeleteScreen_Click", DialogResult.Yes);
                Assert.Equal(1, Assert.Single(mdi.ScreenInformationList).usScrNumber);
                Assert.Equal(1, Assert.Single(main.ProjectScreens).ScreenNumber);
            }
            finally { main.Close(); }
        }

        // The designer of a project takes its unit's tool layout (ScreenMDI.EnableDisableToolbar switches
        // on the unit's model series): the 545 layout for the Prizm 545, CE545, 760 and 760E (no thumbwheel, no Control
        // Action, no local keys), the 720 layout for the Prizm 720 (its local keys); the unit's register ranges file is there.
        [Theory]
        [InlineData(545, false)]
        [InlineData(1545, false)]
        [InlineData(760, false)]
        [InlineData(762, false)]
        [InlineData(721, true)]
        public void TheDesignerTakesTheUnitsToolLayout(int piProductID, bool pblLocalKeys)
        {
            DialogDriver.InProgramFolder(piProductID);
            var main = new PrizmMDI();
            try
            {
                typeof(PrizmMDI).GetField("_projectOpen", ALL).SetValue(main, true);
                typeof(PrizmMDI).GetMethod("ShowScreenDesigner", ALL).Invoke(main, null);
                var mdi = (ScreenMDI)typeof(PrizmMDI).GetField("_screenDesigner", ALL).GetValue(main);

                Assert.False(((ToolStripItem)typeof(ScreenMDI).GetField("msmiThumbwheelSwitch", ALL).GetValue(mdi)).Enabled);
                Assert.False(((ToolStripItem)typeof(ScreenMDI).GetField("tsbThumbwheelSwitch", ALL).GetValue(mdi)).Enabled);
                Assert.False(((ToolStripItem)typeof(ScreenMDI).GetField("msmiControlAction", ALL).GetValue(mdi)).Enabled);
                Assert.Equal(pblLocalKeys, ((ToolStripItem)typeof(ScreenMDI).GetField("tsmiScreenMDI_LocalKeys", ALL).GetValue(mdi)).Enabled);
                Assert.True(System.IO.File.Exists(CommonConstants.GetDeviceRangesXMLFileName(piProductID)));
            }
            finally { main.Close(); }
        }

        // Each screen's right-click drawing menu takes the unit's layout as the Draw menu does (the designer's
        // layout lays out every open screen's menu): on the Prizm 760 Word Button and Word Lamp are offered, Text Data
        // Entry and the Alarm Actions not, and Historical Trend only once the project logs a tag (an external data logger's, at the menu's opening).
        [Fact]
        public void AScreensRightClickMenuTakesTheUnitsLayout()
        {
            DialogDriver.InProgramFolder(760);
            var main = new PrizmMDI();
            try
            {
                typeof(PrizmMDI).GetField("_projectOpen", ALL).SetValue(main, true);
                typeof(PrizmMDI).GetMethod("ShowScreenDesigner", ALL).Invoke(main, null);
                var mdi = (ScreenMDI)typeof(PrizmMDI).GetField("_screenDesigner", ALL).GetValue(main);
                DialogDriver.Run(mdi, "msmiNew_Click");
                ScreenForm screen = Assert.Single(mdi.ScreenObjects);
                System.Func<string, bool> offered = name => DialogDriver.Get<ToolStripItem>(screen, name).Enabled;

                Assert.True(offered("msmiWordButton") && offered("msmiWordLamp"));
                Assert.False(offered("msmiTextDataEntry") || offered("msmiAlarmActions") || offered("msmiHistoricalTrend"));
                main.ExternalLoggedTags[0] = new System.Collections.Generic.List<int> { 1 };
                var menu = DialogDriver.Get<ContextMenuStrip>(screen, "cmScreenForm_RightClick");
                menu.Show(screen, new System.Drawing.Point(50, 50));
                menu.Close();
                Assert.True(offered("msmiHistoricalTrend"));
            }
            finally { main.Close(); }
        }
    }
}
