/*
 * Writes screens and single objects through the screen and object writers, reads them back into a
 * fresh Screen, and compares types, corners, colours, fonts, names and order. Binary round trips
 * use a file from Path.GetTempFileName, and the XML one uses a randomly named temp folder; each is
 * removed in finally. The designer tests open a ScreenMDI and start a new screen. They then pick a
 * tool by its click-handler name through DialogDriver, drag on the child form through Click, and
 * read the property grid's selected object. Colours are built by Palette from rows of the
 * product's ColorArray and compared with ToArgb.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Screen = ClassList.Screen;
using Xunit;

namespace Tests
{
    public class ScreenFileTests
    {
        // A unit that stores pixels (a text unit, 721, stores grid cells), whatever unit a test before chose.
        public ScreenFileTests() { DialogDriver.InProgramFolder(); }

        [Fact]
        public void ObjectsWrittenByTheScreenWriterReadBackTheSame()
        {
            // The product id from the shared ProductDataInfo is passed to both the writer and the
            // reader, so both use the same product.
            short product = (short)CommonConstants.ProductDataInfo.iProductID;
            var screen = new Screen();
            // A line's LineColor, a bar graph's FillColor, a message's colours, border and font and a
            // text's FontColor and BackgroundColor, as their grids set them.
            screen.ScreenShapes.Add(new Line(10, 20, 110, 80) { ShapeLineColor = Palette(12) });
            screen.ScreenShapes.Add(new ClassList.Rectangle(30, 40, 130, 90));
            screen.ScreenShapes.Add(new SingleBargraph(150, 20, 190, 120) { ShapeFillColor = Palette(12) });
            var comProp = new TextWizard.ComProp { _yTextCol = 12, _yBgCol = 5, _bBorder = 1, _yBorderCol = 9 };
            var font = new Font(FontFamily.GenericSerif, 14, FontStyle.Bold);
            screen.ScreenShapes.Add(new TextWizard(200, 20, 300, 60) { CommonProperty = comProp, MappedFont = font });
            screen.ScreenShapes.Add(new TextObject(200, 80, 300, 100) { ShapeTextColor = Palette(12), ShapeFillColor = Palette(5) });
            string path = Path.GetTempFileName();
            try
            {
                // The writer gets its own stream, and the using block closes it before the reader
                // opens the file again.
                using (var fs = new FileStream(path, FileMode.Create))
                    screen.WriteScreenObjects(fs, product);

                var read = new Screen();
                using (var fs = new FileStream(path, FileMode.Open))
                    read.ReadScreenObjects(fs, 5, product);

                Assert.Equal(5, read.ScreenShapes.Count);
                // Colours are compared by ToArgb, because Color equality also weighs whether a
                // colour is a named one, and a round trip through palette values need not keep
                // that.
                Assert.Equal(Palette(12).ToArgb(), ((Shape)read.ScreenShapes[0]).ShapeLineColor.ToArgb());
                Assert.Equal(Palette(12).ToArgb(), ((Shape)read.ScreenShapes[2]).ShapeFillColor.ToArgb());
                var message = (TextWizard)read.ScreenShapes[3];
                // The message's common properties must come back with the same text colour,
                // background colour, border flag and border colour indices.
                Assert.Equal(comProp, message.CommonProperty);
                // The font is compared by name, size and style only, since the font read back is a
                // different Font object.
                Assert.Equal(new object[] { font.Name, font.Size, font.Style }, new object[] { message.MappedFont.Name, message.MappedFont.Size, message.MappedFont.Style });
                Assert.Equal(new[] { Palette(12).ToArgb(), Palette(5).ToArgb() }, new[] { ((Shape)read.ScreenShapes[4]).ShapeTextColor.ToArgb(), ((Shape)read.ScreenShapes[4]).ShapeFillColor.ToArgb() });
                for (int i = 0; i < 5; i++)
                {
                    var before = (Shape)screen.ScreenShapes[i];
                    var after = (Shape)read.ScreenShapes[i];
                    Assert.Equal(before.GetType(), after.GetType());
                    // For every object, the ev3ScreenObject record (type, both corners and
                    // foreground colour) must match field by field.
                    Assert.Equal(before.ev3ScreenObject._ObjectType, after.ev3ScreenObject._ObjectType);
                    Assert.Equal(before.ev3ScreenObject._TopLeftX, after.ev3ScreenObject._TopLeftX);
                    Assert.Equal(before.ev3ScreenObject._TopLeftY, after.ev3ScreenObject._TopLeftY);
                    Assert.Equal(before.ev3ScreenObject._BottomRightX, after.ev3ScreenObject._BottomRightX);
                    Assert.Equal(before.ev3ScreenObject._BottomRightY, after.ev3ScreenObject._BottomRightY);
                    Assert.Equal(before.ev3ScreenObject._FGColor, after.ev3ScreenObject._FGColor);
                }
            }
            finally { File.Delete(path); }
        }
            [Fact]
        public void ObjectsWrittenToTheXmlProjectFolderReadBackTheSame()
        {
            short product = (short)CommonConstants.ProductDataInfo.iProductID;
            var screen = new Screen();
            // The header is taken, changed and assigned back whole, so the new screen number
            // reaches the screen even if the property hands out a copy.
            var header = screen.Prizm3ScreenStructure;
            header.usScreenNumber = 3;
            screen.Prizm3ScreenStructure = header;
            screen.ScreenShapes.Add(new Line(10, 20, 110, 80) { ShapeName = "Line" });
            var text = new TextObject(30, 40, 130, 90) { ShapeName = "Text" };
            screen.ScreenShapes.Add(text);
            foreach (Shape shape in screen.ScreenShapes)
                shape.SetTotalSize();

            // The ObjectHeader table is given these eighteen columns before the write. The writer
            // leaves one row per object in it, two here, and the reader then takes its rows from
            // the same table.
            var objectHeader = new DataSet();
            var table = objectHeader.Tables.Add("ObjectHeader");
            foreach (string column in new[] { "ScrnObjSz", "ObjType", "AdjByte", "TLX", "TLY", "BRX", "BRY", "ObjNo", "NoOfChainedObj",
                "Thickness", "BGClr", "FGClr", "FlshScrollSpd", "ZLvl", "Brdr", "Animation", "ColrAnimation", "ObjID" })
                table.Columns.Add(column);
            // A fresh folder under the temp path holds the project file. The recursive
            // Directory.Delete in finally removes it together with anything written beside the
            // file.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                using (var fs = new FileStream(Path.Combine(dir, "proj.prj"), FileMode.Create))
                {
                    screen.WriteScreenObjectsXML(fs, product, objectHeader, new DataSet());
                    Assert.Equal(2, table.Rows.Count);

                    var read = new Screen();
                    read.Prizm3ScreenStructure = header;
                    // The read uses the same open stream and table, and the read screen gets the
                    // same header, with screen number 3. The two empty DataSets fill the remaining
                    // parameters.
                    read.ReadScreenObjectsXML(fs, 2, product, table, new DataSet(), new DataSet());

                    Assert.Equal(2, read.ScreenShapes.Count);
                    for (int i = 0; i < 2; i++)
                    {
                        var before = (Shape)screen.ScreenShapes[i];
                        var after = (Shape)read.ScreenShapes[i];
                        Assert.Equal(before.GetType(), after.GetType());
                        Assert.Equal(before.ShapeTL, after.ShapeTL);
                        Assert.Equal(before.ShapeBR, after.ShapeBR);
                        Assert.Equal(before.ShapeName, after.ShapeName);
                    }
                    // The text's font must also survive the XML round trip.
                    Assert.Equal(text.ShapeFont, ((Shape)read.ScreenShapes[1]).ShapeFont);
                }
            }
            finally { Directory.Delete(dir, true); }
        }
            [Fact]
        public void AGroupWrittenToTheScreenFileIsReadBackAsOneGroup()
        {
            short product = (short)CommonConstants.ProductDataInfo.iProductID;
            var screen = new Screen();
            screen.ScreenShapes.Add(new Line(10, 20, 110, 80));
            screen.ScreenShapes.Add(new ClassList.Rectangle(30, 40, 130, 90));
            screen.ScreenShapes.Add(new ClassList.Ellipse(200, 40, 230, 90));
            screen.ScreenShapes.Add(new ClassList.Rectangle(30, 140, 130, 190));
            screen.ScreenShapes.Add(new ClassList.Ellipse(200, 140, 230, 190));
            screen.ScreenShapes.Add(new ClassList.Rectangle(300, 140, 330, 190));
            screen.SelectedShapes.Add(0);
            screen.SelectedShapes.Add(1);
            // The line and the first rectangle become the first group.
            screen.MakeGroup();
            // A second group, and an object after both.
            screen.SelectedShapes.Clear();
            screen.SelectedShapes.Add(1);
            screen.SelectedShapes.Add(2);
            screen.MakeGroup();
            // The shape now at index 1 is appended and its old entry removed, which moves it to
            // the end of the list.
            screen.ScreenShapes.Add(screen.ScreenShapes[1]);
            screen.ScreenShapes.RemoveAt(1);
            string path = Path.GetTempFileName();
            try
            {
                using (var fs = new FileStream(path, FileMode.Create))
                    screen.WriteScreenObjects(fs, product);

                var read = new Screen();
                using (var fs = new FileStream(path, FileMode.Open))
                    read.ReadScreenObjects(fs, 6, product);

                // Six objects go in and four top-level shapes come out. The group at index 1 holds
                // two members, one of them the line.
                Assert.Equal(4, read.ScreenShapes.Count);
                var group = read.ScreenShapes[1] as Group;
                Assert.Equal(2, group.ShapesInGroup.Count);
                Assert.Contains(group.ShapesInGroup, s => s is Line);
                Assert.Contains(read.ScreenShapes.ToArray(), s => s is ClassList.Ellipse);
                // Each object has a level of its own, in list order.
                Assert.Equal(new[] { 1, 2, 3, 4 }, read.ScreenShapes.ToArray().Select(s => ((Shape)s)._shapeZLevel));
            }
            finally { File.Delete(path); }
        }

        // Draws each tool's object in the designer's new screen, one below the other, and has pSet edit its grid.
        static void DrawAndSet(ScreenMDI mdi, string[] pTools, System.Action<int, object> pSet)
        {
            // The first MDI child is the window of the screen that msmiNew_Click opened.
            Form form = mdi.MdiChildren[0];
            for (int i = 0; i < pTools.Length; i++)
            {
                DialogDriver.Run(mdi, pTools[i]);
                // Each object gets its own band 90 pixels lower: the drags run from Y 20 to 80,
                // 110 to 170 and 200 to 260, all from X 20 to 200.
                Click(form, 20, 20 + i * 90, 200, 80 + i * 90);
                pSet(i, DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                // The value is set on the grid's selected object in code, which does not go
                // through the grid's own editing. The grid's value-changed handler is therefore
                // called by name so the change is applied to the drawn object.
                MainWindowDriver.Call(mdi, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);
            }
        }

        // Presses the mouse at (x, y) and lets it go at (x2, y2) in the screen's window.
        static void Click(Form form, int x, int y, int x2, int y2)
        {
            // Calls Control's non-public OnMouseDown, OnMouseMove and OnMouseUp on the form, in
            // that order, which raises the form's mouse events as a real pointer would. The press
            // is at (x, y); the move and the release are at (x2, y2).
            foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                typeof(Control).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? x : x2, step == "OnMouseDown" ? y : y2, 0) });
        }

        static Color Palette(int i)
        {
            // Row i of the product's colour table, with its first three entries used as red, green
            // and blue.
            int[,] c = CommonConstants.ProductDataInfo.ColorArray;
            return Color.FromArgb(c[i, 0], c[i, 1], c[i, 2]);
        }

        // An alarm window's BackColor and a date's and a time's FontColor set in the grid show again when
        // each is selected again, after the others.
        [Fact]
        public void GridColoursOfAnAlarmADateAndATimeShowWhenSelectedAgain()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                DrawAndSet(mdi, new[] { "msmiAlarm_Click", "msmiDate_Click", "msmiTime_Click" }, (i, p) =>
                {
                    if (p is AlarmWindowProperties) ((AlarmWindowProperties)p).BackColorValue = Palette(5);
                    else if (p is DateProperties) ((DateProperties)p).FontColorValue = Palette(12);
                    else ((TimeProperties)p).FontColorValue = Palette(12);
                });
                for (int i = 0; i < 3; i++)
                {
                    // A press and release at one point, at Y 50, 140 and 230, lands inside each
                    // object's band and selects it, after the others were selected in turn.
                    Click(mdi.MdiChildren[0], 100, 50 + i * 90, 100, 50 + i * 90);
                    object p = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject;
                    Color shown = p is AlarmWindowProperties ? ((AlarmWindowProperties)p).BackColorValue
                        : p is DateProperties ? ((DateProperties)p).FontColorValue : ((TimeProperties)p).FontColorValue;
                    // The alarm, drawn first, must show palette colour 5; the date and the time
                    // must show colour 12.
                    Assert.Equal(Palette(i == 0 ? 5 : 12).ToArgb(), shown.ToArgb());
                }
            }
            finally { mdi.Close(); }
        }

        // A text drawn in the designer and left as drawn is read back black on white, as it was painted.
        [Fact]
        public void ATextLeftAsDrawnIsReadBackBlackOnWhite()
        {
            short product = (short)CommonConstants.ProductDataInfo.iProductID;
            var mdi = new ScreenMDI(ProjectType.C1240);
            string path = Path.GetTempFileName();
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiText_Click");
                // A drag from (20, 20) to (200, 80) draws the text with nothing set in the grid.
                Click(mdi.MdiChildren[0], 20, 20, 200, 80);
                using (var fs = new FileStream(path, FileMode.Create))
                    mdi.GetScreenData(CommonConstants.iActiveScreenNumber).WriteScreenObjects(fs, product);
                var read = new Screen();
                using (var fs = new FileStream(path, FileMode.Open))
                    read.ReadScreenObjects(fs, 1, product);
                var text = (Shape)read.ScreenShapes[0];
                Assert.Equal(new[] { Color.Black.ToArgb(), Color.White.ToArgb() }, new[] { text.ShapeTextColor.ToArgb(), text.ShapeFillColor.ToArgb() });
            }
            finally { mdi.Close(); File.Delete(path); }
        }

        // A bar graph on a popup at 20,30 written twice (a second download, or a save after one) gives the same
        // bytes both times and keeps its bars' corners and, on a unit that reverses colours, its label colours.
        [Fact]
        public void APopupsBarGraphIsWrittenTheSameEachTime()
        {
            // Corner 0 of the bars and the label colour indices are set, so the checks after
            // writing can show whether the writer left them as they were.
            var graph = new BarGraph(10, 10, 200, 150) { PopUpScreenLeft = 20, PopUpScreenTop = 30, ObjectLabelCheck = 1, LabelFontColor = 3, LabelBackColorIndex = 5 };
            graph.TopLeftX[0] = 15;
            graph.TopLeftY[0] = 25;
            // The colour reversal setting is saved here, turned on for the writes, and put back in
            // finally.
            bool reverse = CommonConstants.ProductDataInfo.IsColorReverse;
            string path = Path.GetTempFileName();
            try
            {
                CommonConstants.ProductDataInfo.IsColorReverse = true;
                var written = new byte[2][];
                for (int i = 0; i < 2; i++)
                {
                    // FileMode.Create truncates the file, so each pass holds only that pass's
                    // bytes.
                    using (var fs = new FileStream(path, FileMode.Create))
                        graph.WriteInfo(fs);
                    written[i] = File.ReadAllBytes(path);
                }
                // Both passes must give byte-for-byte the same output.
                Assert.Equal(written[0], written[1]);
                // Writing must not change the graph's own corners or label colours.
                Assert.Equal(new short[] { 15, 25 }, new[] { graph.TopLeftX[0], graph.TopLeftY[0] });
                Assert.Equal(new byte[] { 3, 5 }, new[] { graph.LabelFontColor, graph.LabelBackColorIndex });
            }
            finally
            {
                CommonConstants.ProductDataInfo.IsColorReverse = reverse;
                File.Delete(path);
            }
        }

        // A data entry read back under a display it overlaps is moved above it; two overlapping data
        // entries keep their order.
        [Fact]
        public void ADataEntryOverlappingADisplayIsReadBackAboveIt()
        {
            short product = (short)CommonConstants.ProductDataInfo.iProductID;
            // In each case the second shape overlaps the first: X 20 to 60 and Y 15 to 30 are
            // shared. The first case pairs a data entry with a display, and the second pairs two
            // data entries.
            var cases = new[]
            {
                new Shape[] { new RegisterDataEntry(10, 10, 60, 30), new RegisterDisplayData(20, 15, 80, 35) },
                new Shape[] { new RegisterDataEntry(10, 10, 60, 30), new RegisterDataEntry(20, 15, 80, 35) },
            };
            foreach (Shape[] shapes in cases)
            {
                var screen = new Screen();
                foreach (Shape shape in shapes)
                    screen.ScreenShapes.Add(shape);
                string path = Path.GetTempFileName();
                try
                {
                    // As the screen writer does: the data entries' records first, then the other objects'.
                    using (var fs = new FileStream(path, FileMode.Create))
                    {
                        screen.WriteDataEntryObjects(fs, product);
                        screen.WriteScreenObjects(fs, product);
                    }
                    var read = new Screen();
                    using (var fs = new FileStream(path, FileMode.Open))
                        read.ReadScreenObjects(fs, 2, product);
                    // With a display second, the read order puts the display (X 20) before the
                    // entry (X 10); with two data entries, the order stays 10 then 20.
                    var expected = shapes[1] is RegisterDataEntry ? new[] { 10, 20 } : new[] { 20, 10 };
                    Assert.Equal(expected, read.ScreenShapes.Cast<Shape>().Select(s => s.ShapeTL.X));
                }
                finally { File.Delete(path); }
            }
        }
    }
}
