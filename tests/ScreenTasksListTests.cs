/*
 * Drives the screen-task dialog ScreenTasksList through TaskListEditor.EditValue with no user
 * present. EditorService takes the place of the property grid's editor service: its ShowDialog
 * runs the test's User action on the first idle pass while the modal dialog is visible. That
 * action reads and sets the dialog's private controls by reflection (Field) and calls its private
 * click handlers directly (Click). ScreensOfTheProject resets the static screen lists and task ID
 * lists first, because those statics persist from test to test. Each test then checks the returned
 * "N Tasks" string, the screen's task ID lists and the tasks stored in TaskManager.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // Screen tasks added in ScreenTasksList, opened from the screen's "Tasks" property (TaskListEditor).
    public class ScreenTasksListTests
    {
        // The property grid's editor service: shows the dialog modally and lets the user act once it is up.
        class EditorService : IWindowsFormsEditorService, IServiceProvider
        {
            /// <summary>
            /// Each test's action ends by invoking the OK or Cancel handler; ShowDialog only
            /// returns once the dialog has closed.
            /// </summary>
            public Action<Form> User;
            /// <summary>
            /// Only the editor service is offered; any other requested service type gets null.
            /// </summary>
            public object GetService(Type t) { return t == typeof(IWindowsFormsEditorService) ? this : null; }
            public DialogResult ShowDialog(Form dialog)
            {
                bool done = false;
                // Idle fires again and again while the modal loop runs, so done keeps User to a
                // single run; Visible keeps it from running before the dialog is up.
                EventHandler act = (s, e) => { if (dialog.Visible && !done) { done = true; User(dialog); } };
                System.Windows.Forms.Application.Idle += act;
                // The handler is removed in finally, so it cannot fire inside a later modal loop.
                try { return dialog.ShowDialog(); }
                finally { System.Windows.Forms.Application.Idle -= act; }
            }
            /// <summary>
            /// These do nothing; only the modal ShowDialog path is driven.
            /// </summary>
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
        }

        /// <summary>
        /// Reads a private instance field by name from the object's runtime type; a misspelt name
        /// makes GetField return null, and the call then throws.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Click(object o, string handler)
        {
            // Calls a private event handler with a null sender and empty args, as the button's
            // click would. Anything it throws comes out wrapped in a TargetInvocationException.
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        static void ScreensOfTheProject()
        {
            // Screen 1 is active, and the project has screens 1 and 3, named Main and Alarms. The
            // goto test picks screen combo index 1 and expects its task to target screen 3.
            CommonConstants.iActiveScreenNumber = 1;
            EditScreenPropertiesList._editScrName = "Main";
            EditScreenPropertiesList._editScrScreenNumbersList.Clear();
            EditScreenPropertiesList._editScrScreenNamesList.Clear();
            EditScreenPropertiesList._editScrScreenNumbersList.AddRange(new[] { 1, 3 });
            EditScreenPropertiesList._editScrScreenNamesList.AddRange(new[] { "Main", "Alarms" });
            // The three task ID lists are what the dialog loads and what OK writes back, so they
            // start empty.
            EditScreenPropertiesList._editScrBeforeShowingTaskIDList.Clear();
            EditScreenPropertiesList._editScrWhileShowingTaskIDList.Clear();
            EditScreenPropertiesList._editScrAfterHidingTaskIDList.Clear();
        }

        // The user picks "Goto screen", the second screen, and adds it to the before-showing tasks.
        static void AddGotoSecondScreen(Form dlg)
        {
            var task = Field<ComboBox>(dlg, "cmbTasksList_SelectTask");
            // The task is picked by its caption from the dialog's own resources, so the test does
            // not rely on the combo's item order.
            task.SelectedIndex = task.FindStringExact(new System.Resources.ResourceManager(typeof(ScreenTasksList)).GetString("strGotoScreen"));
            Field<ComboBox>(dlg, "cmbTasksList_ScreenNumber").SelectedIndex = 1;
            Click(dlg, "btnTasksList_AddTask_Click");
        }

        [Fact]
        public void AGotoTaskAddedAndConfirmedBecomesABeforeShowingTaskOfTheScreen()
        {
            ScreensOfTheProject();
            var service = new EditorService
            {
                User = dlg =>
                {
                    AddGotoSecondScreen(dlg);
                    Assert.Equal(1, Field<ListBox>(dlg, "lbxTasksList_BeforeShowingTask").Items.Count);
                    Click(dlg, "btnTasksList_OK_Click");
                }
            };

            // Starting from "0 Tasks", one added and confirmed task yields "1 Tasks".
            object value = new TaskListEditor().EditValue(null, service, "0 Tasks");

            Assert.Equal("1 Tasks", value);
            // The task itself lives in TaskManager; only its ID is put in the before-showing list,
            // though no task-list radio button was set here.
            int id = Assert.Single(EditScreenPropertiesList._editScrBeforeShowingTaskIDList);
            Assert.Equal(TaskCode.GoToScreen, TaskManager.GetTaskCode(id));
            Assert.Equal(3, TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(id)].ScreenNumber);
            Assert.Empty(EditScreenPropertiesList._editScrWhileShowingTaskIDList);
        }

        [Fact]
        public void CancelLeavesTheScreensTasksAsTheyWere()
        {
            ScreensOfTheProject();
            // An existing after-hiding task, made directly through TaskManager with screen 1 as
            // its target.
            int existing = TaskManager.AddTask(TaskCode.GoToScreen, (ushort)1);
            EditScreenPropertiesList._editScrAfterHidingTaskIDList.Add(existing);
            string[] shown = null;
            var service = new EditorService
            {
                User = dlg =>
                {
                    var after = Field<ListBox>(dlg, "lbxTasksList_AfterHidingTask");
                    shown = new string[after.Items.Count];
                    // The list is copied before anything is added, so shown holds what the dialog
                    // loaded from the statics; its single entry ends with the screen number 1.
                    after.Items.CopyTo(shown, 0);
                    AddGotoSecondScreen(dlg);
                    Click(dlg, "btnTasksList_Cancel_Click");
                }
            };

            // Cancel must return the incoming string unchanged and leave both ID lists as they
            // were, even though a task was added in the dialog.
            object value = new TaskListEditor().EditValue(null, service, "1 Tasks");

            Assert.Equal("1 Tasks", value);
            Assert.Single(shown);
            Assert.EndsWith("1", shown[0]);
            Assert.Empty(EditScreenPropertiesList._editScrBeforeShowingTaskIDList);
            Assert.Equal(new[] { existing }, EditScreenPropertiesList._editScrAfterHidingTaskIDList.ToArray());
        }

        // Both block copies (a PLC node's tags) are added.
        [Fact]
        public void BothBlockCopiesAreAddedAsBeforeShowingTasks()
        {
            ScreensOfTheProject();
            CommonConstants.g_Support_IEC_Ladder = false;
            EditScreenPropertiesList._editScrRegisterTagInformationList.Clear();
            EditScreenPropertiesList._editScrRegisterTagIDList.Clear();
            // Two 2-byte register tags, 81 and 82; only tag 81 has a _NodeID set.
            EditScreenPropertiesList._editScrRegisterTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagTagID = 81, _TagName = "Level", _TagAddress = "D0001", _NodeID = 1, _ReadWrite = 50, _NoOfBytes = 2 });
            EditScreenPropertiesList._editScrRegisterTagIDList.Add(81);
            EditScreenPropertiesList._editScrRegisterTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagTagID = 82, _TagName = "Count", _TagAddress = "R0001", _ReadWrite = 50, _NoOfBytes = 2 });
            EditScreenPropertiesList._editScrRegisterTagIDList.Add(82);
            var res = new System.Resources.ResourceManager(typeof(ScreenTasksList));
            var service = new EditorService
            {
                User = dlg =>
                {
                    // Each pass picks the task by caption, sets both block-tag combos to their
                    // first item and the block size to 2, then adds the task.
                    foreach (string strTask in new[] { "strCopyPLCToPrizm", "strCopyPrizmBlockToPrizmOrPLCBlock" })
                    {
                        var task = Field<ComboBox>(dlg, "cmbTasksList_SelectTask");
                        task.SelectedIndex = task.FindStringExact(res.GetString(strTask));
                        Field<ComboBox>(dlg, "cmbTasksList_CopyBlockTagA").SelectedIndex = 0;
                        Field<ComboBox>(dlg, "cmbTasksList_CopyBlockTagB").SelectedIndex = 0;
                        Field<NumericUpDown>(dlg, "nudTasksList_CopyBlockBlockSize").Value = 2;
                        Click(dlg, "btnTasksList_AddTask_Click");
                    }
                    Click(dlg, "btnTasksList_OK_Click");
                }
            };

            new TaskListEditor().EditValue(null, service, "0 Tasks");

            var ids = EditScreenPropertiesList._editScrBeforeShowingTaskIDList;
            Assert.Equal(2, ids.Count);
            // The tasks are expected in the order they were added: CopyPLCToPrizm first, then
            // CopyPrizmToPLC for the second caption.
            Assert.Equal(TaskCode.CopyPLCToPrizm, TaskManager.GetTaskCode(ids[0]));
            Assert.Equal(TaskCode.CopyPrizmToPLC, TaskManager.GetTaskCode(ids[1]));
        }

        // A turn-bit-on task whose tag was made read-only since is shown with no tag (the
        // combo lists only writable bits); Edit then warns instead of cutting the empty tag text.
        [Fact]
        public void EditingABitTaskWithNoTagChosenShowsTheWarning()
        {
            ScreensOfTheProject();
            CommonConstants.g_Support_IEC_Ladder = false;
            EditScreenPropertiesList._editScrBitTagInformationList.Clear();
            EditScreenPropertiesList._editScrBitTagIDList.Clear();
            // Bit tag 90 gets _ReadWrite 48, where every other tag in these tests uses 50; tag 91
            // is an internal bit.
            EditScreenPropertiesList._editScrBitTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagTagID = 90, _TagName = "Run", _TagAddress = "M0001", _ReadWrite = 48 });
            EditScreenPropertiesList._editScrBitTagIDList.Add(90);
            EditScreenPropertiesList._editScrInternalBitTagInformationList.Clear();
            EditScreenPropertiesList._editScrInternalBitTagIDList.Clear();
            EditScreenPropertiesList._editScrInternalBitTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagTagID = 91, _TagName = "Busy", _TagAddress = "S0001", _ReadWrite = 50 });
            EditScreenPropertiesList._editScrInternalBitTagIDList.Add(91);
            // The task is made directly through TaskManager on tag 90 and becomes the only
            // before-showing task.
            int existing = TaskManager.AddTask(TaskCode.TURN_BIT_ON, 90);
            EditScreenPropertiesList._editScrBeforeShowingTaskIDList.Add(existing);
            System.Collections.Generic.List<string> shown = null;
            var service = new EditorService
            {
                User = dlg =>
                {
                    // Selecting the task first gives the Edit handler a task to load.
                    Field<ListBox>(dlg, "lbxTasksList_BeforeShowingTask").SelectedIndex = 0;
                    // The strings that Run returns are searched below for the warning text.
                    shown = DialogDriver.Run(dlg, "btnTasksList_EditTask_Click");
                    Click(dlg, "btnTasksList_OK_Click");
                }
            };

            new TaskListEditor().EditValue(null, service, "1 Tasks");

            Assert.Contains("Warning: Select the bit tag of the task.", shown);
            // After the warning, the list still holds only the original task ID, and nothing has
            // been added or swapped.
            Assert.Equal(new[] { existing }, EditScreenPropertiesList._editScrBeforeShowingTaskIDList.ToArray());
        }

        // A 1-byte wait tag's number operand is held to 0..255, as the number box holds a 1-byte tag.
        [Fact]
        public void TheWaitNumberOfAOneByteTagIsCutBackInto0To255()
        {
            ScreensOfTheProject();
            CommonConstants.g_Support_IEC_Ladder = false;
            EditScreenPropertiesList._editScrRegisterTagInformationList.Clear();
            EditScreenPropertiesList._editScrRegisterTagIDList.Clear();
            EditScreenPropertiesList._editScrRegisterTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagTagID = 83, _TagName = "Mode", _TagAddress = "D0002", _ReadWrite = 50, _NoOfBytes = 1 });
            EditScreenPropertiesList._editScrRegisterTagIDList.Add(83);
            string typed = null;
            var service = new EditorService
            {
                User = dlg =>
                {
                    Field<RadioButton>(dlg, "rbtnTasksList_WhileShowingTask").Checked = true;
                    var task = Field<ComboBox>(dlg, "cmbTasksList_SelectTask");
                    var number = Field<TextBox>(dlg, "tbxTaskList_WaitOperandNumber");
                    // The box's TextChanged throws under Mono's invariant culture once the text is set,
                    // so each setting of the text (the validator's first cut included) ends there.
                    try { task.SelectedIndex = task.FindStringExact(new System.Resources.ResourceManager(typeof(ScreenTasksList)).GetString("strWait")); }
                    catch (System.Globalization.CultureNotFoundException) { }
                    try { number.Text = "300"; }
                    catch (System.Globalization.CultureNotFoundException) { }
                    // OnKeyUp is raised by reflection, as a key press would, so the box's key-up
                    // handling sees the 300 already typed; anything it throws arrives wrapped in a
                    // TargetInvocationException.
                    try { typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(number, new object[] { new KeyEventArgs(Keys.D0) }); }
                    catch (TargetInvocationException) { }
                    // The text is read before Cancel throws the task away; only the number in the
                    // box is asserted.
                    typed = number.Text;
                    Click(dlg, "btnTasksList_Cancel_Click");
                }
            };

            new TaskListEditor().EditValue(null, service, "0 Tasks");

            Assert.InRange(int.Parse(typed), 0, 255);
        }

        // A while-showing bit task is added with the enable control left as it opens (no enable,
        // done or error tag chosen): the empty tag names are stored as no tag.
        [Fact]
        public void AWhileShowingBitTaskIsAddedWithNoEnableTagChosen()
        {
            ScreensOfTheProject();
            CommonConstants.g_Support_IEC_Ladder = false;
            EditScreenPropertiesList._editScrBitTagInformationList.Clear();
            EditScreenPropertiesList._editScrBitTagIDList.Clear();
            EditScreenPropertiesList._editScrBitTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagTagID = 90, _TagName = "Run", _TagAddress = "M0001", _ReadWrite = 50 });
            EditScreenPropertiesList._editScrBitTagIDList.Add(90);
            EditScreenPropertiesList._editScrInternalBitTagInformationList.Clear();
            EditScreenPropertiesList._editScrInternalBitTagIDList.Clear();
            EditScreenPropertiesList._editScrInternalBitTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagTagID = 91, _TagName = "Busy", _TagAddress = "S0001", _ReadWrite = 50 });
            EditScreenPropertiesList._editScrInternalBitTagIDList.Add(91);
            Exception error = null;
            var service = new EditorService
            {
                User = dlg =>
                {
                    Field<RadioButton>(dlg, "rbtnTasksList_WhileShowingTask").Checked = true;
                    var task = Field<ComboBox>(dlg, "cmbTasksList_SelectTask");
                    // The assert below expects the stored task's first tag to be 90, the tag this
                    // combo index picks.
                    task.SelectedIndex = task.FindStringExact(new System.Resources.ResourceManager(typeof(ScreenTasksList)).GetString("strTurnBitON"));
                    Field<ComboBox>(dlg, "cmbTasksList_BitOperTag").SelectedIndex = 0;
                    // An exception from the handler is kept, not rethrown, so OK still runs and
                    // the dialog closes; Assert.Null(error) then reports it.
                    try { Click(dlg, "btnTasksList_AddTask_Click"); }
                    catch (Exception ex) { error = ex; }
                    Click(dlg, "btnTasksList_OK_Click");
                }
            };

            new TaskListEditor().EditValue(null, service, "0 Tasks");

            Assert.Null(error);
            int id = Assert.Single(EditScreenPropertiesList._editScrWhileShowingTaskIDList);
            Assert.Equal(TaskCode.TURN_BIT_ON, TaskManager.GetTaskCode(id));
            Assert.Equal(90, TaskManager.GetTagID1(id));
            // -1 is the EnableTag value expected when the enable tag name is left empty.
            Assert.Equal(-1, TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(id)].EnableTag);
        }
    }
}
