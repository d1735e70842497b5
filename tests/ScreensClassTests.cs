using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClassList;
using Ixravik;
using ScreenInformation;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // The HTML page of a screen (ScreensClass: Screen.GenerateHTMLPages).
    public class ScreensClassTests
    {
        // The grid's screen properties of the designer's active screen, as the grid shows them.
        static EditScreenProperties Properties(ScreenMDI designer)
        {
            designer.RefreshProperties();
            return Get<EditScreenProperties>(designer, "_screenMDIScrProp");
        }

        // The grid's values (set by pEdit) taken as the grid's change does.
        static void Edit(ScreenMDI designer, System.Action<EditScreenProperties> pEdit)
        {
            pEdit(Properties(designer));
            Call(designer, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);
        }

        // In the designer of a 545 (320x240) project a popup at 20,30 of 150x100, a new popup left as it is
        // (its size fits the unit) and a base screen with password 3 and bookmark Yes; File, Save, the project closed
        // and opened again: the designer lists them so.
        [Fact]
        public void PopupsAndAScreensPasswordAndBookmarkComeBackAfterSaveAndReopen()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 545;
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Pop" + CommonConstants.ProjectExtension);
            using (var main = new PrizmMDI { ProjectFileName = file, ProjectName = "Pop" })
            try
            {
                main.GetType().GetField("_projectOpen", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, true);
                Call(main, "SetProduct", 545);
                Call(main, "ShowScreenDesigner");
                var designer = Get<ScreenMDI>(main, "_screenDesigner");
                Run(designer, "msmiNew_Click");
                Edit(designer, p => { p.Password = 3; p.Bookmark = "Yes"; });
                Run(designer, "tsbNewPopUpScreen_Click");
                Edit(designer, p => { p.TopLeft = new System.Drawing.Point(20, 30); p.Size = new System.Drawing.Size(150, 100); });
                // The new popup's size fits the unit; a top left that would put it past the edge is refused.
                Run(designer, "tsbNewPopUpScreen_Click");
                var grid = Properties(designer);
                Assert.Equal(new System.Drawing.Size(160, 120), grid.Size);
                grid.TopLeft = new System.Drawing.Point(300, 200);
                Assert.Equal(new System.Drawing.Point(0, 0), grid.TopLeft);
                Assert.True(main.SaveProject(false));
                Menu(main, "CloseProject", f => { }, System.Windows.Forms.DialogResult.No);
                Assert.True(main.OpenProject(file));

                Call(main, "ShowScreenDesigner");
                var screens = Get<ScreenMDI>(main, "_screenDesigner").ScreenInformationList;
                Assert.Equal(new[] { "0 0 0 320 240 3 1", "1 20 30 150 100 0 0", "1 0 0 160 120 0 0" },
                    screens.ConvertAll(s => string.Join(" ", s.btScrType, s.sTopLeftX, s.sTopLeftY, s.sWidth, s.sHeight, s.sPassword, s.btBookmarks)).ToArray());
                Menu(main, "CloseProject", f => { }, System.Windows.Forms.DialogResult.No);
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void APageHoldsTheTextsAndLinksGotoButtonsToTheTargetPage()
        {
            var screen = new Screen { ScreenNumber = 7, ScreenName = "Main" };
            var text = new TextObject(10, 20, 60, 40) { TextObjectText = "Pump running" };
            var button = new BitWizard(80, 20, 140, 50) { _shapeID = DrawingObjects.GOTO };
            button.SetDefaultProperties();
            button.ScreenNumber = 9;
            screen.ScreenShapes.Add(text);
            screen.ScreenShapes.Add(button);
            CommonConstants._sequencialScreenMap.Clear();
            CommonConstants._sequencialScreenMap[(ushort)7] = 1;
            CommonConstants._sequencialScreenMap[(ushort)9] = 2;
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                screen.GenerateHTMLPages(dir);

                string page = File.ReadAllText(Path.Combine(dir, "HTML", "h1.html"));
                Assert.Contains("<title>Main</title>", page);
                Assert.Contains("left: 10px; top: 20px;", page);
                Assert.Contains("Pump running", page);
                Assert.Contains("name='/h2.html'", page);
                Assert.EndsWith("</html>" + System.Environment.NewLine, page);
            }
            finally
            {
                CommonConstants._sequencialScreenMap.Clear();
                Directory.Delete(dir, true);
            }
        }

        // Screens > HTML pages (PrizmMDI.ShowGenerateHTMLPages): with no screens it says so; a page with a Set-bit
        // button is written whole, beside the page script it loads, at each run.
        [Fact]
        public void APageWithASetBitButtonIsWrittenWholeBesideItsScript()
        {
            InProgramFolder();
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            using (var main = new PrizmMDI { ProjectFolder = dir })
            try
            {
                Assert.Contains("no screens", Assert.Single(Menu(main, "ShowGenerateHTMLPages", f => { })));
                Assert.False(Directory.Exists(Path.Combine(dir, "HTML")));

                var button = new BitWizard(10, 10, 60, 40) { _shapeID = DrawingObjects.SET, ObjectID = 1 };
                button.SetDefaultProperties();
                button.SetTouchScreenTasksListIDList(new List<int> { TaskManager.AddTask(TaskCode.TurnBitOn) }, new List<int>(), new List<int>());
                var screen = new Screen { ScreenNumber = 1, ScreenName = "Main" };
                screen.ScreenShapes.Add(button);
                main.ProjectScreens.Add(screen);
                for (int i = 0; i < 2; i++)
                {
                    Menu(main, "ShowGenerateHTMLPages", f => { });
                    Assert.EndsWith("</html>" + System.Environment.NewLine, File.ReadAllText(Path.Combine(dir, "HTML", "h1.html")));
                }
                Assert.Contains("function OnSetButton", File.ReadAllText(Path.Combine(dir, "HTML", "j3.js")));
            }
            finally { Directory.Delete(dir, true); }
        }

        // On both network settings pages each keypad entry, the twelve address octets and then the port, is an
        // object of its own: the port is 13, after the last gateway octet's 12.
        [Fact]
        public void EachEntryOfTheNetworkPagesIsAnObjectOfItsOwn()
        {
            InProgramFolder();
            int product = CommonConstants.ProductDataInfo.iProductID;
            var settings = new Screen { ScreenNumber = 1 };
            settings.AddEthernetSettingsOnScreen(product, 1);
            var configure = new Screen { ScreenNumber = 2 };
            configure.AddObjectsOn_ConfigureEthernetSetting(product, 2, null);

            foreach (var screen in new[] { settings, configure })
                Assert.Equal(Enumerable.Range(1, 13), screen.ScreenShapes.OfType<RegisterDataEntry>().Select(e => (int)e.ObjectNumber));
        }
    }
}
