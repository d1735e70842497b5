using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // The Draw menu's tool, then a drag on the screen (ScreenForm's mouse handlers, as the user draws), adds the
    // object and the property grid shows its properties, with no message box.
    public class ScreenDesignerDrawTests
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static void Mouse(Form f, string pstrMethod, int x, int y)
        {
            typeof(Control).GetMethod(pstrMethod, ALL).Invoke(f, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Theory]
        [InlineData("msmiText_Click", typeof(TextObject), "TextObjectProperties")]
        [InlineData("msmiMessage_Click", typeof(RegisterTextDisplayData), "RegisterTextDisplayDataProperties")]
        [InlineData("msmiMeter_Click", typeof(AnalogMeter), "SpeedoMeterProperties")]
        [InlineData("msmiRealTimeTrend_Click", typeof(Trend), "TrendProperties")]
        [InlineData("msmiHistoricalTrend_Click", typeof(HistoricalTrend), "HistoricalTrendProperties")]
        public void DrawingTheObjectAddsItAndShowsItsProperties(string pstrTool, System.Type pShape, string pstrProperties)
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                ClassList.Screen screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                Form form = mdi.MdiChildren[0];

                DialogDriver.Run(mdi, pstrTool);
                // Message boxes the drawing raises (e.g. a property refusing the new object's value) are recorded.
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
                    Mouse(form, "OnMouseDown", 40, 40);
                    Mouse(form, "OnMouseMove", 120, 100);
                    Mouse(form, "OnMouseUp", 120, 100);
                }
                finally { timer.Dispose(); }

                Shape drawn = Assert.Single(screen.ScreenShapes.Cast<Shape>());
                Assert.IsType(pShape, drawn);
                var grid = (PropertyGrid)typeof(ScreenMDI).GetField("pGridScreenMDI_Properties", ALL).GetValue(mdi);
                Assert.Equal(pstrProperties, grid.SelectedObject.GetType().Name);
                Assert.Empty(shown);
            }
            finally { mdi.Close(); }
        }

        // A drawn message display starts with the Ranges dialog's first range, so the dialog's Add adds after it.
        [Fact]
        public void AMessageDisplaysRangesTakeAdd()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiMessage_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    Mouse(mdi.MdiChildren[0], step, step == "OnMouseDown" ? 40 : 160, step == "OnMouseDown" ? 40 : 100);
                using (var dlg = new RegisterTextRange { RangeList = new System.Collections.ArrayList(DisplayDataList.RegRangeLimitsList), TextList = new System.Collections.ArrayList(DisplayDataList.RegRangeTextList), TagIndexType = 2 })
                {
                    Assert.Empty(DialogDriver.Show(dlg));
                    DialogDriver.Run(dlg, "btnRegTextRange_Add_Click");
                    Assert.Empty(DialogDriver.Run(dlg, "btnRegTextRange_Add_Click"));
                    var rows = DialogDriver.Get<DataGridView>(dlg, "dGridViewRegTextRange").Rows.Cast<DataGridViewRow>();
                    Assert.Equal(new[] { "0-100", "101-200", "201-300" }, rows.Select(r => r.Cells[0].Value + "-" + r.Cells[1].Value));
                }
            }
            finally { mdi.Close(); }
        }

        // Ranges with "9x" left unfinished in a cell (of the first range, or of the one Add adds), Add, a click on
        // the new row's header, Delete (Yes) or not, Close: the dialog closes with no exception, with the ranges its checks accept.
        [Fact]
        public void RangesCloseAfterAnUnfinishedCellAndADelete()
        {
            foreach (var use in new[] { "0 Delete 0-100 On", "1 Delete 0-100 On", "0 Close 0-100 On,101-200 On" })
                using (var dlg = new RegisterTextRange { RangeList = new System.Collections.ArrayList { new CommonConstants.Range { iLowLimit = 0, iHighLimit = 100 } }, TextList = new System.Collections.ArrayList { "On" }, TagIndexType = 2 })
                {
                    DialogDriver.Show(dlg);
                    var cells = DialogDriver.Get<DataGridView>(dlg, "dGridViewRegTextRange");
                    var shown = new System.Collections.Generic.List<string>();
                    for (int row = 0; row < 2; row++)
                    {
                        if (row == use[0] - '0')
                        {
                            cells.CurrentCell = cells[0, row];
                            cells.BeginEdit(true);
                            cells.EditingControl.Text = "9x";
                        }
                        if (row == 0)
                            shown.AddRange(DialogDriver.Run(dlg, "btnRegTextRange_Add_Click"));
                    }
                    System.Drawing.Rectangle header = cells.GetCellDisplayRectangle(-1, 1, false);
                    foreach (var step in new[] { "OnMouseDown", "OnMouseUp" })
                        typeof(DataGridView).GetMethod(step, ALL).Invoke(cells, new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y + 5, 0) });
                    if (use.Contains("Delete"))
                        Assert.Equal(new[] { "Confirmation: Are you sure you want to delete selected range?" }, DialogDriver.Run(dlg, "btnRegTextRange_Delete_Click", DialogResult.Yes));
                    shown.AddRange(DialogDriver.Run(dlg, "btnRegTextRange_Close_Click"));

                    Assert.False(dlg.Visible);
                    Assert.Empty(shown);
                    Assert.Equal(use.Substring(use.IndexOf(' ', 2) + 1), string.Join(",", Enumerable.Range(0, dlg.RangeList.Count).Select(i => ((CommonConstants.Range)dlg.RangeList[i]).iLowLimit + "-" + ((CommonConstants.Range)dlg.RangeList[i]).iHighLimit + " " + dlg.TextList[i])));
                }
        }

        // The grid's editor service: shows a property editor's dialog to Use, as a user uses it.
        class Editing : System.ComponentModel.ITypeDescriptorContext, System.Windows.Forms.Design.IWindowsFormsEditorService
        {
            public object Instance { get; set; }
            public System.Action<Form> Use;
            public System.ComponentModel.IContainer Container { get { return null; } }
            public System.ComponentModel.PropertyDescriptor PropertyDescriptor { get { return null; } }
            public bool OnComponentChanging() { return true; }
            public void OnComponentChanged() { }
            public object GetService(System.Type t) { return this; }
            public void CloseDropDown() { }
            public void DropDownControl(Control c) { }
            public DialogResult ShowDialog(Form f) { Use(f); return DialogResult.OK; }
        }

        // Runs pAction answering the message boxes it raises, as DialogDriver.Run does; returns their texts.
        static System.Collections.Generic.List<string> Answered(System.Action pAction)
        {
            return DialogDriver.Answering(DialogResult.OK, pAction);
        }

        // The grid's Ranges of a message display on a 2-byte tag, used twice: Add, an overlapping limit
        // refused, Close; Add, texts typed in the cells, Close. The grid shows the 3 ranges and the display keeps them.
        [Fact]
        public void AMessageDisplaysRangesAreSetInItsGrid()
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0002", _TagName = "RegB", _NoOfBytes = 2, _TagType = 1 });
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiMessage_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    Mouse(mdi.MdiChildren[0], step, step == "OnMouseDown" ? 40 : 160, step == "OnMouseDown" ? 40 : 100);
                var display = (RegisterTextDisplayDataProperties)((PropertyGrid)typeof(ScreenMDI).GetField("pGridScreenMDI_Properties", ALL).GetValue(mdi)).SelectedObject;
                display.TagName = "RegB";
                var shown = new System.Collections.Generic.List<string>();
                var sessions = new System.Collections.Generic.Queue<string[]>(new[] { new[] { "0 0 150" }, new[] { "2 0 Low", "2 1 Mid", "2 2 High" } });
                var editing = new Editing { Instance = display, Use = f =>
                {
                    shown.AddRange(DialogDriver.Show(f));
                    var cells = DialogDriver.Get<DataGridView>(f, "dGridViewRegTextRange");
                    shown.AddRange(DialogDriver.Run(f, "btnRegTextRange_Add_Click"));
                    foreach (var typed in sessions.Dequeue().Select(x => x.Split(' ')))
                        shown.AddRange(Answered(delegate
                        {
                            cells.CurrentCell = cells[int.Parse(typed[0]), int.Parse(typed[1])];
                            cells.BeginEdit(true);
                            cells.EditingControl.Text = typed[2];
                        }));
                    shown.AddRange(DialogDriver.Run(f, "btnRegTextRange_Close_Click"));
                } };
                new RegTextRangeEditor().EditValue(editing, editing, display.Ranges);
                display.Ranges = (string)new RegTextRangeEditor().EditValue(editing, editing, display.Ranges);
                typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", ALL).Invoke(mdi, new object[] { null, null });

                Assert.Equal(new[] { "Warning: The number lies within a range already defined." }, shown);
                Assert.Equal("3 Ranges", display.Ranges);
                var shape = (RegisterTextDisplayData)mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[0];
                Assert.Equal(new[] { "0-100 Low", "101-200 Mid", "201-300 High" }, Enumerable.Range(0, shape.TotalNoOfPairsOfRangeAndTexts).Select(i => shape.LowLimit[i] + "-" + shape.HighLimit[i] + " " + System.Text.Encoding.ASCII.GetString(shape.Text[i], 0, shape.LenOfText[i])));
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // A drawn Set Bit button's Pattern set in the grid is shown again when the button is selected again
        // (the designer reads the grid's object anew from the button).
        [Fact]
        public void ASetBitButtonsPatternShowsWhenItIsSelectedAgain()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiSetBit_Click");
                Mouse(mdi.MdiChildren[0], "OnMouseDown", 40, 40);
                Mouse(mdi.MdiChildren[0], "OnMouseMove", 120, 100);
                Mouse(mdi.MdiChildren[0], "OnMouseUp", 120, 100);
                var grid = (PropertyGrid)typeof(ScreenMDI).GetField("pGridScreenMDI_Properties", ALL).GetValue(mdi);
                grid.SelectedObject.GetType().GetProperty("Pattern").SetValue(grid.SelectedObject, "5");
                typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", ALL).Invoke(mdi, new object[] { null, null });

                mdi.RefreshProperties();

                Assert.Equal("5", grid.SelectedObject.GetType().GetProperty("Pattern").GetValue(grid.SelectedObject));
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void ARoundedRectangleIsFilledWithItsCornersLeftOut()
        {
            var shape = new RoundRect(0, 0, 40, 40);
            shape.SetFillColor(System.Drawing.Color.Red);
            using (var bitmap = new System.Drawing.Bitmap(41, 41))
            {
                using (var g = System.Drawing.Graphics.FromImage(bitmap))
                    shape.Draw(g);
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), bitmap.GetPixel(20, 20).ToArgb());
                Assert.NotEqual(System.Drawing.Color.Red.ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
            }
        }

        // Screen > New in a designer with the register tag RegB; pstrTool (the designer's, or the screen's for an
        // XY plot's style) and a drag from (40, 40) to (200, 120) draw the object returned. The product is one whose screens
        // are not of a fixed grid (where a date's font is read-only), whatever product a test before this one left.
        static ScreenMDI NewScreen()
        {
            DialogDriver.NoProjectTags();
            CommonConstants.ProductDataInfo.iProductID = 760;
            ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID = 0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0002", _TagName = "RegB", _NoOfBytes = 2, _TagType = 1 });
            var mdi = new ScreenMDI(ProjectType.C1240);
            mdi.Show();
            DialogDriver.Run(mdi, "msmiNew_Click");
            return mdi;
        }

        static Shape Draw(ScreenMDI mdi, string pstrTool, int x = 40)
        {
            DialogDriver.Run(pstrTool.StartsWith("style") ? (object)mdi.MdiChildren[0] : mdi, pstrTool);
            foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                Mouse(mdi.MdiChildren[0], step, step == "OnMouseDown" ? x : x + 160, step == "OnMouseDown" ? 40 : 120);
            return mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>().Last();
        }

        static dynamic Grid(ScreenMDI mdi)
        {
            return DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject;
        }

        static void Edited(ScreenMDI mdi)
        {
            typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", ALL).Invoke(mdi, new object[] { null, null });
        }

        static System.Drawing.Color Palette(int piIndex)
        {
            int[,] c = CommonConstants.ProductDataInfo.ColorArray;
            return System.Drawing.Color.FromArgb(c[piIndex, 0], c[piIndex, 1], c[piIndex, 2]);
        }

        // The pixels of colour pColor where pShape is drawn on a white page.
        static int Pixels(Shape pShape, System.Drawing.Color pColor)
        {
            using (var page = new System.Drawing.Bitmap(400, 200))
            {
                using (var g = System.Drawing.Graphics.FromImage(page))
                {
                    g.Clear(System.Drawing.Color.White);
                    pShape.Draw(g);
                }
                return Enumerable.Range(0, 400 * 200).Count(i => page.GetPixel(i % 400, i / 400).ToArgb() == pColor.ToArgb());
            }
        }

        [Fact]
        public void ABarGraphShowsItsRangeAndDrawsItsBarInItsFillColour()
        {
            var mdi = NewScreen();
            try
            {
                Shape graph = Draw(mdi, "msmiBarGraph_Click");
                var bar = Grid(mdi);
                var shown = ((System.ComponentModel.ICustomTypeDescriptor)bar).GetProperties().Cast<System.ComponentModel.PropertyDescriptor>().Where(d => d.IsBrowsable).ToDictionary(d => d.Name, d => d.GetValue(bar));
                Assert.Equal(new object[] { "Number", 0u, "Number", 100u }, new[] { "SingleBargraphMinimum", "uiMinPercentage", "SingleBargraphMaximum", "uiMaxPercentage" }.Select(n => shown[n]));
                bar.FillColor = "12";
                Edited(mdi);
                Assert.InRange(Pixels(graph, Palette(12)), 3000, 7000);
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // A BCD multiple bar graph on the 2-byte RegB takes a maximum of 5000 and a bar value of 3000, and keeps
        // its maximum.
        [Fact]
        public void ABCDMultipleBarGraphsBarValueLeavesItsMaximum()
        {
            var mdi = NewScreen();
            try
            {
                Draw(mdi, "msmiMultipleBargraph_Click");
                var graph = Grid(mdi);
                graph.DataTypes = BarList._DataType[3];
                graph.TagName = "RegB";
                graph.bMaxTagValue = "5000";
                graph.BCDBarValue = "3000";
                Assert.Equal(new[] { "5000", "3000" }, new string[] { graph.bMaxTagValue, graph.BCDBarValue });
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        [Fact]
        public void ADateIsDrawnInTheFontItsGridSets()
        {
            var mdi = NewScreen();
            try
            {
                Shape date = Draw(mdi, "msmiDate_Click");
                Grid(mdi).FontColor = "12";
                Edited(mdi);
                int small = Pixels(date, Palette(12));
                Grid(mdi).Font = "20 x 28";
                Edited(mdi);
                Assert.True(Pixels(date, Palette(12)) > 2 * small);
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // A new date, time, alarm window and XY plot, with their grids applied, are drawn on white (no black inside).
        [Theory]
        [InlineData("msmiDate_Click")]
        [InlineData("msmiTime_Click")]
        [InlineData("msmiAlarm_Click")]
        [InlineData("style1ToolStripMenuItem_Click")]
        public void ANewDateTimeAlarmWindowOrXYPlotStartsOnWhite(string pstrTool)
        {
            var mdi = NewScreen();
            try
            {
                Shape shape = Draw(mdi, pstrTool);
                Edited(mdi);
                Assert.InRange(Pixels(shape, System.Drawing.Color.Black), 1, 2000);
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // A word lamp's or word button's first state, shown with its text (pstrShowsText Yes), given a green background and
        // text colour 9 in its state browser.
        [Theory]
        [InlineData("msmiWordLamp_Click", "WordLampStatePropertiesList", "DisplayText")]
        [InlineData("msmiWordButton_Click", "WordButtonStatePropertiesList", "StateText")]
        public void AWordObjectIsDrawnInItsStatesColours(string pstrTool, string pstrStates, string pstrShowsText)
        {
            var mdi = NewScreen();
            try
            {
                Shape shape = Draw(mdi, pstrTool);
                dynamic state = ((System.Collections.IList)typeof(WordWizardList).GetField(pstrStates).GetValue(null))[0];
                ((object)state).GetType().GetProperty(pstrShowsText).SetValue(state, "Yes");
                state.TextBackgroundColorValue = Palette(12);
                state.TextColorValue = Palette(9);
                Edited(mdi);
                Assert.InRange(Pixels(shape, Palette(12)), 8000, 14000);
                Assert.NotEqual(0, Pixels(shape, Palette(9)));
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        [Fact]
        public void AGroupedRectangleAndEllipseAreDrawnInTheirFills()
        {
            var mdi = NewScreen();
            try
            {
                foreach (var drawn in new[] { "msmiRectangle_Click 12", "msmiEllipse_Click 9" }.Select(t => t.Split(' ')))
                {
                    Draw(mdi, drawn[0], drawn[1] == "12" ? 10 : 200);
                    Grid(mdi).FillColor = drawn[1];
                    Edited(mdi);
                }
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                screen.SelectedShapes.Add(0);
                DialogDriver.Run(mdi, "msmiMakeGroup_Click");
                Shape group = Assert.IsType<Group>(Assert.Single(screen.ScreenShapes));
                Assert.True(Pixels(group, Palette(12)) > 8000 && Pixels(group, Palette(9)) > 7000);
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        [Fact]
        public void ANewRoundedRectangleIsSeenOnWhite()
        {
            Assert.NotEqual(0, Pixels(new RoundRect(40, 40, 200, 120), System.Drawing.Color.Black));
        }

        // A text is drawn in the font its grid sets.
        [Fact]
        public void ATextIsDrawnInTheFontItsGridSets()
        {
            var mdi = NewScreen();
            try
            {
                Shape text = Draw(mdi, "msmiText_Click");
                Grid(mdi).FontColor = "12";
                Edited(mdi);
                int small = Pixels(text, Palette(12));
                Grid(mdi).Font = "20 x 28";
                Edited(mdi);
                Assert.True(Pixels(text, Palette(12)) > 2 * small);
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // "20 x 28" picked from the Font list of a text's grid or a date's is kept by the object.
        [Theory]
        [InlineData("msmiText_Click")]
        [InlineData("msmiDate_Click")]
        public void AFontPickedFromTheGridsFontListIsKept(string pstrTool)
        {
            var mdi = NewScreen();
            try
            {
                Shape shape = Draw(mdi, pstrTool);
                object grid = Grid(mdi);
                var font = System.ComponentModel.TypeDescriptor.GetProperties(grid)["Font"];
                var context = new Editing { Instance = grid };
                string picked = font.Converter.GetStandardValues(context).Cast<object>().Select(v => v.ToString()).Single(v => v == "20 x 28");
                font.SetValue(grid, font.Converter.ConvertFromString(context, picked));
                Edited(mdi);
                Assert.Equal(2, shape.ShapeFont);
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // A blank Text in a text's grid is refused with a box that says why, and the text is kept.
        [Fact]
        public void ABlankTextIsRefusedSayingWhy()
        {
            var mdi = NewScreen();
            try
            {
                Draw(mdi, "msmiText_Click");
                dynamic grid = Grid(mdi);
                Assert.Contains("cannot be empty", Assert.Single(Answered(() => grid.Text = "   ")));
                Assert.Equal("Text", (string)grid.Text);
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // The font toolbar offers a text only the fonts of its grid's Font list, and one picked there is the
        // text's font that its grid shows.
        [Fact]
        public void TheFontToolbarOffersATextTheFontsOfItsGrid()
        {
            var mdi = NewScreen();
            try
            {
                Shape text = Draw(mdi, "msmiText_Click");
                var box = DialogDriver.Get<ToolStripComboBox>(mdi, "tsCmbx_FontName");
                Assert.Equal(List.ListofPrizmFontsOld, box.Items.Cast<string>());
                box.SelectedIndex = 2;
                Assert.Equal(2, text.ShapeFont);
                Assert.Equal("20 x 28", (string)Grid(mdi).Font);
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // The font toolbar offers a display or an entry the fonts of its grid's Font list, as a text, and one picked there
        // is the object's font that its grid shows.
        [Theory]
        [InlineData("msmiMessage_Click")]
        [InlineData("msmiDate_Click")]
        public void TheFontToolbarOffersTheFontsOfTheObjectsGrid(string pstrTool)
        {
            var mdi = NewScreen();
            try
            {
                Shape shape = Draw(mdi, pstrTool);
                object grid = Grid(mdi);
                var font = System.ComponentModel.TypeDescriptor.GetProperties(grid)["Font"];
                var box = DialogDriver.Get<ToolStripComboBox>(mdi, "tsCmbx_FontName");
                Assert.Equal(font.Converter.GetStandardValues(new Editing { Instance = grid }).Cast<object>().Select(v => v.ToString()), box.Items.Cast<string>());
                box.SelectedIndex = 2;
                Assert.Equal(2, shape.ShapeFont);
                Assert.Equal("20 x 28", (string)Grid(mdi).Font);
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // A real-time or historical trend's label (ShowLabel Yes) is drawn in the TrendLabelFont its grid sets.
        [Theory]
        [InlineData("msmiRealTimeTrend_Click")]
        [InlineData("msmiHistoricalTrend_Click")]
        public void ATrendsLabelIsDrawnInTheFontItsGridSets(string pstrTool)
        {
            var mdi = NewScreen();
            try
            {
                Shape trend = Draw(mdi, pstrTool);
                Grid(mdi).ShowLabel = "Yes";
                Edited(mdi);
                int small = Pixels(trend, System.Drawing.Color.Black);
                Grid(mdi).TrendLabelFont = new System.Drawing.Font("DejaVu Sans", 24f, System.Drawing.FontStyle.Bold);
                Edited(mdi);
                Assert.True(Pixels(trend, System.Drawing.Color.Black) > small + 200);
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // A real-time or historical trend's label (ShowLabel Yes) is drawn in the LabelColor its grid sets.
        [Theory]
        [InlineData("msmiRealTimeTrend_Click")]
        [InlineData("msmiHistoricalTrend_Click")]
        public void ATrendsLabelIsDrawnInItsLabelColor(string pstrTool)
        {
            var mdi = NewScreen();
            try
            {
                Shape trend = Draw(mdi, pstrTool);
                Grid(mdi).ShowLabel = "Yes";
                Grid(mdi).LabelColor = "12";
                Edited(mdi);
                Assert.NotEqual(0, Pixels(trend, Palette(12)));
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // A REAL bar graph whose axis starts below 0 draws in each of its four layouts, on a colour unit and on
        // a black-and-white (text and graphics) one, and its axis caption stays switched on.
        [Fact]
        public void ARealBarGraphWithANegativeMinimumDrawsInEachLayout()
        {
            DialogDriver.InProgramFolder(760);
            var groups = CommonConstants.ProductGroups;
            System.Collections.Generic.List<int> before;
            groups.TryGetValue("IsProductIsTextAndGraphicsBased", out before);
            try
            {
                foreach (bool mono in new[] { false, true })
                {
                    groups["IsProductIsTextAndGraphicsBased"] = new System.Collections.Generic.List<int>(mono ? new[] { 760 } : new int[0]);
                    for (byte style = 0; style < 4; style++)
                    {
                        var graph = new BarGraph(10, 10, 390, 290) { DataType = (byte)ClassList.DataType.FLOAT, MinValYaxis = -50, MaxValYaxis = 50,
                            Style = style, Axis = 1, DisplayRange = 1, AxisLabel = 1 };
                        using (var page = new System.Drawing.Bitmap(400, 300))
                        using (var g = System.Drawing.Graphics.FromImage(page))
                            graph.Draw(g);
                        Assert.Equal(1, graph.AxisLabel);
                    }
                }
            }
            finally
            {
                if (before == null) groups.Remove("IsProductIsTextAndGraphicsBased");
                else groups["IsProductIsTextAndGraphicsBased"] = before;
            }
        }

        // In Ranges with 0-100 and 101-200, a high limit of 300 typed for the first range (it would span the
        // second) is refused with its warning, and the ranges stay as they were.
        [Fact]
        public void AHighLimitPastTheNextRangesLowLimitIsRefused()
        {
            using (var dlg = new RegisterTextRange { RangeList = new System.Collections.ArrayList { new CommonConstants.Range { iLowLimit = 0, iHighLimit = 100 } }, TextList = new System.Collections.ArrayList { "On" }, TagIndexType = 2 })
            {
                DialogDriver.Show(dlg);
                DialogDriver.Run(dlg, "btnRegTextRange_Add_Click");
                var cells = DialogDriver.Get<DataGridView>(dlg, "dGridViewRegTextRange");
                var shown = Answered(delegate { cells.CurrentCell = cells[1, 0]; cells.BeginEdit(true); cells.EditingControl.Text = "300"; });
                shown.AddRange(DialogDriver.Run(dlg, "btnRegTextRange_Close_Click"));

                Assert.Equal(new[] { "Warning: The high limit must be smaller than the low limit of the next range." }, shown);
                Assert.Equal("0-100,101-200", string.Join(",", dlg.RangeList.Cast<CommonConstants.Range>().Select(r => r.iLowLimit + "-" + r.iHighLimit)));
            }
        }
    }
}
