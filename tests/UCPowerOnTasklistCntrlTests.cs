/*
 * Drives the power-on and global task control through NewControl, with one screen and two bit
 * tags, Start (51, X0001) and Stop (52, X0002); NewControl also records each pair of lists the
 * control hands out. Some tests add tasks through the task combo boxes and check the handed IDs
 * through TaskManager. Others store tasks with TaskManager.AddTask, assign changed screen or
 * register lists after NewControl but before Show, and check how the tasks are listed and loaded
 * for editing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // Power-on and global tasks as the main window hosts the control (PrizmMDI.NewPowerOnTasks).
    public class UCPowerOnTasklistCntrlTests
    {
        /// <summary>
        /// Builds a tag structure on node Press with the given ID, name and address. The tests also
        /// use it for register tags.
        /// </summary>
        static CommonConstants.Prizm3TagStructure BitTag(int piID, string pstrName, string pstrAddress)
        {
            return new CommonConstants.Prizm3TagStructure { _TagTagID = piID, _TagName = pstrName, _TagAddress = pstrAddress, _NodeName = "Press", _NoOfBytes = 0, _ReadWrite = 50 };
        }

        /// <summary>
        /// Every call points to the program folder and gives the control the same tags and screen.
        /// pPowerOn and pGlobal become the control's task ID lists, and pHanded collects what the
        /// control hands back.
        /// </summary>
        static UCPowerOnTasklistCntrl NewControl(List<int> pPowerOn, List<int> pGlobal, List<List<int>> pHanded)
        {
            InProgramFolder();
            var tags = new ArrayList { BitTag(51, "Start", "X0001"), BitTag(52, "Stop", "X0002") };
            var ctl = new UCPowerOnTasklistCntrl();
            ctl.PowerOnTask = true;
            ctl.ScreenNamesList = new List<string> { "Main" };
            ctl.ScreenNumbersList = new List<int> { 1 };
            ctl.PowerOnTaskIDList = pPowerOn;
            ctl.GlobalTaskIDList = pGlobal;
            // The project's bit tags, as the tag selection lists of the task pages offer them.
            ctl.BitTagInformationList = tags;
            ctl.BitTagIDList = new ArrayList { 51, 52 };
            ctl.InternalBitTagInformationList = tags;
            ctl.InternalBitTagIDList = new ArrayList { 51, 52 };
            // Each handing appends the power-on list and then the global list, so after one OK
            // handed[0] is the power-on list and handed[1] is the global one.
            ctl._addGlobalPowerOnTask += (lstPowerOn, lstGlobal) => { pHanded.Add(lstPowerOn); pHanded.Add(lstGlobal); };
            return ctl;
        }

        /// <summary>
        /// Chooses a task by its resource text and a bit tag by address prefix, the two fields the
        /// bit task tests fill.
        /// </summary>
        static void Choose(UCPowerOnTasklistCntrl ctl, string pstrTask, string pstrTagAddress)
        {
            var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
            select.SelectedIndex = select.FindStringExact(Get<System.Resources.ResourceManager>(ctl, "_tasksListResource").GetString(pstrTask));
            var tag = Get<ComboBox>(ctl, "cmbTasksList_BitOperTag");
            tag.SelectedIndex = tag.FindString(pstrTagAddress);
        }

        [Fact]
        public void ATurnBitOnTaskAddedAtPowerOnIsHandedToTheProjectWithItsTag()
        {
            var handed = new List<List<int>>();
            var ctl = NewControl(new List<int>(), new List<int>(), handed);
            Show(ctl);
            Choose(ctl, "strTurnBitON", "X0002");

            Assert.Empty(Run(ctl, "btnTasksList_AddTask_Click"));
            Run(ctl, "btnTasksList_OK_Click");

            // One OK gives exactly one pair of lists: the new task is in the power-on list and the
            // global list stays empty.
            Assert.Equal(2, handed.Count);
            int id = Assert.Single(handed[0]);
            Assert.Empty(handed[1]);
            // The task is a Set on Stop, tag 52, which was picked by X0002.
            Assert.Equal(TaskCode.Set, TaskManager.GetTaskCode(id));
            Assert.Equal(52, TaskManager.GetTagID1(id));
            ctl.FindForm().Close();
        }

        [Fact]
        public void AGlobalTaskUnderEnableControlKeepsItsEnableTagAndJoinsTheHostsGlobalList()
        {
            var handed = new List<List<int>>();
            var global = new List<int>();
            var ctl = NewControl(new List<int>(), global, handed);
            Show(ctl);
            Get<RadioButton>(ctl, "rbtnTasksList_GlobalTask").Checked = true;
            // Setting Checked does not raise Click, so the handler that switches to global tasks
            // is run directly.
            Run(ctl, "rbtnTasksList_GlobalTask_Click");
            Choose(ctl, "strTurnBitOFF", "X0001");
            Get<RadioButton>(ctl, "rbtnTasksList_Yes").Checked = true;
            // Index 1 is expected to be the second bit tag, Stop (52), which the stored task's
            // EnableTag shows below.
            Get<ComboBox>(ctl, "cmbxTaskList_EnableTag").SelectedIndex = 1;

            Assert.Empty(Run(ctl, "btnTasksList_AddTask_Click"));
            Run(ctl, "btnTasksList_OK_Click");

            Assert.Empty(handed[0]);
            // The control hands back the very list it was given as GlobalTaskIDList, now holding
            // the new task.
            Assert.Same(global, handed[1]);
            // GetTaskIDIndex turns the task ID into a position in TaskManagerTasks, giving the
            // full record with its enable settings.
            var task = TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(Assert.Single(global))];
            Assert.Equal(TaskCode.Clear, TaskManager.GetTaskCode(global[0]));
            Assert.Equal(51, TaskManager.GetTagID1(global[0]));
            Assert.Equal("Yes", task.EnableControl);
            Assert.Equal(52, task.EnableTag);
            ctl.FindForm().Close();
        }

        // A stored goto opened for editing shows its own screen when a hidden screen comes first in the list.
        [Fact]
        public void AStoredGotoShowsItsOwnScreenWhenAHiddenScreenComesFirst()
        {
            // AddTask returns the ID of a stored goto to screen 1, which becomes the only power-on
            // task.
            var ctl = NewControl(new List<int> { TaskManager.AddTask(TaskCode.GoToScreen, 1) }, new List<int>(), new List<List<int>>());
            ctl.ScreenNamesList = new List<string> { "Hidden", "Main", "Alarms" };
            // Hidden comes first in both lists, so a screen combo that showed the first entry
            // instead of the stored screen would not read 1.
            ctl.ScreenNumbersList = new List<int> { 64950, 1, 3 };
            ctl.AccessZeroScreenNameNumbersList = new List<KeyValuePair<string, int>> { new KeyValuePair<string, int>("Hidden", 64950), new KeyValuePair<string, int>("Main", 1), new KeyValuePair<string, int>("Alarms", 3) };
            Show(ctl);

            // Selecting the row loads the task into the editing fields.
            Get<ListBox>(ctl, "lbxTasksList_PowerOnTask").SelectedIndex = 0;
            Assert.Equal("1", Get<ComboBox>(ctl, "cmbTasksList_ScreenNumber").Text);
            ctl.FindForm().Close();
        }

        // A stored swap of two registers is listed as a swap when the tasks open again.
        [Fact]
        public void AStoredSwapOfTwoRegistersIsListedAsASwap()
        {
            // Tags 53 and 54 are given as register tags after NewControl, so the swap's two tags
            // are found in the register lists when the control is shown.
            var ctl = NewControl(new List<int> { TaskManager.AddTask(TaskCode.SwapTagAandTagBBoth, 53, 54) }, new List<int>(), new List<List<int>>());
            ctl.RegisterTagInformationList = new ArrayList { BitTag(53, "Level", "R0003"), BitTag(54, "Limit", "R0004") };
            ctl.RegisterTagIDList = new ArrayList { 53, 54 };
            Show(ctl);

            string row = (string)Get<ListBox>(ctl, "lbxTasksList_PowerOnTask").Items[0];
            // The row must start with the swap text from the control's resources.
            Assert.StartsWith(Get<System.Resources.ResourceManager>(ctl, "_tasksListResource").GetString("strSwapTag"), row);
            ctl.FindForm().Close();
        }

        // Stored tasks whose tags were deleted from the project are still listed when the tasks open, and a bit task among them opens for editing with no tag picked.
        [Fact]
        public void StoredTasksWhoseTagsWereDeletedAreStillListedAndOpenForEditing()
        {
            // Tags 99 and 98 are in no tag list given to the control, so there is one swap with a
            // missing second tag and one Set whose tag is missing.
            var ctl = NewControl(new List<int> { TaskManager.AddTask(TaskCode.SwapTagAandTagBBoth, 53, 99), TaskManager.AddTask(TaskCode.Set, 98) }, new List<int>(), new List<List<int>>());
            ctl.RegisterTagInformationList = new ArrayList { BitTag(53, "Level", "R0003") };
            ctl.RegisterTagIDList = new ArrayList { 53 };
            Show(ctl);

            var rows = Get<ListBox>(ctl, "lbxTasksList_PowerOnTask").Items;
            var resource = Get<System.Resources.ResourceManager>(ctl, "_tasksListResource");
            Assert.Equal(2, rows.Count);
            Assert.StartsWith(resource.GetString("strSwapTag"), (string)rows[0]);
            Assert.StartsWith(resource.GetString("strTurnBit"), (string)rows[1]);

            // The Set task is selected. Edit stays enabled, and the bit tag combo shows no text
            // because no listed tag has ID 98.
            Get<ListBox>(ctl, "lbxTasksList_PowerOnTask").SelectedIndex = 1;
            Assert.True(Get<Button>(ctl, "btnTasksList_EditTask").Enabled);
            Assert.Equal("", Get<ComboBox>(ctl, "cmbTasksList_BitOperTag").Text);
            ctl.FindForm().Close();
        }

        // A stored swap opened for editing shows its own two tags when a read-only tag comes first in the list.
        [Fact]
        public void AStoredSwapShowsItsOwnTagsWhenAReadOnlyTagComesFirst()
        {
            var ctl = NewControl(new List<int> { TaskManager.AddTask(TaskCode.SwapTagAandTagBBoth, 61, 62) }, new List<int>(), new List<List<int>>());
            var input = BitTag(60, "Input", "R0060");
            // Only this tag has a different _ReadWrite value, and it is listed first. A combo that
            // picked entries by list position would therefore show it instead of Level and Limit.
            input._ReadWrite = 49;
            ctl.RegisterTagInformationList = new ArrayList { input, BitTag(61, "Level", "R0061"), BitTag(62, "Limit", "R0062") };
            ctl.RegisterTagIDList = new ArrayList { 60, 61, 62 };
            Show(ctl);

            Get<ListBox>(ctl, "lbxTasksList_PowerOnTask").SelectedIndex = 0;
            // Tag rows read as the address followed by the name in brackets.
            Assert.Equal(new[] { "R0061 (Level)", "R0062 (Limit)" }, new[] { Get<ComboBox>(ctl, "cmbTasksList_TagA").Text, Get<ComboBox>(ctl, "cmbTasksList_TagB").Text });
            ctl.FindForm().Close();
        }
    }
}
