using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // An XY plot drawn from the screen's right-click XY Plot > Style 1 or Style 2 shows its XY plot grid,
    // whose edits reach the plot and come back when it is selected again, copied and pasted, and after Undo.
    public class ScreenDesignerXYPlotTests
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static object Grid(ScreenMDI mdi)
        {
            return DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject;
        }

        static ScreenMDI Plot(string pstrStyle)
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            mdi.Show();
            DialogDriver.Run(mdi, "msmiNew_Click");
            Form form = mdi.MdiChildren[0];
            DialogDriver.Run(form, pstrStyle);
            foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 20 : 220, step == "OnMouseDown" ? 20 : 180, 0) });
            return mdi;
        }

        static dynamic Edited(ScreenMDI mdi)
        {
            typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", ALL).Invoke(mdi, new object[] { null, null });
            mdi.RefreshProperties();
            return Grid(mdi);
        }

        // The X range fields the grid shows.
        static string[] XFields(object grid)
        {
            return TypeDescriptor.GetProperties(grid).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).Select(p => p.Name)
                .Where(n => !n.StartsWith("Ref") && n.EndsWith("Value_X") || n == "iMaxValue").OrderBy(n => n).ToArray();
        }

        // An unsigned X tag's range is typed in the unsigned fields the grid shows (a hex one's in the hex fields)
        // and kept; a minimum above the maximum is refused.
        [Theory]
        [InlineData("style1ToolStripMenuItem_Click")]
        [InlineData("style2ToolStripMenuItem_Click")]
        public void AnXYPlotsXRangeIsTypedInTheFieldsOfItsDataType(string pstrStyle)
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0001", _TagName = "RegA", _NoOfBytes = 2, _TagType = 1 });
            var mdi = Plot(pstrStyle);
            try
            {
                dynamic grid = Grid(mdi);
                grid.TagName = "RegA";
                grid.DataTypesx_axis = TagList._DataType[0];
                Assert.Equal(new[] { "uiMaxValue_X", "uiMinValue_X" }, XFields(grid));
                grid.uiMaxValue_X = 500u;
                grid.uiMinValue_X = 10u;
                grid = Edited(mdi);
                CommonConstants.RepeatMsg = true;
                grid.uiMinValue_X = 600u;
                CommonConstants.RepeatMsg = false;
                Assert.Equal(new object[] { 500u, 10u }, new object[] { grid.uiMaxValue_X, grid.uiMinValue_X });
                grid.DataTypesx_axis = TagList._DataType[2];
                Assert.Equal(new[] { "hMaxValue_X", "hMinValue_X" }, XFields(grid));
                grid.hMaxValue_X = "1F4";
                Assert.Equal("1F4", Edited(mdi).hMaxValue_X);
            }
            finally { mdi.Close(); }
        }

        // Two reference lines, each with its colour and label, and the array tag come back when the plot is
        // selected again and when the screen is read back.
        [Fact]
        public void AnXYPlotsReferenceLinesAndArrayTagAreKept()
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0002", _TagName = "RegB", _NoOfBytes = 2, _TagType = 1 });
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0001", _TagName = "RegA", _NoOfBytes = 2, _TagType = 1 });
            var mdi = Plot("style2ToolStripMenuItem_Click");
            try
            {
                dynamic grid = Grid(mdi);
                System.Action<string, string> line = (pstrLine, pstrLabel) =>
                {
                    grid.SelectRefline = pstrLine;
                    grid = Edited(mdi);
                    grid.RefLineColor = pstrLabel.Length.ToString();
                    grid.Reference_Line_Label_Text = pstrLabel;
                    grid = Edited(mdi);
                };
                // The grid hides Show reference line (left No): the lines are kept all the same.
                grid.NoofRefLine = (byte)2;
                // The array tag is picked in the grid from its list of the register tags.
                var array = TypeDescriptor.GetProperties((object)grid)["ArrayIndex_TagName"];
                Assert.False(array.IsReadOnly);
                array.SetValue(grid, array.Converter.GetStandardValues().Cast<string>().Single(n => n == "RegA"));
                line(xyPlotTypeList._Ref_Line_list[1], "Line 2");
                line(xyPlotTypeList._Ref_Line_list[0], "Lim");
                var xy = (XYTrend)mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[0];
                string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "xy" + System.Guid.NewGuid());
                System.IO.Directory.CreateDirectory(folder);
                xy.WriteXML(null, folder);
                var read = new XYTrend();
                read.ReadXML(null, folder, (int)xy.ObjectID);
                System.IO.Directory.Delete(folder, true);
                grid = Edited(mdi);
                Assert.Equal(new object[] { (byte)2, "RegA", "3", "Lim" },
                    new object[] { grid.NoofRefLine, grid.ArrayIndex_TagName, grid.RefLineColor, grid.Reference_Line_Label_Text });
                Assert.Equal(new object[] { 2, true, "3,6", "Lim" }, new object[] { (int)read.NoofRefLine, read.ArrayIndexTagID == xy.ArrayIndexTagID && xy.ArrayIndexTagID != -1,
                    read.RefLineColorIndexxxx[0] + "," + read.RefLineColorIndexxxx[1], CommonConstants.UShortArrayToString(read.Reference_Line_Label_TextChar[0][0]) });
            }
            finally { mdi.Close(); }
        }

        // In a 545 project a Style 1 plot on colour 5, a Style 2 plot on colour 3 with its pasted copy and a new
        // plot left white keep their backgrounds (the grid and the drawing read them) when the project is saved and opened.
        [Fact]
        public void AnXYPlotsBackgroundIsKeptAfterReopen()
        {
            DialogDriver.InProgramFolder(545);
            CommonConstants.SelectedProjectID = 545;
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(dir);
            string file = System.IO.Path.Combine(dir, "XY" + CommonConstants.ProjectExtension);
            using (var main = new Ixravik.PrizmMDI { ProjectFileName = file, ProjectName = "XY" })
            try
            {
                typeof(Ixravik.PrizmMDI).GetField("_projectOpen", ALL).SetValue(main, true);
                MainWindowDriver.Call(main, "SetProduct", 545);
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var mdi = DialogDriver.Get<ScreenMDI>(main, "_screenDesigner");
                DialogDriver.Run(mdi, "msmiNew_Click");
                Form form = mdi.MdiChildren[0];
                foreach (var plot in new[] { new { Style = "style1ToolStripMenuItem_Click", X = 10, Colour = "5" }, new { Style = "style1ToolStripMenuItem_Click", X = 210, Colour = "" },
                    new { Style = "style2ToolStripMenuItem_Click", X = 110, Colour = "3" } })
                {
                    DialogDriver.Run(form, plot.Style);
                    foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                        typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, plot.X + (step == "OnMouseDown" ? 0 : 90), step == "OnMouseDown" ? 10 : 100, 0) });
                    if (plot.Colour == "") continue;
                    ((dynamic)Grid(mdi)).xyPlotBgColorIndex = plot.Colour;
                    Edited(mdi);
                }
                Assert.Empty(DialogDriver.Run(mdi, "msmiCopy_Click").Concat(DialogDriver.Run(mdi, "msmiPaste_Click")));
                string white = CommonConstants.GetColorIndex(System.Drawing.Color.White).ToString();
                Assert.Equal(new[] { "5", white, "3", "3" }, main.ProjectScreens[0].ScreenShapes.Cast<XYTrend>().Select(p => p.ShapeBgColor.ToString()));
                Assert.True(main.SaveProject(false));
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.True(main.OpenProject(file));
                var screen = main.ProjectScreens[0];
                Assert.Equal(new[] { "5", white, "3", "3" }, screen.ScreenShapes.Cast<XYTrend>().Select(p => p.ShapeBgColor.ToString()));
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            finally { System.IO.Directory.Delete(dir, true); }
        }

        [Theory]
        [InlineData("style1ToolStripMenuItem_Click", typeof(xyPlotProperties))]
        [InlineData("style2ToolStripMenuItem_Click", typeof(xyPlotPropertiesNEwStyle))]
        public void AnXYPlotsGridEditsAreKept(string pstrStyle, System.Type pGrid)
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0002", _TagName = "RegB", _NoOfBytes = 2, _TagType = 1 });
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0003", _TagName = "RegC", _NoOfBytes = 2, _TagType = 1 });
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "B0001", _TagName = "BitA", _NoOfBytes = 0, _TagType = 0 });
            var mdi = Plot(pstrStyle);
            try
            {
                dynamic grid = Grid(mdi);
                Assert.IsType(pGrid, (object)grid);
                grid.TagName = "RegB";
                grid.TagName_Y = "RegC";
                grid.DataTypesx_axis = TagList._DataType[1];
                grid.iMaxValue = 50;
                grid.iMinValue_X = 10;
                grid.GridColor = "12";
                grid.xyPlotBgColorIndex = CommonConstants.GetColorIndex(System.Drawing.Color.White).ToString();
                grid.ShowLabel = List._listOfBoolValues[1];
                grid.LabelText = "XY";
                grid.LabelColor = CommonConstants.GetColorIndex(System.Drawing.Color.Red).ToString();
                if (pGrid == typeof(xyPlotProperties)) grid.Start_TagName = "BitA";
                else grid.XYPointStyle = xyPlotTypeList._PointStyle[2];
                typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", ALL).Invoke(mdi, new object[] { null, null });
                var shown = DialogDriver.Run(mdi, "msmiCopy_Click");
                foreach (var step in new[] { "msmiPaste_Click", "msmiUndo_Click" })
                {
                    shown.AddRange(DialogDriver.Run(mdi, step));
                    mdi.RefreshProperties();
                    grid = Grid(mdi);
                    Assert.Equal(new object[] { "RegB", "RegC", 50, 10, "12", "BitA" }, new object[] { grid.TagName, grid.TagName_Y, grid.iMaxValue, grid.iMinValue_X, grid.GridColor,
                        pGrid == typeof(xyPlotProperties) ? grid.Start_TagName : "BitA" });
                    if (pGrid != typeof(xyPlotProperties)) Assert.Equal(xyPlotTypeList._PointStyle[2], grid.XYPointStyle);
                    // The pasted copy (through the clipboard), and the plot Undo gives back, drawn with their own methods:
                    // the border around the background, the label at the top in its colour (red).
                    var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                    var drawn = (XYTrend)screen.ScreenShapes[(int)screen.SelectedShapes[0]];
                    using (var bitmap = new System.Drawing.Bitmap(260, 220))
                    {
                        using (var g = System.Drawing.Graphics.FromImage(bitmap)) drawn.Draw(g);
                        int x = drawn.ShapeTL.X, y = drawn.ShapeTL.Y, white = System.Drawing.Color.White.ToArgb();
                        Assert.Equal(new[] { false, true, true }, new[] { bitmap.GetPixel(x, y + 80).ToArgb() == white, bitmap.GetPixel(x + 80, y + 80).ToArgb() == white,
                            Enumerable.Range(x + 1, 20).Any(i => Enumerable.Range(y + 1, 10).Any(j => bitmap.GetPixel(i, j).R - bitmap.GetPixel(i, j).G > 150)) });
                    }
                }
                Assert.Empty(shown);
                var xy = (XYTrend)Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes);
                // The screen's XML keeps the style and the tag colour, line colour and start coil of its row (style 0, or 1 for Style 2).
                string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "xy" + System.Guid.NewGuid());
                System.IO.Directory.CreateDirectory(folder);
                xy.WriteXML(null, folder);
                var read = new XYTrend();
                read.ReadXML(null, folder, (int)xy.ObjectID);
                System.IO.Directory.Delete(folder, true);
                Assert.Equal(new object[] { pGrid == typeof(xyPlotProperties) ? 0 : 1, xy._trendTagColorIndex[0], xy.LineColorIndex[0], xy.StratCoilTagID },
                    new object[] { (int)read.Style, read._trendTagColorIndex[0], read.LineColorIndex[0], read.StratCoilTagID });
            }
            finally { mdi.Close(); }
        }

        // The plot written to the screen's XML and read back as the screen reader reads it.
        static XYTrend ReadBack(XYTrend pXY)
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "xy" + System.Guid.NewGuid());
            System.IO.Directory.CreateDirectory(folder);
            pXY.WriteXML(null, folder);
            var read = new XYTrend();
            read.ReadXML(null, folder, (int)pXY.ObjectID);
            System.IO.Directory.Delete(folder, true);
            return read;
        }

        // A Style 2 plot's label font picked in the grid, drawn on the screen, is read back in its own face
        // (the drawing kept the face under a name the writer did not write).
        [Fact]
        public void AnXYPlotsLabelFontIsReadBackInItsFace()
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            var mdi = Plot("style2ToolStripMenuItem_Click");
            try
            {
                dynamic grid = Grid(mdi);
                grid.ShowLabel = List._listOfBoolValues[1];
                grid.LabelFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSerif, 12f);
                Edited(mdi);
                var xy = (XYTrend)Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes);
                using (var bitmap = new System.Drawing.Bitmap(260, 220))
                using (var g = System.Drawing.Graphics.FromImage(bitmap)) xy.Draw(g);
                Assert.Equal(System.Drawing.FontFamily.GenericSerif.Name, ReadBack(xy)._xyPlotLblMappedFont.Name);
            }
            finally { mdi.Close(); }
        }

        // The error message font, the action when the memory is full, the point style and a reference line
        // point's X and Y maximum from a tag, set in the grid of either style, show when the plot is selected again and
        // are read back.
        [Theory]
        [InlineData("style1ToolStripMenuItem_Click")]
        [InlineData("style2ToolStripMenuItem_Click")]
        public void AnXYPlotsFontMemoryPointStyleAndReferenceMaximumAreKept(string pstrStyle)
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            var mdi = Plot(pstrStyle);
            try
            {
                dynamic grid = Grid(mdi);
                grid.Font = List.ListofTrendPrizmFonts[1];
                grid.Action_after_memoryisfull = xyPlotTypeList._actionFroMemory[1];
                grid.XYPointStyle = xyPlotTypeList._PointStyle[2];
                grid.RefLineMaximum_X = grid.RefLineMaximum_Y = TagList._Max[1];
                grid = Edited(mdi);
                var expected = new object[] { List.ListofTrendPrizmFonts[1], xyPlotTypeList._actionFroMemory[1], xyPlotTypeList._PointStyle[2], TagList._Max[1], TagList._Max[1] };
                Assert.Equal(expected, new object[] { grid.Font, grid.Action_after_memoryisfull, grid.XYPointStyle, grid.RefLineMaximum_X, grid.RefLineMaximum_Y });
                var read = ReadBack((XYTrend)Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes));
                Assert.Equal(new[] { 3, 1, 2, 1, 1 }, new[] { (int)read._xyPlotstProperties._trendFontSizeforErrorMessage, read.ActionAftMemoryFull_NewStyle, read.PointStyleNEw,
                    read.ReferenceLineMaximumX_temp_pointer[0][0], read.ReferenceLineMaximumY_temp_pointer[0][0] });
            }
            finally { mdi.Close(); }
        }

        // On the second point of the second reference line, the X and Y tags picked with its maxima set
        // to Tag, and the line's control feature with its bit tag, rows the grid offers, show when the plot is selected
        // again and are read back.
        [Theory]
        [InlineData("style1ToolStripMenuItem_Click")]
        [InlineData("style2ToolStripMenuItem_Click")]
        public void AnXYPlotsReferencePointTagsAndControlFeatureAreKept(string pstrStyle)
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0001", _TagName = "RegA", _NoOfBytes = 2, _TagType = 1 });
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0002", _TagName = "RegB", _NoOfBytes = 2, _TagType = 1 });
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "B0001", _TagName = "BitA", _NoOfBytes = 0, _TagType = 0 });
            var mdi = Plot(pstrStyle);
            try
            {
                dynamic grid = Grid(mdi);
                grid.SelectRefline = xyPlotTypeList._Ref_Line_list[1];
                grid.SelectReflinePoint = xyPlotTypeList._taglistBackupRefPoint[1];
                grid = Edited(mdi);
                grid.RefLineMaximum_X = grid.RefLineMaximum_Y = TagList._Max[1];
                grid = Edited(mdi);
                System.Func<string, bool> shown = n => TypeDescriptor.GetProperties((object)grid)[n].IsBrowsable;
                Assert.Equal(new[] { true, true, true }, new[] { shown("TagName_RefLineX_Axis"), shown("TagName_RefLine_Y_Axis"), shown("Reference_Line_Control_Feature") });
                grid.TagName_RefLineX_Axis = "RegA";
                grid.TagName_RefLine_Y_Axis = "RegB";
                grid.Reference_Line_Control_Feature = List._listOfBoolValues[1];
                grid._Reference_Line_Control_Feature_TagName = "BitA";
                grid = Edited(mdi);
                Assert.True(shown("_Reference_Line_Control_Feature_TagName"));
                Assert.Equal(new object[] { "RegA", "RegB", List._listOfBoolValues[1], "BitA" },
                    new object[] { grid.TagName_RefLineX_Axis, grid.TagName_RefLine_Y_Axis, grid.Reference_Line_Control_Feature, grid._Reference_Line_Control_Feature_TagName });
                var xy = (XYTrend)Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes);
                var read = ReadBack(xy);
                Assert.Equal(new object[] { 1, xy._tempReflineTagid_X[1][1], xy._tempReflineTagid_Y[1][1], xy._reference_line_control_feature_tagID[1][0] },
                    new object[] { (int)read.Reference_Line_Control_Feature_showforALL[1], read._tempReflineTagid_X[1][1], read._tempReflineTagid_Y[1][1], read._reference_line_control_feature_tagID[1][0] });
            }
            finally { mdi.Close(); }
        }

        // A Style 2 plot's Divisions colours, All (the points) 5 and Last Plotted 12, show when the plot
        // is selected again and are read back.
        [Fact]
        public void AStyle2PlotsDivisionColoursAreKept()
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            var mdi = Plot("style2ToolStripMenuItem_Click");
            try
            {
                dynamic grid = Grid(mdi);
                grid.Divisions.TagColor = "5";
                grid.Divisions.LstPointColor = "12";
                grid = Edited(mdi);
                Assert.Equal(new[] { "5", "12" }, new string[] { grid.Divisions.TagColor, grid.Divisions.LstPointColor });
                var read = ReadBack((XYTrend)Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes));
                Assert.Equal(new[] { 5, 12 }, new[] { (int)read._trendTagColorIndex[0], read.LastPointColorIndex[0] });
            }
            finally { mdi.Close(); }
        }

        // On the second point of the second reference line, its X and Y maxima typed as values (Maximum X/Y left Max), in
        // the rows either style's grid shows for the axes' data types (unsigned X, hex Y), show when the plot is selected
        // again and are read back.
        [Theory]
        [InlineData("style1ToolStripMenuItem_Click")]
        [InlineData("style2ToolStripMenuItem_Click")]
        public void AnXYPlotsReferencePointValuesAreKept(string pstrStyle)
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            var mdi = Plot(pstrStyle);
            try
            {
                dynamic grid = Grid(mdi);
                grid.DataTypesy_axis = TagList._DataType[2];
                grid.SelectRefline = xyPlotTypeList._Ref_Line_list[1];
                grid.SelectReflinePoint = xyPlotTypeList._taglistBackupRefPoint[1];
                grid = Edited(mdi);
                System.Func<string, bool> shown = n => TypeDescriptor.GetProperties((object)grid)[n].IsBrowsable;
                Assert.Equal(new[] { true, true }, new[] { shown("RefLineuiMaxValue_X"), shown("RefLinehMaxValue_Y") });
                grid.RefLineuiMaxValue_X = 40u;
                grid.RefLinehMaxValue_Y = "3C";
                grid = Edited(mdi);
                Assert.Equal(new object[] { 40u, "3C" }, new object[] { grid.RefLineuiMaxValue_X, grid.RefLinehMaxValue_Y });
                var read = ReadBack((XYTrend)Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes));
                Assert.Equal(new[] { 40.0, 60.0 }, new[] { read._tempRefLineHighLimitValue_X[1][1], read._tempRefLineHighLimitValue_Y[1][1] });
            }
            finally { mdi.Close(); }
        }

        // A Style 1 plot whose X and Y tags were never set, the first XY plot grid of the program (the grids' shared tag
        // list then holds the placeholder Carry bit, s0000, no register tag of the project), shows in its tag rows the
        // first register tag, Language (S0001), the tag an edit of another row stores and shows.
        [Fact]
        public void AnXYPlotsUntouchedTagRowsShowTheTagItKeeps()
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            SimpleList._simpleListTagName = new[] { "Carry bit" };
            SimpleList._simpleListTagAddress = new[] { "s0000" };
            var mdi = Plot("style1ToolStripMenuItem_Click");
            try
            {
                dynamic grid = Grid(mdi);
                Assert.Equal(new[] { "Language", "S0001", "Language", "S0001" }, new string[] { grid.TagName, grid.TagAddress, grid.TagName_Y, grid.TagAddress_Y });
                grid.NoofXGrids = (byte)4;
                grid = Edited(mdi);
                Assert.Equal(new[] { "Language", "S0001", "Language", "S0001" }, new string[] { grid.TagName, grid.TagAddress, grid.TagName_Y, grid.TagAddress_Y });
            }
            finally { mdi.Close(); }
        }

        // The control feature's TagAddress row of either style lists the bit addresses, and the bit tag
        // picked there is the one the plot keeps.
        [Theory]
        [InlineData("style1ToolStripMenuItem_Click")]
        [InlineData("style2ToolStripMenuItem_Click")]
        public void AnXYPlotsControlFeatureTagAddressRowTakesABitAddress(string pstrStyle)
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "B0001", _TagName = "BitA", _NoOfBytes = 0, _TagType = 0 });
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "B0002", _TagName = "BitB", _NoOfBytes = 0, _TagType = 0 });
            var mdi = Plot(pstrStyle);
            try
            {
                dynamic grid = Grid(mdi);
                grid.Reference_Line_Control_Feature = List._listOfBoolValues[1];
                grid = Edited(mdi);
                var row = TypeDescriptor.GetProperties((object)grid)["_Reference_Line_Control_Feature_TagAddress"];
                row.SetValue(grid, row.Converter.GetStandardValues().Cast<string>().Single(a => a == "B0002"));
                grid = Edited(mdi);
                Assert.Equal(new[] { "BitB", "B0002" }, new string[] { grid._Reference_Line_Control_Feature_TagName, grid._Reference_Line_Control_Feature_TagAddress });
            }
            finally { mdi.Close(); }
        }

        // An address the project lacks typed as a Style 2 plot's X maximum tag is kept as an undefined tag
        // (the warning answered); the plot selected again and a Style 1 plot drawn after it still show their grids (the
        // grids filled their tag lists, of the tags with the undefined ones and of the register tags, by one count).
        [Fact]
        public void AnXYPlotsGridShowsWithAnUndefinedTagInTheProject()
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0001", _TagName = "RegA", _NoOfBytes = 2, _TagType = 1 });
            var mdi = Plot("style2ToolStripMenuItem_Click");
            try
            {
                dynamic grid = Grid(mdi);
                grid.xyPlotMaximum_X = TagList._Max[1];
                grid = Edited(mdi);
                Form form = mdi.MdiChildren[0];
                // The warnings (of the typed address, and of its tag when the plot is selected again) answered OK.
                typeof(DialogDriver).GetMethod("Answering", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { DialogResult.OK, (System.Action)(() =>
                {
                    grid.MaxAddress_X = "D0099";
                    Assert.IsType<xyPlotPropertiesNEwStyle>((object)Edited(mdi));
                    DialogDriver.Run(form, "style1ToolStripMenuItem_Click");
                    foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                        typeof(Control).GetMethod(step, ALL).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 250 : 450, step == "OnMouseDown" ? 20 : 180, 0) });
                }) });
                Assert.IsType<xyPlotProperties>(Grid(mdi));
            }
            finally { mdi.Close(); }
        }

        // A BCD X or Y minimum typed above the BCD maximum (60 above 50) is not taken; the plot keeps 0.
        [Theory]
        [InlineData("style1ToolStripMenuItem_Click")]
        [InlineData("style2ToolStripMenuItem_Click")]
        public void AnXYPlotsBCDMinimumAboveItsMaximumIsNotTaken(string pstrStyle)
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            var mdi = Plot(pstrStyle);
            try
            {
                dynamic grid = Grid(mdi);
                grid.DataTypesx_axis = grid.DataTypesy_axis = TagList._DataType[3];
                grid.bMaxValue_X = grid.bMaxValue_Y = "50";
                grid = Edited(mdi);
                grid.bMinValue_X = grid.bMinValue_Y = "60";
                Edited(mdi);
                var xy = (XYTrend)Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes);
                Assert.Equal(new[] { 0.0, 0.0 }, new[] { xy._xyPlotLowLimitValue_X, xy._xyPlotLowLimitValue_Y });
            }
            finally { mdi.Close(); }
        }

        // A 4-byte X and Y tag picked in the grid by its address takes an unsigned maximum of 100000 (the
        // grid kept the first tag's 2 bytes and put 100 for it).
        [Theory]
        [InlineData("style1ToolStripMenuItem_Click")]
        [InlineData("style2ToolStripMenuItem_Click")]
        public void AnXYPlotsFourByteTagPickedByAddressTakesAFourByteMaximum(string pstrStyle)
        {
            DialogDriver.NoProjectTags();
            CommonConstants.SelectedProjectID = 0;
            ProjectTagInformation.AddTag(0, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0010", _TagName = "Flow", _NoOfBytes = 4, _TagType = 1 });
            var mdi = Plot(pstrStyle);
            try
            {
                dynamic grid = Grid(mdi);
                grid.TagAddress = "D0010";
                grid.TagAddress_Y = "D0010";
                grid.uiMaxValue_X = 100000u;
                grid.uiMaxValue_Y = 100000u;
                Edited(mdi);
                var xy = (XYTrend)Assert.Single(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes);
                Assert.Equal(new[] { 100000.0, 100000.0 }, new[] { xy._xyPlotHighLimitValue_X, xy._xyPlotHighLimitValue_Y });
            }
            finally { mdi.Close(); }
        }

        // A reference line's control-feature tag set on the screen lands in that line's cell of a plot in a
        // group as of a plot on its own.
        [Fact]
        public void AReferenceLinesControlFeatureTagIsSetOnAGroupedPlotAsOnAPlotAlone()
        {
            var alone = new XYTrend(10, 10, 100, 80) { ObjectID = 1 };
            var grouped = new XYTrend(110, 10, 200, 80) { ObjectID = 2 };
            var group = new Group { ObjectID = 3 };
            group.ShapesInGroup.Add(grouped);
            var screen = new ClassList.Screen();
            screen.ScreenShapes.Add(alone);
            screen.ScreenShapes.Add(group);

            screen.SetxyPlotShapeIndirectAddTagIDRefLinecontrolfeature(7, 1, 0, 2);
            screen.SetxyPlotShapeIndirectAddTagIDRefLinecontrolfeature(7, 2, 0, 2);

            Assert.Equal(new[] { 7, 7 }, new[] { alone._reference_line_control_feature_tagID[2][0], grouped._reference_line_control_feature_tagID[2][0] });
        }
    }
}
