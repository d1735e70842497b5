using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // A dragged pie, the Draw menu's alarm actions and simple buttons, Libraries > New Library, undo of a paste.
    public class ScreenDesignerShapesTests
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // Screen > New, then the Draw menu's tool pstrTool and a drag on the screen as the user draws.
        // Screen > New, then the tool pstrTool chosen: the new screen's form.
        static Form NewScreenWithTool(ScreenMDI mdi, string pstrTool)
        {
            mdi.Show();
            DialogDriver.Run(mdi, "msmiNew_Click");
            DialogDriver.Run(mdi, pstrTool);
            return mdi.MdiChildren[0];
        }

        // A drag with the left button from (40, piTop) to (190, piBottom).
        static void Drag(Form form, int piTop, int piBottom)
        {
            foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 190, step == "OnMouseDown" ? piTop : piBottom, 0) });
        }

        // The grid's values, edited in its selected object, go to the selected objects as the grid's edit event sends them.
        static void GridEdited(ScreenMDI mdi)
        {
            typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", ALL).Invoke(mdi, new object[] { null, null });
        }

        // The register tags RegB (D0002) and RegC (D0003) in the designer's project, as Tags > Add tag adds them, in a
        // program just started: the grids' shared tag list as it starts (another test may have left it empty).
        static void RegisterTags(int piProjectID)
        {
            typeof(SimpleList).TypeInitializer.Invoke(null, null);
            ProjectTagInformation.AddTag(piProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0002", _TagName = "RegB", _NoOfBytes = 2, _TagType = 1 });
            ProjectTagInformation.AddTag(piProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0003", _TagName = "RegC", _NoOfBytes = 2, _TagType = 1 });
        }

        // The selector tool and a click at (x, y): the object there is selected and its grid loaded again.
        static void Click(ScreenMDI mdi, int x, int y)
        {
            DialogDriver.Run(mdi, "tsbSelector_Click");
            foreach (var step in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(step, ALL).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        static Shape Draw(ScreenMDI mdi, string pstrTool)
        {
            Drag(NewScreenWithTool(mdi, pstrTool), 40, 160);
            return Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>());
        }

        // Colour piIndex of the product's palette, as the grids' colour boxes give it.
        static System.Drawing.Color Palette(int piIndex)
        {
            int[,] c = CommonConstants.ProductDataInfo.ColorArray;
            return System.Drawing.Color.FromArgb(c[piIndex, 0], c[piIndex, 1], c[piIndex, 2]);
        }

        // The object drawn on a white page.
        static System.Drawing.Bitmap Drawn(Shape pShape)
        {
            var bitmap = new System.Drawing.Bitmap(320, 320);
            using (var g = System.Drawing.Graphics.FromImage(bitmap))
            {
                g.Clear(System.Drawing.Color.White);
                pShape.Draw(g);
            }
            return bitmap;
        }

        // The rows of the page that hold a pixel of colour pColor (or, smoothing a text, next to it).
        static int Rows(System.Drawing.Bitmap pPage, System.Drawing.Color pColor)
        {
            System.Func<System.Drawing.Color, bool> near = c => System.Math.Abs(c.R - pColor.R) + System.Math.Abs(c.G - pColor.G) + System.Math.Abs(c.B - pColor.B) < 16;
            return Enumerable.Range(0, pPage.Height).Count(y => Enumerable.Range(0, pPage.Width).Any(x => near(pPage.GetPixel(x, y))));
        }

        [Fact]
        public void ADraggedPieSweepsFromItsFirstToItsSecondAngle()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var pie = Assert.IsType<Pie>(Draw(mdi, "msmiPie_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                var angles = Assert.IsType<ArcProperties>(grid.SelectedObject);
                Assert.Equal(angles.FirstAngle, pie.StartAngle, 0);
                Assert.Equal(angles.SecondAngle - angles.FirstAngle, pie.SweepAngle, 0);
                Assert.True(pie.SweepAngle < 360);
            }
            finally { mdi.Close(); }
        }

        // A pie's grid given FirstAngle 100, then SecondAngle 350, shows them and the pie sweeps 100 to 350.
        [Fact]
        public void APiesSecondAngleSetAfterItsFirstIsTaken()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var pie = Assert.IsType<Pie>(Draw(mdi, "msmiPie_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                Assert.IsType<ArcProperties>(grid.SelectedObject).FirstAngle = 100;
                GridEdited(mdi);
                Assert.IsType<ArcProperties>(grid.SelectedObject).SecondAngle = 350;
                GridEdited(mdi);
                var props = Assert.IsType<ArcProperties>(grid.SelectedObject);
                Assert.Equal(new[] { 100, 350, 100, 250 }, new[] { props.FirstAngle, props.SecondAngle, (int)System.Math.Round(pie.StartAngle), (int)System.Math.Round(pie.SweepAngle) });
            }
            finally { mdi.Close(); }
        }

        // Two arcs, then two pies, selected together: FirstAngle 100 given in the first one's grid, applied twice,
        // goes to that one alone (the other keeps 0), and each keeps its end angle 90.
        [Theory]
        [InlineData("msmiArc_Click")]
        [InlineData("msmiPie_Click")]
        public void TwoSelectedArcsOrPiesEachTakeTheirOwnGridsAngles(string pstrTool)
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, pstrTool);
                Drag(form, 40, 160);
                DialogDriver.Run(mdi, pstrTool);
                Drag(form, 200, 320);
                DialogDriver.Run(mdi, "msmiSelectAll_Click");
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                Assert.IsType<ArcProperties>(grid.SelectedObjects[0]).FirstAngle = 100;
                GridEdited(mdi);
                GridEdited(mdi);
                var arcs = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Arc>();
                Assert.Equal(new[] { "0 90", "100 90" }, arcs.Select(a => System.Math.Round(a.StartAngle) + " " + System.Math.Round(a.StartAngle + a.SweepAngle) % 360).OrderBy(a => a));
            }
            finally { mdi.Close(); }
        }

        // Draw > Chord draws a chord; its grid's angles 45 / 270, line colour 12 and fill 9 are shown when it
        // is selected again and drawn: the line between its ends closes it (right of the centre, outside the pie of these
        // angles, is filled); Copy and Paste give a chord of them.
        [Fact]
        public void ADrawnChordTakesItsGridsAnglesAndColoursAndIsPastedAsAChord()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var chord = Assert.IsType<Chord>(Draw(mdi, "msmiChord_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                var props = Assert.IsType<ArcProperties>(grid.SelectedObject);
                props.FirstAngle = 45;
                props.SecondAngle = 270;
                props.LineColorValue = Palette(12);
                props.FillColorValue = Palette(9);
                GridEdited(mdi);
                Click(mdi, 300, 300);
                Click(mdi, 115, 100);
                props = Assert.IsType<ArcProperties>(grid.SelectedObject);
                Assert.Equal(new[] { 45, 270, Palette(12).ToArgb(), Palette(9).ToArgb() }, new[] { props.FirstAngle, props.SecondAngle, props.LineColorValue.ToArgb(), props.FillColorValue.ToArgb() });
                using (var page = Drawn(chord))
                    Assert.Equal(new[] { Palette(9).ToArgb(), 1 }, new[] { page.GetPixel(125, 100).ToArgb(), System.Math.Sign(Rows(page, Palette(12)) - 100) });
                DialogDriver.Run(mdi, "msmiCopy_Click");
                DialogDriver.Run(mdi, "msmiPaste_Click");
                var pasted = Assert.IsType<Chord>(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[1]);
                Assert.Equal(new[] { 45, 225, Palette(9).ToArgb() }, new[] { (int)System.Math.Round(pasted.StartAngle), (int)System.Math.Round(pasted.SweepAngle), pasted.ShapeFillColor.ToArgb() });
            }
            finally { mdi.Close(); }
        }

        // After the Selector toolbar button a click selects an object and drags it.
        [Fact]
        public void TheSelectorThenAClickSelectsAndDragsAnObject()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var rect = Draw(mdi, "msmiRectangle_Click");
                var tl = rect.ShapeTL;
                DialogDriver.Run(mdi, "tsbSelector_Click");
                Form form = mdi.MdiChildren[0];
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 100 : 130, step == "OnMouseDown" ? 100 : 120, 0) });
                Assert.Equal(new object[] { 0 }, mdi.GetScreenData(CommonConstants.iActiveScreenNumber).SelectedShapes.ToArray());
                Assert.Equal(new System.Drawing.Point(tl.X + 30, tl.Y + 20), rect.ShapeTL);
                // A plain click then Undo undoes the drag, not the click.
                foreach (var step in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 130, 120, 0) });
                DialogDriver.Run(mdi, "msmiUndo_Click");
                Assert.Equal(tl, ((Shape)mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[0]).ShapeTL);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void AGotoButtonsTextEditedInTheGridGoesToTheButton()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var button = Assert.IsType<BitWizard>(Draw(mdi, "msmiGotoScreen_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                Assert.IsType<NavigationButtonProperties>(grid.SelectedObject).OnText = "Main";
                GridEdited(mdi);
                Assert.Equal("Main", CommonConstants.UShortArrayToString(button.OnTextChar[button.IndexSimLang]));
                Assert.Equal("Main", Assert.IsType<NavigationButtonProperties>(grid.SelectedObject).OnText);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void DrawAlarmAcknowledgeDrawsAButtonThatPressesTheAcknowledgeKey()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var button = Assert.IsType<BitWizard>(Draw(mdi, "msmiAlarmAcknowledge_Click"));
                Assert.Equal(DrawingObjects.ACKNOWLEDGE_ALARM, button._shapeID);
                int task = button.GetPressTaskIDList()[0];
                Assert.Equal(TaskCode.KeySpecificTask, TaskManager.GetTaskCode(task));
                Assert.Equal((byte)KeyTaskCode.AcknowledgeAlarm, TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(task)].NumericKeyCode);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void ASetBitButtonsGridEditGoesToItsSetTask()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var button = Assert.IsType<BitWizard>(Draw(mdi, "msmiSetBit_Click"));
                Assert.IsType<SimpleButtonProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject).OnText = "On";
                GridEdited(mdi);
                Assert.Equal("On", CommonConstants.UShortArrayToString(button.OnTextChar[button.IndexSimLang]));
                Assert.Equal(TaskCode.TurnBitOn, TaskManager.GetTaskCode(button.GetPressTaskIDList()[0]));
                Assert.NotEqual(-1, TaskManager.GetTagID1(button.GetPressTaskIDList()[0]));
            }
            finally { mdi.Close(); }
        }

        // A hexadecimal write-value button's press task writes its number, 1F as 31.
        [Fact]
        public void AHexadecimalWriteValueButtonWritesItsNumber()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var button = Assert.IsType<BitWizard>(Draw(mdi, "msmiWriteValueToTag_Click"));
                var props = Assert.IsType<SimpleButtonProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props.DataType = new System.Resources.ResourceManager(typeof(ScreenMDI)).GetString("StrHexadecimal");
                props.hNumber = "1F";
                GridEdited(mdi);
                Assert.Equal(31u, TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(button.GetPressTaskIDList()[0])].UnsignedNumber);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void ARectanglesPatternIsDrawnAsItsHatch()
        {
            var rect = new ClassList.Rectangle(0, 0, 20, 20);
            rect.SetFillColor(System.Drawing.Color.White);
            rect.SetPatternColor(System.Drawing.Color.Black);
            rect.FillPattern(BrushType.Hatch, "7");   // as the grid's pattern editor stores SmallGrid
            using (var bitmap = new System.Drawing.Bitmap(21, 21))
            {
                using (var g = System.Drawing.Graphics.FromImage(bitmap))
                    rect.Draw(g);
                var inside = Enumerable.Range(2, 17).SelectMany(x => Enumerable.Range(2, 17).Select(y => bitmap.GetPixel(x, y).ToArgb())).ToList();
                Assert.Contains(System.Drawing.Color.Black.ToArgb(), inside);
                Assert.Contains(System.Drawing.Color.White.ToArgb(), inside);
            }
        }

        // The location is taken with or without a trailing separator.
        [Theory]
        [InlineData("/")]
        [InlineData("")]
        public void NewLibraryCreatesTheFileAndOpensItsOwnScreen(string pstrEnd)
        {
            string folder = Path.Combine(Path.GetTempPath(), "lib" + System.Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                var dialog = System.Windows.Forms.Application.OpenForms.OfType<NewLibrary>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                DialogDriver.Get<TextBox>(dialog, "tbxNewLibrary_Name").Text = "Valves";
                DialogDriver.Get<ComboBox>(dialog, "cmbNewLibrary_Location").Text = folder.TrimEnd(Path.DirectorySeparatorChar) + pstrEnd;
                DialogDriver.Get<Button>(dialog, "btnNewLibrary_OK").PerformClick();
            };
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                timer.Start();
                typeof(ScreenMDI).GetMethod("msmiNewLibrary_Click", ALL).Invoke(mdi, new object[] { mdi, System.EventArgs.Empty });

                Assert.True(File.Exists(folder + "Valves.lib"));
                var library = mdi.MdiChildren.OfType<ScreenForm>().Single(f => f.Text == "Library Valves.lib");
                Assert.NotEqual(mdi.MdiChildren.OfType<ScreenForm>().Single(f => f != library).ScreeenNumber, library.ScreeenNumber);
                Assert.Contains(mdi.ScreenInformationList, s => s.strScrName == "Library Valves.lib" && s.usScrNumber == library.ScreeenNumber);
            }
            finally { timer.Dispose(); mdi.Close(); Directory.Delete(folder, true); File.Delete(folder.TrimEnd(Path.DirectorySeparatorChar) + "Valves.lib"); }
        }

        [Fact]
        public void UndoOfAPasteAfterUndoOfADeleteTakesThePastedShape()
        {
            var screen = new ClassList.Screen();
            screen._getHistoricaltagId += () => 0;
            var rect = new ClassList.Rectangle(10, 10, 50, 40) { _shapeZLevel = 1 };
            var ellipse = new Ellipse(60, 60, 90, 90) { _shapeZLevel = 2 };
            screen.ScreenShapes.Add(rect);
            screen.ScreenShapes.Add(ellipse);
            System.Action<int, Keys> select = (index, key) => { screen.SelectedShapes.Clear(); screen.SelectedShapes.Add(index); screen.Screen_KeyUp(new KeyEventArgs(key)); };

            select(0, Keys.Control | Keys.C);
            screen.Screen_KeyUp(new KeyEventArgs(Keys.Control | Keys.V));   // a pasted rectangle
            select(0, Keys.Delete);                                          // the drawn one goes: ellipse, pasted rectangle
            select(0, Keys.Control | Keys.C);
            screen.Screen_KeyUp(new KeyEventArgs(Keys.Control | Keys.V));   // a pasted ellipse
            var pasted = (Shape)screen.ScreenShapes[2];
            select(1, Keys.Delete);                                          // the pasted rectangle
            screen.UndoAction();
            screen.UndoAction();

            Assert.DoesNotContain(pasted, screen.ScreenShapes.Cast<Shape>());
            Assert.Equal(new[] { typeof(Ellipse), typeof(ClassList.Rectangle) }, screen.ScreenShapes.Cast<Shape>().Select(s => s.GetType()));
        }

        // Draw > Display Objects > Word Lamp draws a lamp with its default states; the grid switches its state.
        [Fact]
        public void ADrawnWordLampIsSwitchedToItsSecondStateInTheGrid()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var lamp = Assert.IsType<WordWizard>(Draw(mdi, "msmiWordLamp_Click"));
                var props = Assert.IsType<WordWizardProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                Assert.Equal(2, (int)props.NumberOfStates);
                props.CurrentStateNumber = "2";
                GridEdited(mdi);
                Assert.Equal(1, (int)lamp.CurrState);
            }
            finally { mdi.Close(); }
        }

        // The copy of a word button a grid edit keeps for Undo has its own picture and file names: names given to the
        // button after it leave the copy's, and Undo brings back the old ones.
        [Fact]
        public void UndoOfAGridEditBringsBackAWordButtonsPictureFileNames()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var button = Assert.IsType<WordWizard>(Draw(mdi, "msmiWordButton_Click"));
                string[] names = { button.TextPicFileName[0], button.TextFileName[0] };
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                screen.SelectedShapes.Clear();
                screen.SelectedShapes.Add(0);
                screen.PropertyChange();
                button.TextPicFileName[0] = "Valve.bmp";
                button.TextFileName[0] = "Pump.bmp";
                screen.UndoAction();
                var back = Assert.IsType<WordWizard>(screen.ScreenShapes[0]);
                Assert.Equal(names, new[] { back.TextPicFileName[0], back.TextFileName[0] });
            }
            finally { mdi.Close(); }
        }

        // A word lamp whose two states show the texts Low and High (in its state browser) draws
        // High in its second state.
        [Fact]
        public void AWordLampDrawsItsSecondStatesText()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var lamp = Assert.IsType<WordWizard>(Draw(mdi, "msmiWordLamp_Click"));
                var props = Assert.IsType<WordWizardProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                string[] texts = { "Low", "High" };
                for (int i = 0; i < texts.Length; i++)
                {
                    WordWizardList.WordLampStatePropertiesList[i].DisplayText = "Yes";
                    WordWizardList.WordLampStatePropertiesList[i].StateText = texts[i];
                }
                props.CurrentStateNumber = "2";
                GridEdited(mdi);
                Assert.Equal("High", typeof(Rectangular).GetMethod("DisplayText", ALL).Invoke(lamp, null));
            }
            finally { mdi.Close(); }
        }

        // Edit > Undo of a border style given to a word lamp's first state in its state browser
        // brings back the lamp's old border style.
        [Fact]
        public void UndoOfAWordLampsStateBorderStyleBringsBackTheOldOne()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var lamp = Assert.IsType<WordWizard>(Draw(mdi, "msmiWordLamp_Click"));
                var old = lamp.BorderStyle[0];
                WordWizardList.WordLampStatePropertiesList[0].StateBorderStyle = RectBorderStyle.Frame;
                GridEdited(mdi);
                Assert.Equal(RectBorderStyle.Frame, lamp.BorderStyle[0]);
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                screen.UndoAction();
                Assert.Equal(old, Assert.IsType<WordWizard>(screen.ScreenShapes[0]).BorderStyle[0]);
            }
            finally { mdi.Close(); }
        }

        // A polyline ended with a double-click is held as its line group; the screen's memory
        // sizing takes it back to the polyline and groups it again.
        [Fact]
        public void AScreenWithAPolylineIsSizedAndKeepsItsLineGroup()
        {
            var poly = new PolyLine();
            poly.SetPoints(new[] { new System.Drawing.Point(10, 10), new System.Drawing.Point(40, 30), new System.Drawing.Point(20, 60) });
            var screen = new ClassList.Screen();
            screen._getHistoricaltagId += () => 0;
            screen.ScreenShapes.Add(poly);
            screen.SelectedShapes.Add(0);
            CommonConstants.DRAWOBJECT = DrawingObjects.NOOBJECT;
            screen.Screen_DoubleClick();

            screen.GetScreenMemoryStatus((short)CommonConstants.ProductDataInfo.iProductID);
            var group = Assert.IsType<Group>(Assert.Single(screen.ScreenShapes.Cast<Shape>()));
            Assert.True(group.IsPolyLineGroup);
            Assert.Equal(poly.ManyLines.Cast<Shape>(), group.ShapesInGroup);
        }

        // Each Edit > Undo takes away the object its drawing added (also once redone), each Redo puts one back.
        [Fact]
        public void TwoDrawnObjectsAreUndoneOneByOneAndRedoneInTurn()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var rect = Draw(mdi, "msmiRectangle_Click");
                DialogDriver.Run(mdi, "msmiEllipse_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, ALL).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 220 : 300, step == "OnMouseDown" ? 40 : 100, 0) });
                var shapes = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes;
                var ellipse = Assert.IsType<ClassList.Ellipse>(shapes[1]);

                DialogDriver.Run(mdi, "msmiUndo_Click");
                DialogDriver.Run(mdi, "msmiUndo_Click");
                Assert.Empty(shapes);
                DialogDriver.Run(mdi, "msmiRedo_Click");
                DialogDriver.Run(mdi, "msmiRedo_Click");
                Assert.Equal(new object[] { rect, ellipse }, shapes.ToArray());
                DialogDriver.Run(mdi, "msmiUndo_Click");
                DialogDriver.Run(mdi, "msmiUndo_Click");
                Assert.Empty(shapes);
            }
            finally { mdi.Close(); }
        }

        // After the ellipse is moved in the grid and the move undone, Undo still takes the drawn objects away.
        [Fact]
        public void DrawnObjectsAreUndoneAndRedoneAfterAGridEdit()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Draw(mdi, "msmiRectangle_Click");
                DialogDriver.Run(mdi, "msmiEllipse_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, ALL).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 220 : 300, step == "OnMouseDown" ? 40 : 100, 0) });
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                Assert.IsType<RectangularShapeProperties>(grid.SelectedObject).TopLeft = new System.Drawing.Point(620, 160);
                GridEdited(mdi);
                var shapes = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes;

                for (int i = 0; i < 3; i++)
                    DialogDriver.Run(mdi, "msmiUndo_Click");
                Assert.Empty(shapes);
                for (int i = 0; i < 3; i++)
                    DialogDriver.Run(mdi, "msmiRedo_Click");
                Assert.IsType<ClassList.Rectangle>(shapes[0]);
                Assert.Equal(new System.Drawing.Point(620, 160), Assert.IsType<ClassList.Ellipse>(shapes[1]).ShapeTL);
            }
            finally { mdi.Close(); }
        }

        // A grid edit undone and redone with nothing selected (a click on an empty spot) comes back.
        [Fact]
        public void RedoOfAGridEditWithNothingSelectedPutsTheEditBack()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var fill = Draw(mdi, "msmiRectangle_Click").ShapeFillColor;
                Assert.IsType<RectangularShapeProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject).FillColor = "12";
                GridEdited(mdi);
                var green = ((Shape)mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[0]).ShapeFillColor;
                Assert.NotEqual(fill, green);
                DialogDriver.Run(mdi, "tsbSelector_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(Control).GetMethod(step, ALL).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 400, 300, 0) });
                foreach (var (menu, color) in new[] { ("msmiUndo_Click", fill), ("msmiRedo_Click", green), ("msmiUndo_Click", fill) })
                {
                    DialogDriver.Run(mdi, menu);
                    Assert.Equal(color, ((Shape)mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[0]).ShapeFillColor);
                }
            }
            finally { mdi.Close(); }
        }

        // Draw > Polygon and four clicks at four corners, the fourth a double-click, as the mouse
        // moves between them: the polygon has the four corners.
        [Fact]
        public void APolygonOfFourClicksTheLastADoubleClickHasFourCorners()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, "msmiPolygon_Click");
                var corners = new[] { new System.Drawing.Point(40, 40), new System.Drawing.Point(200, 40), new System.Drawing.Point(200, 160), new System.Drawing.Point(40, 160) };
                foreach (var p in corners)
                {
                    typeof(Control).GetMethod("OnMouseMove", ALL).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0) });
                    for (int clicks = 1; clicks <= (p == corners[3] ? 2 : 1); clicks++)
                    {
                        typeof(Control).GetMethod("OnMouseDown", ALL).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, p.X, p.Y, 0) });
                        if (clicks == 2)
                            typeof(Control).GetMethod("OnDoubleClick", ALL).Invoke(form, new object[] { System.EventArgs.Empty });
                        typeof(Control).GetMethod("OnMouseUp", ALL).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, p.X, p.Y, 0) });
                    }
                }
                var lines = Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>()) is Group g ? g.ShapesInGroup : null;
                Assert.Equal(corners, new[] { lines[0].ShapeTL }.Concat(lines.Select(l => l.ShapeBR)));
            }
            finally { mdi.Close(); }
        }

        // Draw > Polygon, three clicks and then Return with the mouse elsewhere: the polygon has
        // the three corners, and the screen has let the mouse go.
        [Fact]
        public void APolygonOfThreeClicksEndedByReturnHasThreeCorners()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, "msmiPolygon_Click");
                var corners = new[] { new System.Drawing.Point(40, 40), new System.Drawing.Point(200, 40), new System.Drawing.Point(120, 160) };
                System.Action<string, MouseButtons, int, int> mouse = (step, button, x, y) => typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
                foreach (var p in corners)
                    foreach (var step in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
                        mouse(step, step == "OnMouseMove" ? MouseButtons.None : MouseButtons.Left, p.X, p.Y);
                mouse("OnMouseMove", MouseButtons.None, 300, 200);
                typeof(Control).GetMethod("OnKeyDown", ALL).Invoke(form, new object[] { new KeyEventArgs(Keys.Return) });
                mouse("OnMouseMove", MouseButtons.None, 310, 210);
                var lines = Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>()) is Group g ? g.ShapesInGroup : null;
                Assert.Equal(corners, new[] { lines[0].ShapeTL }.Concat(lines.Select(l => l.ShapeBR)));
                Assert.False(form.Capture);
            }
            finally { mdi.Close(); }
        }

        // A polygon, then a polyline, selected together: the fill colour 9 given in the polygon's grid goes to the polygon.
        [Fact]
        public void APolygonSelectedWithAPolylineTakesItsOwnGridsFill()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, "msmiPolygon_Click");
                System.Action<string, MouseButtons, int, int> mouse = (step, button, x, y) => typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
                foreach (var (tool, top) in new[] { ("msmiPolygon_Click", 40), ("msmiPolyline_Click", 200) })
                {
                    DialogDriver.Run(mdi, tool);
                    foreach (var x in new[] { 40, 200, 120 })
                        foreach (var step in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
                            mouse(step, step == "OnMouseMove" ? MouseButtons.None : MouseButtons.Left, x, x == 120 ? top + 120 : top);
                    typeof(Control).GetMethod("OnKeyDown", ALL).Invoke(form, new object[] { new KeyEventArgs(Keys.Return) });
                }
                DialogDriver.Run(mdi, "msmiSelectAll_Click");
                var grids = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObjects.Cast<PolylineProperties>();
                Assert.Single(grids, g => g.IsPolygon).FillColorValue = Palette(9);
                GridEdited(mdi);
                var polygon = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.OfType<Group>().Single(g => g.IsPolyGonGroup);
                Assert.Equal(Palette(9).ToArgb(), polygon.ShapeFillColor.ToArgb());
            }
            finally { mdi.Close(); }
        }

        // A polyline of three clicks ended by a right click, then a polygon of three clicks ended
        // by Return: the screen lets the mouse go as each ends, before any move, so a click that comes with
        // the pointer's first move goes where the pointer is.
        [Fact]
        public void APolylineEndedByARightClickAndAPolygonEndedByReturnLetTheMouseGoAtOnce()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, "msmiPolyline_Click");
                System.Action<string, MouseButtons, int, int> mouse = (step, button, x, y) => typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
                foreach (var tool in new[] { "msmiPolyline_Click", "msmiPolygon_Click" })
                {
                    DialogDriver.Run(mdi, tool);
                    foreach (var x in new[] { 40, 200, 120 })
                        foreach (var step in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
                            mouse(step, step == "OnMouseMove" ? MouseButtons.None : MouseButtons.Left, x, x == 120 ? 160 : 40);
                    mouse("OnMouseMove", MouseButtons.None, 300, 200);
                    if (tool == "msmiPolyline_Click")
                        mouse("OnMouseDown", MouseButtons.Right, 300, 200);
                    else
                        typeof(Control).GetMethod("OnKeyDown", ALL).Invoke(form, new object[] { new KeyEventArgs(Keys.Return) });
                    Assert.False(form.Capture, tool);
                }
            }
            finally { mdi.Close(); }
        }

        // Draw > Polygon with nothing drawn, then Screen > New opens the new screen.
        [Fact]
        public void ThePolygonToolThenScreenNewOpensTheNewScreen()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiPolygon_Click");
                DialogDriver.Run(mdi, "msmiNew_Click");
                Assert.Equal(2, mdi.MdiChildren.Length);
            }
            finally { mdi.Close(); }
        }

        // The grid's values read as their plain texts, not as the resource keys they come from.
        [Fact]
        public void ADrawnRectanglesGridReadsNoFlashAndTheLanguageTag()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Draw(mdi, "msmiRectangle_Click");
                var props = Assert.IsType<RectangularShapeProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                Assert.Equal("No Flash", props.Flashs);
                Assert.Equal("Language", props.InterlockTagName);
            }
            finally { mdi.Close(); }
        }

        // A numerical display's data type picked in the grid is the object's, and the grid reads it back.
        [Fact]
        public void ANumericalDisplaysDataTypePickedInTheGridIsTheObjects()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var display = Assert.IsType<RegisterDisplayData>(Draw(mdi, "msmiNumerical_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                string pick = DisplayDataList.RegDataTypeList[(int)NumberType.HEXADECIMAL];
                Assert.IsType<RegisterDisplayDataProperties>(grid.SelectedObject).DataType = pick;
                GridEdited(mdi);
                Assert.Equal((byte)NumberType.HEXADECIMAL, display.DataType);
                Assert.Equal(pick, Assert.IsType<RegisterDisplayDataProperties>(grid.SelectedObject).DataType);
            }
            finally { mdi.Close(); }
        }

        // ASCII, picked in a 16-bit tag's list (which has no Float), is a data entry's NumberType ASCII, with its Length.
        [Fact]
        public void ADataEntrysAsciiPickedInTheGridIsTheObjectsWithItsLength()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var entry = Assert.IsType<RegisterDataEntry>(Draw(mdi, "msmiNumericalDataEntry_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                var props = Assert.IsType<RegDataEntryProperties>(grid.SelectedObject);
                props.DataType = "ASCII";
                props.Length = 8;
                GridEdited(mdi);
                Assert.Equal((byte)NumberType.ASCII, entry.DataType);
                Assert.Equal(8, entry.Length);
                Assert.Equal("ASCII", Assert.IsType<RegDataEntryProperties>(grid.SelectedObject).DataType);
            }
            finally { mdi.Close(); }
        }

        // A data entry on the 16-bit RegB given a format of 8 digits keeps the 16-bit limit of 5 digits.
        [Fact]
        public void ADataEntrysFormatPastItsTagsDigitLimitTakesTheLimit()
        {
            DialogDriver.NoProjectTags();
            RegisterTags(0);
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Draw(mdi, "msmiNumericalDataEntry_Click");
                var props = Assert.IsType<RegDataEntryProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props.TagName = "RegB";
                props.Format = new RegDisplayDataFormat { NumberOfDigits = 8 };
                Assert.Equal(new object[] { "Unsigned", (byte)5 }, new object[] { props.DataType, props.Format.NumberOfDigits });
            }
            finally { mdi.Close(); }
        }

        // A numerical display switched to ASCII in the grid reads, and keeps, the grid's default Length of 10.
        [Fact]
        public void ANumericalDisplaySwitchedToAsciiHasLength10()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var display = Assert.IsType<RegisterDisplayData>(Draw(mdi, "msmiNumerical_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                Assert.IsType<RegisterDisplayDataProperties>(grid.SelectedObject).DataType = "ASCII";
                GridEdited(mdi);
                Assert.Equal(10, display.Length);
                Assert.Equal(10, Assert.IsType<RegisterDisplayDataProperties>(grid.SelectedObject).Length);
            }
            finally { mdi.Close(); }
        }

        // An ASCII data entry's ByteOrder and ClearAsciiBuff and a numerical display's ByteOrder picked in
        // the grid are the objects', and their grids read them back when each is selected again.
        [Fact]
        public void ByteOrderAndClearAsciiBuffPickedInTheGridAreTheObjects()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var entry = Assert.IsType<RegisterDataEntry>(Draw(mdi, "msmiNumericalDataEntry_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                var entryProps = Assert.IsType<RegDataEntryProperties>(grid.SelectedObject);
                entryProps.DataType = "ASCII";
                entryProps.ByteOrder = "HiByte-LoByte";
                entryProps.ClearAsciiBuff = "Yes";
                GridEdited(mdi);
                DialogDriver.Run(mdi, "msmiNumerical_Click");
                Drag(mdi.MdiChildren[0], 200, 240);
                Assert.IsType<RegisterDisplayDataProperties>(grid.SelectedObject).ByteOrder = "HiByte-LoByte";
                GridEdited(mdi);
                var display = (RegisterDisplayData)mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[1];
                Assert.Equal(new object[] { (byte)1, true, (byte)1 }, new object[] { entry.ByteOrder, entry.ClearAsciiBuff, display.ByteOrder });
                DialogDriver.Run(mdi, "tsbSelector_Click");
                System.Action<int> click = y => { foreach (var step in new[] { "OnMouseDown", "OnMouseUp" }) typeof(Control).GetMethod(step, ALL).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 100, y, 0) }); };
                click(100);
                entryProps = Assert.IsType<RegDataEntryProperties>(grid.SelectedObject);
                Assert.Equal(new[] { "HiByte-LoByte", "Yes" }, new[] { entryProps.ByteOrder, entryProps.ClearAsciiBuff });
                click(220);
                Assert.Equal("HiByte-LoByte", Assert.IsType<RegisterDisplayDataProperties>(grid.SelectedObject).ByteOrder);
            }
            finally { mdi.Close(); }
        }

        // A grid edit as the user makes it, with the message boxes it raises answered (DialogDriver.Run).
        class Edit
        {
            public System.Action Act;
            void Go(object sender, System.EventArgs e) { Act(); }
        }

        // A text cut to its limit says that limit.
        [Fact]
        public void A160CharacterMultilingualTextIsCutTo150AndItsWarningSaysSo()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Draw(mdi, "msmiMultilingual_Click");
                var props = Assert.IsType<TextWizardProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                var shown = DialogDriver.Run(new Edit { Act = () => props.Text = new string('A', 160) }, "Go");
                Assert.Equal(150, props.Text.Length);
                Assert.Contains("150", Assert.Single(shown));
            }
            finally { mdi.Close(); }
        }

        // After a date (its grid loads the panel fonts in the font box), a multilingual text's grid
        // sets the font boxes without the toolbar sending that font, so its FlashSpeed edit applies.
        [Fact]
        public void AMultilingualTextsFlashSpeedAfterADateAppliesFromTheGrid()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Draw(mdi, "msmiDate_Click");
                DialogDriver.Run(mdi, "msmiMultilingual_Click");
                Drag(mdi.MdiChildren[0], 200, 240);
                Assert.IsType<TextWizardProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject).FlashSpeed = RectangularShapeList.Flashs[2];
                GridEdited(mdi);
                Assert.Equal(2, ((Shape)mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[1]).FlashSpeed);
            }
            finally { mdi.Close(); }
        }


        // A multiple bar graph of three bars, bar 1 on RegB in colour 12 with maximum 500 and bar 2 on RegC in
        // colour 9 with maximum 300, each set in the grid with its bar chosen, and the axis's maximum 500: its grid shows
        // them when it is selected again, in the fields it shows for unsigned and then signed data.
        [Fact]
        public void AMultipleBarGraphsBarsKeepTheirTagsAndColours()
        {
            DialogDriver.NoProjectTags();
            RegisterTags(0);
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var graph = Assert.IsType<BarGraph>(Draw(mdi, "msmiMultipleBargraph_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                System.Func<MultiBarGraph> props = () => Assert.IsType<MultiBarGraph>(grid.SelectedObject);
                props().NoofBars = 3;
                GridEdited(mdi);
                foreach (var (bar, tag, color, max) in new[] { (0, "RegB", "12", 500u), (1, "RegC", "9", 300u) })
                {
                    props().Bar = BarList._barlist[bar];
                    GridEdited(mdi);
                    props().TagName = tag;
                    props().BarFillColor = color;
                    props().uiMaxTagValue = max;
                    props().uiMaximumDisplayRange = 500;
                    GridEdited(mdi);
                }
                Click(mdi, 100, 100);
                Click(mdi, 100, 100);
                props().Bar = BarList._barlist[0];
                GridEdited(mdi);
                Assert.Equal(new[] { "RegB", "12", "500", "500" }, new[] { props().TagName, props().BarFillColor, props().uiMaxTagValue.ToString(), props().uiMaximumDisplayRange.ToString() });
                props().Bar = BarList._barlist[1];
                GridEdited(mdi);
                Assert.Equal(new[] { "RegC", "9", "300" }, new[] { props().TagName, props().BarFillColor, props().uiMaxTagValue.ToString() });

                // The maximum and a minimum below 0 of a signed graph, in the grid's signed fields.
                props().DataTypes = BarList._DataType[1];
                props().iMinimumDisplayRange = -50;
                props().iMinTagValue = -50;
                props().iMaxTagValue = 500;
                GridEdited(mdi);
                Click(mdi, 100, 100);
                Click(mdi, 100, 100);
                Assert.Equal(new[] { -50, 500, -50, 500 }, new[] { props().iMinTagValue, props().iMaxTagValue, props().iMinimumDisplayRange, props().iMaximumDisplayRange });
            }
            finally { mdi.Close(); }
        }

        // A new real-time trend's first pen takes RegB and colour 12 from the grid, and two pens are then
        // taken; a historical trend's first pen takes RegC.
        [Fact]
        public void ANewTrendsFirstPenTakesItsTagAndColourAndTwoPensAreTaken()
        {
            DialogDriver.NoProjectTags();
            RegisterTags(0);
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var trend = Assert.IsType<Trend>(Draw(mdi, "msmiRealTimeTrend_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                var props = Assert.IsType<TrendProperties>(grid.SelectedObject);
                props.TagName = "RegB";
                props.TagColor = "12";
                GridEdited(mdi);
                Assert.Equal(12, trend.TagColorIndex[0]);
                props = Assert.IsType<TrendProperties>(grid.SelectedObject);
                Assert.Equal(new[] { "RegB", "12" }, new[] { props.TagName, props.TagColor });
                props.NoofTags = 2;
                GridEdited(mdi);
                Assert.Equal(2, trend.NoofTags);

                DialogDriver.Run(mdi, "msmiHistoricalTrend_Click");
                Drag(mdi.MdiChildren[0], 200, 300);
                var history = Assert.IsType<HistoricalTrendProperties>(grid.SelectedObject);
                history.TagName = "RegC";
                GridEdited(mdi);
                Assert.Equal("RegC", Assert.IsType<HistoricalTrendProperties>(grid.SelectedObject).TagName);
            }
            finally { mdi.Close(); }
        }

        // A meter whose colour range is on lists its colour patches and their editor in its grid.
        [Fact]
        public void AMetersColourRangeOnListsItsColourPatches()
        {
            DialogDriver.NoProjectTags();
            RegisterTags(0);
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Draw(mdi, "msmiMeter_Click");
                var props = Assert.IsType<SpeedoMeterProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props.ColorRange = "Yes";
                var listed = System.ComponentModel.TypeDescriptor.GetProperties(props);
                Assert.True(listed["ColorPatchPropertiesBrowser"].IsBrowsable && listed["ColorPatches"].IsBrowsable);
            }
            finally { mdi.Close(); }
        }

        // A meter on RegC with major division 8 and needle colour 12 set in the grid shows them when it is
        // selected again.
        [Fact]
        public void AMetersTagDivisionsAndNeedleColourSetInTheGridAreKept()
        {
            DialogDriver.NoProjectTags();
            RegisterTags(0);
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Draw(mdi, "msmiMeter_Click");
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                var props = Assert.IsType<SpeedoMeterProperties>(grid.SelectedObject);
                props.TagName = "RegC";
                props.Divisions.MajorDivision = 8;
                props.NeedleColor = "12";
                GridEdited(mdi);
                Click(mdi, 300, 300);
                Click(mdi, 100, 100);
                props = Assert.IsType<SpeedoMeterProperties>(grid.SelectedObject);
                Assert.Equal(new object[] { "RegC", (byte)8, "12" }, new object[] { props.TagName, props.Divisions.MajorDivision, props.NeedleColor });
            }
            finally { mdi.Close(); }
        }

        // A bit lamp and a meter on RegC with major division 8, needle colour 12 (and background 5), drawn in a project's
        // designer, come back after File > Save, Close project and the start page's recent project: the lamp a lamp
        // (object type 62, which the screen reader reads as a lamp), the meter with its tag, division and colour.
        [Fact]
        public void ABitLampAndAMeterComeBackAfterSaveAndReopen()
        {
            DialogDriver.InProgramFolder(721);
            CommonConstants.SelectedProjectID = 721;
            RegisterTags(721);
            string dir = Path.Combine(Path.GetTempPath(), "objects_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var main = new Ixravik.PrizmMDI { ProjectFileName = Path.Combine(dir, "Line" + CommonConstants.ProjectExtension), ProjectName = "Line" };
            typeof(Ixravik.PrizmMDI).GetField("_projectOpen", ALL).SetValue(main, true);
            try
            {
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var mdi = DialogDriver.Get<ScreenMDI>(main, "_screenDesigner");
                Assert.IsType<BitWizard>(Draw(mdi, "msmiBitLamp_Click"));
                DialogDriver.Run(mdi, "msmiMeter_Click");
                Drag(mdi.MdiChildren[0], 200, 300);
                var meter = Assert.IsType<SpeedoMeterProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                meter.TagName = "RegC";
                meter.Divisions.MajorDivision = 8;
                meter.NeedleColor = "12";
                meter.MeterBGColor = "5";
                GridEdited(mdi);

                Assert.Empty(MainWindowDriver.Item(main, "File>Save", f => { }));
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                MainWindowDriver.Menu(main, "ShowStartup", f => f.GetType().GetMethod("lnklblStartupApp_Project1_LinkClicked", ALL).Invoke(f, new object[] { f, new LinkLabelLinkClickedEventArgs(null) }));

                Assert.Equal(DrawingObjects.BITLAMP, Assert.IsType<BitWizard>(main.ProjectScreens[0].ScreenShapes[0])._shapeID);
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                mdi = DialogDriver.Get<ScreenMDI>(main, "_screenDesigner");
                mdi.ShowSelectedScreen(1);
                Click(mdi, 100, 250);
                meter = Assert.IsType<SpeedoMeterProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                Assert.Equal(new object[] { "RegC", (byte)8, "12", "5" }, new object[] { meter.TagName, meter.Divisions.MajorDivision, meter.NeedleColor, meter.MeterBGColor });
            }
            finally
            {
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }

        // A new historical trend's grid shows the white background it is drawn on; given background 5 it is
        // drawn on 5.
        [Fact]
        public void AHistoricalTrendStartsOnWhiteAndIsDrawnOnItsBackground()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Shape trend = Draw(mdi, "msmiHistoricalTrend_Click");
                var props = Assert.IsType<HistoricalTrendProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                Assert.Equal(CommonConstants.GetColorIndex(System.Drawing.Color.White).ToString(), props.TrendBgColorIndex);
                Assert.Equal(System.Drawing.Color.White.ToArgb(), Drawn(trend).GetPixel(185, 155).ToArgb());
                props.TrendBgColorIndex = "5";
                GridEdited(mdi);
                Assert.Equal(Palette(5).ToArgb(), Drawn(trend).GetPixel(185, 155).ToArgb());
            }
            finally { mdi.Close(); }
        }

        // A multilingual text given text colour 12, background 5, a border in colour 9 and a 20 pt font in its
        // grid is drawn in them.
        [Fact]
        public void AMultilingualTextIsDrawnInItsGridsColoursAndFont()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Shape text = Draw(mdi, "msmiMultilingual_Click");
                var props = Assert.IsType<TextWizardProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props.TextColorValue = Palette(12);
                props.BackgroundColorValue = Palette(5);
                props.Border = "Yes";
                props.BorderColorValue = Palette(9);
                props.Font = new System.Drawing.Font("DejaVu Sans", 20f);
                GridEdited(mdi);
                using (var page = Drawn(text))
                {
                    Assert.Equal(new[] { Palette(9).ToArgb(), Palette(5).ToArgb() }, new[] { page.GetPixel(40, 150).ToArgb(), page.GetPixel(185, 155).ToArgb() });
                    Assert.True(Rows(page, Palette(12)) > 15);
                }
            }
            finally { mdi.Close(); }
        }

        // A bar graph given fill colour 12 in its grid is drawn with its bar in it.
        [Fact]
        public void ABarGraphsBarIsDrawnInItsGridsFillColour()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, "msmiBarGraph_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 20 : 260, step == "OnMouseDown" ? 20 : 260, 0) });
                Shape graph = Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>());
                Assert.IsType<SingleBargraphPropeties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject).FillColor = "12";
                GridEdited(mdi);
                using (var page = Drawn(graph))
                    Assert.True(Rows(page, Palette(12)) > 5);
            }
            finally { mdi.Close(); }
        }

        // A Go to given text colour 12 and background 5, and a Toggle Bit button given pattern 3 in colour 9, in
        // their grids are drawn in them.
        [Fact]
        public void AGotoAndAToggleButtonAreDrawnInTheirGridsColoursAndPattern()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Shape go = Draw(mdi, "msmiGotoScreen_Click");
                var props = Assert.IsType<NavigationButtonProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props.TextColor = "12";
                props.BackgroundColor = "5";
                GridEdited(mdi);
                using (var page = Drawn(go))
                    Assert.Equal(new[] { Palette(5).ToArgb(), 1 }, new[] { page.GetPixel(45, 155).ToArgb(), System.Math.Sign(Rows(page, Palette(12))) });

                DialogDriver.Run(mdi, "msmiToggleBit_Click");
                Drag(mdi.MdiChildren[0], 200, 300);
                Shape toggle = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>().Last();
                var toggleProps = Assert.IsType<SimpleButtonProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                toggleProps.Pattern = "3";
                toggleProps.PatternColor = "9";
                GridEdited(mdi);
                using (var page = Drawn(toggle))
                    Assert.True(Rows(page, Palette(9)) > 30);
            }
            finally { mdi.Close(); }
        }

        // A bit lamp, Go to, advanced bit button and Toggle Bit button given the style User defined Images in their
        // grids offer its picture's file name, and the picture chosen there goes to the object (the grids hid the file
        // name for that style, so its pictures could not be chosen).
        [Theory]
        [InlineData("msmiBitLamp_Click", "LampStyle")]
        [InlineData("msmiGotoScreen_Click", "ButtonStyle")]
        [InlineData("msmiAdvancedBitButton_Click", "ButtonStyle")]
        [InlineData("msmiToggleBit_Click", "ButtonStyle")]
        public void AUserDefinedImagesStyleOffersItsPictureFile(string pstrTool, string pstrStyle)
        {
            DialogDriver.NoProjectTags();
            string picture = Path.Combine(Path.GetTempPath(), "user_" + System.Guid.NewGuid().ToString("N") + ".bmp");
            using (var bitmap = new System.Drawing.Bitmap(8, 8))
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Bmp);
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var shape = Assert.IsType<BitWizard>(Draw(mdi, pstrTool));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                grid.SelectedObject.GetType().GetProperty(pstrStyle).SetValue(grid.SelectedObject, "User defined Images");
                GridEdited(mdi);
                var file = System.ComponentModel.TypeDescriptor.GetProperties(grid.SelectedObject)["FileName"];
                Assert.True(file.IsBrowsable);
                file.SetValue(grid.SelectedObject, picture);
                GridEdited(mdi);
                Assert.Equal(picture, shape.FileName);
            }
            finally { mdi.Close(); File.Delete(picture); }
        }

        // A drawn numerical display, multilingual text and Go to, whose grids have not set their colours, are drawn
        // black on white, not black on black.
        [Theory]
        [InlineData("msmiNumerical_Click")]
        [InlineData("msmiMultilingual_Click")]
        [InlineData("msmiGotoScreen_Click")]
        public void ADrawnObjectStartsBlackOnWhite(string pstrTool)
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Shape shape = Draw(mdi, pstrTool);
                Assert.Equal(System.Drawing.Color.White.ToArgb(), Drawn(shape).GetPixel(shape.ShapeBR.X - 3, shape.ShapeBR.Y - 3).ToArgb());
            }
            finally { mdi.Close(); }
        }

        // A numerical display given text colour 12, background 5, the 20 x 28 font and 1 decimal, an ASCII data
        // entry of Length 6 and a bit display given text colour 12 and the 10 x 14 font, in their grids, are drawn in them
        // and with their masks.
        [Fact]
        public void DisplaysAndEntriesAreDrawnInTheirGridsColoursFontAndMask()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Shape display = Draw(mdi, "msmiNumerical_Click");
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                var props = Assert.IsType<RegisterDisplayDataProperties>(grid.SelectedObject);
                props.TextColorValue = Palette(12);
                props.BackgroundColorValue = Palette(5);
                props.Font = "20 x 28";
                props.Format.DecimalPointFromRight = 1;
                GridEdited(mdi);
                using (var page = Drawn(display))
                    Assert.Equal(new[] { Palette(5).ToArgb(), 1 }, new[] { page.GetPixel(185, 155).ToArgb(), Rows(page, Palette(12)) / 15 });

                DialogDriver.Run(mdi, "msmiNumericalDataEntry_Click");
                Drag(mdi.MdiChildren[0], 170, 200);
                Shape entry = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>().Last();
                var entryProps = Assert.IsType<RegDataEntryProperties>(grid.SelectedObject);
                entryProps.DataType = "ASCII";
                entryProps.Length = 6;
                GridEdited(mdi);
                System.Func<Shape, object> text = s => typeof(Rectangular).GetMethod("DisplayText", ALL).Invoke(s, null);
                Assert.Equal(new[] { "####.#", "######" }, new[] { text(display), text(entry) });

                DialogDriver.Run(mdi, "msmiBitData_Click");
                Drag(mdi.MdiChildren[0], 210, 300);
                Shape bit = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>().Last();
                var bitProps = Assert.IsType<CoilDisplayDataProperties>(grid.SelectedObject);
                bitProps.TextColorValue = Palette(12);
                bitProps.Font = "10 x 14";
                GridEdited(mdi);
                using (var page = Drawn(bit))
                    Assert.InRange(Rows(page, Palette(12)), 10, 20);
            }
            finally { mdi.Close(); }
        }

        // A multilingual text given a bold font in its grid keeps it when the grid fills the font toolbar and
        // when it is selected again; a toolbar Bold click on an italic one makes it bold italic.
        [Fact]
        public void AMultilingualTextsFontKeepsItsStyleThroughTheFontToolbar()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var text = Assert.IsType<TextWizard>(Draw(mdi, "msmiMultilingual_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                Assert.IsType<TextWizardProperties>(grid.SelectedObject).Font = new System.Drawing.Font("DejaVu Sans", 12f, System.Drawing.FontStyle.Bold);
                GridEdited(mdi);
                Click(mdi, 100, 100);
                Assert.Equal(new object[] { "DejaVu Sans", 12f, System.Drawing.FontStyle.Bold }, new object[] { text.MappedFont.Name, text.MappedFont.Size, Assert.IsType<TextWizardProperties>(grid.SelectedObject).Font.Style });

                Assert.IsType<TextWizardProperties>(grid.SelectedObject).Font = new System.Drawing.Font("DejaVu Sans", 12f, System.Drawing.FontStyle.Italic);
                GridEdited(mdi);
                DialogDriver.Run(mdi, "tsbtn_FontBold_Click");
                Assert.Equal(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, text.MappedFont.Style);
            }
            finally { mdi.Close(); }
        }

        // A multiple bar graph of 3 bars showing Bar3, and a real-time and a historical trend of 4 pens showing
        // Tag 4, cut to 2 bars or pens in their grids, show their first bar or pen, also when selected again, with no error.
        [Fact]
        public void ABarOrPenPastTheNewCountFallsBackToTheFirst()
        {
            DialogDriver.NoProjectTags();
            RegisterTags(0);
            var mdi = new ScreenMDI(ProjectType.C1240);
            var shown = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                { shown.Add(f.Text); f.Close(); }
            };
            timer.Start();
            try
            {
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                System.Action<string, object> edit = (name, value) => { grid.SelectedObject.GetType().GetProperty(name).SetValue(grid.SelectedObject, value); GridEdited(mdi); };
                Draw(mdi, "msmiMultipleBargraph_Click");
                edit("NoofBars", 3);
                edit("Bar", "Bar3");
                edit("NoofBars", 2);
                Click(mdi, 100, 100);
                var shows = new System.Collections.Generic.List<object> { Assert.IsType<MultiBarGraph>(grid.SelectedObject).Bar };
                foreach (var (tool, top) in new[] { ("msmiRealTimeTrend_Click", 200), ("msmiHistoricalTrend_Click", 320) })
                {
                    DialogDriver.Run(mdi, tool);
                    Drag(mdi.MdiChildren[0], top, top + 100);
                    edit("NoofTags", (byte)4);
                    edit("Tag", TagList._taglist[3]);
                    edit("NoofTags", (byte)2);
                    Click(mdi, 100, 100);
                    Click(mdi, 100, top + 50);
                    shows.Add(grid.SelectedObject.GetType().GetProperty("Tag").GetValue(grid.SelectedObject));
                }
                Assert.Equal(new object[] { "Bar1", TagList._taglist[0], TagList._taglist[0] }, shows.ToArray());
                Assert.Empty(shown);
            }
            finally { timer.Dispose(); mdi.Close(); }
        }

        // A speedometer drawn from the screen's right-click menu takes two meters, each with its tag and arc
        // share, and a label in the meter grid, shown again when selected again, in its copy and after the screen is
        // written and read; StartAngle 400 is refused; Compile names it while its arcs pass 100 percent or it is under
        // 40 pixels, else lists nothing for it.
        [Fact]
        public void ASpeedometersMetersAndLabelAreSetInTheMeterGridAndKept()
        {
            DialogDriver.NoProjectTags();
            RegisterTags(0);
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, "tsbSelector_Click");
                DialogDriver.Run(form, "msmispeedometer_Click");
                Drag(form, 40, 160);
                ClassList.Screen screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                var speedometer = Assert.IsType<SpeedoMeter>(Assert.Single(screen.ScreenShapes.Cast<Shape>()));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                System.Func<SpeedoMeterProperties> props = () => Assert.IsType<SpeedoMeterProperties>(grid.SelectedObject);
                System.Action<System.Action<SpeedoMeterProperties>> edit = set => { set(props()); GridEdited(mdi); };
                edit(p => { p.NoofMeters = 2; p.TagName = "RegB"; p.ArcPercentage = 60; p.LabelText = "Speed"; });
                edit(p => p.SpeedoMeterName = AnalogMeterValue._speedolist[1]);
                edit(p => { p.TagName = "RegC"; p.ArcPercentage = 50; });
                System.Func<string[]> errors = () =>
                {
                    DialogDriver.Run(mdi, "msmiCompile_Click");
                    return DialogDriver.Get<ListView>(mdi, "lvScreenMDI_ErrorList").Items.Cast<ListViewItem>().Where(r => r.Text == " Error").Select(r => r.SubItems[5].Text).ToArray();
                };
                Assert.Equal(new[] { speedometer.ShapeName + " has meters whose arc percentages add up to more than 100." }, errors());
                var refused = (System.Collections.Generic.List<string>)typeof(DialogDriver).GetMethod("Answering", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { DialogResult.OK, (System.Action)delegate { props().StartAngle = 400; } });
                Assert.Single(refused);
                Assert.Equal(0, props().StartAngle);
                edit(p => p.ArcPercentage = 40);
                Assert.Empty(errors());
                edit(p => p.Size = new System.Drawing.Size(30, 30));
                Assert.Equal(new[] { speedometer.ShapeName + " is drawn smaller than 40 x 40 pixels." }, errors());
                edit(p => p.Size = new System.Drawing.Size(150, 120));

                Click(mdi, 300, 300);
                Click(mdi, 100, 100);
                System.Func<object[]> shown = () => new object[] { props().NoofMeters, props().SpeedoMeterName, props().TagName, props().ArcPercentage, props().LabelText };
                Assert.Equal(new object[] { 2, AnalogMeterValue._speedolist[1], "RegC", 40, "Speed" }, shown());
                edit(p => p.SpeedoMeterName = AnalogMeterValue._speedolist[0]);
                Assert.Equal(new object[] { 2, AnalogMeterValue._speedolist[0], "RegB", 60, "Speed" }, shown());

                screen.Screen_KeyUp(new KeyEventArgs(Keys.Control | Keys.C));
                screen.Screen_KeyUp(new KeyEventArgs(Keys.Control | Keys.V));
                string path = Path.GetTempFileName();
                try
                {
                    short product = (short)CommonConstants.ProductDataInfo.iProductID;
                    using (var fs = new FileStream(path, FileMode.Create))
                        screen.WriteScreenObjects(fs, product);
                    var read = new ClassList.Screen();
                    using (var fs = new FileStream(path, FileMode.Open))
                        read.ReadScreenObjects(fs, 2, product);
                    foreach (SpeedoMeter kept in screen.ScreenShapes.Cast<Shape>().Skip(1).Concat(read.ScreenShapes.Cast<Shape>()))
                    {
                        Assert.Equal(new[] { "RegB 60", "RegC 40" }, kept.ListOfMeters.Select(m => ProjectTagInformation.GetTagName(0, m.ShapeIdirectAddressTagID) + " " + m.ArcPercentage));
                        Assert.Equal("Speed", CommonConstants.UShortArrayToString(kept.LabelTextChar[0]));
                    }
                }
                finally { File.Delete(path); }
            }
            finally { mdi.Close(); }
        }

        // A rectangle's flash (speed, tag, range) and show/hide (tag, condition) on a register tag, set in its grid,
        // come back after File > Save, Close project and the start page's recent project.
        [Fact]
        public void ARectanglesFlashAndShowHideTagsComeBackAfterSaveAndReopen()
        {
            DialogDriver.InProgramFolder(721);
            CommonConstants.SelectedProjectID = 721;
            RegisterTags(721);
            string dir = Path.Combine(Path.GetTempPath(), "objects_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var main = new Ixravik.PrizmMDI { ProjectFileName = Path.Combine(dir, "Anim" + CommonConstants.ProjectExtension), ProjectName = "Anim" };
            typeof(Ixravik.PrizmMDI).GetField("_projectOpen", ALL).SetValue(main, true);
            try
            {
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var mdi = DialogDriver.Get<ScreenMDI>(main, "_screenDesigner");
                Draw(mdi, "msmiRectangle_Click");
                System.Func<RectangularShapeProperties> props = () => Assert.IsType<RectangularShapeProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props().FlashSelect = props().ShowHideSelect = "Yes";
                GridEdited(mdi);
                props().Flash.TagList = "D0002( RegB )";
                props().Flash.Speed = AnimationList._flashAnimListSpeedList[2];
                props().Flash.HighRange = 7;
                props().ShowHide.TagList = "D0003( RegC )";
                GridEdited(mdi);
                System.Func<object[]> shown = () => new object[] { props().Flash.TagList, props().Flash.Speed, props().Flash.HighRange, props().ShowHide.TagList };
                object[] set = { "D0002( RegB )", AnimationList._flashAnimListSpeedList[2], (ushort)7, "D0003( RegC )" };
                Click(mdi, 300, 300);
                Click(mdi, 100, 100);
                Assert.Equal(set, shown());

                Assert.Empty(MainWindowDriver.Item(main, "File>Save", f => { }));
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                MainWindowDriver.Menu(main, "ShowStartup", f => f.GetType().GetMethod("lnklblStartupApp_Project1_LinkClicked", ALL).Invoke(f, new object[] { f, new LinkLabelLinkClickedEventArgs(null) }));
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                mdi = DialogDriver.Get<ScreenMDI>(main, "_screenDesigner");
                mdi.ShowSelectedScreen(1);
                Click(mdi, 100, 100);
                Assert.Equal(set, shown());
            }
            finally
            {
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }

        // A line's flash speed Medium, picked in its grid with flash selected, is the line's, and its grid
        // reads it back with flash still selected.
        [Fact]
        public void ALinesFlashSpeedPickedInTheGridIsKept()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var line = Assert.IsType<Line>(Draw(mdi, "msmiLine_Click"));
                System.Func<LineProperties> props = () => Assert.IsType<LineProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props().FlashSelect = "Yes";
                GridEdited(mdi);
                props().Flash.Speed = AnimationList._flashAnimListSpeedList[1];
                GridEdited(mdi);
                Assert.Equal(1, line.FlashSpeed);
                Assert.Equal(new[] { "Yes", AnimationList._flashAnimListSpeedList[1] }, new[] { props().FlashSelect, props().Flash.Speed });
            }
            finally { mdi.Close(); }
        }

        // A polyline's colour, flash and show/hide animations selected in its grid are still selected when
        // it is selected again.
        [Fact]
        public void APolylinesAnimationsSelectedInTheGridAreKept()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, "msmiPolyline_Click");
                System.Action<string, MouseButtons, int, int> mouse = (step, button, x, y) => typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
                foreach (var x in new[] { 40, 200, 120 })
                    foreach (var step in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
                        mouse(step, step == "OnMouseMove" ? MouseButtons.None : MouseButtons.Left, x, x == 120 ? 160 : 40);
                typeof(Control).GetMethod("OnKeyDown", ALL).Invoke(form, new object[] { new KeyEventArgs(Keys.Return) });
                Click(mdi, 100, 40);
                System.Func<PolylineProperties> props = () => Assert.IsType<PolylineProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props().ColorSelect = props().FlashSelect = props().ShowHideSelect = "Yes";
                GridEdited(mdi);
                Click(mdi, 300, 300);
                Click(mdi, 100, 40);
                Assert.Equal(new[] { "Yes", "Yes", "Yes" }, new[] { props().ColorSelect, props().FlashSelect, props().ShowHideSelect });
            }
            finally { mdi.Close(); }
        }

        // Hidedataflag Yes and the operands 1 and 2 given in the grids of a numerical data entry and display
        // show when each is selected again, and are read back with the screen's objects.
        [Fact]
        public void ADataEntrysAndDisplaysHideDataAndOperandsAreKept()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Draw(mdi, "msmiNumericalDataEntry_Click");
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                dynamic props = grid.SelectedObject;
                System.Action give = () => { props.Hidedataflag = List._listOfBoolValues[1]; props.FirstOperand = 1.0; props.SecondOperand = 2.0; GridEdited(mdi); };
                give();
                DialogDriver.Run(mdi, "msmiNumerical_Click");
                Drag(mdi.MdiChildren[0], 200, 240);
                props = grid.SelectedObject;
                give();
                // Each written to the screen's XML and read back as the screen reader reads it.
                string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(folder);
                try
                {
                    dynamic[] kept = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>().Select(shape =>
                    {
                        shape.WriteXML(null, folder);
                        Shape read = shape is RegisterDataEntry ? (Shape)new RegisterDataEntry() : new RegisterDisplayData();
                        read.ReadXML(null, folder, (int)shape.ObjectID);
                        return read;
                    }).ToArray();
                    Assert.Equal(new object[] { true, 1.0, 2.0, true, 1.0, 2.0 }, new object[] { kept[0].Hidedataflag, kept[0].FirstOperand, kept[0].SecondOperand,
                        kept[1].Hidedataflag, kept[1].FirstOperand, kept[1].SecondOperand });
                }
                finally { Directory.Delete(folder, true); }
                foreach (int y in new[] { 100, 220 })
                {
                    Click(mdi, 100, y);
                    props = grid.SelectedObject;
                    Assert.Equal(new object[] { List._listOfBoolValues[1], 1.0, 2.0 }, new object[] { props.Hidedataflag, props.FirstOperand, props.SecondOperand });
                }
            }
            finally { mdi.Close(); }
        }

        // Each button kind drawn shows in its grid the Task the project reader gives it after reopen; the grid's
        // Task was empty until then.
        [Fact]
        public void ANewButtonsGridShowsItsTask()
        {
            DialogDriver.NoProjectTags();
            var tasks = new System.Collections.Generic.Dictionary<string, string> {
                { "msmiGotoNextScreen_Click", "Goto Next Screen" }, { "msmiGotoPreviousScreen_Click", "Goto Previous Screen" },
                { "msmiSetBit_Click", "Set" }, { "msmiResetBit_Click", "Reset" }, { "msmiToggleBit_Click", "Toggle" },
                { "msmiHoldOn_Click", "Hold On" }, { "msmiHoldOff_Click", "Hold Off" }, { "msmiWriteValueToTag_Click", CommonConstants.WriteValueToTag },
                { "msmiAddValueToTag_Click", CommonConstants.AddAConstantValueToATag }, { "msmiSubstractValueFromTag_Click", CommonConstants.SubtractAConstantValueFromATag },
                { "msmiAddTagBToTagA_Click", CommonConstants.AddTagBToTagA }, { "msmiSubstractTagBFromTagA_Click", CommonConstants.SubtractTagBFromTagA } };
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, "tsbSelector_Click");
                int top = 10;
                foreach (var tool in tasks)
                {
                    DialogDriver.Run(mdi, tool.Key);
                    Drag(form, top, top + 20);
                    top += 30;
                    object grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject;
                    Assert.Equal(tool.Value, grid.GetType().GetProperty("Task").GetValue(grid));
                }
            }
            finally { mdi.Close(); }
        }
        // A line whose flash tag is set to a bit tag in its grid (which sends the edit before it reads the
        // tag's rows again) is selected again and shows that tag.
        [Fact]
        public void ALineWithABitFlashTagIsSelectedAgain()
        {
            DialogDriver.NoProjectTags();
            ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID = 0, new CommonConstants.Prizm3TagStructure { _TagAddress = "M0100", _TagName = "GBit", _NoOfBytes = 0, _TagType = 0 });
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Draw(mdi, "msmiLine_Click");
                System.Func<LineProperties> props = () => Assert.IsType<LineProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props().FlashSelect = "Yes";
                GridEdited(mdi);
                props().Flash.TagList = "M0100( GBit )";
                GridEdited(mdi);
                Click(mdi, 300, 300);
                Click(mdi, 115, 100);
                Assert.Equal("M0100( GBit )", props().Flash.TagList);
            }
            finally { mdi.Close(); }
        }

        // A line's start and end tag rows offer the register tags, and the tags picked there come back after
        // File > Save, Close project and the start page's recent project.
        [Fact]
        public void ALinesEndTagsComeBackAfterSaveAndReopen()
        {
            DialogDriver.InProgramFolder(721);
            CommonConstants.SelectedProjectID = 721;
            RegisterTags(721);
            string dir = Path.Combine(Path.GetTempPath(), "objects_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var main = new Ixravik.PrizmMDI { ProjectFileName = Path.Combine(dir, "Line" + CommonConstants.ProjectExtension), ProjectName = "Line" };
            typeof(Ixravik.PrizmMDI).GetField("_projectOpen", ALL).SetValue(main, true);
            try
            {
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var mdi = DialogDriver.Get<ScreenMDI>(main, "_screenDesigner");
                Draw(mdi, "msmiLine_Click");
                System.Func<LineProperties> props = () => Assert.IsType<LineProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props().StartXTagAddress = "D0002";
                props().EndYTagName = "RegC";
                GridEdited(mdi);

                Assert.Empty(MainWindowDriver.Item(main, "File>Save", f => { }));
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                MainWindowDriver.Menu(main, "ShowStartup", f => f.GetType().GetMethod("lnklblStartupApp_Project1_LinkClicked", ALL).Invoke(f, new object[] { f, new LinkLabelLinkClickedEventArgs(null) }));
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                mdi = DialogDriver.Get<ScreenMDI>(main, "_screenDesigner");
                mdi.ShowSelectedScreen(1);
                Click(mdi, 115, 100);
                Assert.Equal(new[] { "D0002", "RegB", "D0003", "RegC" }, new[] { props().StartXTagAddress, props().StartXTagName, props().EndYTagAddress, props().EndYTagName });
            }
            finally
            {
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }

        // A numerical data entry's show/hide on a bit tag and its enable task bit, set in its grid, come back
        // when it is selected again and after File > Save, Close project and the start page's recent project.
        [Fact]
        public void ADataEntrysShowHideAndEnableBitComeBackAfterSaveAndReopen()
        {
            DialogDriver.InProgramFolder(721);
            CommonConstants.SelectedProjectID = 721;
            RegisterTags(721);
            ProjectTagInformation.AddTag(721, new CommonConstants.Prizm3TagStructure { _TagAddress = "M0100", _TagName = "GBit", _NoOfBytes = 0, _TagType = 0 });
            string dir = Path.Combine(Path.GetTempPath(), "objects_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var main = new Ixravik.PrizmMDI { ProjectFileName = Path.Combine(dir, "Entry" + CommonConstants.ProjectExtension), ProjectName = "Entry" };
            typeof(Ixravik.PrizmMDI).GetField("_projectOpen", ALL).SetValue(main, true);
            try
            {
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var mdi = DialogDriver.Get<ScreenMDI>(main, "_screenDesigner");
                Draw(mdi, "msmiNumericalDataEntry_Click");
                System.Func<RegDataEntryProperties> props = () => Assert.IsType<RegDataEntryProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props().ShowHideSelect = props().EnableTaskBit = "Yes";
                GridEdited(mdi);
                props().ShowHide.TagList = "M0100( GBit )";
                props().ShowHide.BitShowWhen = AnimationList._showHideAnimListShowWhenBitList[1];
                props().EBTagAddress = "M0100";
                GridEdited(mdi);
                System.Func<string[]> shown = () => new[] { props().ShowHideSelect, props().ShowHide.TagList, props().ShowHide.BitShowWhen, props().EnableTaskBit, props().EBTagAddress };
                string[] set = { "Yes", "M0100( GBit )", AnimationList._showHideAnimListShowWhenBitList[1], "Yes", "M0100" };
                Click(mdi, 300, 300);
                Click(mdi, 100, 100);
                Assert.Equal(set, shown());

                Assert.Empty(MainWindowDriver.Item(main, "File>Save", f => { }));
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                MainWindowDriver.Menu(main, "ShowStartup", f => f.GetType().GetMethod("lnklblStartupApp_Project1_LinkClicked", ALL).Invoke(f, new object[] { f, new LinkLabelLinkClickedEventArgs(null) }));
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                mdi = DialogDriver.Get<ScreenMDI>(main, "_screenDesigner");
                mdi.ShowSelectedScreen(1);
                Click(mdi, 100, 100);
                Assert.Equal(set, shown());
            }
            finally
            {
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }

        // On a screen with a polyline and a polygon drawn in this session, two rectangles and the polyline
        // dragged together and the drag undone and redone: each object goes back and forward to its own place.
        [Fact]
        public void ADragOfSeveralObjectsBesideANewPolylineIsUndoneAndRedoneObjectByObject()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, "msmiRectangle_Click");
                System.Action<string, MouseButtons, int, int, int> mouse = (step, button, clicks, x, y) => typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(button, clicks, x, y, 0) });
                System.Action<int, int, int, int> drag = (x1, y1, x2, y2) => { mouse("OnMouseDown", MouseButtons.Left, 1, x1, y1); mouse("OnMouseMove", MouseButtons.Left, 0, x2, y2); mouse("OnMouseUp", MouseButtons.Left, 1, x2, y2); };
                drag(40, 40, 140, 80);
                DialogDriver.Run(mdi, "msmiRectangle_Click");
                drag(40, 120, 140, 160);
                foreach (var (tool, top) in new[] { ("msmiPolyline_Click", 40), ("msmiPolygon_Click", 200) })
                {
                    DialogDriver.Run(mdi, tool);
                    foreach (var (x, y, clicks) in new[] { (300, top, 1), (400, top, 1), (350, top + 80, 2) })
                        for (int c = 1; c <= clicks; c++)
                        {
                            mouse("OnMouseMove", MouseButtons.None, 0, x, y);
                            mouse("OnMouseDown", MouseButtons.Left, c, x, y);
                            if (c == 2)
                                typeof(Control).GetMethod("OnDoubleClick", ALL).Invoke(form, new object[] { System.EventArgs.Empty });
                            mouse("OnMouseUp", MouseButtons.Left, c, x, y);
                        }
                }
                // Each object's kind and box, whatever its place in the screen's list.
                System.Func<string[]> places = () => mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>()
                    .Select(s => s.GetType().Name + " " + s.ShapeTL + " " + s.ShapeBR).OrderBy(s => s).ToArray();
                var before = places();
                DialogDriver.Run(mdi, "tsbSelector_Click");
                drag(20, 20, 420, 170);
                Assert.Equal(3, mdi.GetScreenData(CommonConstants.iActiveScreenNumber).SelectedShapes.Count);
                drag(90, 60, 110, 90);
                mouse("OnMouseMove", MouseButtons.None, 0, 110, 90);
                var after = places();
                Assert.Equal(3, before.Except(after).Count());
                DialogDriver.Run(mdi, "msmiUndo_Click");
                Assert.Equal(before, places());
                DialogDriver.Run(mdi, "msmiRedo_Click");
                Assert.Equal(after, places());
            }
            finally { mdi.Close(); }
        }

        // A bit data entry and a bit display left as drawn paint, and keep, the Off and On texts their grids show.
        [Fact]
        public void ABitEntryAndABitDisplayLeftAsDrawnKeepTheOnAndOffTextsTheirGridsShow()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var entry = Assert.IsType<CoilDataEntry>(Draw(mdi, "msmiBitDataEntry_Click"));
                DialogDriver.Run(mdi, "msmiBitData_Click");
                Drag(mdi.MdiChildren[0], 170, 200);
                var display = Assert.IsType<CoilDisplayData>(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>().Last());
                System.Func<CoilDisplayData, string> texts = s => typeof(Rectangular).GetMethod("DisplayText", ALL).Invoke(s, null) + "/" + System.Text.Encoding.ASCII.GetString(s.OnText) + "/" + s.SizeOfOffText + s.SizeOfOnText;
                Assert.Equal(new[] { "Off/On/32", "Off/On/32" }, new[] { texts(entry), texts(display) });
            }
            finally { mdi.Close(); }
        }

        // A rectangle, a polyline, a rectangle and a polygon drawn on a new screen are taken away by Undo one at a
        // time, last drawn first (each polyline or polygon as one step), and put back by Redo, each once and in its place.
        [Fact]
        public void DrawnPolylinesAndPolygonsAreUndoneAndRedoneObjectByObject()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, "msmiRectangle_Click");
                System.Action<string, MouseButtons, int, int, int> mouse = (step, button, clicks, x, y) => typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(button, clicks, x, y, 0) });
                // Each object's kind and box, in the screen's order.
                System.Func<string[]> places = () => mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>()
                    .Select(s => s.GetType().Name + " " + s.ShapeTL + " " + s.ShapeBR).ToArray();
                var drawn = new System.Collections.Generic.List<string[]> { places() };
                foreach (var (tool, top) in new[] { ("msmiRectangle_Click", 20), ("msmiPolyline_Click", 80), ("msmiRectangle_Click", 180), ("msmiPolygon_Click", 240) })
                {
                    DialogDriver.Run(mdi, tool);
                    if (tool == "msmiRectangle_Click")
                    {
                        mouse("OnMouseDown", MouseButtons.Left, 1, 40, top);
                        mouse("OnMouseMove", MouseButtons.Left, 0, 140, top + 40);
                        mouse("OnMouseUp", MouseButtons.Left, 1, 140, top + 40);
                    }
                    else
                        foreach (var (x, y, clicks) in new[] { (300, top, 1), (400, top, 1), (350, top + 60, 2) })
                            for (int c = 1; c <= clicks; c++)
                            {
                                mouse("OnMouseMove", MouseButtons.None, 0, x, y);
                                mouse("OnMouseDown", MouseButtons.Left, c, x, y);
                                if (c == 2)
                                    typeof(Control).GetMethod("OnDoubleClick", ALL).Invoke(form, new object[] { System.EventArgs.Empty });
                                mouse("OnMouseUp", MouseButtons.Left, c, x, y);
                            }
                    drawn.Add(places());
                }
                for (int i = 3; i >= 0; i--)
                {
                    DialogDriver.Run(mdi, "msmiUndo_Click");
                    Assert.Equal(drawn[i], places());
                }
                for (int i = 1; i <= 4; i++)
                {
                    DialogDriver.Run(mdi, "msmiRedo_Click");
                    Assert.Equal(drawn[i], places());
                }
            }
            finally { mdi.Close(); }
        }

        // A Transfer Recipe's tag B name list (its TagBPrizm editor's) holds the tags its tag B addresses
        // offer, here the writeable RegB, not the names an earlier list held.
        [Fact]
        public void ATransferRecipesTagBNamesAreThoseOfItsTagBAddresses()
        {
            DialogDriver.NoProjectTags();
            RecipeButtonProperties.RegTagBNamesList = new System.Collections.ArrayList();
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0002", _TagName = "RegB", _NoOfBytes = 2, _TagType = 1, _ReadWrite = 48 });
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Form form = NewScreenWithTool(mdi, "tsbSelector_Click");
                DialogDriver.Run(form, "msmiTransferRecipe_Click");
                Drag(form, 40, 100);
                Assert.IsType<RecipeButtonProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                Assert.Contains("RegB", RecipeButtonList.TagNameB);
                Assert.Equal(RecipeButtonList.TagNameB, RecipeButtonProperties.RegTagBNamesList.Cast<string>());
            }
            finally { mdi.Close(); }
        }

        // A pie's or an arc's flash speed Medium, picked in its grid with flash selected, is the shape's, and
        // its grid reads it back with flash still selected.
        [Theory]
        [InlineData("msmiPie_Click")]
        [InlineData("msmiArc_Click")]
        public void APiesOrArcsFlashSpeedPickedInTheGridIsKept(string pstrTool)
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var shape = Draw(mdi, pstrTool);
                System.Func<ArcProperties> props = () => Assert.IsType<ArcProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props().FlashSelect = "Yes";
                GridEdited(mdi);
                props().Flash.Speed = AnimationList._flashAnimListSpeedList[1];
                GridEdited(mdi);
                Assert.Equal(1, shape.FlashSpeed);
                Assert.Equal(new[] { "Yes", AnimationList._flashAnimListSpeedList[1] }, new[] { props().FlashSelect, props().Flash.Speed });
            }
            finally { mdi.Close(); }
        }

        // A TopLeft edited in the grid (whose Size row shows, BottomRight hidden) moves that corner only and
        // the size follows, as a rectangle's does; the setters compared the grid's corners with the shape's after copying
        // them there, so the old Size moved the bottom-right corner along.
        [Theory]
        [InlineData("msmiSetBit_Click")]
        [InlineData("msmiGotoScreen_Click")]
        [InlineData("msmiAdvancedBitButton_Click")]
        [InlineData("msmiBitLamp_Click")]
        [InlineData("msmiWordLamp_Click")]
        [InlineData("msmiMultilingual_Click")]
        [InlineData("msmiHistoricalTrend_Click")]
        [InlineData("msmiRealTimeTrend_Click")]
        public void ATopLeftEditedInTheGridKeepsTheBottomRight(string pstrTool)
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Shape shape = Draw(mdi, pstrTool);
                var corners = new[] { new System.Drawing.Point(shape.ShapeTL.X - 10, shape.ShapeTL.Y - 5), shape.ShapeBR };
                object props = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject;
                props.GetType().GetProperties().First(p => p.Name == "TopLeft").SetValue(props, corners[0]);
                GridEdited(mdi);
                Assert.Equal(corners, new[] { shape.ShapeTL, shape.ShapeBR });
            }
            finally { mdi.Close(); }
        }

        // A hexadecimal write-value button on a one-byte tag given 1FFFF, too large for its tag, writes the
        // byte's largest value 255.
        [Fact]
        public void AWriteValueButtonOnAByteTagClampsAnOversizedHexNumberTo255()
        {
            DialogDriver.NoProjectTags();
            typeof(SimpleList).TypeInitializer.Invoke(null, null);
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0004", _TagName = "RegByte", _NoOfBytes = 1, _TagType = 1, _ReadWrite = 50 });
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var button = Assert.IsType<BitWizard>(Draw(mdi, "msmiWriteValueToTag_Click"));
                var props = Assert.IsType<SimpleButtonProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props.TagName = "RegByte";
                props.hNumber = "1FFFF";
                GridEdited(mdi);
                Assert.Equal(255u, TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(button.GetPressTaskIDList()[0])].UnsignedNumber);
            }
            finally { mdi.Close(); }
        }

        // A span-time tag name the project lacks, typed in a real-time trend's grid (its warnings answered),
        // leaves the trend's first pen on its tag RegC (the grid put the name's placeholder address on the pen's tag, so
        // the pen took the first tag, Language).
        [Fact]
        public void ATrendsUnknownSpanTimeTagNameLeavesItsPensTag()
        {
            DialogDriver.NoProjectTags();
            RegisterTags(0);
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                var trend = Assert.IsType<Trend>(Draw(mdi, "msmiRealTimeTrend_Click"));
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                Assert.IsType<TrendProperties>(grid.SelectedObject).TagName = "RegC";
                GridEdited(mdi);
                int iRegC = trend.Tagid[0];
                var props = Assert.IsType<TrendProperties>(grid.SelectedObject);
                props.Span = TagList._Span[1];
                // The warnings (of the typed name, and of its tag when the grid is loaded again) answered OK.
                typeof(DialogDriver).GetMethod("Answering", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { DialogResult.OK, (System.Action)(() =>
                {
                    props.SpanTimeName = "Speed";
                    GridEdited(mdi);
                }) });
                props = Assert.IsType<TrendProperties>(grid.SelectedObject);
                Assert.Equal(new object[] { "RegC", "D0003", iRegC }, new object[] { props.TagName, props.TagAddress, trend.Tagid[0] });
            }
            finally { mdi.Close(); }
        }

        // A BCD multiple bar graph on the 2-byte RegB with the maximum 1000 takes the minimum 500, below it, and
        // then does not take the maximum 400, below its minimum.
        [Fact]
        public void ABCDMultipleBarGraphComparesItsMaximumAndMinimumAsBCD()
        {
            DialogDriver.NoProjectTags();
            RegisterTags(0);
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Draw(mdi, "msmiMultipleBargraph_Click");
                var props = Assert.IsType<MultiBarGraph>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props.DataTypes = BarList._DataType[3];
                props.TagName = "RegB";
                DialogDriver.Answering(DialogResult.OK, () => { props.bMaxTagValue = "1000"; props.bMinTagValue = "500"; });
                Assert.Equal(new[] { "1000", "500" }, new[] { props.bMaxTagValue, props.bMinTagValue });
                DialogDriver.Answering(DialogResult.OK, () => props.bMaxTagValue = "400");
                Assert.Equal(new[] { "1000", "500" }, new[] { props.bMaxTagValue, props.bMinTagValue });
            }
            finally { mdi.Close(); }
        }

        // A hexadecimal meter on the 2-byte RegB given the maximum 1F4 (500), whose hex text has a letter, keeps the
        // range 0..500 for its colour patches: the last patch ends at 500.
        [Fact]
        public void AHexadecimalMetersColourPatchesKeepAMaximumWithALetter()
        {
            DialogDriver.NoProjectTags();
            RegisterTags(0);
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                Draw(mdi, "msmiMeter_Click");
                var props = Assert.IsType<SpeedoMeterProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject);
                props.TagName = "RegB";
                props.MeterDataType = System.Convert.ToString(DataType.HexaDecimal);
                AnalogMeterValue.ColorPatches = 5;
                props.hMinimumDisplayRange = "0";
                props.hMaximumDisplayRange = "1F4";
                Assert.Equal(new[] { 0.0, 500.0, 500.0 }, new[] { AnalogMeterValue.MinDispRange, AnalogMeterValue.MaxDispRange, AnalogMeterValue.ColorPatchPropertiesList.Last().PatchHighLimit });
            }
            finally { AnalogMeterValue.MeterDataType1 = ""; mdi.Close(); }
        }
    }
}
