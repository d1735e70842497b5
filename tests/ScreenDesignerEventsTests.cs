using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // D1, D6, D7, D8 through the designer's own handlers (ScreenMDI as Main starts it): the requests it
    // raises are answered where it keeps its screens' data (ScreenMDIScreens.AttachScreenData).
    public class ScreenDesignerEventsTests
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static ScreenMDI Designer()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            mdi.Show();
            DialogDriver.Run(mdi, "msmiNew_Click");
            return mdi;
        }

        static void Call(ScreenMDI mdi, string method, params object[] args)
        {
            try { typeof(ScreenMDI).GetMethod(method, ALL).Invoke(mdi, args); }
            catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
        }

        // The screen's properties in the grid (nothing selected), as the grid shows them.
        static EditScreenProperties Properties(ScreenMDI mdi)
        {
            Call(mdi, "RefreshProperties");
            return DialogDriver.Get<EditScreenProperties>(mdi, "_screenMDIScrProp");
        }

        // Screen > Close, then the screen opened again from the explorer.
        static void CloseAndReopen(ScreenMDI mdi, int number)
        {
            DialogDriver.Run(mdi, "msmiClose_Click");
            Assert.Equal(-1, CommonConstants.iActiveScreenNumber);
            mdi.ShowSelectedScreen(number);
        }

        [Fact]
        public void AScreenRenamedInThePropertyGridKeepsItsNameWhenReopened()
        {
            var mdi = Designer();
            try
            {
                int number = CommonConstants.iActiveScreenNumber;
                Properties(mdi).EditScreenName = "Pump";
                Call(mdi, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);

                Assert.Equal("Pump", mdi.GetScreenData(number).ScreenName);
                CloseAndReopen(mdi, number);
                Assert.Equal("Pump", Properties(mdi).EditScreenName);
                var tree = DialogDriver.Get<TreeView>(mdi, "tvScreenMDi_ScrExplorer");
                Assert.EndsWith("Pump", Assert.Single(tree.Nodes[0].Nodes.Cast<TreeNode>()).Text);
            }
            finally { mdi.Close(); }
        }

        // The grid's edit of a popup screen keeps it a popup.
        [Fact]
        public void APopupScreenRenamedInThePropertyGridStaysAPopup()
        {
            var mdi = Designer();
            try
            {
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                int number = CommonConstants.iActiveScreenNumber;
                Properties(mdi).EditScreenName = "Pump";
                Call(mdi, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);

                Assert.Equal("Pump", mdi.GetScreenData(number).ScreenName);
                Assert.Equal("Popup", Properties(mdi).ScreenType);
            }
            finally { mdi.Close(); }
        }

        // Rename (F2) of the second screen's node in the Screen Explorer, the name typed in its box: the host
        // gets the screen's old name (the node's Tag) and the node is labelled as the explorer labels it; a blank name
        // leaves the node as it was.
        [Fact]
        public void RenameInTheScreenExplorerRenamesTheScreenAndABlankNameIsCancelled()
        {
            var mdi = Designer();
            try
            {
                DialogDriver.Run(mdi, "msmiNew_Click");
                string strOld = null;
                mdi._screenMDIRenameScreen += (p, o, n) => strOld = o;
                var tree = DialogDriver.Get<TreeView>(mdi, "tvScreenMDi_ScrExplorer");
                TreeNode node = tree.SelectedNode = tree.Nodes[0].Nodes[1];
                foreach (string strName in new[] { " ", "Gamma" })
                {
                    DialogDriver.Run(mdi, "cmSMDI_Rename_Click");
                    DialogDriver.Get<TextBox>(tree, "edit_text_box").Text = strName;
                    DialogDriver.Run(tree, "LabelEditFinished");
                    if (strOld == null)
                        Assert.Equal("00002:Screen2", node.Text);
                }

                Assert.Equal("Screen2", strOld);
                Assert.Equal("00002:Gamma", node.Text);
                Assert.Equal("Gamma", mdi.ScreenInformationList[1].strScrName);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void AScreensTasksAreShownAgainWhenItIsReopened()
        {
            var mdi = Designer();
            try
            {
                int number = CommonConstants.iActiveScreenNumber;
                Properties(mdi);
                // As the screen task dialog of the grid's Tasks entry adds a task.
                int task = TaskManager.AddTask(TaskCode.GoToScreen, (ushort)number);
                EditScreenPropertiesList._editScrBeforeShowingTaskIDList.Add(task);
                Call(mdi, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);

                CloseAndReopen(mdi, number);
                Assert.StartsWith("1", Properties(mdi).TasksList);
                Assert.Equal(new List<int> { task }, EditScreenPropertiesList._editScrBeforeShowingTaskIDList);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void CompilingAGotoButtonToAMissingScreenListsAnErrorThatSelectsIt()
        {
            var mdi = Designer();
            try
            {
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                var button = new BitWizard(10, 10, 50, 40) { _shapeID = DrawingObjects.GOTO, ObjectID = 7 };
                button.SetDefaultProperties();
                button.SetTouchScreenTasksListIDList(new List<int> { TaskManager.AddTask(TaskCode.GoToScreen, 99) }, new List<int>(), new List<int>());
                screen.ScreenShapes.Add(button);

                DialogDriver.Run(mdi, "msmiCompile_Click");

                var errors = DialogDriver.Get<ListView>(mdi, "lvScreenMDI_ErrorList");
                var row = Assert.Single(errors.Items.Cast<ListViewItem>());
                row.Focused = row.Selected = true;
                DialogDriver.Run(mdi, "lvScreenMDI_ErrorList_DoubleClick");
                Assert.Equal(new object[] { 0 }, screen.SelectedShapes.ToArray());
            }
            finally { mdi.Close(); }
        }

        // A Go to drawn on a second screen, its target edited in the grid, then Edit > Undo and Redo step by step:
        // no task is added, the button keeps its own task, Undo brings back the old target and Redo the new one.
        [Fact]
        public void UndoAndRedoOfAGotosGridEditMakeNoTasks()
        {
            var mdi = Designer();
            try
            {
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiGotoScreen_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, ALL).Invoke(mdi.ActiveMdiChild, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 190, step == "OnMouseDown" ? 40 : 160, 0) });
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                int task = ((Shape)screen.ScreenShapes[0]).GetPressTaskIDList()[0], tasks = TaskManager.TaskManagerTasks.Count;
                System.Func<int> target = () => TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(task)].ScreenNumber;
                int before = target();
                Assert.IsType<NavigationButtonProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject).ScreenNumber = 1;
                Call(mdi, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);
                Assert.Equal(1, target());

                for (int i = 0; i < 2; i++)
                {
                    DialogDriver.Run(mdi, "msmiUndo_Click");
                    Assert.Equal(before, target());
                    DialogDriver.Run(mdi, "msmiRedo_Click");
                    Assert.Equal(1, target());
                }
                Assert.Equal(tasks, TaskManager.TaskManagerTasks.Count);
                Assert.Equal(new List<int> { task }, ((Shape)screen.ScreenShapes[0]).GetPressTaskIDList());
            }
            finally { mdi.Close(); }
        }

        // Presses the mouse at (x, y) in the screen's window and lets it go at (x2, y2).
        static void Drag(ScreenMDI mdi, int x, int y, int x2, int y2)
        {
            foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                typeof(Control).GetMethod(step, ALL).Invoke(mdi.ActiveMdiChild, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? x : x2, step == "OnMouseDown" ? y : y2, 0) });
        }

        // The Right arrow on the screen's window, as the window gets the key, moves the
        // rectangle drawn there by 1 pixel; the designer took it as a move of the focus to its next control.
        [Fact]
        public void TheRightArrowOnTheScreensWindowMovesTheDrawnRectangle()
        {
            var mdi = Designer();
            try
            {
                DialogDriver.Run(mdi, "msmiRectangle_Click");
                Drag(mdi, 40, 40, 100, 90);
                var rect = (Shape)mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[0];
                Point tl = rect.ShapeTL;
                Form form = mdi.ActiveMdiChild;
                var msg = Message.Create(form.Handle, 0x100, (System.IntPtr)Keys.Right, System.IntPtr.Zero);
                if (form.PreProcessControlMessage(ref msg) != PreProcessControlState.MessageProcessed)
                    typeof(Form).GetMethod("WndProc", ALL).Invoke(form, new object[] { msg });
                Assert.Equal(new Point(tl.X + 1, tl.Y), rect.ShapeTL);
            }
            finally { mdi.Close(); }
        }

        // Presses key on the screen's window and lets it go, as the window gets them.
        static void Press(Form form, Keys key)
        {
            foreach (int message in new[] { 0x100, 0x101 })
            {
                var msg = Message.Create(form.Handle, message, (System.IntPtr)key, System.IntPtr.Zero);
                if (form.PreProcessControlMessage(ref msg) != PreProcessControlState.MessageProcessed)
                    typeof(Form).GetMethod("WndProc", ALL).Invoke(form, new object[] { msg });
            }
        }

        // The Delete key on the screen's window deletes the drawn rectangle; the window's key release did nothing.
        [Fact]
        public void TheDeleteKeyOnTheScreensWindowDeletesTheSelection()
        {
            var mdi = Designer();
            try
            {
                DialogDriver.Run(mdi, "msmiRectangle_Click");
                Drag(mdi, 40, 40, 100, 90);
                Press(mdi.ActiveMdiChild, Keys.Delete);
                Assert.Empty(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes);
            }
            finally { mdi.Close(); }
        }

        // Three rectangles moved by two Right presses come back step by step with Undo, each with its size, go
        // again with Redo, and Edit > Delete then deletes all three.
        [Fact]
        public void ThreeObjectsMovedByArrowsComeBackStepByStepAndAreDeletedTogether()
        {
            var mdi = Designer();
            try
            {
                foreach (int x in new[] { 40, 120, 200 })
                {
                    DialogDriver.Run(mdi, "msmiRectangle_Click");
                    Drag(mdi, x, 40, x + 50, 90);
                }
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                var shapes = screen.ScreenShapes.Cast<Shape>().ToArray();
                System.Func<object[]> places = () => shapes.Select(s => (object)s.Rectangle()).ToArray();
                var steps = new List<object[]> { places() };
                DialogDriver.Run(mdi, "msmiSelectAll_Click");
                for (int i = 0; i < 2; i++)
                {
                    Press(mdi.ActiveMdiChild, Keys.Right);
                    steps.Add(places());
                }
                for (int i = 1; i >= 0; i--)
                {
                    DialogDriver.Run(mdi, "msmiUndo_Click");
                    Assert.Equal(steps[i], places());
                }
                for (int i = 1; i <= 2; i++)
                {
                    DialogDriver.Run(mdi, "msmiRedo_Click");
                    Assert.Equal(steps[i], places());
                }
                DialogDriver.Run(mdi, "msmiDelete_Click");
                Assert.Empty(screen.ScreenShapes);
            }
            finally { mdi.Close(); }
        }

        // Edit > Paste with a popup (screen 65001) active pastes the copied rectangle into the popup; the paste
        // threw OverflowException.
        [Fact]
        public void PasteIntoAPopupAddsTheCopy()
        {
            var mdi = Designer();
            try
            {
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                int number = CommonConstants.iActiveScreenNumber;
                DialogDriver.Run(mdi, "msmiRectangle_Click");
                Drag(mdi, 40, 40, 100, 90);
                DialogDriver.Run(mdi, "msmiCopy_Click");
                DialogDriver.Run(mdi, "msmiPaste_Click");
                Assert.Equal(2, mdi.GetScreenData(number).ScreenShapes.OfType<ClassList.Rectangle>().Count());
            }
            finally { mdi.Close(); }
        }

        // Of three rectangles the first brought forward and sent backward, each step undone and redone: the
        // screen has each rectangle once, in the order before each step; Undo took the third away and Redo doubled one.
        [Fact]
        public void UndoAndRedoOfBringForwardAndSendBackwardKeepEachObjectOnce()
        {
            var mdi = Designer();
            try
            {
                foreach (int x in new[] { 40, 120, 200 })
                {
                    DialogDriver.Run(mdi, "msmiRectangle_Click");
                    Drag(mdi, x, 40, x + 50, 90);
                }
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                var shapes = screen.ScreenShapes.Cast<object>().ToArray();
                System.Func<string> order = () => string.Concat(screen.ScreenShapes.Cast<object>().Select(s => System.Array.IndexOf(shapes, s)));
                Drag(mdi, 60, 60, 60, 60);
                DialogDriver.Run(mdi, "msmiBringForward_Click");
                DialogDriver.Run(mdi, "msmiSendBackward_Click");
                foreach (var (menu, expected) in new[] { ("msmiUndo_Click", "102"), ("msmiUndo_Click", "012"), ("msmiRedo_Click", "102"), ("msmiRedo_Click", "012") })
                {
                    DialogDriver.Run(mdi, menu);
                    Assert.Equal(expected, order());
                }
            }
            finally { mdi.Close(); }
        }

        // A group's Width edited in the grid, then the group resized with the mouse, each undone and redone step by step:
        // the group keeps its name and its own members, which come back to their places each time.
        [Fact]
        public void UndoAndRedoOfAGroupsWidthEditAndResizeKeepItsNameAndMembers()
        {
            var mdi = Designer();
            try
            {
                DialogDriver.Run(mdi, "msmiRectangle_Click");
                Drag(mdi, 40, 40, 100, 90);
                DialogDriver.Run(mdi, "msmiEllipse_Click");
                Drag(mdi, 120, 60, 190, 130);
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                var members = screen.ScreenShapes.ToArray();
                screen.SelectedShapes.Add(0);
                DialogDriver.Run(mdi, "msmiMakeGroup_Click");
                Call(mdi, "RefreshProperties");
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                string name = ((GroupProperties)grid.SelectedObject).Name;
                System.Func<object[]> places = () => ((Group)screen.ScreenShapes[0]).ShapesInGroup.Select(m => (object)m.Rectangle()).ToArray();
                var before = places();
                foreach (System.Action edit in new System.Action[] {
                    () => { ((GroupProperties)grid.SelectedObject).Size = new Size(50, 90); Call(mdi, "pGridScreenMDI_Properties_PropertyValueChanged", null, null); },
                    () => Drag(mdi, 190, 130, 227, 153) })
                {
                    edit();
                    var after = places();
                    for (int i = 0; i < 2; i++)
                    {
                        DialogDriver.Run(mdi, "msmiUndo_Click");
                        Assert.Equal(before, places());
                        Assert.Equal(name, ((GroupProperties)grid.SelectedObject).Name);
                        Assert.Equal(members, ((Group)screen.ScreenShapes[0]).ShapesInGroup.ToArray());
                        DialogDriver.Run(mdi, "msmiRedo_Click");
                        Assert.Equal(after, places());
                    }
                    DialogDriver.Run(mdi, "msmiUndo_Click");
                }
            }
            finally { mdi.Close(); }
        }

        // A data entry's DataType edited in the grid and undone, the entry clicked to select it again: Redo gives the edit back.
        [Fact]
        public void RedoAfterAClickOnTheObjectGivesItsGridEditBack()
        {
            DialogDriver.NoProjectTags();
            var mdi = Designer();
            try
            {
                DialogDriver.Run(mdi, "msmiNumericalDataEntry_Click");
                Drag(mdi, 40, 40, 160, 90);
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                ((RegDataEntryProperties)grid.SelectedObject).DataType = DisplayDataList.RegDataTypeList[1];
                Call(mdi, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);
                DialogDriver.Run(mdi, "msmiUndo_Click");
                Drag(mdi, 60, 60, 60, 60);
                DialogDriver.Run(mdi, "msmiRedo_Click");
                Assert.Equal(DisplayDataList.RegDataTypeList[1], ((RegDataEntryProperties)grid.SelectedObject).DataType);
            }
            finally { mdi.Close(); }
        }

        // A Go to copied and pasted (through the clipboard) has its fonts, so the screen's XML writer saves it.
        [Fact]
        public void APastedGotoIsWrittenWithTheScreen()
        {
            var mdi = Designer();
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            try
            {
                var screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                var button = new BitWizard(10, 10, 50, 40) { _shapeID = DrawingObjects.GOTO, ObjectID = 7 };
                button.SetDefaultProperties();
                screen.ScreenShapes.Add(button);
                screen.SelectedShapes.Add(0);
                screen.Screen_KeyUp(new KeyEventArgs(Keys.Control | Keys.C));
                screen.Screen_KeyUp(new KeyEventArgs(Keys.Control | Keys.V));
                foreach (Shape shape in screen.ScreenShapes)
                    shape.SetTotalSize();

                var objectHeader = new System.Data.DataSet();
                var table = objectHeader.Tables.Add("ObjectHeader");
                foreach (string column in new[] { "ScrnObjSz", "ObjType", "AdjByte", "TLX", "TLY", "BRX", "BRY", "ObjNo", "NoOfChainedObj",
                    "Thickness", "BGClr", "FGClr", "FlshScrollSpd", "ZLvl", "Brdr", "Animation", "ColrAnimation", "ObjID" })
                    table.Columns.Add(column);
                System.IO.Directory.CreateDirectory(dir);
                using (var fs = new System.IO.FileStream(System.IO.Path.Combine(dir, "proj.prj"), System.IO.FileMode.Create))
                    screen.WriteScreenObjectsXML(fs, (short)CommonConstants.ProductDataInfo.iProductID, objectHeader, new System.Data.DataSet());
                Assert.Equal(2, table.Rows.Count);
            }
            finally { mdi.Close(); if (System.IO.Directory.Exists(dir)) System.IO.Directory.Delete(dir, true); }
        }

        // An ellipse drawn, its LineColor edited in the grid and the edit undone is as transparent as it was.
        [Fact]
        public void UndoOfAnEllipsesLineColorKeepsItsTransparency()
        {
            var mdi = Designer();
            try
            {
                DialogDriver.Run(mdi, "msmiEllipse_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, ALL).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 190, step == "OnMouseDown" ? 40 : 160, 0) });
                var shapes = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes;
                bool transparent = ((Shape)shapes[0]).IsShapeTransparent;
                Assert.IsType<RectangularShapeProperties>(DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedObject).LineColor = "12";
                Call(mdi, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);

                DialogDriver.Run(mdi, "msmiUndo_Click");
                Assert.Equal(transparent, ((Shape)shapes[0]).IsShapeTransparent);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void TheGridTakesTheSizesConfigured()
        {
            Size alphanumeric = CommonConstants.ProductDataInfo.SzAlphanumericGridSize, touch = CommonConstants.ProductDataInfo.SzTouchGridSize;
            var mdi = Designer();
            // The custom grid released where it opened; the dialog as the user fills it: a touch grid 20 wide, OK.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in System.Windows.Forms.Application.OpenForms)
                    if (f is CustomGrid)
                    {
                        f.GetType().GetMethod("CustomGrid_MouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, null });
                        return;
                    }
                    else if (f is ConfigureGrid)
                    {
                        timer.Stop();
                        DialogDriver.Get<NumericUpDown>(f, "nudConfigGrid_TouchGridWidth").Value = 20;
                        DialogDriver.Run(f, "btnConfigGrid_OK_Click");
                        return;
                    }
            };
            try
            {
                timer.Start();
                Call(mdi, "msmiConfigureGrid_Click", mdi, System.EventArgs.Empty);
                Assert.Equal(20, CommonConstants.ProductDataInfo.SzTouchGridSize.Width);
                Assert.Equal(touch.Height, CommonConstants.ProductDataInfo.SzTouchGridSize.Height);
            }
            finally
            {
                timer.Dispose();
                mdi.Close();
                CommonConstants.ProductDataInfo.SzAlphanumericGridSize = alphanumeric;
                CommonConstants.ProductDataInfo.SzTouchGridSize = touch;
            }
        }

        // Three selected rectangles dragged +40,+30 by the middle one's centre each move by +40,+30; the temporary
        // group they move as had no start point, so its top-left went to the mouse point.
        [Fact]
        public void SeveralSelectedObjectsDraggedMoveByTheMousesDistance()
        {
            var mdi = Designer();
            try
            {
                foreach (int x in new[] { 40, 120, 200 })
                {
                    DialogDriver.Run(mdi, "msmiRectangle_Click");
                    Drag(mdi, x, 40, x + 50, 90);
                }
                var shapes = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes.Cast<Shape>().ToArray();
                var before = shapes.Select(s => s.ShapeTL).ToArray();
                DialogDriver.Run(mdi, "msmiSelectAll_Click");
                Drag(mdi, 145, 65, 185, 95);
                Assert.Equal(before.Select(p => new Point(p.X + 40, p.Y + 30)), shapes.Select(s => s.ShapeTL));
            }
            finally { mdi.Close(); }
        }
    }
}
