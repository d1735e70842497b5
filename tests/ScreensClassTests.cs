using System.Collections.Generic;
using System.IO;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // D10: the HTML page of a screen (ScreensClass: Screen.GenerateHTMLPages).
    public class ScreensClassTests
    {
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
    }
}
