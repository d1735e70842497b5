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
    }
}
