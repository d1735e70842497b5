using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // D1, D3, D4, D11 through the designer's own menu handlers (ScreenMDI), as ScreenMDI.Main starts it.
    public class ScreenDesignerMenuTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        // The designer as Main shows it, with one new screen (Screen > New) holding the given shapes, all selected.
        static ScreenMDI DesignerWith(out ClassList.Screen pScreen, params Shape[] pShapes)
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            mdi.Show();
            DialogDriver.Run(mdi, "msmiNew_Click");
            pScreen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
            for (int i = 0; i < pShapes.Length; i++)
            {
                pShapes[i]._shapeZLevel = i + 1;
                pScreen.ScreenShapes.Add(pShapes[i]);
                pScreen.SelectedShapes.Add(i);
            }
            typeof(ScreenMDI).GetMethod("GetObjectsList", BindingFlags.Instance | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(mdi, null);
            return mdi;
        }

        [Fact]
        public void DuplicateAddsANewScreenWithCopiesOfTheActiveScreensShapes()
        {
            var rect = new ClassList.Rectangle(20, 20, 100, 80);
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen, rect);
            try
            {
                // As the grid stores a description and Bookmark Yes in the screen's record.
                var info = mdi.ScreenInformationList[0];
                info.strDescription = "Pumps";
                info.btBookmarks = 1;
                mdi.ScreenInformationList[0] = info;
                DialogDriver.Run(mdi, "msmiDuplicate_Click");

                Assert.Equal(2, mdi.ScreenInformationList.Count);
                int number = mdi.ScreenInformationList[1].usScrNumber;
                Assert.Equal(number, CommonConstants.iActiveScreenNumber);
                var copy = Assert.IsType<ClassList.Rectangle>(Assert.Single(mdi.GetScreenData(number).ScreenShapes.ToArray()));
                Assert.NotSame(rect, copy);
                Assert.Equal(rect.ShapeTL, copy.ShapeTL);
                Assert.Equal(rect.ShapeBR, copy.ShapeBR);
                Assert.Equal("Pumps", mdi.GetScreenData(number).ScreenDescription);
                Assert.Equal(1, mdi.GetScreenData(number).Bookmark);
            }
            finally { mdi.Close(); }
        }

        // The copy gets copies of the screen's tasks (one before showing, two while showing) and of its local
        // key: the same tasks under ids of their own, so a change to one screen's tasks leaves the other's as they were.
        [Fact]
        public void DuplicateCopiesTheScreensTasksAndLocalKeys()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                screen.BeforeShowingTaskIDList.Add(TaskManager.AddTask(TaskCode.Delay, 0, 500u));
                screen.WhileShowingTaskIDList.Add(TaskManager.AddTask(TaskCode.GoToNextScreen));
                screen.WhileShowingTaskIDList.Add(TaskManager.AddTask(TaskCode.Delay, 0, 700u));
                screen.SetScreenKeysList(new System.Collections.Generic.List<GlobalKeys> { new GlobalKeys(TaskCode.GoToPreviousScreen, (byte)3) });
                DialogDriver.Run(mdi, "msmiDuplicate_Click");
                var copy = mdi.GetScreenData(mdi.ScreenInformationList[1].usScrNumber);
                var keys = new[] { screen, copy }.Select(s => Assert.Single(s.ScreenKeys)).ToArray();
                System.Func<ClassList.Screen, GlobalKeys, int[]> ids = (s, k) => s.BeforeShowingTaskIDList.Concat(s.WhileShowingTaskIDList).Concat(s.AfterHidingTaskIDList).Concat(k.PressTaskIDList).ToArray();
                int[] source = ids(screen, keys[0]), copied = ids(copy, keys[1]);
                Assert.Equal(new[] { 1, 2, 0 }, new[] { copy.BeforeShowingTaskIDList.Count, copy.WhileShowingTaskIDList.Count, copy.AfterHidingTaskIDList.Count });
                Assert.Equal(source.Select(i => TaskManager.GetTaskCode(i)), copied.Select(i => TaskManager.GetTaskCode(i)));
                Assert.Empty(source.Intersect(copied));
                Assert.Equal(keys[0].FirstKeyNumber, keys[1].FirstKeyNumber);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void FlipIsOfferedAgainForOneShapeAfterTheLayoutMenuOpenedWithTwo()
        {
            var line = new Line(10, 5, 30, 25);
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen, line, new ClassList.Rectangle(40, 40, 60, 60));
            try
            {
                var layout = Field<ToolStripMenuItem>(mdi, "msmiLayout");
                layout.ShowDropDown();
                layout.HideDropDown();
                screen.SelectedShapes.RemoveAt(1);

                layout.ShowDropDown();
                var flip = Field<ToolStripMenuItem>(mdi, "msmiFlipHorizontal");
                Assert.True(flip.Enabled);
                flip.PerformClick();
                layout.HideDropDown();

                Assert.Equal(new Point(10, 25), line.ShapeTL);
                Assert.Equal(new Point(30, 5), line.ShapeBR);
            }
            finally { mdi.Close(); }
        }

        // Layout > Line Width > Single Line gives the selected line a single line's width.
        [Fact]
        public void LayoutLineWidthSingleLineSetsTheSelectedLinesWidth()
        {
            var line = new Line(10, 5, 30, 25) { ShapeLineWidth = 3 };
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen, line);
            try
            {
                var layout = Field<ToolStripMenuItem>(mdi, "msmiLayout");
                layout.ShowDropDown();
                var width = layout.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Line Width");
                width.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Single Line").PerformClick();
                layout.HideDropDown();

                Assert.Equal(1, line.ShapeLineWidth);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void AlignMiddleHorizontalCentresTheShapeOnTheScreensWidth()
        {
            var rect = new ClassList.Rectangle(20, 20, 100, 80);
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen, rect);
            try
            {
                int width = mdi.ScreenInformationList[0].sWidth;
                Assert.True(width > 0);

                DialogDriver.Run(mdi, "msmiAlignMiddleHorizontal_Click");

                Assert.Equal(new Point(width / 2 - 40, 20), rect.ShapeTL);
                Assert.Equal(new Point(width / 2 + 40, 80), rect.ShapeBR);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void ABookmarkIsKeptOnTheActiveScreenAndClearedAgain()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                DialogDriver.Run(mdi, "msmiaddBookmark_Click");
                Assert.Equal(1, mdi.ScreenInformationList[0].btBookmarks);
                Assert.Equal(1, screen.Bookmark);

                DialogDriver.Run(mdi, "msmiClearBookmark_Click");
                Assert.Equal(0, mdi.ScreenInformationList[0].btBookmarks);
                Assert.Equal(0, screen.Bookmark);
            }
            finally { mdi.Close(); }
        }
        [Fact]
        public void DeleteScreenConfirmedWithYesRemovesTheSelectedScreen()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                DialogDriver.Run(mdi, "msmiNew_Click");
                // The screen deleted is the open one, with a numerical display drawn on it and selected.
                DialogDriver.Run(mdi, "msmiNumerical_Click");
                Form form = mdi.ScreenObjects.Find(f => f.ScreeenNumber == 2);
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 190, step == "OnMouseDown" ? 40 : 160, 0) });
                Assert.Single(mdi.GetScreenData(2).SelectedShapes.Cast<int>());
                var tree = Field<TreeView>(mdi, "tvScreenMDi_ScrExplorer");
                tree.SelectedNode = tree.Nodes[0].Nodes[1];

                var shown = DialogDriver.Run(mdi, "msmiDeleteScreen_Click", DialogResult.Yes);

                Assert.Single(shown);
                var left = Assert.Single(mdi.ScreenInformationList);
                Assert.Equal(1, left.usScrNumber);
                Assert.Single(tree.Nodes[0].Nodes.Cast<TreeNode>());
            }
            finally { mdi.Close(); }
        }

        // A text object and a multilingual text drawn from the Draw menu, Edit > Copy and Paste: the copies
        // are added and selected with no message, and the screens switch after it.
        [Fact]
        public void PastedTextsAreAddedAndTheScreensSwitchAfterIt()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                foreach (var draw in new[] { "msmiText_Click", "msmiMultilingual_Click" })
                {
                    int y = draw == "msmiText_Click" ? 40 : 120;
                    DialogDriver.Run(mdi, draw);
                    foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                        typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 190, step == "OnMouseDown" ? y : y + 40, 0) });
                }
                DialogDriver.Run(mdi, "msmiSelectAll_Click");

                var shown = DialogDriver.Run(mdi, "msmiCopy_Click");
                shown.AddRange(DialogDriver.Run(mdi, "msmiPaste_Click"));
                DialogDriver.Run(mdi, "msmiNew_Click");
                var tree = Field<TreeView>(mdi, "tvScreenMDi_ScrExplorer");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                shown.AddRange(DialogDriver.Run(mdi, "tvScreenMDi_ScrExplorer_DoubleClick"));

                Assert.Empty(shown);
                Assert.Equal(1, ((ScreenForm)mdi.ActiveMdiChild).ScreeenNumber);
                Assert.Equal(new[] { DrawingObjects.TEXTOBJECT, DrawingObjects.TEXTWIZARD, DrawingObjects.TEXTWIZARD, DrawingObjects.TEXTOBJECT },
                    screen.ScreenShapes.Cast<Shape>().Select(s => s._shapeID).ToArray());
                Assert.Equal(((TextWizard)screen.ScreenShapes[1]).MappedFont, ((TextWizard)screen.ScreenShapes[2]).MappedFont);
            }
            finally { mdi.Close(); }
        }

        // An Open popup button with no target, as the screen reader gives it back (its ScreenNumber the screen
        // it is on), is selected with no message and its grid keeps "no target" (0).
        [Fact]
        public void AReopenedPopupButtonWithNoTargetIsSelectedWithNoMessage()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                DialogDriver.Run(mdi, "msmiOpenPopupScreen_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 60 : 160, step == "OnMouseDown" ? 60 : 110, 0) });
                ((BitWizard)screen.ScreenShapes[0]).ScreenNumber = (ushort)screen.ScreenNumber;

                var shown = DialogDriver.Run(mdi, "msmiSelectAll_Click");

                Assert.Empty(shown);
                Assert.Equal(0, Assert.IsType<NavigationButtonProperties>(Field<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject).ScreenNumber);
            }
            finally { mdi.Close(); }
        }

        // An open screen behind another, shown again (as Screen > Open, a compile error's row or a
        // bookmark do), comes to the front with its properties in the grid.
        [Fact]
        public void ShowingAnOpenScreenBehindAnotherBringsItToTheFront()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                DialogDriver.Run(mdi, "msmiNew_Click");
                mdi.ShowSelectedScreen(1);
                Assert.Equal(1, ((ScreenForm)mdi.ActiveMdiChild).ScreeenNumber);
                Assert.Equal(1, Assert.IsType<EditScreenProperties>(Field<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject).EditNumber);
            }
            finally { mdi.Close(); }
        }

        // A grid edit undone, empty space and then the object clicked: Redo gives the edit back;
        // an edit undone and a new edit made: Redo is off and the new value stays.
        [Fact]
        public void RedoEndsAtANewEditNotAtAClick()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen, new ClassList.Rectangle(40, 40, 100, 90));
            System.Action<Color> edit = c => { screen.PropertyChange(); ((Shape)screen.ScreenShapes[0]).ShapeLineColor = c; };
            try
            {
                edit(Color.Red);
                DialogDriver.Run(mdi, "msmiUndo_Click");
                // A click raises Click before MouseUp, as the program's window does (the designer reads the Edit menu's state then).
                foreach (int at in new[] { 300, 60 })
                    foreach (var step in new[] { "OnMouseDown", "OnClick", "OnMouseUp" })
                        typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, at, at, 0) });
                DialogDriver.Run(mdi, "msmiRedo_Click");
                Assert.Equal(Color.Red, ((Shape)screen.ScreenShapes[0]).ShapeLineColor);

                DialogDriver.Run(mdi, "msmiUndo_Click");
                edit(Color.Blue);
                DialogDriver.Run(mdi, "msmiRedo_Click");
                Assert.Equal(Color.Blue, ((Shape)screen.ScreenShapes[0]).ShapeLineColor);
            }
            finally { mdi.Close(); }
        }

        // An edit undone and then the shape deleted (Edit > Delete, also a new change): Redo is off.
        [Fact]
        public void RedoEndsAtADelete()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen, new ClassList.Rectangle(40, 40, 100, 90));
            try
            {
                screen.PropertyChange();
                DialogDriver.Run(mdi, "msmiUndo_Click");
                DialogDriver.Run(mdi, "msmiDelete_Click");
                Assert.Empty(screen.ScreenShapes);
                Assert.Equal(ActionID.NULL, screen.GetRedoActionID());
            }
            finally { mdi.Close(); }
        }

        // Draw > Snap to Grid on, a rectangle drawn in a popup moved to 20,30: it starts at the grid point under
        // the press in the popup, whose grid starts at its corner, and is held relative to the popup as when drawn
        // without snapping (it was held at the screen's point, so it showed moved by the popup's corner).
        [Fact]
        public void ARectangleSnappedToTheGridInAMovedPopupStartsWhereItIsDrawn()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                mdi.RefreshProperties();
                var props = DialogDriver.Get<EditScreenProperties>(mdi, "_screenMDIScrProp");
                props.TopLeft = new Point(20, 30);
                props.Size = new Size(150, 100);
                typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mdi, new object[] { null, null });
                DialogDriver.Run(mdi, "msmiSnapToGrid_Click");
                DialogDriver.Run(mdi, "msmiRectangle_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi.ActiveMdiChild, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 31 : 70, step == "OnMouseDown" ? 41 : 80, 0) });

                Assert.Equal(new Point(8, 8), screen.ScreenShapes.OfType<ClassList.Rectangle>().Single().ShapeTL);
            }
            finally
            {
                CommonConstants.ProductDataInfo.BlSnapToGrid = false;
                mdi.Close();
            }
        }

        // File > New Library with its location a folder that is not there: the dialog says why and stays open for
        // another location (the click threw out of the dialog).
        [Fact]
        public void ANewLibraryInAFolderThatIsNotThereIsToldAndTheDialogStaysOpen()
        {
            var dialog = new NewLibrary { LibraryLocation = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "NoSuchFolder" + System.Guid.NewGuid().ToString("N")) };
            try
            {
                DialogDriver.Show(dialog);
                Field<TextBox>(dialog, "tbxNewLibrary_Name").Text = "Pumps";

                var shown = DialogDriver.Run(dialog, "btnNewLibrary_OK_Click");

                Assert.Single(shown);
                Assert.True(dialog.Visible);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }
            finally { dialog.Close(); }
        }

        // The grid's editor service: shows an editor's dialog, which Use works as a user does.
        class EditorService : System.Windows.Forms.Design.IWindowsFormsEditorService
        {
            public System.Action<Form> Use;
            public void CloseDropDown() { }
            public void DropDownControl(Control c) { }
            public DialogResult ShowDialog(Form f) { DialogDriver.Show(f); Use(f); return DialogResult.OK; }
        }

        // A drawn message display's Ranges opened from its grid, only a text changed (the count kept), Close:
        // the display takes the text; opened again, Add, a refused limit left in a cell, Close: no exception, and
        // the display keeps the ranges of the dialog.
        [Fact]
        public void AMessageDisplaysRangesEditedInItsGridReachIt()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                DialogDriver.Run(mdi, "msmiMessage_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 160, step == "OnMouseDown" ? 40 : 100, 0) });
                GridItem root = Field<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedGridItem;
                while (root.Parent != null)
                    root = root.Parent;
                var ranges = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Single(i => i.Label == "Ranges");
                var shown = new System.Collections.Generic.List<string>();
                foreach (var typed in new[] { "2 Idle 0-100 Idle", "0 150 0-100 Idle,101-200 On" })
                {
                    ranges.GetType().GetMethod("EditValue").Invoke(ranges, new object[] { new EditorService { Use = f =>
                    {
                        var cells = DialogDriver.Get<DataGridView>(f, "dGridViewRegTextRange");
                        if (typed[0] == '0')
                            DialogDriver.Run(f, "btnRegTextRange_Add_Click");
                        cells.CurrentCell = cells[typed[0] - '0', 0];
                        cells.BeginEdit(true);
                        cells.EditingControl.Text = typed.Split(' ')[1];
                        shown.AddRange(DialogDriver.Run(f, "btnRegTextRange_Close_Click"));
                    } } });
                    var shape = (RegisterTextDisplayData)screen.ScreenShapes[0];
                    Assert.Equal(typed.Substring(typed.IndexOf(' ', 2) + 1), string.Join(",", Enumerable.Range(0, shape.TotalNoOfPairsOfRangeAndTexts).Select(i => shape.LowLimit[i] + "-" + shape.HighLimit[i] + " " + System.Text.Encoding.ASCII.GetString(shape.Text[i]))));
                }
                Assert.Equal(new[] { "Warning: The number lies within a range already defined." }, shown);
            }
            finally { mdi.Close(); }
        }

        // Generate HTML on a screen's right-click menu writes that screen's page in HTML of the project's folder and says where.
        [Fact]
        public void GenerateHTMLOnAScreensMenuWritesItsPage()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen, new ClassList.Rectangle(40, 40, 100, 90));
            try
            {
                mdi.ProjectFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "GenerateHTML");
                string page = System.IO.Path.Combine(mdi.ProjectFolder, "HTML", "h1.html");
                Assert.EndsWith(": The HTML page of Screen1 is " + page + ".", Assert.Single(DialogDriver.Run(mdi.ActiveMdiChild, "miScreenForm_GenerateHTML_Click")));
                Assert.Contains("<title>Screen1</title>", System.IO.File.ReadAllText(page));
            }
            finally { mdi.Close(); CommonConstants._sequencialScreenMap.Clear(); }
        }

        // Generate HTML in the designer alone writes the page in the screen's colour, the one its record holds:
        // a new screen's white (it wrote #000000), then colour 12.
        [Fact]
        public void GenerateHTMLWritesThePageInTheScreensColour()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                mdi.ProjectFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "GenerateHTML");
                string page = System.IO.Path.Combine(mdi.ProjectFolder, "HTML", "h1.html");
                DialogDriver.Run(mdi.ActiveMdiChild, "miScreenForm_GenerateHTML_Click");
                Assert.Contains("background-color:#FFFFFF;", System.IO.File.ReadAllText(page));
                var info = mdi.ScreenInformationList[0];
                info.btBGColor = 12;
                mdi.ScreenInformationList[0] = info;
                DialogDriver.Run(mdi.ActiveMdiChild, "miScreenForm_GenerateHTML_Click");
                var rgb = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[12, 0], CommonConstants.ProductDataInfo.ColorArray[12, 1], CommonConstants.ProductDataInfo.ColorArray[12, 2]);
                Assert.Contains("background-color:" + System.Drawing.ColorTranslator.ToHtml(rgb) + ";", System.IO.File.ReadAllText(page));
            }
            finally { mdi.Close(); CommonConstants._sequencialScreenMap.Clear(); }
        }

        // Draw > Input Objects offers no Slider, Dropdown List, Radio Buttons or Selection Box, which draw
        // nothing, as the screen's right-click menu does not; Keypad is still offered.
        [Fact]
        public void TheDrawMenuOffersNoInputObjectThatDrawsNothing()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                var offered = Field<ToolStripMenuItem>(mdi, "msmiInputObjects").DropDownItems.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Name).ToArray();
                Assert.Empty(offered.Intersect(new[] { "msmiSlider", "msmiDropdownList", "msmiRadioButtons", "msmiSelectionBox" }));
                Assert.Contains("msmiKeypad", offered);
            }
            finally { mdi.Close(); }
        }

        // The designer alone (it has no product) offers no Thumbwheel Switch, Scale or Text Data Entry, which draw
        // nothing, in its Draw menu, its toolbar or a screen's right-click menu; each object its Draw menu offers draws.
        [Fact]
        public void EachObjectTheDesignerAloneOffersDraws()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                DialogDriver.Run(mdi, "msmiDraw_DropDownOpening");
                System.Func<object, string, bool> offered = (o, name) => DialogDriver.Get<ToolStripItem>(o, name).Enabled && DialogDriver.Get<ToolStripItem>(o, name).Available;
                foreach (var name in new[] { "tsbThumbwheelSwitch", "tsbScale", "tsmiTextDataEntry" })
                    Assert.False(offered(mdi, name), name);
                foreach (var name in new[] { "msmiThumbwheelSwitch", "msmiScale", "msmiTextDataEntry" })
                    Assert.False(offered(mdi.ScreenObjects[0], name), name);
                System.Func<ToolStripMenuItem, System.Collections.Generic.IEnumerable<ToolStripMenuItem>> leaves = null;
                leaves = m => m.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Enabled && i.Available).SelectMany(i => i.DropDownItems.Count > 0 ? leaves(i) : new[] { i });
                var drewNothing = new System.Collections.Generic.List<string>();
                foreach (var item in new[] { "msmiGraphicalObjects", "msmiButtons", "msmiInputObjects", "msmiDisplayObjects" }.SelectMany(n => leaves(Field<ToolStripMenuItem>(mdi, n))))
                {
                    int count = screen.ScreenShapes.Count;
                    DialogDriver.Run(mdi, item.Name + "_Click");
                    foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                        typeof(Control).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 160, step == "OnMouseDown" ? 40 : 120, 0) });
                    if (screen.ScreenShapes.Count == count)
                        drewNothing.Add(item.Name);
                }
                Assert.Empty(drewNothing);
            }
            finally { mdi.Close(); }
        }

        // The Draw menu opened before any screen is open leaves its object menus off; once a screen is open they are offered again.
        [Fact]
        public void TheDrawMenuOpenedWithNoScreenOffersItsObjectsOnceAScreenIsOpen()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            mdi.Show();
            try
            {
                CommonConstants.iActiveScreenNumber = -1;
                DialogDriver.Run(mdi, "msmiDraw_DropDownOpening");
                Assert.False(Field<ToolStripMenuItem>(mdi, "msmiGraphicalObjects").Enabled);
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiDraw_DropDownOpening");
                foreach (var name in new[] { "msmiGraphicalObjects", "msmiButtons", "msmiInputObjects", "msmiDisplayObjects" })
                    Assert.True(Field<ToolStripMenuItem>(mdi, name).Enabled, name);
            }
            finally { mdi.Close(); }
        }

        // Each button the designer's Draw toolbar offers (the selector aside) picks a tool to draw with; the Dot
        // button, which draws nothing, is off.
        [Fact]
        public void EachButtonTheDrawToolbarOffersPicksATool()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                var pickedNothing = new System.Collections.Generic.List<string>();
                foreach (var button in Field<ToolStrip>(mdi, "tsDraw").Items.OfType<ToolStripButton>().Where(b => b.Enabled && b.Available && b.Name != "tsbSelector"))
                {
                    CommonConstants.DRAWOBJECT = DrawingObjects.NOOBJECT;
                    button.PerformClick();
                    if (CommonConstants.DRAWOBJECT == DrawingObjects.NOOBJECT)
                        pickedNothing.Add(button.Name);
                }
                DialogDriver.Run(mdi, "tsbSelector_Click");
                Assert.Empty(pickedNothing);
            }
            finally { mdi.Close(); }
        }

        // With All Screens selected in the explorer and no screen open (Screen > Close), Screen > Delete
        // Screen deletes no screen; the first screen was offered for deletion as if it were the one chosen.
        [Fact]
        public void DeleteScreenWithAllScreensSelectedAndNoScreenOpenDeletesNothing()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                DialogDriver.Run(mdi, "msmiClose_Click");
                var tree = Field<TreeView>(mdi, "tvScreenMDi_ScrExplorer");
                tree.SelectedNode = tree.Nodes[0];

                var shown = DialogDriver.Run(mdi, "msmiDeleteScreen_Click", DialogResult.Yes);

                Assert.Empty(shown);
                Assert.Single(mdi.ScreenInformationList);
            }
            finally { mdi.Close(); }
        }

        // The Delete key in the explorer with no node selected (the explorer built anew) deletes nothing and
        // throws nothing; the selected node was read regardless.
        [Fact]
        public void TheDeleteKeyInTheExplorerWithNoNodeSelectedDoesNothing()
        {
            ClassList.Screen screen;
            var mdi = DesignerWith(out screen);
            try
            {
                var tree = Field<TreeView>(mdi, "tvScreenMDi_ScrExplorer");
                tree.SelectedNode = null;

                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { new KeyEventArgs(Keys.Delete) });

                Assert.Single(mdi.ScreenInformationList);
            }
            finally { mdi.Close(); }
        }
    }
}
