/*
 * Round-trips object texts between screens and CSV in two ways. One writes through
 * Screen.ExportObjectsInfoStreamWriter into a memory stream and feeds rows back as ImportObj
 * values to ImportObjectsInformation. The other calls the main window's ExportScreenTexts and
 * ImportScreenTexts on a temporary file. Tests that change CommonConstants.LanguageIdList save it
 * first and restore it in finally, because the list is static. Each import is checked on the
 * shape's stored text arrays, and one check also shows that a row with another object ID is
 * refused with ObjectIdDontMatch.
 */
using System.Collections.Generic;
using System.IO;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

// The model keeps project state in statics (CommonConstants, TaskManager, the current directory): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Object texts exported to CSV and imported back (Screen.EditingAndKeypads/.ImportText/.ShapeQueries).
    public class ScreenTextsTests
    {
        /// <summary>
        /// Builds a bit wizard of the given kind with object ID 7 and default properties. The
        /// on-text array of the first language slot is created at the string's length and then
        /// filled by StringToUShortArray.
        /// </summary>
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
            // With a single language, ID 9, the export holds one text column and the import lists
            // name only that language.
            CommonConstants.LanguageIdList = new List<CommonConstants.LanguageInformation> { new CommonConstants.LanguageInformation { LanguageId = 9, LanguageName = "English" } };
            try
            {
                var screen = new Screen { ScreenName = "Main" };
                // Export reports its progress through this event; an empty handler is attached.
                screen._exportObjectsProgressBar += (value, max, name) => { };
                var button = Button(DrawingObjects.SET, "Start");
                screen.ScreenShapes.Add(button);

                // The writer owns the memory stream, which is read through BaseStream after Flush
                // so the buffered text is in it.
                using (var writer = new StreamWriter(new MemoryStream()))
                {
                    var stream = (MemoryStream)writer.BaseStream;
                    screen.ExportObjectsInfoStreamWriter(writer, new CommonConstants.ExportObjectsInfo());
                    writer.Flush();
                    string csv = System.Text.Encoding.UTF8.GetString(stream.ToArray());
                    // Each row starts with the screen name, shape type and object ID, all quoted.
                    Assert.Contains("\"Main\",\"" + button.GetShapeType() + "\",\"7\",", csv);
                    Assert.Contains("\"Start\"", csv);
                }

                // _LanguageText holds one array per text row of the object. The first row's single
                // entry is expected to become the on-text in language 9; the second row carries
                // "---".
                var row = new CommonConstants.ImportObj { ShapeType = button.GetShapeType(), _ObjId = 7, _LanguageText = new[] { new[] { "Go" }, new[] { "---" } } };
                Assert.Equal(ImportObjectErrorsAndWarnings.None, screen.ImportObjectsInformation(row, new List<int> { 9 }, new List<string> { "English" }));
                Assert.Equal("Go", CommonConstants.UShortArrayToString(button.OnTextChar[0]));

                // The same row with object ID 8 no longer matches the button's ID 7, so the import
                // reports ObjectIdDontMatch.
                row._ObjId = 8;
                Assert.Equal(ImportObjectErrorsAndWarnings.ObjectIdDontMatch, screen.ImportObjectsInformation(row, new List<int> { 9 }, new List<string> { "English" }));
            }
            finally { CommonConstants.LanguageIdList = languages; }
        }

        // Screens > Export texts to CSV and Import texts from CSV (PrizmMDI.ExportScreenTexts, ImportScreenTexts).
        [Fact]
        public void ATextObjectsTextGoesToTheCsvAndAChangedOneComesBack()
        {
            InProgramFolder();
            // GetTempFileName creates an empty file, which finally deletes whatever the asserts
            // do.
            string csv = Path.GetTempFileName();
            using (var main = new PrizmMDI())
            try
            {
                var screen = new Screen { ScreenNumber = 1, ScreenName = "Main" };
                var text = new TextObject(10, 10, 80, 30) { ObjectID = 2, TextObjectText = "Pump running" };
                screen.ScreenShapes.Add(text);
                main.ProjectScreens.Add(screen);

                Call(main, "ExportScreenTexts", csv, false);
                string texts = File.ReadAllText(csv);
                Assert.Contains("\"Main\",\"" + text.GetShapeType() + "\",\"2\",TextObjectText,\"Pump running\"", texts);
                // The changed CSV is written back as UTF-16 (Encoding.Unicode) before the import
                // reads it.
                File.WriteAllText(csv, texts.Replace("running", "stopped"), System.Text.Encoding.Unicode);
                Call(main, "ImportScreenTexts", csv);

                Assert.Equal("Pump stopped", text.TextObjectText);
            }
            finally { File.Delete(csv); }
        }

        // Screens > Export texts writes a word lamp's label and state texts (the rows the import reads:
        // the label, then the 32 states); a state text changed in the CSV comes back to the lamp.
        [Fact]
        public void AWordLampsStateTextsGoToTheCsvAndAChangedOneComesBack()
        {
            InProgramFolder();
            var languages = CommonConstants.LanguageIdList;
            CommonConstants.LanguageIdList = new List<CommonConstants.LanguageInformation> { new CommonConstants.LanguageInformation { LanguageId = 9, LanguageName = "English" } };
            string csv = Path.GetTempFileName();
            using (var main = new PrizmMDI())
            try
            {
                var screen = new Screen { ScreenNumber = 1, ScreenName = "Main" };
                var lamp = new WordWizard(10, 10, 80, 40) { _shapeID = DrawingObjects.WORDLAMP, ObjectID = 4 };
                // Only the first state of the first language gets a text, yet the file must still
                // hold 33 lines, one for each row.
                lamp.TextChar[0][0] = new ushort[] { 'L', 'o', 'w' };
                screen.ScreenShapes.Add(lamp);
                main.ProjectScreens.Add(screen);

                Call(main, "ExportScreenTexts", csv, false);
                string texts = File.ReadAllText(csv);
                Assert.Equal(33, File.ReadAllLines(csv).Length);
                Assert.Contains("\"Main\",\"" + lamp.GetShapeType() + "\",\"4\",TextChar[0],\"Low\"", texts);
                // Replacing the quoted "Low" alone changes that one state field and nothing else
                // in the row.
                File.WriteAllText(csv, texts.Replace("\"Low\"", "\"Idle\""), System.Text.Encoding.Unicode);
                Call(main, "ImportScreenTexts", csv);

                Assert.Equal("Idle", CommonConstants.UShortArrayToString(lamp.TextChar[0][0]));
            }
            finally
            {
                CommonConstants.LanguageIdList = languages;
                File.Delete(csv);
            }
        }

        [Fact]
        public void MultilingualTextsAreExportedPerLanguageAndImportedForTheNamedLanguage()
        {
            var languages = CommonConstants.LanguageIdList;
            // Two languages, 9 then 7; the export is expected to write one quoted text per
            // language in that order.
            CommonConstants.LanguageIdList = new List<CommonConstants.LanguageInformation> {
                new CommonConstants.LanguageInformation { LanguageId = 9, LanguageName = "English" },
                new CommonConstants.LanguageInformation { LanguageId = 7, LanguageName = "German" } };
            try
            {
                var screen = new Screen { ScreenName = "Main" };
                screen._exportObjectsProgressBar += (value, max, name) => { };
                var text = new TextWizard(10, 10, 200, 40) { ObjectID = 3 };
                // TextChar slots 0 and 1 hold the first and second language's texts as int
                // character codes.
                text.TextChar[0] = new int[] { 'H', 'i' };
                text.TextChar[1] = new int[] { 'H', 'a', 'l', 'l', 'o' };
                screen.ScreenShapes.Add(text);

                using (var writer = new StreamWriter(new MemoryStream()))
                {
                    screen.ExportObjectsInfoStreamWriter(writer, new CommonConstants.ExportObjectsInfo());
                    writer.Flush();
                    string csv = System.Text.Encoding.UTF8.GetString(((MemoryStream)writer.BaseStream).ToArray());
                    Assert.Contains("\"3\",TextChar,\"Hi\",\"Hallo\"", csv);
                }

                var row = new CommonConstants.ImportObj { ShapeType = text.GetShapeType(), _ObjId = 3, _LanguageText = new[] { new[] { "Servus" } } };
                // Importing for German (ID 7) must write only slot 1; slot 0 keeps "Hi".
                screen.ImportObjectsInformation(row, new List<int> { 7 }, new List<string> { "German" });

                Assert.Equal("Hi", CommonConstants.IntArrayToString(text.TextChar[0]));
                Assert.Equal("Servus", CommonConstants.IntArrayToString(text.TextChar[1]));
            }
            finally { CommonConstants.LanguageIdList = languages; }
        }
    }
}
