using System;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // D6: screen tasks added in ScreenTasksList, opened from the screen's "Tasks" property (TaskListEditor).
    public class ScreenTasksListTests
    {
        // The property grid's editor service: shows the dialog modally and lets the user act once it is up.
        class EditorService : IWindowsFormsEditorService, IServiceProvider
        {
            public Action<Form> User;
            public object GetService(Type t) { return t == typeof(IWindowsFormsEditorService) ? this : null; }
            public DialogResult ShowDialog(Form dialog)
            {
                bool done = false;
                EventHandler act = (s, e) => { if (dialog.Visible && !done) { done = true; User(dialog); } };
                System.Windows.Forms.Application.Idle += act;
                try { return dialog.ShowDialog(); }
                finally { System.Windows.Forms.Application.Idle -= act; }
            }
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        static void ScreensOfTheProject()
        {
            CommonConstants.iActiveScreenNumber = 1;
            EditScreenPropertiesList._editScrName = "Main";
            EditScreenPropertiesList._editScrScreenNumbersList.Clear();
            EditScreenPropertiesList._editScrScreenNamesList.Clear();
            EditScreenPropertiesList._editScrScreenNumbersList.AddRange(new[] { 1, 3 });
            EditScreenPropertiesList._editScrScreenNamesList.AddRange(new[] { "Main", "Alarms" });
            EditScreenPropertiesList._editScrBeforeShowingTaskIDList.Clear();
            EditScreenPropertiesList._editScrWhileShowingTaskIDList.Clear();
            EditScreenPropertiesList._editScrAfterHidingTaskIDList.Clear();
        }

        // The user picks "Goto screen", the second screen, and adds it to the before-showing tasks.
        static void AddGotoSecondScreen(Form dlg)
        {
            var task = Field<ComboBox>(dlg, "cmbTasksList_SelectTask");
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

            object value = new TaskListEditor().EditValue(null, service, "0 Tasks");

            Assert.Equal("1 Tasks", value);
            int id = Assert.Single(EditScreenPropertiesList._editScrBeforeShowingTaskIDList);
            Assert.Equal(TaskCode.GoToScreen, TaskManager.GetTaskCode(id));
            Assert.Equal(3, TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(id)].ScreenNumber);
            Assert.Empty(EditScreenPropertiesList._editScrWhileShowingTaskIDList);
        }

        [Fact]
        public void CancelLeavesTheScreensTasksAsTheyWere()
        {
            ScreensOfTheProject();
            int existing = TaskManager.AddTask(TaskCode.GoToScreen, (ushort)1);
            EditScreenPropertiesList._editScrAfterHidingTaskIDList.Add(existing);
            string[] shown = null;
            var service = new EditorService
            {
                User = dlg =>
                {
                    var after = Field<ListBox>(dlg, "lbxTasksList_AfterHidingTask");
                    shown = new string[after.Items.Count];
                    after.Items.CopyTo(shown, 0);
                    AddGotoSecondScreen(dlg);
                    Click(dlg, "btnTasksList_Cancel_Click");
                }
            };

            object value = new TaskListEditor().EditValue(null, service, "1 Tasks");

            Assert.Equal("1 Tasks", value);
            Assert.Single(shown);
            Assert.EndsWith("1", shown[0]);
            Assert.Empty(EditScreenPropertiesList._editScrBeforeShowingTaskIDList);
            Assert.Equal(new[] { existing }, EditScreenPropertiesList._editScrAfterHidingTaskIDList.ToArray());
        }
    }
}
