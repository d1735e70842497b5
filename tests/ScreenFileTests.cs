using System.IO;
using ClassList;
using Xunit;

namespace Tests
{
    public class ScreenFileTests
    {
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
    }
}
