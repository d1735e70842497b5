/*
 * Drives the LocalKeys dialog by reflection. Field reads private controls, Click invokes private
 * handlers, and the helpers combine these into key presses and task additions. Open fills the
 * dialog's screen lists, tag lists and key list, shows it modally, and runs the test's actions
 * once it is visible. The actions end by clicking OK so ShowDialog returns. Results are then
 * checked through ScreenKeysList and TaskManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // Local keys of a screen, set up in LocalKeys as the designer's Local Keys menu opens it.
    public class LocalKeysTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Handlers are called directly with EventArgs.Empty. The sender defaults to null unless a
        /// control is passed.
        /// </summary>
        static void Click(object o, string handler, object sender = null)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { sender, EventArgs.Empty });
        }

        /// <summary>
        /// Key buttons are passed as their own sender, as a real click would pass them.
        /// </summary>
        static void PressKey(LocalKeys dlg, string key)
        {
            Click(dlg, "btnGK_" + key + "_Click", Field<Button>(dlg, "btnGK_" + key));
        }

        static void AddGotoScreen(LocalKeys dlg, int screenIndex)
        {
            var task = Field<ComboBox>(dlg, "cmbTasksList_SelectTask");
            // The task is chosen by its text, looked up from the dialog's resources, so the test
            // follows the dialog's current language.
            task.SelectedIndex = task.FindStringExact(new System.Resources.ResourceManager(typeof(LocalKeys)).GetString("strGotoScreen"));
            // screenIndex indexes ScreenNumbersList: 0 is screen 1 ("Main") and 1 is screen 3
            // ("Alarms").
            Field<ComboBox>(dlg, "cmbTasksList_ScreenNumber").SelectedIndex = screenIndex;
            Click(dlg, "btnTasksList_AddTask_Click");
        }

        static void AddWriteValue(LocalKeys dlg, string pstrNumberType, string pstrNumber)
        {
            var res = new System.Resources.ResourceManager(typeof(LocalKeys));
            var task = Field<ComboBox>(dlg, "cmbTasksList_SelectTask");
            task.SelectedIndex = task.FindStringExact(res.GetString("strWriteValueToTag"));
            var type = Field<ComboBox>(dlg, "cmbTasksList_NumberType");
            type.SelectedIndex = type.FindStringExact(res.GetString(pstrNumberType));
            Field<TextBox>(dlg, "tbxTasksList_Number").Text = pstrNumber;
            Click(dlg, "btnTasksList_AddTask_Click");
        }

        // Opens the dialog the way tsmiScreenMDI_LocalKeys_Click does and lets the user act in it.
        static LocalKeys Open(List<GlobalKeys> keys, Action<LocalKeys> user)
        {
            // One register tag, "Level" at R0001 with ID 70, is the only tag offered. The bit and
            // internal two-byte lists are empty.
            var dlg = new LocalKeys
            {
                ScreenNamesList = new List<string> { "Main", "Alarms" },
                ScreenNumbersList = new List<int> { 1, 3 },
                ScreenKeysList = keys,
                RegisterTagInformationList = new ArrayList { new CommonConstants.Prizm3TagStructure { _TagName = "Level", _TagAddress = "R0001", _ReadWrite = 50 } },
                BitTagInformationList = new ArrayList(),
                InternalTwoByteTagInformationList = new ArrayList(),
                RegisterTagIDList = new ArrayList { 70 },
                BitTagIDList = new ArrayList(),
                InternalTwoByteTagIDList = new ArrayList()
            };
            bool done = false;
            // Idle first fires while the modal dialog's message loop runs. The done flag runs the
            // actions only once, and the handler is removed in finally so later tests do not run
            // it. If the actions do not close the dialog, ShowDialog does not return.
            EventHandler act = (s, e) => { if (dlg.Visible && !done) { done = true; user(dlg); } };
            System.Windows.Forms.Application.Idle += act;
            try { dlg.ShowDialog(); }
            finally { System.Windows.Forms.Application.Idle -= act; }
            return dlg;
        }

        [Fact]
        public void TasksAddedToTwoKeysAreKeptPerKeyAndReturnedOnOk()
        {
            var dlg = Open(new List<GlobalKeys>(), d =>
            {
                PressKey(d, "F1Key");
                // Index 1 is "Alarms", so F1's task goes to screen 3, as asserted further down.
                AddGotoScreen(d, 1);
                PressKey(d, "F2Key");
                // Switching to F2 empties the task list, because tasks are kept per key.
                Assert.Empty(Field<ListBox>(d, "lbxTasksList_PressTask").Items);
                AddGotoScreen(d, 0);
                var task = Field<ComboBox>(d, "cmbTasksList_SelectTask");
                // A block copy from the PLC uses the first entry of both tag lists, the only
                // register tag.
                task.SelectedIndex = task.FindStringExact(new System.Resources.ResourceManager(typeof(LocalKeys)).GetString("strCopyPLCToPrizm"));
                Field<ComboBox>(d, "cmbTasksList_CopyBlockTagA").SelectedIndex = 0;
                Field<ComboBox>(d, "cmbTasksList_CopyBlockTagB").SelectedIndex = 0;
                Click(d, "btnTasksList_AddTask_Click");
                PressKey(d, "F1Key");
                Assert.Single(Field<ListBox>(d, "lbxTasksList_PressTask").Items);
                Click(d, "btnTasksList_OK_Click");
            });

            Assert.True(dlg.OK);
            // Two keys, F1 and F2, each with their own tasks.
            Assert.Equal(2, dlg.ScreenKeysList.Count);
            GlobalKeys f1 = dlg.ScreenKeysList.Find(k => k.FirstKeyNumber == (byte)KeysPress.GlobalKeys.F1);
            int id = Assert.Single(f1.PressTaskIDList);
            Assert.Equal(TaskCode.GoToScreen, TaskManager.GetTaskCode(id));
            Assert.Equal(3, TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(id)].ScreenNumber);
            // F1 was pressed alone, so it has no second key (0).
            Assert.Equal(0, f1.SecondKeyNumber);
            // The designer hands the keys to the screen (ScreenMDIScreens): a block copy is kept as itself.
            var screen = new ClassList.Screen();
            screen.SetScreenKeysList(dlg.ScreenKeysList);
            GlobalKeys f2 = screen.ScreenKeys.Find(k => k.FirstKeyNumber == (byte)KeysPress.GlobalKeys.F2);
            // Index 1 is the block copy, added after F2's go-to-screen task at index 0.
            Assert.Equal(TaskCode.CopyPLCToPrizm, TaskManager.GetTaskCode(f2.PressTaskIDList[1]));
        }

        [Fact]
        public void WriteValuesOfUnsignedAndBCDTypesKeepTheirNumbersAfterOk()
        {
            var dlg = Open(new List<GlobalKeys>(), d =>
            {
                PressKey(d, "F1Key");
                AddWriteValue(d, "strUnsigned", "7");
                AddWriteValue(d, "strBCD", "12");
                Click(d, "btnTasksList_OK_Click");
            });

            var rows = new List<string>();
            // The dialog is reopened on the list the first one returned, which shows how the saved
            // tasks read back.
            Open(dlg.ScreenKeysList, d =>
            {
                PressKey(d, "F1Key");
                foreach (object row in Field<ListBox>(d, "lbxTasksList_PressTask").Items)
                    rows.Add(row.ToString());
                Click(d, "btnTasksList_OK_Click");
            });
            Assert.Equal(2, rows.Count);
            // The number appears between spaces in the listed task text, in the order the tasks
            // were added.
            Assert.Contains(" 7 ", rows[0]);
            Assert.Contains(" 12 ", rows[1]);
        }

        // Keys F1+F2 have a task; F1 alone shows none of it. Switched to a single key (F2, which has no
        // entry) while the pair's task is listed, deleting that last task is no error.
        [Fact]
        public void APairsTaskIsNotShownForOneOfItsKeysAndIsDeletedAfterSwitchingToASingleKey()
        {
            Exception failure = null;
            int shownForF1 = -1;
            Open(new List<GlobalKeys>(), d =>
            {
                // Setting Checked does not call the private _Click handler, so each mode switch
                // invokes it as well.
                Action<string> mode = key => { Field<RadioButton>(d, "rbtnGK_" + key).Checked = true; Click(d, "rbtnGK_" + key + "_Click"); };
                try
                {
                    mode("2SimultaneousKeys");
                    PressKey(d, "F1Key");
                    PressKey(d, "F2Key");
                    AddGotoScreen(d, 0);
                    mode("SingleKey");
                    PressKey(d, "F1Key");
                    shownForF1 = Field<ListBox>(d, "lbxTasksList_PressTask").Items.Count;
                    mode("2SimultaneousKeys");
                    PressKey(d, "F2Key");
                    mode("SingleKey");
                    Field<ListBox>(d, "lbxTasksList_PressTask").SelectedIndex = 0;
                    Click(d, "btnTasksList_PressDelete_Click");
                }
                catch (Exception e) { failure = e; }
                Click(d, "btnTasksList_OK_Click");
            });
            Assert.Null(failure);
            // A task set on the F1+F2 pair is not listed for F1 on its own.
            Assert.Equal(0, shownForF1);
        }
    }
}
