/*
 * Checks the error and warning lists produced when a screen is compiled, both through
 * Screen.Compile and through the designer's Compile menu. The direct tests build a 320×240 screen
 * whose shapes get object IDs 1, 2, 3 in the order given and whose screen-present callback knows
 * only screens 1 and 3, so a source ID names a shape's position and a goto to 9 is missing. The
 * designer tests open popups moved to 20,30, draw or add shapes, then compile, sometimes save and
 * reopen the project, and read the error list's columns.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ClassList;
using Xunit;

namespace Tests
{
    // Compiling a screen (Screen.Compile) gives the error and warning list the designer shows.
    public class ScreenCompileTests
    {
        /// <summary>
        /// The area Compile checks against: 320 by 240 from 0,0, so the rectangle 300,200-360,230
        /// used below reaches past the right edge at 360.
        /// </summary>
        static CommonConstants.ScreenInfo Info()
        {
            return new CommonConstants.ScreenInfo { sTopLeftX = 0, sTopLeftY = 0, sWidth = 320, sHeight = 240 };
        }

        /// <summary>
        /// Z-level and ObjectID are both position plus one, so the first shape reports source ID 1.
        /// Screens 1 and 3 answer present and any other number, 9 here, is missing; the historical
        /// tag lookup always gives 0.
        /// </summary>
        static Screen ScreenWith(params Shape[] shapes)
        {
            var screen = new Screen { ScreenNumber = 1, ScreenName = "Main" };
            screen._getHistoricaltagId += () => 0;
            screen._isScreenPresent += n => n == 1 || n == 3;
            for (int i = 0; i < shapes.Length; i++)
            {
                shapes[i]._shapeZLevel = i + 1;
                shapes[i].ObjectID = (uint)(i + 1);
                screen.ScreenShapes.Add(shapes[i]);
            }
            return screen;
        }

        /// <summary>
        /// A button spanning x to x+40 and 10 to 40 whose first task list holds one GoToScreen task
        /// to targetScreen and whose other two lists are empty.
        /// </summary>
        static BitWizard Button(DrawingObjects type, int x, int targetScreen)
        {
            var button = new BitWizard(x, 10, x + 40, 40) { _shapeID = type };
            button.SetDefaultProperties();
            button.SetTouchScreenTasksListIDList(new List<int> { TaskManager.AddTask(TaskCode.GoToScreen, (ushort)targetScreen) }, new List<int>(), new List<int>());
            return button;
        }

        static List<CommonConstants.ErrorInfo> Compile(Screen screen)
        {
            // Cast turns each entry into an ErrorInfo; an entry of another type would throw.
            return screen.Compile(Info()).Cast<CommonConstants.ErrorInfo>().ToList();
        }

        [Fact]
        public void AnObjectOutsideTheScreenIsAWarningAndAGotoToAMissingScreenAnError()
        {
            // From ScreenWith: rectangle is ID 1, toMissing ID 2, toExisting ID 3.
            var outside = new ClassList.Rectangle(300, 200, 360, 230);
            var toMissing = Button(DrawingObjects.GOTO, 10, 9);
            var toExisting = Button(DrawingObjects.GOTO, 100, 3);

            var errors = Compile(ScreenWith(outside, toMissing, toExisting));

            // One warning for the rectangle and one error for the goto to 9; the goto to 3 adds no
            // entry.
            Assert.Equal(2, errors.Count);
            Assert.Equal(1u, errors[0].uiErrorSourceID);
            Assert.Equal((byte)WarningType.OUTSIDE_SCREEN_BOUNDARY, errors[0].btWarningType);
            // A warning entry carries ErrorType.NONE as its error type.
            Assert.Equal((byte)ErrorType.NONE, errors[0].btErrorType);
            Assert.Equal(2u, errors[1].uiErrorSourceID);
            Assert.Equal((byte)ErrorType.SCREEN_NOT_DEFINED, errors[1].btErrorType);
            Assert.Equal("Main", errors[1].strScreenName);
            // The missing screen is named "Screen" plus its number, 9.
            Assert.Equal("Screen9", errors[1].strScreenNotDefined);
        }

        [Fact]
        public void ABitButtonIsAnErrorOnlyWhenItsGotoScreenIsMissing()
        {
            // ID 1 targets screen 3 and gives nothing; ID 2 targets 9 and is the single error.
            var toExisting = Button(DrawingObjects.BITBUTTON, 10, 3);
            var toMissing = Button(DrawingObjects.BITBUTTON, 100, 9);

            var errors = Compile(ScreenWith(toExisting, toMissing));

            var error = Assert.Single(errors);
            Assert.Equal(2u, error.uiErrorSourceID);
            Assert.Equal((byte)ErrorType.SCREEN_NOT_DEFINED, error.btErrorType);
        }

        [Fact]
        public void ADataEntryAndADisplayOnTheirDefaultSystemTagCompileAndTheWarningsAreListed()
        {
            // The designer's default tag: the project's first register tag, the system tag Language.
            int language = ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, false)[0]._TagTagID;
            // Both shapes use the tag found above; neither yields an entry, leaving the rectangle,
            // ID 3, as the only one.
            var entry = new RegisterDataEntry(10, 10, 60, 30) { ShapeDirectAddressTagID = language };
            var display = new RegisterDisplayData(10, 50, 60, 70) { ShapeDirectAddressTagID = language };
            var outside = new ClassList.Rectangle(300, 200, 360, 230);

            var errors = Compile(ScreenWith(entry, display, outside));

            var warning = Assert.Single(errors);
            Assert.Equal(3u, warning.uiErrorSourceID);
            Assert.Equal((byte)WarningType.OUTSIDE_SCREEN_BOUNDARY, warning.btWarningType);
        }

        // Compile in the designer lists the rows after an error its list leaves out (an Open popup button
        // to no screen), with their counts.
        [Fact]
        public void TheDesignersListKeepsTheRowsAfterAnErrorItDoesNotList()
        {
            // Unlike the direct tests, these shapes get no ObjectID or z-level from ScreenWith.
            var mdi = new ScreenInformation.ScreenMDI(ProjectType.C1240);
            mdi.Show();
            try
            {
                DialogDriver.Run(mdi, "msmiNew_Click");
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                // A popup goto to missing screen 9, a goto to screen 9, and a rectangle starting
                // at x -30, past the left edge.
                screen.ScreenShapes.AddRange(new Shape[] { Button(DrawingObjects.GOTOPOPUPSCREEN, 10, 9), Button(DrawingObjects.GOTO, 60, 9), new ClassList.Rectangle(-30, 100, 30, 130) });

                DialogDriver.Run(mdi, "msmiCompile_Click");

                var rows = DialogDriver.Get<System.Windows.Forms.ListView>(mdi, "lvScreenMDI_ErrorList").Items.Cast<System.Windows.Forms.ListViewItem>();
                // Column 1 reads 2 and 3: the popup goto's row is absent while the two rows after
                // it remain.
                Assert.Equal(new[] { "2", "3" }, rows.Select(r => r.SubItems[1].Text));
                // The toolbar counts give one error and one warning, matching the two listed rows.
                Assert.StartsWith("1", DialogDriver.Get<System.Windows.Forms.ToolStripButton>(mdi, "tsbScreenMDI_Errors").Text);
                Assert.StartsWith("1", DialogDriver.Get<System.Windows.Forms.ToolStripButton>(mdi, "tsbScreenMDI_Warnings").Text);
            }
            finally { mdi.Close(); }
        }

        // A popup moved to 20,30 in its grid compiles with no warning for its own screen-level wizard (no drawn
        // object), also after the project is saved and opened again; a rectangle past its left edge is still warned about.
        [Fact]
        public void AMovedPopupWarnsOfADrawnObjectPastItsEdgeOnly()
        {
            DialogDriver.InProgramFolder(545);
            // A fixed name in the temp folder, reused by every run.
            string file = Path.Combine(Path.GetTempPath(), "Popup118" + CommonConstants.ProjectExtension);
            using (var main = new Ixravik.PrizmMDI())
            {
                MainWindowDriver.Call(main, "SetProduct", 545);
                // The private _projectOpen flag is set directly, and ProjectFileName gives the
                // file SaveProject writes.
                typeof(Ixravik.PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                main.ProjectFileName = file;
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var mdi = DialogDriver.Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                // Called between creating the popup and reading _screenMDIScrProp, whose TopLeft
                // is then set and committed through the change handler.
                mdi.RefreshProperties();
                DialogDriver.Get<ScreenInformation.EditScreenProperties>(mdi, "_screenMDIScrProp").TopLeft = new System.Drawing.Point(20, 30);
                MainWindowDriver.Call(mdi, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);
                // Starts at x -10, left of the popup's own edge, so it is the object Compile warns
                // about.
                mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Add(new ClassList.Rectangle(-10, 40, 60, 70) { ShapeName = "Rectangle1" });
                // The lambda captures the variable mdi, not its value, so after mdi is reassigned
                // to the reopened designer the same lambda compiles that one. Column 4 holds
                // object names.
                System.Func<IEnumerable<string>> warned = () =>
                {
                    DialogDriver.Run(mdi, "msmiCompile_Click");
                    return DialogDriver.Get<System.Windows.Forms.ListView>(mdi, "lvScreenMDI_ErrorList").Items.Cast<System.Windows.Forms.ListViewItem>().Select(r => r.SubItems[4].Text);
                };
                Assert.Equal(new[] { "Rectangle1" }, warned());

                Assert.True(main.SaveProject(false));
                // DialogResult.No is the answer given to the dialog the close raises.
                MainWindowDriver.Menu(main, "CloseProject", f => { }, System.Windows.Forms.DialogResult.No);
                Assert.True(main.OpenProject(file));
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                // Fetched again after reopening; warned() uses this one from here on.
                mdi = DialogDriver.Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                Assert.Equal(new[] { "Rectangle1" }, warned());
                MainWindowDriver.Menu(main, "CloseProject", f => { }, System.Windows.Forms.DialogResult.No);
            }
        }

        // A popup moved to 20,30 in its grid keeps a rectangle and an ellipse (past its right and bottom edges) drawn
        // in it where they were drawn, with the corners their grids show, through two saves and reopens; Compile warns of the
        // ellipse alone each time.
        [Fact]
        public void APopupsObjectsStayWhereDrawnThroughSavesAndReopens()
        {
            DialogDriver.InProgramFolder(545);
            string file = Path.Combine(Path.GetTempPath(), "Popup121" + CommonConstants.ProjectExtension);
            using (var main = new Ixravik.PrizmMDI())
            {
                MainWindowDriver.Call(main, "SetProduct", 545);
                typeof(Ixravik.PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                main.ProjectFileName = file;
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var mdi = DialogDriver.Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                // Kept so every pass of the loop below looks up the same popup.
                int number = CommonConstants.iActiveScreenNumber;
                mdi.RefreshProperties();
                var props = DialogDriver.Get<ScreenInformation.EditScreenProperties>(mdi, "_screenMDIScrProp");
                props.TopLeft = new System.Drawing.Point(20, 30);
                // At 20,30 with 150 by 100 the popup spans x 20–170 and y 30–130: the rectangle
                // 28,38-70,80 lies inside, while the ellipse 146,118-210,160 passes both the right
                // and bottom edges.
                props.Size = new System.Drawing.Size(150, 100);
                MainWindowDriver.Call(mdi, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);
                // Each row is start x, start y, end x, end y; the row starting at 28 picks the
                // rectangle tool, the other the ellipse tool.
                foreach (int[] c in new[] { new[] { 28, 38, 70, 80 }, new[] { 146, 118, 210, 160 } })
                {
                    DialogDriver.Run(mdi, c[0] == 28 ? "msmiRectangle_Click" : "msmiEllipse_Click");
                    // A press at the start point, then a move and a release at the end point, sent
                    // through Control's protected handlers to the active child window.
                    foreach (string step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                        typeof(System.Windows.Forms.Control).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mdi.ActiveMdiChild,
                            new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, step == "OnMouseDown" ? c[0] : c[2], step == "OnMouseDown" ? c[1] : c[3], 0) });
                }
                string grids = null;
                // Pass 0 checks the drawn shapes, passes 1 and 2 each follow a save and reopen;
                // the break at 2 skips a third save.
                for (int i = 0; ; i++)
                {
                    // The corners the grids show and those drawn on the screen (the painter adds the popup's top-left).
                    var screen = mdi.GetScreenData(number);
                    // The screen-level wizard is left out so only the two drawn shapes are
                    // compared.
                    var shapes = screen.ScreenShapes.Cast<Shape>().Where(s => s._shapeID != DrawingObjects.ScreenBitWizard).ToList();
                    // Captured on the first pass; later passes must show the same stored corners.
                    grids = grids ?? string.Join(" ", shapes.Select(s => s.ShapeTL + "-" + s.ShapeBR));
                    Assert.Equal(grids, string.Join(" ", shapes.Select(s => s.ShapeTL + "-" + s.ShapeBR)));
                    // Adding the popup's top-left to each stored corner must give the drawn
                    // points, so a stored 8,8 plus 20,30 gives 28,38.
                    Assert.Equal("28,38-70,80 146,118-210,160", string.Join(" ", shapes.Select(s => (s.ShapeTL.X + screen.Prizm3ScreenStructure._TopLeftX) + "," + (s.ShapeTL.Y + screen.Prizm3ScreenStructure._TopLeftY)
                        + "-" + (s.ShapeBR.X + screen.Prizm3ScreenStructure._TopLeftX) + "," + (s.ShapeBR.Y + screen.Prizm3ScreenStructure._TopLeftY))));
                    DialogDriver.Run(mdi, "msmiCompile_Click");
                    // Only the ellipse is named; the rectangle inside the popup is not.
                    Assert.Equal(new[] { "Ellipse" }, DialogDriver.Get<System.Windows.Forms.ListView>(mdi, "lvScreenMDI_ErrorList").Items.Cast<System.Windows.Forms.ListViewItem>().Select(r => r.SubItems[4].Text));
                    if (i == 2)
                        break;
                    Assert.True(main.SaveProject(false));
                    MainWindowDriver.Menu(main, "CloseProject", f => { }, System.Windows.Forms.DialogResult.No);
                    Assert.True(main.OpenProject(file));
                    MainWindowDriver.Call(main, "ShowScreenDesigner");
                    mdi = DialogDriver.Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                }
                MainWindowDriver.Menu(main, "CloseProject", f => { }, System.Windows.Forms.DialogResult.No);
            }
        }

        // A popup moved to 20,30 in its grid draws two rectangles drawn in it and grouped (Edit > Make Group) where they were drawn.
        [Fact]
        public void AGroupInAMovedPopupIsDrawnWhereItsObjectsWereDrawn()
        {
            // No file is set here, since nothing is saved.
            DialogDriver.InProgramFolder(545);
            using (var main = new Ixravik.PrizmMDI())
            {
                MainWindowDriver.Call(main, "SetProduct", 545);
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var mdi = DialogDriver.Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                mdi.RefreshProperties();
                DialogDriver.Get<ScreenInformation.EditScreenProperties>(mdi, "_screenMDIScrProp").TopLeft = new System.Drawing.Point(20, 30);
                MainWindowDriver.Call(mdi, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                // Two rectangles, 28,38-70,80 and 90,38-120,80.
                foreach (int[] c in new[] { new[] { 28, 38, 70, 80 }, new[] { 90, 38, 120, 80 } })
                {
                    DialogDriver.Run(mdi, "msmiRectangle_Click");
                    foreach (string step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                        typeof(System.Windows.Forms.Control).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mdi.ActiveMdiChild,
                            new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, step == "OnMouseDown" ? c[0] : c[2], step == "OnMouseDown" ? c[1] : c[3], 0) });
                }
                screen.SelectedShapes.Clear();
                // Selects the last two entries by index before grouping.
                screen.SelectedShapes.AddRange(new[] { screen.ScreenShapes.Count - 2, screen.ScreenShapes.Count - 1 });
                DialogDriver.Run(mdi, "msmiMakeGroup_Click");
                // After grouping the last shape is a Group.
                Assert.IsType<Group>(screen.ScreenShapes[screen.ScreenShapes.Count - 1]);
                // A 200 by 200 white bitmap covers both drawn rectangles, which end at x 120 and y
                // 80.
                using (var bitmap = new System.Drawing.Bitmap(200, 200))
                {
                    using (var g = System.Drawing.Graphics.FromImage(bitmap))
                    {
                        g.Clear(System.Drawing.Color.White);
                        screen.DrawShapes(g, null, false);
                    }
                    // The first rectangle's left and right edges, not where it is held (8,8-50,50 from the popup's corner).
                    Assert.Equal(System.Drawing.Color.Black.ToArgb(), bitmap.GetPixel(28, 60).ToArgb());
                    // x 70 is the first rectangle's right edge; y 60 lies between its top 38 and
                    // bottom 80.
                    Assert.Equal(System.Drawing.Color.Black.ToArgb(), bitmap.GetPixel(70, 60).ToArgb());
                }
            }
        }
    }
}
