using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using ScreenInformation;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // In an IEC project (made through the wizard's unit page), a program of the project (PrizmMDI.AddProgram, as Programs>New program adds it) opens in the screen
    // designer (Screens>Screen designer, PrizmMDI.ShowScreenDesigner) from the screen explorer as its logic sheet,
    // hosting the workbench's editor window of the program's language.
    public class LogicSheetTests
    {
        [Fact]
        public void AProgramOpensAsItsLogicSheet()
        {
            InProgramFolder();
            var main = new PrizmMDI();
            IECProject(main);
            try
            {
                Assert.True(main.AddProgram("Dosing", 1, (int)IECBlockType.FBD, ""));
                main.GetType().GetMethod("ShowScreenDesigner", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
                var mdi = Get<ScreenMDI>(main, "_screenDesigner");
                int index = mdi.ScreenInformationList.FindIndex(r => r.strScrName == "Dosing");
                Assert.Equal((int)ClassList.ScreenType.Ladder, mdi.ScreenInformationList[index].btScrType);

                // Double-click on the program in the screen explorer.
                var tree = Get<TreeView>(mdi, "tvScreenMDi_ScrExplorer");
                tree.SelectedNode = tree.Nodes[0].Nodes[index];
                Run(mdi, "tvScreenMDi_ScrExplorer_DoubleClick");
                var sheet = mdi.ScreenObjects.Single(f => f.ScreenName == "Dosing");
                Assert.Equal(IECBlockType.FBD, sheet._IECBlockType);

                // The editor: an FBD editor window filling the sheet, on the program named Dosing.
                W5.Edit editor = sheet.m_Ctrl;
                Assert.IsType<W5.EditFBD>(editor);
                Assert.Same(sheet, editor.Parent);
                Assert.Equal(sheet.ClientRectangle.Size, editor.Size);
            }
            finally
            {
                CommonConstants.g_Support_IEC_Ladder = false;
                main.Dispose();
            }
        }

        // In a Main SFC program's sheet, Step 1 and then Transition 1 double-clicked open their action
        // (ST) and condition panes; the texts typed there are the step's and the transition's code.
        [Fact]
        public void AnSfcStepAndTransitionOpenTheirPanes()
        {
            InProgramFolder();
            var main = new PrizmMDI();
            IECProject(main);
            try
            {
                Assert.True(main.AddProgram("P_SFC", 1, (int)IECBlockType.SFC_MAIN, ""));
                main.GetType().GetMethod("ShowScreenDesigner", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
                var mdi = Get<ScreenMDI>(main, "_screenDesigner");
                var tree = Get<TreeView>(mdi, "tvScreenMDi_ScrExplorer");
                tree.SelectedNode = tree.Nodes[0].Nodes[mdi.ScreenInformationList.FindIndex(r => r.strScrName == "P_SFC")];
                Run(mdi, "tvScreenMDi_ScrExplorer_DoubleClick");
                var sheet = mdi.ScreenObjects.Single(f => f.ScreenName == "P_SFC");
                var list = Get<ListBox>(sheet.m_Ctrl, "_list");
                // The list's menu adds Step 1 (then Transition 1); a double click opens it, its pane is typed in.
                System.Func<int, string, W5.Edit> open = (piItem, pstrPane) =>
                {
                    list.ContextMenuStrip.Items[piItem].PerformClick();
                    list.GetType().GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { System.EventArgs.Empty });
                    var pane = Get<W5.Edit>(sheet, pstrPane);
                    Get<TextBox>(pane, "_text").Text = "Valve := TRUE;";
                    return pane;
                };
                var action = open(0, "m_Ctrl_Action");
                Assert.IsType<W5.EditST>(action);
                Assert.Same(sheet, action.Parent);
                Assert.Equal("Valve := TRUE;", sheet.m_Ctrl.GetStepCode_Def(1));
                Assert.Same(sheet, open(1, "m_Ctrl_Condition").Parent);
                Assert.Equal("Valve := TRUE;", sheet.m_Ctrl.GetTransCode(1));
            }
            finally
            {
                CommonConstants.g_Support_IEC_Ladder = false;
                main.Dispose();
            }
        }
    }
}
