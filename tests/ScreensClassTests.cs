using System.IO;
using ClassList;
using Xunit;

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
    }
}
