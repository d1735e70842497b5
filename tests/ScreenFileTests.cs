using System.Data;
using System.IO;
using ClassList;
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
            short product = (short)CommonConstants.ProductDataInfo.iProductID;
            var screen = new Screen();
            screen.ScreenShapes.Add(new Line(10, 20, 110, 80));
            screen.ScreenShapes.Add(new ClassList.Rectangle(30, 40, 130, 90));
            string path = Path.GetTempFileName();
            try
            {
                using (var fs = new FileStream(path, FileMode.Create))
                    screen.WriteScreenObjects(fs, product);

                var read = new Screen();
                using (var fs = new FileStream(path, FileMode.Open))
                    read.ReadScreenObjects(fs, 2, product);

                Assert.Equal(2, read.ScreenShapes.Count);
                for (int i = 0; i < 2; i++)
                {
                    var before = (Shape)screen.ScreenShapes[i];
                    var after = (Shape)read.ScreenShapes[i];
                    Assert.Equal(before.GetType(), after.GetType());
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
            var header = screen.Prizm3ScreenStructure;
            header.usScreenNumber = 3;
            screen.Prizm3ScreenStructure = header;
            screen.ScreenShapes.Add(new Line(10, 20, 110, 80) { ShapeName = "Line" });
            var text = new TextObject(30, 40, 130, 90) { ShapeName = "Text" };
            screen.ScreenShapes.Add(text);
            foreach (Shape shape in screen.ScreenShapes)
                shape.SetTotalSize();

            var objectHeader = new DataSet();
            var table = objectHeader.Tables.Add("ObjectHeader");
            foreach (string column in new[] { "ScrnObjSz", "ObjType", "AdjByte", "TLX", "TLY", "BRX", "BRY", "ObjNo", "NoOfChainedObj",
                "Thickness", "BGClr", "FGClr", "FlshScrollSpd", "ZLvl", "Brdr", "Animation", "ColrAnimation", "ObjID" })
                table.Columns.Add(column);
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
            screen.SelectedShapes.Add(0);
            screen.SelectedShapes.Add(1);
            screen.MakeGroup();
            string path = Path.GetTempFileName();
            try
            {
                using (var fs = new FileStream(path, FileMode.Create))
                    screen.WriteScreenObjects(fs, product);

                var read = new Screen();
                using (var fs = new FileStream(path, FileMode.Open))
                    read.ReadScreenObjects(fs, 3, product);

                Assert.Equal(2, read.ScreenShapes.Count);
                var group = Assert.Single(read.ScreenShapes.ToArray(), s => s is Group) as Group;
                Assert.Equal(2, group.ShapesInGroup.Count);
                Assert.Contains(group.ShapesInGroup, s => s is Line);
                Assert.Contains(read.ScreenShapes.ToArray(), s => s is ClassList.Ellipse);
            }
            finally { File.Delete(path); }
        }
    }
}
