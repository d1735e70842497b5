using System;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // Draw > Ascii Keypad and Draw > Alarm through ScreenMDI's own tool handlers and ScreenForm's mouse handlers:
    // the new keypad has its keys, so its properties show with the first key's colours, and the new alarm window has
    // its columns, so the column editor opens on them and the columns chosen there are kept in the window.
    public class ScreenDesignerKeypadAlarmTests
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        class EditorService : IWindowsFormsEditorService, IServiceProvider
        {
            public Action<Form> User;
            public object GetService(Type t) { return t == typeof(IWindowsFormsEditorService) ? this : null; }
            public DialogResult ShowDialog(Form dialog)
            {
                dialog.Shown += (s, e) => User(dialog);
                return dialog.ShowDialog();
            }
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
        }

        static void Mouse(Form f, string pstrMethod, int x, int y)
        {
            typeof(Control).GetMethod(pstrMethod, ALL).Invoke(f, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        static object Field(object o, string name) { return o.GetType().GetField(name, ALL).GetValue(o); }

        // With pblScreenMenu, the tool of the screen's right-click Draw menu (ScreenForm's handler).
        static Shape Draw(ScreenMDI mdi, string pstrTool, bool pblScreenMenu = false)
        {
            DialogDriver.Run(mdi, "msmiNew_Click");
            ClassList.Screen screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
            Form form = mdi.ActiveMdiChild;
            DialogDriver.Run(pblScreenMenu ? (object)form : mdi, pstrTool);
            Mouse(form, "OnMouseDown", 40, 40);
            Mouse(form, "OnMouseMove", 200, 120);
            Mouse(form, "OnMouseUp", 200, 120);
            return Assert.Single(screen.ScreenShapes.Cast<Shape>());
        }

        [Fact]
        public void DrawnAsciiKeypadHasAKeyForEachRowAndColumnAndShowsItsProperties()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                var keypad = Assert.IsType<AsciiKeypad>(Draw(mdi, "msmiAsciiKeypad_Click"));

                Assert.Equal(keypad.NoOfRow * keypad.NoOfCol, keypad.KeysInformation.Length);
                Assert.All(keypad.KeysInformation, k => Assert.NotNull(k));
                var grid = (PropertyGrid)Field(mdi, "pGridScreenMDI_Properties");
                Assert.Equal("AsciiKeypadProperties", grid.SelectedObject.GetType().Name);
            }
            finally { mdi.Close(); }
        }

        static void GridEdited(ScreenMDI mdi)
        {
            typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", ALL).Invoke(mdi, new object[] { null, null });
        }

        // A drawn numerical data entry takes Keypad Yes in the grid (its keypad press task is linked to its
        // screen and object); with no keypad screen, Compile's row names the keypad screen, not the entry's.
        [Fact]
        public void ADrawnDataEntryTakesKeypadYesAndCompileNamesItsKeypadScreen()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                var entry = Assert.IsType<RegisterDataEntry>(Draw(mdi, "msmiNumericalDataEntry_Click"));
                ((RegDataEntryProperties)((PropertyGrid)Field(mdi, "pGridScreenMDI_Properties")).SelectedObject).Keypad = ScreenInformation.List._listOfBoolValues[1];
                GridEdited(mdi);

                Assert.True(entry.Keypad);
                var errors = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).Compile(mdi.ScreenInformationList[0]).Cast<CommonConstants.ErrorInfo>();
                Assert.Equal("Screen0", errors.Single(e => e.btErrorType == (byte)ErrorType.SCREEN_NOT_DEFINED).strScreenNotDefined);
            }
            finally { mdi.Close(); }
        }

        // With two popup screens, a data entry's grid offers both as its keypad screen
        // (its lists were handed to the grid before the popups were added to them, so no keypad screen could be picked).
        [Fact]
        public void ADataEntrysGridOffersThePopupScreensAsItsKeypad()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                Draw(mdi, "msmiNumericalDataEntry_Click");
                var prop = ((PropertyGrid)Field(mdi, "pGridScreenMDI_Properties")).SelectedObject;
                var numbers = System.ComponentModel.TypeDescriptor.GetProperties(prop)["ScreenNumber"].Converter.GetStandardValues(null);
                Assert.Equal(new ushort[] { 65001, 65002 }, numbers.Cast<ushort>());
            }
            finally { mdi.Close(); }
        }

        static RegDataEntryProperties Grid(ScreenMDI mdi) { return (RegDataEntryProperties)((PropertyGrid)Field(mdi, "pGridScreenMDI_Properties")).SelectedObject; }

        // The keypad screen Keypad Yes and pNumber in the grid give the selected entry.
        static void PickKeypad(ScreenMDI mdi, ushort pNumber)
        {
            Grid(mdi).Keypad = ScreenInformation.List._listOfBoolValues[1];
            Grid(mdi).ScreenNumber = pNumber;
            GridEdited(mdi);
        }

        static Task PressTask(Shape pEntry) { return TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(pEntry.GetPressTaskIDList()[0])]; }

        // A data entry's keypad press task opens the keypad screen picked in its grid (it kept screen 0).
        [Fact]
        public void ADataEntrysPressTaskOpensTheKeypadScreenPickedInItsGrid()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                var entry = Draw(mdi, "msmiNumericalDataEntry_Click");
                PickKeypad(mdi, 65002);
                Assert.Equal(65002, PressTask(entry).ScreenNumber);
                PickKeypad(mdi, 65001);
                Assert.Equal(65001, PressTask(entry).ScreenNumber);
            }
            finally { mdi.Close(); }
        }

        // A data entry pasted to another screen has its own press task: the copy's keypad screen leaves the
        // original's task on the original's screen and keypad (both shared one task).
        [Fact]
        public void APastedDataEntryHasItsOwnPressTask()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                var entry = Draw(mdi, "msmiNumericalDataEntry_Click");
                int iScreen = CommonConstants.iActiveScreenNumber;
                PickKeypad(mdi, 65002);
                DialogDriver.Run(mdi, "msmiCopy_Click");
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiPaste_Click");
                var copy = (Shape)mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[0];
                PickKeypad(mdi, 65001);

                Assert.NotSame(PressTask(entry), PressTask(copy));
                Assert.Equal(65002, PressTask(entry).ScreenNumber);
                Assert.Equal(iScreen, PressTask(entry).DataEntryScreenNumber);
            }
            finally { mdi.Close(); }
        }

        // A data entry's grid edits add no task, and Undo and Redo leave it on its own press task with the
        // keypad screen of each step (the undo snapshot kept the task copies its copy constructor made).
        [Fact]
        public void ADataEntrysGridEditsAddNoTaskAndUndoKeepsItsOwnTask()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                Draw(mdi, "msmiNumericalDataEntry_Click");
                PickKeypad(mdi, 65002);
                int tasks = TaskManager.TaskManagerTasks.Count;
                PickKeypad(mdi, 65001);
                Assert.Equal(tasks, TaskManager.TaskManagerTasks.Count);
                ClassList.Screen screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                int task = ((Shape)screen.ScreenShapes[0]).GetPressTaskIDList()[0];
                DialogDriver.Run(mdi, "msmiUndo_Click");
                Assert.Equal(task, ((Shape)screen.ScreenShapes[0]).GetPressTaskIDList()[0]);
                Assert.Equal(65002, PressTask((Shape)screen.ScreenShapes[0]).ScreenNumber);
                DialogDriver.Run(mdi, "msmiRedo_Click");
                Assert.Equal(task, ((Shape)screen.ScreenShapes[0]).GetPressTaskIDList()[0]);
                Assert.Equal(65001, PressTask((Shape)screen.ScreenShapes[0]).ScreenNumber);
                Assert.Equal(tasks, TaskManager.TaskManagerTasks.Count);
            }
            finally { mdi.Close(); }
        }

        // With Keypad Yes and no keypad screen picked, the grid shows the entry's screen 0 that Compile names
        // (it showed the first popup screen).
        [Fact]
        public void AKeypadEntryWithNoKeypadScreenShowsTheScreenCompileNames()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "tsbNewPopUpScreen_Click");
                var entry = (RegisterDataEntry)Draw(mdi, "msmiNumericalDataEntry_Click");
                Assert.Equal(entry.PopUpScreenNumber, Grid(mdi).ScreenNumber);
                Grid(mdi).Keypad = ScreenInformation.List._listOfBoolValues[1];
                GridEdited(mdi);
                var errors = mdi.GetScreenData(CommonConstants.iActiveScreenNumber).Compile(mdi.ScreenInformationList[1]).Cast<CommonConstants.ErrorInfo>();
                Assert.Equal(Grid(mdi).ScreenName, errors.Single(e => e.btErrorType == (byte)ErrorType.SCREEN_NOT_DEFINED).strScreenNotDefined);
            }
            finally { mdi.Close(); }
        }

        // With the project's tags, a bit data entry takes the bit tag BitB, and a write value button on the
        // two-byte RegA keeps the value 1234 (a one-byte tag's list capped it at 255).
        [Fact]
        public void ABitEntryTakesAProjectBitTagAndAWriteValueButtonATwoByteValue()
        {
            DialogDriver.NoProjectTags();
            ProjectTagInformation.AddTag(8301, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0000", _TagName = "RegA", _NoOfBytes = 2, _TagType = 1, _ReadWrite = 50 });
            int iBitB = ProjectTagInformation.AddTag(8301, new CommonConstants.Prizm3TagStructure { _TagAddress = "M0002", _TagName = "BitB", _TagType = (byte)CommonConstants.TagType.COIL, _ReadWrite = 50 });
            var mdi = new ScreenMDI(ProjectType.C1240) { ProjectID = 8301 };
            try
            {
                mdi.Show();
                var grid = (PropertyGrid)Field(mdi, "pGridScreenMDI_Properties");
                var entry = Assert.IsType<CoilDataEntry>(Draw(mdi, "msmiBitDataEntry_Click"));
                ((CoilDataEntryProperties)grid.SelectedObject).TagName = "BitB";
                GridEdited(mdi);
                Assert.Equal(iBitB, entry.ShapeDirectAddressTagID);

                Draw(mdi, "msmiWriteValueToTag_Click", true);
                var button = (SimpleButtonProperties)grid.SelectedObject;
                button.TagName = "RegA";
                button.uiNumber = 1234;
                Assert.Equal(1234u, button.uiNumber);
            }
            finally { mdi.Close(); DialogDriver.NoProjectTags(); }
        }

        // A password keypad (Draw > Keypad) copied and pasted is added as a copy with its colour.
        [Fact]
        public void APasswordKeypadIsCopiedAndPasted()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                var keypad = Assert.IsType<KeypadPassword>(Draw(mdi, "msmiKeypad_Click"));
                keypad.ShapeBgColor = 5;
                DialogDriver.Run(mdi, "msmiCopy_Click");
                DialogDriver.Run(mdi, "msmiPaste_Click");

                var copy = Assert.IsType<KeypadPassword>(mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[1]);
                Assert.NotSame(keypad, copy);
                Assert.Equal(5, copy.ShapeBgColor);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void ColumnAddedInTheColumnEditorOfANewAlarmWindowIsKept()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                var alarm = Assert.IsType<NewAlarmWindow>(Draw(mdi, "msmiAlarm_Click"));
                var grid = (PropertyGrid)Field(mdi, "pGridScreenMDI_Properties");
                object properties = grid.SelectedObject;
                var shown = new System.Collections.Generic.List<string>();
                var service = new EditorService
                {
                    User = dialog =>
                    {
                        var selected = (ListBox)Field(dialog, "lbxAlarmSequenceBrowser_TextOptionsSelected");
                        foreach (object item in selected.Items) shown.Add(item.ToString());
                        // The first column still available is added, then OK.
                        dialog.GetType().GetMethod("btnAlarmSequenceBrowser_AddText_Click", ALL).Invoke(dialog, new object[] { null, EventArgs.Empty });
                        dialog.GetType().GetMethod("btnAlarmSequenceBrowser_Ok_Click", ALL).Invoke(dialog, new object[] { null, EventArgs.Empty });
                    }
                };
                var descriptor = System.ComponentModel.TypeDescriptor.GetProperties(properties)["SequenceIDs"];
                var editor = (UITypeEditor)descriptor.GetEditor(typeof(UITypeEditor));
                object value = editor.EditValue(null, service, descriptor.GetValue(properties));
                descriptor.SetValue(properties, value);
                typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", ALL).Invoke(mdi, new object[] { null, null });

                // The editor opened on the two columns of a new window: alarm number and alarm text.
                Assert.Equal(2, shown.Count);
                Assert.Equal(new byte[] { 0, 2, 3 }, alarm.SequenceID);
                Assert.Equal(3, alarm.LengthOfColumn[0]);
                Assert.Equal(10, alarm.LengthOfColumn[1]);
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void AlarmTextWidthSetInTheColumnEditorIsKeptAfterReselectAndInTheSavedObject()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                var alarm = Assert.IsType<NewAlarmWindow>(Draw(mdi, "msmiAlarm_Click"));
                var grid = (PropertyGrid)Field(mdi, "pGridScreenMDI_Properties");
                // The column editor on the alarm text column: pWidth typed (null: none) and the box left, then OK;
                // returns the width it showed.
                Func<string, string> edit = pWidth =>
                {
                    string shown = null;
                    var service = new EditorService
                    {
                        User = dialog =>
                        {
                            ((ListBox)Field(dialog, "lbxAlarmSequenceBrowser_TextOptionsSelected")).SelectedIndex = 1;
                            var box = (TextBox)Field(dialog, "txtAlarmSequenceBrowser_TextLength");
                            shown = box.Text;
                            if (pWidth != null) box.Text = pWidth;
                            dialog.GetType().GetMethod("txtAlarmSequenceBrowser_TextLength_Leave", ALL).Invoke(dialog, new object[] { null, EventArgs.Empty });
                            dialog.GetType().GetMethod("btnAlarmSequenceBrowser_Ok_Click", ALL).Invoke(dialog, new object[] { null, EventArgs.Empty });
                        }
                    };
                    object properties = grid.SelectedObject;
                    var descriptor = System.ComponentModel.TypeDescriptor.GetProperties(properties)["SequenceIDs"];
                    descriptor.SetValue(properties, ((UITypeEditor)descriptor.GetEditor(typeof(UITypeEditor))).EditValue(null, service, descriptor.GetValue(properties)));
                    typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", ALL).Invoke(mdi, new object[] { null, null });
                    return shown;
                };
                edit("120");
                // Reselected: a click beside it, then on it.
                Form form = mdi.MdiChildren[0];
                foreach (int x in new[] { 300, 100 })
                {
                    Mouse(form, "OnMouseDown", x, 80);
                    Mouse(form, "OnMouseUp", x, 80);
                }
                Assert.Equal("120", edit(null));

                // The object as it is saved and read again.
                string strFile = System.IO.Path.GetTempFileName();
                using (var fs = new System.IO.FileStream(strFile, System.IO.FileMode.Create)) alarm.Write(fs);
                var read = new NewAlarmWindow();
                using (var fs = new System.IO.FileStream(strFile, System.IO.FileMode.Open)) read.Read(fs);
                System.IO.File.Delete(strFile);
                Assert.Equal(120, read.NoOfPixels);
            }
            finally { mdi.Close(); }
        }

        // The alarm action buttons are drawn with the tools of the screen's right-click Draw menu (ScreenForm's handlers);
        // ScreenMDI's main menu/toolbar items of the same names are "Reserved; performs no action" in the first commit.
        [Theory]
        [InlineData("msmiAlarmAcknowledge_Click", DrawingObjects.ACKNOWLEDGE_ALARM)]
        public void AlarmActionToolOfTheScreensDrawMenuDrawsTheAlarmButton(string pstrTool, DrawingObjects pObject)
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                ClassList.Screen screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                Form form = mdi.MdiChildren[0];
                DialogDriver.Run(form, pstrTool);
                Mouse(form, "OnMouseDown", 40, 40);
                Mouse(form, "OnMouseMove", 120, 100);
                Mouse(form, "OnMouseUp", 120, 100);

                Shape drawn = Assert.Single(screen.ScreenShapes.Cast<Shape>());
                Assert.Equal(pObject, drawn._shapeID);
            }
            finally { mdi.Close(); }
        }

        // A custom keypad drawn from the screen's right-click menu takes 4 rows by 3 columns, keypad colour 12,
        // a label in label colour 5 in its grid, kept when selected again, in its copy and after the screen is written
        // and read; 11 rows and a key gap of 60 are still refused.
        [Fact]
        public void ACustomKeypadsRowsColumnsColoursAndLabelAreSetInItsGridAndKept()
        {
            // A unit of free positions: on one of a fixed grid (left by another test) the keypad is put on the grid's cells.
            DialogDriver.InProgramFolder();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                var keypad = Assert.IsType<CustomKeypad>(Draw(mdi, "msmiCustomKeypad_Click", true));
                var grid = (PropertyGrid)Field(mdi, "pGridScreenMDI_Properties");
                System.Func<CustomKeypadProperties> props = () => Assert.IsType<CustomKeypadProperties>(grid.SelectedObject);
                var p = props();
                p.NoOfRow = 4;
                p.NoOfCol = 3;
                p.KeypadBackColor = "12";
                p.LabelCheck = ScreenInformation.List._listOfBoolValues[1];
                p.LabelBackColor = "5";
                p.TitleText = "Pad";
                GridEdited(mdi);
                var refused = (System.Collections.Generic.List<string>)typeof(DialogDriver).GetMethod("Answering", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { DialogResult.OK, (System.Action)delegate { props().NoOfRow = 11; props().KeysGapWidth = 60; } });
                Assert.Single(refused);
                GridEdited(mdi);
                Assert.Equal(new object[] { 4, (byte)7 }, new object[] { props().NoOfRow, props().KeysGapWidth });

                ClassList.Screen screen = mdi.GetScreenData(CommonConstants.iActiveScreenNumber);
                screen.Screen_KeyUp(new KeyEventArgs(Keys.Control | Keys.C));
                screen.Screen_KeyUp(new KeyEventArgs(Keys.Control | Keys.V));
                string path = System.IO.Path.GetTempFileName();
                try
                {
                    short product = (short)CommonConstants.ProductDataInfo.iProductID;
                    using (var fs = new System.IO.FileStream(path, System.IO.FileMode.Create))
                        screen.WriteScreenObjects(fs, product);
                    var read = new ClassList.Screen();
                    using (var fs = new System.IO.FileStream(path, System.IO.FileMode.Open))
                        read.ReadScreenObjects(fs, 2, product);
                    foreach (CustomKeypad kept in screen.ScreenShapes.Cast<Shape>().Skip(1).Concat(read.ScreenShapes.Cast<Shape>()))
                        Assert.Equal(new object[] { 4, 3, 12, true, 5, "Pad" }, new object[] { kept.NoOfRow, kept.NoOfCol, kept.KeypadBGColor, kept.LabelCheck, kept.LabelBGColor, CommonConstants.UShortArrayToString(kept.LabelTextChar[0]) });
                }
                finally { System.IO.File.Delete(path); }

                DialogDriver.Run(mdi, "tsbSelector_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(Control).GetMethod(step, ALL).Invoke(mdi.ActiveMdiChild, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 45, 45, 0) });
                Assert.Same(keypad, screen.ScreenShapes[Convert.ToInt32(screen.SelectedShapes[0])]);
                p = props();
                Assert.Equal(new object[] { 4, 3, "12", "5", "Pad" }, new object[] { p.NoOfRow, p.NoOfCol, p.KeypadBackColor, p.LabelBackColor, p.TitleText });
            }
            finally { mdi.Close(); }
        }

        // A keypad's label colour and title rows, hidden while its label is switched off, show in its grid
        // again when the label is switched back on (on a unit outside the 4030MT group).
        [Fact]
        public void AKeypadsLabelRowsShowAgainWhenItsLabelIsSwitchedBackOn()
        {
            DialogDriver.InProgramFolder();
            var p = new KeypadProperties();
            System.Func<string[]> shown = () => System.ComponentModel.TypeDescriptor.GetProperties(p).Cast<System.ComponentModel.PropertyDescriptor>()
                .Where(d => d.IsBrowsable && new[] { "LabelTextColor", "TitleBarColor", "TitleText", "TitleFont" }.Contains(d.Name)).Select(d => d.Name).ToArray();
            p.LabelCheck = "No";
            Assert.Empty(shown());
            p.LabelCheck = "Yes";
            Assert.Equal(4, shown().Length);
        }

        // An alarm text width in pixels above 255 is kept when the alarm text column is deleted and added again.
        [Fact]
        public void AWideAlarmTextWidthIsKeptWhenItsColumnIsDeletedAndAddedAgain()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                var alarm = Assert.IsType<NewAlarmWindow>(Draw(mdi, "msmiAlarm_Click"));
                Exception failure = null;
                Action<Action<Form>> edit = user =>
                {
                    object properties = ((PropertyGrid)Field(mdi, "pGridScreenMDI_Properties")).SelectedObject;
                    var descriptor = System.ComponentModel.TypeDescriptor.GetProperties(properties)["SequenceIDs"];
                    var service = new EditorService { User = dialog =>
                    {
                        ((ListBox)Field(dialog, "lbxAlarmSequenceBrowser_TextOptionsSelected")).SelectedIndex = 1;
                        try { user(dialog); } catch (Exception e) { failure = e; }
                        DialogDriver.Run(dialog, "btnAlarmSequenceBrowser_Ok_Click");
                    } };
                    descriptor.SetValue(properties, ((UITypeEditor)descriptor.GetEditor(typeof(UITypeEditor))).EditValue(null, service, descriptor.GetValue(properties)));
                    GridEdited(mdi);
                };
                edit(dialog =>
                {
                    ((TextBox)Field(dialog, "txtAlarmSequenceBrowser_TextLength")).Text = "300";
                    DialogDriver.Run(dialog, "txtAlarmSequenceBrowser_TextLength_Leave");
                });
                edit(dialog =>
                {
                    DialogDriver.Run(dialog, "btnAlarmSequenceBrowser_DeleteText_Click");
                    DialogDriver.Run(dialog, "btnAlarmSequenceBrowser_AddText_Click");
                });
                Assert.Null(failure);
                Assert.Equal(300, alarm.NoOfPixels);
            }
            finally { mdi.Close(); }
        }
    }
}
