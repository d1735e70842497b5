/*
 * Drives a screen designer window through reflection to check that a rectangle's property-grid
 * entry carries edits back into the shape. Each test opens a new screen, puts rectangles in its
 * shape list and selects them by index. It then calls the private GetObjectsList and
 * GetObjectProperties in that order to fill _screenMDIObjects, sets properties on the grid object,
 * and calls the private change handler before checking the shapes themselves.
 */
using System.Collections;
using System.Drawing;
using System.Reflection;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // A rectangle's properties in the designer's property grid (RectangularShapeProperties),
    // read from the shape by ScreenMDI.GetObjectProperties and written back when the grid reports a change.
    public class RectangularShapePropertiesTests
    {
        /// <summary>
        /// Every reflective lookup here uses these flags, so a member made public or static would
        /// not be found and the lookup would return null.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void ValuesEditedInTheGridGoBackToTheRectangle()
        {
            var rect = new ClassList.Rectangle(10, 20, 60, 50);
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                // Lets the shown window handle its queued messages before the New handler is
                // invoked.
                System.Windows.Forms.Application.DoEvents();
                // File > New screen, then the rectangle drawn on it and selected.
                typeof(ScreenMDI).GetMethod("msmiNew_Click", Private).Invoke(mdi, new object[] { null, System.EventArgs.Empty });
                System.Windows.Forms.Application.DoEvents();
                // The screen the New handler made active, so the rectangle added next sits on the
                // screen the designer shows.
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                screen.ScreenShapes.Add(rect);
                // SelectedShapes holds indexes into ScreenShapes; 0 is the rectangle just added.
                screen.SelectedShapes.Add(0);
                // Passing Type.EmptyTypes picks the GetObjectsList overload with no parameters; it
                // runs before GetObjectProperties.
                typeof(ScreenMDI).GetMethod("GetObjectsList", Private, null, System.Type.EmptyTypes, null).Invoke(mdi, null);
                typeof(ScreenMDI).GetMethod("GetObjectProperties", Private).Invoke(mdi, null);
                var grid = (ArrayList)typeof(ScreenMDI).GetField("_screenMDIObjects", Private).GetValue(mdi);
                // A single entry of exactly this type shows one rectangle was selected; TopLeft
                // then shows it was read from the corner 10,20.
                var props = Assert.IsType<RectangularShapeProperties>(Assert.Single(grid));
                Assert.Equal(new Point(10, 20), props.TopLeft);

                int[,] c = CommonConstants.ProductDataInfo.ColorArray;
                // FromArgb takes row 140's columns 0, 1 and 2 as red, green and blue.
                Color red = Color.FromArgb(c[140, 0], c[140, 1], c[140, 2]);
                props.FillColorValue = red;
                props.Pattern = "3";
                props.TopLeft = new Point(15, 25);
                // The grid reports the change; its handler writes the grid's values to the selection.
                typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", Private).Invoke(mdi, new object[] { null, null });
            }
            finally { mdi.Close(); }

            // Checked after Close: rect is the test's own object, so what the handler wrote into
            // it stays readable.
            Assert.Equal(new Point(15, 25), rect.ShapeTL);
            // Only the red channel is compared, against column 0 of the table row.
            Assert.Equal(CommonConstants.ProductDataInfo.ColorArray[140, 0], rect.ShapeFillColor.R);
            Assert.Equal(BrushType.Hatch, rect.ShapeBrushType);
            // Compared as text, so any brush value whose text is "3" passes.
            Assert.Equal("3", System.Convert.ToString(rect.ShapeBrushValue));
        }

        // A rectangle given the toolbar's Pattern tile 0 (No Fill) stays unfilled after a LineColor grid edit, and is
        // filled again only when its Pattern is edited; a new rectangle's grid edit with Pattern 0 leaves it filled.
        [Fact]
        public void AGridEditChangesTheFillOnlyWhenThePatternIsEdited()
        {
            var unfilled = new ClassList.Rectangle(10, 20, 60, 50);
            var filled = new ClassList.Rectangle(100, 20, 160, 50);
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                screen.ScreenShapes.Add(unfilled);
                screen.ScreenShapes.Add(filled);
                int[,] c = CommonConstants.ProductDataInfo.ColorArray;
                // Each step is "index action expected": the shape to select; Toolbar for the
                // Pattern toolbar button, LineColor for a grid color edit, or a Pattern string;
                // then the BrushType the shape must have. Shape 0 goes Outline, stays Outline
                // after LineColor, turns Hatch on Pattern 3 and Solid on Pattern 0; shape 1 stays
                // Solid through both edits.
                foreach (var edit in new[] { "0 Toolbar Outline", "0 LineColor Outline", "0 3 Hatch", "0 0 Solid", "1 LineColor Solid", "1 0 Solid" })
                {
                    string[] step = edit.Split(' ');
                    // Reset every step so only that step's shape is edited.
                    screen.SelectedShapes.Clear();
                    screen.SelectedShapes.Add(int.Parse(step[0]));
                    typeof(ScreenMDI).GetMethod("GetObjectsList", Private, null, System.Type.EmptyTypes, null).Invoke(mdi, null);
                    if (step[1] == "Toolbar")
                        DialogDriver.Run(mdi, "tssbtn_Pattern_Click");
                    else
                    {
                        // A fresh grid object is read each step; entry 0 is the one selected
                        // shape.
                        typeof(ScreenMDI).GetMethod("GetObjectProperties", Private).Invoke(mdi, null);
                        var props = (RectangularShapeProperties)((ArrayList)typeof(ScreenMDI).GetField("_screenMDIObjects", Private).GetValue(mdi))[0];
                        if (step[1] == "LineColor")
                            props.LineColorValue = Color.FromArgb(c[140, 0], c[140, 1], c[140, 2]);
                        else
                            props.Pattern = step[1];
                        typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", Private).Invoke(mdi, new object[] { null, null });
                    }
                    // The step text is on both sides so a failure names the step, e.g. "0 3 Hatch"
                    // plus Hatch's integer value.
                    Assert.Equal(edit + " " + (int)System.Enum.Parse(typeof(BrushType), step[2]), edit + " " + (int)((Shape)screen.ScreenShapes[int.Parse(step[0])]).ShapeBrushType);
                }
            }
            finally { mdi.Close(); }
        }
    }
}
