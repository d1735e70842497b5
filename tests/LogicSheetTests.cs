using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using ScreenInformation;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // D12: in an IEC project (made through the wizard's unit page), a program of the project (PrizmMDI.AddProgram, as Programs>New program adds it) opens in the screen
    // designer (Screens>Screen designer, PrizmMDI.ShowScreenDesigner) from the screen explorer as its logic sheet,
    // hosting the workbench's editor window (stand-in W5) on the program the database (stand-in K5) holds.
    public class LogicSheetTests
    {
        [Fact]
        public void AProgramOpensAsItsLogicSheetAndKeepsWhatIsTypedInIt()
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
                Assert.Contains(editor.Controls.OfType<Label>(), l => l.Text.StartsWith("FBD editor - program Dosing"));

                // What the user types is written, on close, to the file the database names for the program,
                // and shown again when the sheet opens next.
                editor.Controls.OfType<TextBox>().Single().Text = "Valve := Level > 10;";
                sheet.Close();
                uint hProgram = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "Dosing");
                var sbPath = new StringBuilder(261);
                K5.DBSrv.GetProgramPath(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hProgram, sbPath);
                Assert.Contains("Valve := Level > 10;", File.ReadAllText(sbPath.ToString()));
                Run(mdi, "tvScreenMDi_ScrExplorer_DoubleClick");
                Assert.Contains("Valve := Level > 10;", mdi.ScreenObjects.Single(f => f.ScreenName == "Dosing").m_Ctrl.GetText());
            }
            finally
            {
                CommonConstants.g_Support_IEC_Ladder = false;
                main.Dispose();
            }
        }
    }
}
