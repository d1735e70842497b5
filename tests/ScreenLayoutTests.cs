/*
 * Checks a Screen's layout commands on rectangles, lines and ellipses: align, equal size and
 * width, flips, z-order, grouping, placing equally, and moves by arrow key and by mouse, together
 * with the undo and redo of each. ScreenWith adds the shapes in order with z-levels 1, 2, 3.
 * Select replaces the selection with list indices in the order given, and MakeEqualSize and
 * MakeEqualWidth take their measure from the last one. Mouse drags go straight to the screen's
 * OnMouseDown, OnMouseMove and OnMouseUp with a throwaway Form, with snap to grid turned off so
 * positions follow the pointer exactly.
 */
using System.Drawing;
using ClassList;
using Xunit;

namespace Tests
{
    // Align, flip, z-order, equal size, group and ungroup on a screen's selected shapes.
    public class ScreenLayoutTests
    {
        /// <summary>
        /// Adds the shapes in list order and gives them _shapeZLevel 1, 2, 3 to match.
        /// </summary>
        static Screen ScreenWith(params Shape[] shapes)
        {
            var screen = new Screen();
            for (int i = 0; i < shapes.Length; i++)
            {
                shapes[i]._shapeZLevel = i + 1;
                screen.ScreenShapes.Add(shapes[i]);
            }
            return screen;
        }

        /// <summary>
        /// Clears the selection first, so each call sets it to exactly these indices in this order.
        /// </summary>
        static void Select(Screen screen, params int[] indices)
        {
            screen.SelectedShapes.Clear();
            foreach (int i in indices)
                screen.SelectedShapes.Add(i);
        }

        /// <summary>
        /// A rectangle from (10, 10) to (30, 30) whose Draw throws on every call.
        /// </summary>
        class FailingToDraw : ClassList.Rectangle
        {
            public FailingToDraw() : base(10, 10, 30, 30) { }
            public override void Draw(Graphics pG) { throw new System.InvalidOperationException(); }
        }

        // On a popup at 20,30, a shape whose drawing fails stays where it is held through repaints.
        [Fact]
        public void APopupsShapeWhoseDrawingFailsKeepsItsPlaceOnRepaint()
        {
            var failing = new FailingToDraw();
            var screen = ScreenWith(failing);
            var header = screen.Prizm3ScreenStructure;
            header._TopLeftX = 20;
            header._TopLeftY = 30;
            screen.Prizm3ScreenStructure = header;
            // Two passes on a 200 by 200 bitmap, so anything the first failed draw changed would
            // show in the second. DrawShapes must also not pass the exception on, or the test
            // would fail here.
            using (var page = new Bitmap(200, 200))
            using (var g = Graphics.FromImage(page))
                for (int i = 0; i < 2; i++)
                    screen.DrawShapes(g, null, false);
            // The corners must still be the constructor's (10, 10) and (30, 30), not moved by the
            // popup's 20, 30.
            Assert.Equal(new[] { new Point(10, 10), new Point(30, 30) }, new[] { failing.ShapeTL, failing.ShapeBR });
        }

        // The system setup menu of unit 1272 (wide layout, with Ethernet): ScreenSaver takes the right column of its
        // row, beside Ethernet Settings in the left one, not the centred slot over it.
        [Fact]
        public void TheSetupMenuOfAWideUnitWithEthernetPutsScreenSaverBesideEthernetSettings()
        {
            // The current product identifier is saved and restored in finally, after
            // InProgramFolder(1272) switches the unit.
            int product = CommonConstants.ProductIdentifier;
            DialogDriver.InProgramFolder(1272);
            var screen = new Screen();
            var header = screen.Prizm3ScreenStructure;
            // The screen's header is set to span 0 to 799 across and 0 to 479 down.
            header._BottomRightX = 799;
            header._BottomRightY = 479;
            screen.Prizm3ScreenStructure = header;
            try { screen.AddModeSystemSetupMenuOnScreen1(1230, 1); }
            finally { CommonConstants.ProductDataInfo.iProductID = CommonConstants.ProductIdentifier = product; }
            var saver = (Shape)screen.ScreenShapes[5]; // after the title and the first four menu buttons
            Assert.Equal(new[] { new Point(461, 292), new Point(749, 368) }, new[] { saver.ShapeTL, saver.ShapeBR });
        }

        [Fact]
        public void AlignLeftMovesEachShapeToTheLeftmostEdgeKeepingItsWidthAndUndoPutsThemBack()
        {
            var a = new ClassList.Rectangle(40, 10, 90, 30);
            var b = new ClassList.Rectangle(20, 50, 50, 70);
            var screen = ScreenWith(a, b);
            Select(screen, 0, 1);

            // The leftmost edge is b's X 20. Each shape keeps its width, so a moves from 40 to 90
            // across to 20 to 70.
            screen.AlignShapes(AlignTo.Left);

            Assert.Equal(new Point(20, 10), a.ShapeTL);
            Assert.Equal(new Point(70, 30), a.ShapeBR);
            Assert.Equal(new Point(20, 50), b.ShapeTL);

            screen.UndoAction();
            Assert.Equal(new Point(40, 10), a.ShapeTL);
            // Undo restores both of a's corners, not only its left edge.
            Assert.Equal(new Point(90, 30), a.ShapeBR);
        }

        [Fact]
        public void AlignBottomOfAGroupMovesItsMembers()
        {
            var a = new ClassList.Rectangle(10, 10, 30, 30);
            var b = new ClassList.Rectangle(40, 20, 60, 40);
            var screen = ScreenWith(a, b, new ClassList.Rectangle(100, 10, 120, 90));
            Select(screen, 0, 1);
            // CreateTempGroup makes a group of a and b that sits at index 1 after the third
            // rectangle. Clearing IsTempGroup and selecting both shapes again aligns the group as
            // one shape against the tall rectangle.
            screen.CreateTempGroup();
            var group = (Group)screen.ScreenShapes[1];
            group.IsTempGroup = false;
            Select(screen, 0, 1);

            screen.AlignShapes(AlignTo.Bottom);

            // The tall rectangle's bottom is at 90 and the group's was at 40, so the group moves
            // 50 down. a's top-left goes from (10, 10) to (10, 60), and b's bottom-right from (60,
            // 40) to (60, 90).
            Assert.Equal(90, group.ShapeBR.Y);
            Assert.Equal(new Point(10, 60), a.ShapeTL);
            Assert.Equal(new Point(60, 90), b.ShapeBR);

            screen.UndoAction();
            Assert.Equal(new Point(10, 10), a.ShapeTL);
            Assert.Equal(new Point(60, 40), b.ShapeBR);
        }

        [Fact]
        public void MakeEqualSizeTakesTheSizeOfTheLastSelectedShape()
        {
            var a = new ClassList.Rectangle(10, 10, 30, 20);
            var b = new ClassList.Rectangle(50, 50, 110, 90);
            var screen = ScreenWith(a, b);
            Select(screen, 0, 1);

            // b is selected last and is 60 by 40. a keeps its top-left (10, 10), so its
            // bottom-right becomes (70, 50).
            screen.MakeEqualSize();

            Assert.Equal(new Point(10, 10), a.ShapeTL);
            Assert.Equal(new Point(70, 50), a.ShapeBR);
        }

        // A line drawn from right to left, selected last, gives its width 60 to the rectangle.
        [Fact]
        public void MakeEqualWidthTakesTheWidthOfALineDrawnRightToLeft()
        {
            var a = new ClassList.Rectangle(10, 10, 30, 20);
            var line = new Line(90, 50, 30, 50);
            var screen = ScreenWith(a, line);
            Select(screen, 0, 1);

            // The width is taken as 60 whichever end is on the left, so a's right edge becomes 10
            // + 60 = 70.
            screen.MakeEqualWidth();

            Assert.Equal(new Point(70, 20), a.ShapeBR);
        }

        [Fact]
        public void FlipsMirrorALineWithinItsBox()
        {
            var line = new Line(10, 5, 30, 25);
            var screen = ScreenWith(line);
            Select(screen, 0);

            // The line runs from (10, 5) to (30, 25). HorizontalFlip swaps the Y values of its
            // ends inside the same box, giving (10, 25) to (30, 5).
            screen.HorizontalFlip();
            Assert.Equal(new Point(10, 25), line.ShapeTL);
            Assert.Equal(new Point(30, 5), line.ShapeBR);

            // VerticalFlip then swaps the X values, giving (30, 25) to (10, 5).
            screen.VerticalFlip();
            Assert.Equal(new Point(30, 25), line.ShapeTL);
            Assert.Equal(new Point(10, 5), line.ShapeBR);
        }

        [Fact]
        public void SendToBackAndBringToFrontReorderTheShapesAndUndoRestoresTheOrder()
        {
            var a = new ClassList.Rectangle(0, 0, 10, 10);
            var b = new ClassList.Rectangle(0, 0, 20, 20);
            var c = new ClassList.Rectangle(0, 0, 30, 30);
            var screen = ScreenWith(a, b, c);

            Select(screen, 2);
            // c goes to index 0, and the selection's index follows it from 2 to 0, so MoveToFront
            // below works on c again.
            screen.SendToBack();
            Assert.Equal(new object[] { c, a, b }, screen.ScreenShapes.ToArray());
            Assert.Equal(0, (int)screen.SelectedShapes[0]);

            screen.MoveToFront();
            Assert.Equal(new object[] { a, b, c }, screen.ScreenShapes.ToArray());

            screen.UndoAction();
            Assert.Equal(new object[] { c, a, b }, screen.ScreenShapes.ToArray());
        }

        // A grid edit undone keeps the ellipse's level, so Bring to front of another and its Undo leave the order.
        [Fact]
        public void UndoOfAGridEditAndOfBringToFrontKeepTheOtherShapesInTheirOrder()
        {
            var a = new ClassList.Rectangle(0, 0, 10, 10) { ObjectID = 1 };
            var c = new ClassList.Rectangle(0, 0, 30, 30) { ObjectID = 3 };
            var screen = ScreenWith(a, new ClassList.Ellipse(0, 0, 20, 20) { ObjectID = 2 }, c);
            Select(screen, 1);
            screen.PropertyChange();
            ((Shape)screen.ScreenShapes[1]).ShapeLineColor = Color.Red;
            screen.UndoAction();
            // The shape is read after the Undo rather than kept from before, so the order checks
            // compare against whatever object the Undo left at index 1.
            var e = screen.ScreenShapes[1];

            Select(screen, 0);
            // a moves from the start to the end, and e and c keep their order.
            screen.MoveToFront();
            Assert.Equal(new object[] { e, c, a }, screen.ScreenShapes.ToArray());
            screen.UndoAction();
            Assert.Equal(new object[] { a, e, c }, screen.ScreenShapes.ToArray());
            screen.RedoAction();
            Assert.Equal(new object[] { e, c, a }, screen.ScreenShapes.ToArray());
        }

        // Redo of Send to back and of Bring to front moves only the shapes between the shape's two places, so each Undo and Redo keeps the others' order.
        [Fact]
        public void RedoOfSendToBackAndOfBringToFrontKeepTheOtherShapesInTheirOrder()
        {
            var a = new ClassList.Rectangle(0, 0, 10, 10);
            var b = new ClassList.Rectangle(0, 0, 20, 20);
            var c = new ClassList.Rectangle(0, 0, 30, 30);
            var d = new ClassList.Rectangle(0, 0, 40, 40);
            var screen = ScreenWith(a, b, c, d);
            Select(screen, 1);
            screen.SendToBack();
            // Two Undo and Redo rounds each for b sent to the back and then for c brought to the
            // front. The end orders must match a single move of each shape.
            for (int i = 0; i < 2; i++) { screen.UndoAction(); screen.RedoAction(); }
            Assert.Equal(new object[] { b, a, c, d }, screen.ScreenShapes.ToArray());

            Select(screen, 2);
            screen.MoveToFront();
            for (int i = 0; i < 2; i++) { screen.UndoAction(); screen.RedoAction(); }
            Assert.Equal(new object[] { b, a, d, c }, screen.ScreenShapes.ToArray());
        }

        [Fact]
        public void GroupingMakesOneShapeOfTheSelectionAndBreakingGivesTheShapesBack()
        {
            var a = new ClassList.Rectangle(10, 10, 30, 30);
            var b = new ClassList.Rectangle(40, 50, 60, 70);
            var c = new ClassList.Rectangle(0, 0, 5, 5);
            var screen = ScreenWith(a, b, c);
            Select(screen, 0, 1);

            screen.MakeGroup();

            Assert.Equal(2, screen.ScreenShapes.Count);
            var group = Assert.IsType<Group>(screen.ScreenShapes[1]);
            Assert.Equal(new object[] { a, b }, group.ShapesInGroup.ToArray());
            // The group's box spans a and b: from (10, 10) to (60, 70), which is 50 wide and 60
            // high.
            Assert.Equal(new System.Drawing.Rectangle(10, 10, 50, 60), group.Rectangle());

            // The group is broken at its list index 1; the two flags are passed as true.
            screen.BreakGroup(1, true, true);

            Assert.Equal(3, screen.ScreenShapes.Count);
            Assert.DoesNotContain(group, screen.ScreenShapes.ToArray());
            Assert.Contains(a, screen.ScreenShapes.ToArray());
            Assert.Contains(b, screen.ScreenShapes.ToArray());
            Assert.Contains(c, screen.ScreenShapes.ToArray());

            // Undo makes a single group of a and b again, with the members in their old order.
            screen.UndoAction();
            Assert.Equal(2, screen.ScreenShapes.Count);
            var regrouped = Assert.Single(screen.ScreenShapes.ToArray(), s => s is Group) as Group;
            Assert.Equal(new object[] { a, b }, regrouped.ShapesInGroup.ToArray());
        }
        [Fact]
        public void DraggingAGroupsCornerStretchesItsMembersWithItsFrame()
        {
            var a = new ClassList.Rectangle(10, 10, 30, 30);
            var b = new ClassList.Rectangle(40, 50, 60, 70);
            var screen = ScreenWith(a, b);
            Select(screen, 0, 1);
            screen.MakeGroup();
            CommonConstants.ProductDataInfo.BlSnapToGrid = false;
            using (var form = new System.Windows.Forms.Form())
            {
                // The press is at (60, 70), the group's bottom-right corner, and is dragged to
                // (110, 130).
                screen.OnMouseDown(null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 60, 70, 0), form, null);
                screen.OnMouseMove(null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, 110, 130, 0), form);
                screen.OnMouseUp(null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 110, 130, 0));
            }

            // The frame grows from 50 by 60 to 100 by 120, twice its size both ways. Members are
            // scaled from the top-left (10, 10): a's corner (30, 30) becomes 10 + 20 * 2 = 50 on
            // each axis, and b's (60, 70) becomes (110, 130).
            Assert.Equal(new System.Drawing.Rectangle(10, 10, 100, 120), Assert.IsType<Group>(Assert.Single(screen.ScreenShapes.ToArray())).Rectangle());
            Assert.Equal(new Point(50, 50), a.ShapeBR);
            Assert.Equal(new Point(110, 130), b.ShapeBR);
        }
        // A group moved with the mouse, the move undone and redone step by step: its members go with its frame each time.
        [Fact]
        public void UndoAndRedoOfAGroupsMoveMoveItsMembers()
        {
            var a = new ClassList.Rectangle(10, 10, 30, 30);
            var b = new ClassList.Rectangle(40, 50, 60, 70);
            var screen = ScreenWith(a, b);
            Select(screen, 0, 1);
            screen.MakeGroup();
            bool snap = CommonConstants.ProductDataInfo.BlSnapToGrid;
            CommonConstants.ProductDataInfo.BlSnapToGrid = false;
            using (var form = new System.Windows.Forms.Form())
            {
                // The press at (20, 20) is inside member a, and the release at (50, 40) moves the
                // group 30 right and 20 down.
                screen.OnMouseDown(null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 20, 20, 0), form, null);
                screen.OnMouseMove(null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, 50, 40, 0), form);
                screen.OnMouseUp(null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 50, 40, 0));
            }
            CommonConstants.ProductDataInfo.BlSnapToGrid = snap;
            for (int i = 0; i < 2; i++)
            {
                screen.UndoAction();
                // Undo brings a's top-left back to (10, 10) and b's bottom-right back to (60, 70).
                Assert.Equal(new[] { new Point(10, 10), new Point(60, 70) }, new[] { a.ShapeTL, b.ShapeBR });
                screen.RedoAction();
                // Redo applies the 30, 20 move again: a's top-left goes to (40, 30) and b's
                // bottom-right to (90, 90).
                Assert.Equal(new[] { new Point(40, 30), new Point(90, 90) }, new[] { a.ShapeTL, b.ShapeBR });
            }
        }
        // The ellipse moved, the rectangle clicked, then Undo and Redo twice: Undo and Redo move the ellipse, not the clicked rectangle.
        [Fact]
        public void UndoAndRedoOfAMoveMoveTheMovedShapeWhateverIsSelected()
        {
            var ellipse = new Ellipse(10, 10, 30, 30);
            var rect = new ClassList.Rectangle(100, 100, 140, 140);
            var screen = ScreenWith(ellipse, rect);
            bool snap = CommonConstants.ProductDataInfo.BlSnapToGrid;
            CommonConstants.ProductDataInfo.BlSnapToGrid = false;
            using (var form = new System.Windows.Forms.Form())
            {
                // The ellipse is dragged from (20, 20) to (50, 40), a move of 30 right and 20
                // down. The rectangle is then clicked at (120, 120) without being moved.
                screen.OnMouseDown(null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 20, 20, 0), form, null);
                screen.OnMouseMove(null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, 50, 40, 0), form);
                screen.OnMouseUp(null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 50, 40, 0));
                screen.OnMouseDown(null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 120, 120, 0), form, null);
                screen.OnMouseUp(null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 120, 120, 0));
            }
            CommonConstants.ProductDataInfo.BlSnapToGrid = snap;
            // After the click only index 1, the rectangle, is selected.
            Assert.Equal(1, Assert.Single(screen.SelectedShapes.ToArray()));
            for (int i = 0; i < 2; i++)
            {
                screen.UndoAction();
                // Undo moves the ellipse back to (10, 10) although the rectangle is selected, and
                // the rectangle stays at (100, 100).
                Assert.Equal(new[] { new Point(10, 10), new Point(100, 100) }, new[] { ellipse.ShapeTL, rect.ShapeTL });
                screen.RedoAction();
                Assert.Equal(new[] { new Point(40, 30), new Point(100, 100) }, new[] { ellipse.ShapeTL, rect.ShapeTL });
            }
        }
            [Fact]
        public void ArrowKeysMoveSeveralSelectedShapesTogetherAndLeaveThemUngrouped()
        {
            var a = new ClassList.Rectangle(10, 10, 30, 30);
            var b = new ClassList.Rectangle(40, 50, 60, 70);
            var c = new ClassList.Rectangle(100, 100, 120, 120);
            var screen = ScreenWith(a, b, c);
            Select(screen, 0, 1);
            CommonConstants.ProductDataInfo.BlSnapToGrid = false;

            // Down sent as a key-down followed by a key-up moves both selected shapes one pixel
            // down, since snap to grid is off.
            screen.Screen_KeyDown(new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Down), null);
            screen.Screen_KeyUp(new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Down));

            Assert.Equal(3, screen.ScreenShapes.Count);
            // Moving several shapes together leaves no group in the list; the count stays three.
            Assert.All(screen.ScreenShapes.ToArray(), s => Assert.IsNotType<Group>(s));
            Assert.Equal(new Point(10, 11), a.ShapeTL);
            Assert.Equal(new Point(60, 71), b.ShapeBR);
            Assert.Equal(new Point(100, 100), c.ShapeTL);
        }
            [Fact]
        public void PlacingEquallySpacesTheShapesEvenlyBetweenTheOuterOnes()
        {
            var left = new ClassList.Rectangle(0, 0, 10, 10);
            var right = new ClassList.Rectangle(60, 0, 70, 10);
            var middle = new ClassList.Rectangle(20, 0, 30, 10);
            // The selection order (left, right, middle) differs from the shapes' order across the
            // screen.
            var screen = ScreenWith(left, right, middle);
            Select(screen, 0, 1, 2);

            // The outer edges are 0 and 70, and the widths add up to 30, so there are 40 pixels
            // for two gaps of 20. The middle shape starts at 10 + 20 = 30, and the right one stays
            // at 60.
            screen.SpaceEvenHorizontally();

            Assert.Equal(new Point(30, 0), middle.ShapeTL);
            Assert.Equal(new Point(40, 10), middle.ShapeBR);
            Assert.Equal(new Point(60, 0), right.ShapeTL);
        }

        // Undo after placing equally vertically (or horizontally), the shapes selected out of order, puts
        // the moved shape back.
        [Fact]
        public void UndoOfPlacingEquallyPutsTheMovedShapeBack()
        {
            var top = new ClassList.Rectangle(0, 0, 10, 10);
            var bottom = new ClassList.Rectangle(0, 60, 10, 70);
            var middle = new ClassList.Rectangle(0, 20, 10, 30);
            var screen = ScreenWith(top, bottom, middle);
            Select(screen, 0, 1, 2);

            // Same numbers down the screen: the middle shape moves from Y 20 to 30.
            screen.SpaceEvenVertically();
            Assert.Equal(new Point(0, 30), middle.ShapeTL);
            screen.UndoAction();
            // Undo restores both of the middle shape's corners.
            Assert.Equal(new[] { new Point(0, 20), new Point(10, 30) }, new[] { middle.ShapeTL, middle.ShapeBR });

            var left = new ClassList.Rectangle(0, 0, 10, 10);
            var right = new ClassList.Rectangle(60, 0, 70, 10);
            var centre = new ClassList.Rectangle(20, 0, 30, 10);
            // A fresh screen and fresh shapes for the horizontal case, so it starts without the
            // history of the vertical one.
            screen = ScreenWith(left, right, centre);
            Select(screen, 0, 1, 2);

            screen.SpaceEvenHorizontally();
            Assert.Equal(new Point(30, 0), centre.ShapeTL);
            screen.UndoAction();
            Assert.Equal(new[] { new Point(20, 0), new Point(30, 10) }, new[] { centre.ShapeTL, centre.ShapeBR });
        }
    }
}
