/*
 * Drives the local keys control of a unit that has one screen and tags given as lists of tag
 * structures and IDs. It presses the F2 key button and adds a task chosen from the task list. The
 * first test checks the key list handed to the subscriber at OK. The second edits the stored copy
 * task without changes and reads the control's own key list. Both tests fill the lists and
 * subscribe to the events before calling SetDefaultValues and Show.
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
    // Local keys as the main window hosts the control (PrizmMDI.NewLocalKeys): a task assigned to a key of the unit.
    public class UCLocalKeysTests
    {
        [Fact]
        public void ATaskAddedToTheF2KeyIsHandedToTheProjectUnderThatKey()
        {
            InProgramFolder(502);
            var tags = new ArrayList
            {
                new CommonConstants.Prizm3TagStructure { _TagTagID = 61, _TagName = "Lamp", _TagAddress = "Y0001", _NodeName = "Press", _ReadWrite = 50 },
            };
            var ctl = new UCLocalKeys(502);
            ctl.ScreenNamesList = new List<string> { "Main" };
            ctl.ScreenNumbersList = new List<int> { 1 };
            ctl.RegisterTagInformationList = tags;
            ctl.RegisterTagIDList = new ArrayList { 61 };
            ctl.BitTagInformationList = tags;
            ctl.BitTagIDList = new ArrayList { 61 };
            ctl.GlobalKeysList = new List<ClassList.GlobalKeys>();
            List<ClassList.GlobalKeys> handed = null;
            // Captures the list the control hands out, so the assertions read exactly what a host
            // would receive.
            ctl._LocalKeysList += lstKeys => handed = lstKeys;
            // Both queries about a group are answered false for every group.
            ctl._isLoggingModeKeyTask += piGroup => false;
            ctl._isPrintingTagsPresentforGroup += piGroup => false;
            ctl.SetDefaultValues();
            Show(ctl);

            Run(ctl, "btnGK_PanelPrizm12_F2Key_Click", pSender: Get<Button>(ctl, "btnGK_PanelPrizm12_F2Key"));
            var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
            // The task is picked by its text from the control's own resource manager, so the
            // lookup matches whatever text the resources supply rather than a fixed string.
            select.SelectedIndex = select.FindStringExact(Get<System.Resources.ResourceManager>(ctl, "_lkResource").GetString("strTurnBitON"));
            var tag = Get<ComboBox>(ctl, "cmbTasksList_BitOperTag");
            // FindString matches by prefix and tag rows begin with the address, so Y0001 selects
            // the Lamp tag with ID 61.
            tag.SelectedIndex = tag.FindString("Y0001");

            // Adding the task is expected to raise no messages.
            Assert.Empty(Run(ctl, "btnTasksList_AddTask_Click"));
            Run(ctl, "btnTasksList_OK_Click");

            var key = Assert.Single(handed);
            // Pressing the F2 button files the key as first key number 2 with second key number 0.
            // Its press list holds one task, a Set on tag 61.
            Assert.Equal(2, key.FirstKeyNumber);
            Assert.Equal(0, key.SecondKeyNumber);
            int id = Assert.Single(key.PressTaskIDList);
            Assert.Equal(TaskCode.Set, TaskManager.GetTaskCode(id));
            Assert.Equal(61, TaskManager.GetTagID1(id));
            ctl.FindForm().Close();
        }

        // A copy task of the F2 key opened for editing and stored again stays a copy and keeps its description.
        [Fact]
        public void ACopyTaskEditedStaysACopyWithItsDescription()
        {
            InProgramFolder(502);
            var tags = new ArrayList
            {
                new CommonConstants.Prizm3TagStructure { _TagTagID = 71, _TagName = "Level", _TagAddress = "R0001", _NodeName = "Press", _ReadWrite = 50, _NoOfBytes = 2, _TagType = 50 },
                new CommonConstants.Prizm3TagStructure { _TagTagID = 72, _TagName = "Limit", _TagAddress = "R0002", _NodeName = "Press", _ReadWrite = 50, _NoOfBytes = 2, _TagType = 50 },
            };
            var ctl = new UCLocalKeys(502);
            ctl.ScreenNamesList = new List<string> { "Main" };
            ctl.ScreenNumbersList = new List<int> { 1 };
            ctl.RegisterTagInformationList = tags;
            ctl.RegisterTagIDList = new ArrayList { 71, 72 };
            ctl.BitTagInformationList = new ArrayList();
            ctl.BitTagIDList = new ArrayList();
            ctl.GlobalKeysList = new List<ClassList.GlobalKeys>();
            // The handed list is ignored here; the test reads GlobalKeysList afterwards instead.
            ctl._LocalKeysList += lstKeys => { };
            ctl._isLoggingModeKeyTask += piGroup => false;
            ctl._isPrintingTagsPresentforGroup += piGroup => false;
            ctl.SetDefaultValues();
            Show(ctl);

            Run(ctl, "btnGK_PanelPrizm12_F2Key_Click", pSender: Get<Button>(ctl, "btnGK_PanelPrizm12_F2Key"));
            var res = Get<System.Resources.ResourceManager>(ctl, "_lkResource");
            var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
            select.SelectedIndex = select.FindStringExact(res.GetString("strCopyTagBToTagA"));
            // Indexes 0 and 1 are expected to be Level (71) and Limit (72), in the order of
            // RegisterTagIDList.
            Get<ComboBox>(ctl, "cmbTasksList_TagA").SelectedIndex = 0;
            Get<ComboBox>(ctl, "cmbTasksList_TagB").SelectedIndex = 1;
            Assert.Empty(Run(ctl, "btnTasksList_AddTask_Click"));
            var list = Get<ListBox>(ctl, "lbxTasksList_PressTask");
            // The row text is kept before editing so it can be compared with the row written back
            // by the edit.
            string added = (string)list.Items[0];

            list.SelectedIndex = 0;
            // Editing the selected row with no change to the fields stores the task again, and no
            // messages are expected.
            Assert.Empty(Run(ctl, "btnTasksList_EditTask_Click"));

            Assert.StartsWith(res.GetString("strCopyTag"), added);
            Assert.Equal(added, (string)list.Items[0]);
            // The key is looked up in the control's own list by first key number 2, the F2 key,
            // and its single press task must still be a copy.
            var key = ctl.GlobalKeysList.Find(k => k.FirstKeyNumber == 2);
            Assert.Equal(TaskCode.CopyTagBToTagA, TaskManager.GetTaskCode(Assert.Single(key.PressTaskIDList)));
            ctl.FindForm().Close();
        }
    }
}
