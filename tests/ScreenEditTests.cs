/*
 * Drives a Screen's edit commands the way the designer does, then checks the shape list, the
 * selection and the shapes' corners after each step. ScreenWith builds a screen whose shapes carry
 * z-levels 1, 2, 3 in list order. Key feeds a key combination to Screen_KeyUp, and the arrow tests
 * call Screen_KeyDown first. Each test makes an edit and then calls UndoAction and RedoAction on
 * the same screen, so both work from the history that edit left. Several tests change static
 * settings such as snap to grid and Shape's maximum window size, which every test in the process
 * shares.
 */
using System.Windows.Forms;
using ClassList;
using Screen = ClassList.Screen;
using Xunit;

namespace Tests
{
    // Cut, copy, paste and delete with the keys the designer sends, undo and redo.
    public class ScreenEditTests
    {
        /// <summary>
        /// Adds the shapes in the order given and numbers their _shapeZLevel from 1, so the first
        /// shape gets 1 and the third gets 3. This keeps level and list order in step for the
        /// reordering and undo checks.
        /// </summary>
        static Screen ScreenWith(params Shape[] shapes)
        {
            var screen = new Screen();
            // Subscribes a handler that returns 0, so every call the screen makes through
            // _getHistoricaltagId during these edits gets 0 back.
            screen._getHistoricaltagId += () => 0;
            for (int i = 0; i < shapes.Length; i++)
            {
                shapes[i]._shapeZLevel = i + 1;
                screen.ScreenShapes.Add(shapes[i]);
            }
            return screen;
        }

        /// <summary>
        /// Only the key-up handler is called here; the arrow-key tests call Screen_KeyDown
        /// themselves before using this.
        /// </summary>
        static void Key(Screen screen, Keys key) { screen.Screen_KeyUp(new KeyEventArgs(key)); }

        [Fact]
        public void UndoOfAPropertyChangePutsTheShapeBackAndRedoMakesTheChangeAgain()
        {
            var a = new ClassList.Rectangle(10, 10, 50, 40) { ObjectID = 7 };
            var screen = ScreenWith(a);
            screen.SelectedShapes.Add(0);
            // As the property grid does before it sets the selected object's values.
            screen.PropertyChange();
            a.ShapeLineColor = System.Drawing.Color.Red;

            screen.UndoAction();
            // Read back through ScreenShapes[0] rather than through a, so the check holds
            // whichever object the Undo leaves at index 0.
            Assert.NotEqual(System.Drawing.Color.Red, ((Shape)screen.ScreenShapes[0]).ShapeLineColor);
            screen.RedoAction();
            Assert.Equal(System.Drawing.Color.Red, ((Shape)screen.ScreenShapes[0]).ShapeLineColor);
        }

        [Fact]
        public void CopyAndPasteAddsCopiesThatUndoTakesAwayAndRedoPutsBack()
        {
            var a = new ClassList.Rectangle(10, 10, 50, 40);
            var button = new BitWizard(60, 10, 120, 40) { _shapeID = DrawingObjects.SET };
            button.SetDefaultProperties();
            var screen = ScreenWith(a, button);
            screen.SelectedShapes.Add(0);
            screen.SelectedShapes.Add(1);

            // Ctrl+C then Ctrl+V copy both selected shapes and append the copies. The list grows
            // from 2 to 4, with the button's copy at index 2 and the rectangle's copy at 3.
            Key(screen, Keys.Control | Keys.C);
            Key(screen, Keys.Control | Keys.V);

            Assert.Equal(4, screen.ScreenShapes.Count);
            var pasted = Assert.IsType<ClassList.Rectangle>(screen.ScreenShapes[3]);
            Assert.NotSame(a, pasted);
            // The copy keeps the original's width, 50 - 10 = 40.
            Assert.Equal(a.ShapeBR.X - a.ShapeTL.X, pasted.ShapeBR.X - pasted.ShapeTL.X);
            Assert.Equal(DrawingObjects.SET, ((Shape)screen.ScreenShapes[2])._shapeID);
            // After the paste the selection holds two entries.
            Assert.Equal(2, screen.SelectedShapes.Count);

            // Another object clicked before the undo: the redo puts back the pasted copies, not the selection.
            screen.SelectedShapes.Clear();
            screen.SelectedShapes.Add(0);
            // Undo takes both copies away and leaves a and the button in their old order, although
            // the selection was changed first.
            screen.UndoAction();
            Assert.Equal(new object[] { a, button }, screen.ScreenShapes.ToArray());

            screen.RedoAction();
            // Assert.Same: the Redo reinserts the very object the paste made, not a fresh copy.
            Assert.Same(pasted, screen.ScreenShapes[3]);
        }

        // A Close Popup button pasted with a rectangle, or alone, is put back by Redo with the rest, and the Undo
        // after the Redo takes every pasted copy away again.
        [Fact]
        public void UndoAfterRedoOfAPastedClosePopupButtonTakesAwayEveryCopy()
        {
            var a = new ClassList.Rectangle(10, 10, 50, 40);
            var close = new BitWizard(60, 10, 120, 40) { _shapeID = DrawingObjects.HIDEPOPUPSCREEN };
            close.SetDefaultProperties();
            var screen = ScreenWith(a, close);
            // Two rounds run on the same screen: first both shapes are selected, then the Close
            // Popup button alone. Each round must end with the list back at a and close, so the
            // second round starts as the first did.
            foreach (var selection in new[] { new[] { 0, 1 }, new[] { 1 } })
            {
                screen.SelectedShapes.Clear();
                screen.SelectedShapes.AddRange(selection);
                Key(screen, Keys.Control | Keys.C);
                Key(screen, Keys.Control | Keys.V);
                screen.UndoAction();
                screen.RedoAction();
                // The count is 4 after the first round's Redo and 3 after the second's.
                Assert.Equal(2 + selection.Length, screen.ScreenShapes.Count);
                screen.UndoAction();
                Assert.Equal(new object[] { a, close }, screen.ScreenShapes.ToArray());
            }
        }

        [Fact]
        public void CutRemovesTheSelectionAndUndoBringsItBack()
        {
            var a = new ClassList.Rectangle(10, 10, 50, 40);
            var b = new Line(0, 0, 30, 30);
            var screen = ScreenWith(a, b);
            screen.SelectedShapes.Add(0);

            // Ctrl+X cuts the selected rectangle at index 0.
            Key(screen, Keys.Control | Keys.X);

            Assert.Equal(new object[] { b }, screen.ScreenShapes.ToArray());
            // Cutting also clears the selection instead of leaving index 0 in it, since index 0
            // now holds b.
            Assert.Empty(screen.SelectedShapes);

            screen.UndoAction();
            Assert.Equal(new object[] { a, b }, screen.ScreenShapes.ToArray());
        }

        [Fact]
        public void DeleteOfSeveralShapesIsUndoneAndRedone()
        {
            var a = new ClassList.Rectangle(10, 10, 50, 40);
            var b = new Line(0, 0, 30, 30);
            var c = new ClassList.Ellipse(60, 60, 90, 90);
            var screen = ScreenWith(a, b, c);
            screen.SelectedShapes.Add(0);
            screen.SelectedShapes.Add(2);

            // One Delete removes both selected shapes, indices 0 and 2, leaving only b.
            Key(screen, Keys.Delete);
            Assert.Equal(new object[] { b }, screen.ScreenShapes.ToArray());

            screen.UndoAction();
            // Undo puts a and c back at their old places on either side of b, not at the end of
            // the list.
            Assert.Equal(new object[] { a, b, c }, screen.ScreenShapes.ToArray());

            screen.RedoAction();
            Assert.Equal(new object[] { b }, screen.ScreenShapes.ToArray());
        }

        [Fact]
        public void ArrowKeyMovesTheSelectionByOnePixelAndUndoMovesItBack()
        {
            var a = new ClassList.Rectangle(10, 10, 50, 40);
            var screen = ScreenWith(a);
            screen.SelectedShapes.Add(0);
            // Snap to grid is off, so one Right press is a one-pixel step rather than a grid step.
            CommonConstants.ProductDataInfo.BlSnapToGrid = false;

            // The key goes through Screen_KeyDown and then Screen_KeyUp, as a real press does.
            // Both corners shift by 1 in X: 10 to 11 and 50 to 51, while Y stays the same.
            screen.Screen_KeyDown(new KeyEventArgs(Keys.Right), null);
            Key(screen, Keys.Right);
            Assert.Equal(new System.Drawing.Point(11, 10), a.ShapeTL);
            Assert.Equal(new System.Drawing.Point(51, 40), a.ShapeBR);

            screen.UndoAction();
            Assert.Equal(new System.Drawing.Point(10, 10), a.ShapeTL);
        }
        // A rectangle selected by a click moves one pixel on Right, a clicked line one grid step on Down with
        // snap on, from where each is (not by the distance from the click).
        [Fact]
        public void ArrowKeysMoveAClickedRectangleAndLineFromWhereTheyAre()
        {
            var rect = new ClassList.Rectangle(41, 43, 81, 73);
            var line = new Line(100, 100, 140, 120);
            var screen = ScreenWith(rect, line);
            // Each call selects a shape with a left click at (x, y) and then presses and releases
            // the given key.
            System.Action<int, int, Keys> clickAndKey = (x, y, key) =>
            {
                // The Form only serves as OnMouseDown's window argument and is disposed as soon as
                // the press is handled.
                using (var form = new Form())
                    screen.OnMouseDown(null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0), form, null);
                screen.OnMouseUp(null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                screen.Screen_KeyDown(new KeyEventArgs(key), null);
                Key(screen, key);
            };
            // Both shared settings are saved here and put back in finally, because the test
            // changes them.
            bool blSnap = CommonConstants.ProductDataInfo.BlSnapToGrid;
            var grid = CommonConstants.ProductDataInfo.SzAlphanumericGridSize;
            try
            {
                // The shared drawing operation is set to NONE, so a value left by an earlier test
                // does not decide how the presses are handled.
                CommonConstants.DRAWOPERATION = DrawingOperations.NONE;
                CommonConstants.ProductDataInfo.BlSnapToGrid = false;
                // (60, 60) lies inside the rectangle, which spans 41 to 81 across and 43 to 73
                // down. Right moves its top-left from X 41 to 42.
                clickAndKey(60, 60, Keys.Right);
                Assert.Equal(new System.Drawing.Point(42, 43), rect.ShapeTL);
                CommonConstants.ProductDataInfo.BlSnapToGrid = true;
                CommonConstants.ProductDataInfo.SzAlphanumericGridSize = new System.Drawing.Size(8, 8);
                // (120, 110) is the midpoint of the line from (100, 100) to (140, 120), so the
                // press lands on it. With snap on and an 8 by 8 grid, Down moves both ends by 8: Y
                // 100 becomes 108 and Y 120 becomes 128.
                clickAndKey(120, 110, Keys.Down);
                Assert.Equal(new System.Drawing.Point(100, 108), line.ShapeTL);
                Assert.Equal(new System.Drawing.Point(140, 128), line.ShapeBR);
            }
            finally
            {
                CommonConstants.ProductDataInfo.BlSnapToGrid = blSnap;
                CommonConstants.ProductDataInfo.SzAlphanumericGridSize = grid;
            }
        }
        // A pie of 30 to 200 degrees, copied and pasted one gap down and right, keeps its angles.
        [Fact]
        public void APastedPieKeepsItsAngles()
        {
            var pie = new Pie(10, 10, 90, 50) { Angle_1 = 30, Angle_2 = 200 };
            var screen = ScreenWith(pie);
            screen.SelectedShapes.Add(0);
            // Shape's static maximum window size is set to 800 by 600 before pasting, so the copy
            // is placed against a known screen size whatever an earlier test left.
            Shape.MAX_WINDOW_SIZE_X = 800;
            Shape.MAX_WINDOW_SIZE_Y = 600;

            Key(screen, Keys.Control | Keys.C);
            Key(screen, Keys.Control | Keys.V);

            var pasted = Assert.IsType<Pie>(screen.ScreenShapes[1]);
            // The copy must land to the right of the original, whose left edge is at X 10.
            Assert.True(pasted.ShapeTL.X > 10);
            // With precision 1 the angles are compared to one decimal place. The start stays 30,
            // and start plus sweep gives 200 again, so the sweep is 170.
            Assert.Equal(30, pasted.StartAngle, 1);
            Assert.Equal(200, pasted.StartAngle + pasted.SweepAngle, 1);
        }

            [Fact]
        public void APastedGroupLandsOneGapDownAndRightWithItsMembers()
        {
            var a = new ClassList.Rectangle(10, 10, 50, 40);
            var b = new ClassList.Ellipse(60, 20, 90, 50);
            var screen = ScreenWith(a, b);
            screen.SelectedShapes.Add(0);
            screen.SelectedShapes.Add(1);
            // Grouping leaves a single group shape in the list, and that group is what the copy
            // and paste work on.
            screen.MakeGroup();
            Shape.MAX_WINDOW_SIZE_X = 800;
            Shape.MAX_WINDOW_SIZE_Y = 600;

            Key(screen, Keys.Control | Keys.C);
            Key(screen, Keys.Control | Keys.V);

            Assert.Equal(2, screen.ScreenShapes.Count);
            var pasted = Assert.IsType<Group>(screen.ScreenShapes[1]);
            // gap is how far the paste moved the group to the right. Both members must move by
            // that same amount right and down: the first member's top-left goes from (10, 10) and
            // the second member's bottom-right from (90, 50).
            int gap = pasted.ShapeTL.X - 10;
            Assert.True(gap > 0);
            Assert.Equal(new System.Drawing.Point(10 + gap, 10 + gap), pasted.ShapesInGroup[0].ShapeTL);
            Assert.Equal(new System.Drawing.Point(90 + gap, 50 + gap), pasted.ShapesInGroup[1].ShapeBR);
            // The original member a is left where it was.
            Assert.Equal(new System.Drawing.Point(10, 10), a.ShapeTL);
        }
    }
}
