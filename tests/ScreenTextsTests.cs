using System.Collections.Generic;
using System.IO;
using ClassList;
using Xunit;

namespace Tests
{
    // D10: object texts exported to CSV and imported back; HTML pages of the screens.
    public class ScreenTextsTests
    {
        static BitWizard Button(DrawingObjects kind, string onText)
        {
            var button = new BitWizard(10, 10, 80, 40) { _shapeID = kind, ObjectID = 7 };
            button.SetDefaultProperties();
            button.OnTextChar[0] = new ushort[onText.Length];
            CommonConstants.StringToUShortArray(onText, button.OnTextChar[0]);
            return button;
        }

        [Fact]
        public void ButtonTextsAreExportedAndAnImportedRowReplacesThem()
        {
            var languages = CommonConstants.LanguageIdList;
            CommonConstants.LanguageIdList = new List<CommonConstants.LanguageInformation> { new CommonConstants.LanguageInformation { LanguageId = 9, LanguageName = "English" } };
            try
            {
                var screen = new Screen { ScreenName = "Main" };
                screen._exportObjectsProgressBar += (value, max, name) => { };
                var button = Button(DrawingObjects.SET, "Start");
                screen.ScreenShapes.Add(button);

                using (var writer = new StreamWriter(new MemoryStream()))
                {
                    var stream = (MemoryStream)writer.BaseStream;
                    screen.ExportObjectsInfoStreamWriter(writer, new CommonConstants.ExportObjectsInfo());
                    writer.Flush();
                    string csv = System.Text.Encoding.UTF8.GetString(stream.ToArray());
                    Assert.Contains("\"Main\",\"" + button.GetShapeType() + "\",\"7\",", csv);
                    Assert.Contains("\"Start\"", csv);
                }

                var row = new CommonConstants.ImportObj { ShapeType = button.GetShapeType(), _ObjId = 7, _LanguageText = new[] { new[] { "Go" }, new[] { "---" } } };
                Assert.Equal(ImportObjectErrorsAndWarnings.None, screen.ImportObjectsInformation(row, new List<int> { 9 }, new List<string> { "English" }));
                Assert.Equal("Go", CommonConstants.UShortArrayToString(button.OnTextChar[0]));

                row._ObjId = 8;
                Assert.Equal(ImportObjectErrorsAndWarnings.ObjectIdDontMatch, screen.ImportObjectsInformation(row, new List<int> { 9 }, new List<string> { "English" }));
            }
            finally { CommonConstants.LanguageIdList = languages; }
        }

        [Fact]
        public void HtmlPageOfAScreenLinksItsGotoButtonToTheTargetPage()
        {
            CommonConstants._sequencialScreenMap[(object)(ushort)21] = 1;
            CommonConstants._sequencialScreenMap[(object)(ushort)22] = 2;
            var screen = new Screen { ScreenName = "Start page", ScreenNumber = 21 };
            var button = Button(DrawingObjects.GOTO, "Next");
            button.ScreenNumber = 22;
            screen.ScreenShapes.Add(button);
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                screen.GenerateHTMLPages(dir);

                string page = File.ReadAllText(Path.Combine(dir, "HTML", "h1.html"));
                Assert.Contains("<title>Start page</title>", page);
                Assert.Contains("value=\"Next\"", page);
                Assert.Contains("name='/h2.html'", page);
                Assert.Contains("</html>", page);
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
