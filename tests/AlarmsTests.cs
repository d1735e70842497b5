/*
 * Drives the main window (PrizmMDI) end to end through its Alarms and Project configuration menus
 * and checks what the alarm panel, the project's alarm list and the saved file hold afterwards.
 * The driver helpers (Item, Menu, Call, Run, Click, Get, Show) open a menu item, hand each form it
 * raises to a callback, call members by name and return the strings gathered meanwhile; tests
 * compare those lists as the messages shown. Every test calls InProgramFolder(545) before building
 * its main window, and the ones that add tags first set CommonConstants.SelectedProjectID, which
 * is static and shared by all tests. File-backed tests repeat one cycle, SaveProject(false),
 * CloseProject answered No, OpenProject, to prove a setting survives the file and not only memory.
 */
using System.IO;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // The alarms of the open project as the main window hosts them (Alarms>Alarms, PrizmMDI.NewAlarms) and the
    // answer texts of the alarm parameters (Alarms>Alarm parameters).
    public class AlarmsTests
    {
        /// <summary>
        /// Assigns alarm word 1 to a tag, gives alarms 17, 18 and 19 a text, a severity and three
        /// different history settings, then checks them both in the project list and in the rebuilt
        /// panel, once before and once after a save and reopen.
        /// </summary>
        [Fact]
        public void AnAssignedWordsAlarmWithItsTextAndHistoryIsKeptAndShownAgain()
        {
            // Called first in every test here, before any main window exists.
            InProgramFolder(545);
            // A project id no other test in this class uses; no tags are added under it, so only
            // the alarm word and the first tag in the tag box matter.
            CommonConstants.SelectedProjectID = 9111;
            // The "N" format gives 32 hex digits with no dashes, so the name cannot clash with
            // another run's file; the file is removed after the window is disposed.
            string file = Path.Combine(Path.GetTempPath(), "words_" + System.Guid.NewGuid().ToString("N") + CommonConstants.ProjectExtension);
            using (var main = new PrizmMDI { ProjectFileName = file, ProjectName = "Words" })
            {
                // A new project's alarms are 16 words (almType 1); word 1 holds the alarms 16 to 31. Alarm 17 has
                // history with acknowledge, 18 history without acknowledge, 19 no history.
                Item(main, "Alarms>Alarms", f =>
                {
                    // The Alarms item's form carries the panel as its first control.
                    var alarms = (UCNewAlarm)f.Controls[0];
                    // Index 0 is the first entry of the tag box and index 1 of the word box is
                    // word 1, which holds alarms 16 to 31, so the three alarms edited below are in
                    // the assigned word.
                    Get<ComboBox>(alarms, "cmbTagList").SelectedIndex = 0;
                    Get<ComboBox>(alarms, "cmbAlarmWord").SelectedIndex = 1;
                    Run(alarms, "btnAssign_Click");
                    var grid = Get<DataGridView>(alarms, "dgAlarmsInfo");
                    foreach (int iAlarm in new[] { 17, 18, 19 })
                    {
                        // Grid rows are indexed by alarm number, so setting the current cell to
                        // row 17 enters alarm 17's row and the panel's fields then refer to that
                        // alarm.
                        grid.CurrentCell = grid[1, iAlarm];
                        Get<TextBox>(alarms, "txtAlarmText").Text = "Motor hot";
                        Get<NumericUpDown>(alarms, "nudAlarmSeverity").Value = 3;
                        // Alarm 19 gets history off; its radio button is still set below, so the
                        // check at 63 shows that with history off the acknowledge choice is not
                        // kept.
                        Get<CheckBox>(alarms, "chkbxHistory").Checked = iAlarm != 19;
                        // Only alarm 17 takes history with acknowledge; 18 and 19 take the
                        // without-acknowledge button.
                        Get<RadioButton>(alarms, iAlarm == 17 ? "rbtnHistWithAck" : "rbtnHistWithoutAck").Checked = true;
                        Run(alarms, "btnAccept_Click");
                    }
                });
                // Expected 16, the count of words a new project has, after one assign and three
                // accepts.
                Assert.Equal(16, main.ProjectAlarms.Count);
                var alarm = main.ProjectAlarms.Find(a => a.AlarmNumber == 17);
                // The casts matter: in an object array a boxed byte and a boxed int 1 are not
                // equal, so GroupNumber and IsAlarmAssign are made int before the comparison.
                Assert.Equal(new object[] { "Motor hot", 3, 1, 1 }, new object[] { alarm.AlarmText[0], alarm.Severity, (int)alarm.GroupNumber, (int)alarm.IsAlarmAssign });

                // The panel made again from the project, and after save and reopen, shows the alarms in their rows
                // and each one's history setting when its row is entered.
                for (int iPass = 0; iPass < 2; iPass++)
                {
                    // NewAlarms builds a fresh panel from the project's data; Show gives it a
                    // form, which FindForm needs at 64.
                    var again = (UCNewAlarm)Call(main, "NewAlarms");
                    Show(again);
                    var grid = Get<DataGridView>(again, "dgAlarmsInfo");
                    var row = grid.Rows[17];
                    // Row 17's assign, text and severity cells, read by column name.
                    Assert.Equal(new object[] { "Yes", "Motor hot", 3 }, new[] { row.Cells["AlarmAssign"].Value, row.Cells["AlarmText"].Value, row.Cells["Severity"].Value });
                    var shown = new System.Collections.Generic.List<string>();
                    foreach (int iAlarm in new[] { 17, 18, 19 })
                    {
                        grid.CurrentCell = grid[1, iAlarm];
                        // Each entry joins the grid's History cell, the history box and the
                        // with-acknowledge button, read after the row is entered.
                        shown.Add(grid.Rows[iAlarm].Cells["History"].Value + " " + Get<CheckBox>(again, "chkbxHistory").Checked + " " + Get<RadioButton>(again, "rbtnHistWithAck").Checked);
                    }
                    // Traced: 17 has history with acknowledge, "Yes True True"; 18 has history
                    // without it, "Yes True False"; 19 has none, "No False False".
                    Assert.Equal(new[] { "Yes True True", "Yes True False", "No False False" }, shown);
                    // The panel's form is closed before the save, close and reopen, so the second
                    // pass reads only what the file kept.
                    again.FindForm().Close();
                    Assert.True(main.SaveProject(false));
                    // Any question the close raises is answered No; the project was saved one line
                    // earlier.
                    Menu(main, "CloseProject", f => { }, DialogResult.No);
                    Assert.True(main.OpenProject(file));
                }
                // Closes the project that the second pass reopened.
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            // Runs after the using block, so the window is disposed before its project file is
            // removed.
            File.Delete(file);
        }

        /// <summary>
        /// Picks the 256-alarm kind in Project configuration, saves and reopens, then reads the
        /// kind label and whether the condition box shows on the Alarms panel.
        /// </summary>
        [Fact]
        public void TheAlarmKindChosenInTheProjectSettingsIsTheAlarmPanelsAfterTheProjectIsOpenedAgain()
        {
            InProgramFolder(545);
            // Here the project id equals the number handed to InProgramFolder.
            CommonConstants.SelectedProjectID = 545;
            string file = Path.Combine(Path.GetTempPath(), "alarmkind_" + System.Guid.NewGuid().ToString("N") + CommonConstants.ProjectExtension);
            using (var main = new PrizmMDI { ProjectFileName = file, ProjectName = "Kind" })
            {
                // As the main window is shown: the unit's ports and protocols read. Project, Project configuration,
                // Alarm page: 256 alarms, OK; saved, closed and opened again.
                Call(main, "LoadProtocolInformation");
                // Setting the radio button and clicking OK is what stores the alarm kind in the
                // project.
                Item(main, "Project>Project configuration", f =>
                {
                    Get<RadioButton>(f, "rbtnProjectConfig_256Alarms").Checked = true;
                    Click(f, "btnOk_Click");
                });
                Assert.True(main.SaveProject(false));
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.True(main.OpenProject(file));

                // Alarms, Alarms: the discrete kind, whose alarms compare a tag.
                object[] shown = null;
                // Assert.Empty means that opening the panel of the reopened project raised no
                // messages.
                Assert.Empty(Item(main, "Alarms>Alarms", f =>
                {
                    var alarms = (UCNewAlarm)f.Controls[0];
                    // The label's text and the visibility of the condition box are captured inside
                    // the callback, while the panel is still open.
                    shown = new object[] { Get<Label>(alarms, "lblAlarmType").Text, Get<ComboBox>(alarms, "cmbConditionalOpr").Visible };
                }));
                // The condition box is visible because discrete alarms compare a tag with a value.
                Assert.Equal(new object[] { "Discrete (256 alarms)", true }, shown);
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            File.Delete(file);
        }

        /// <summary>
        /// Assigns discrete alarm 4 as Temp2 greater than 75, then checks that the tag id is stored
        /// and that the grid shows the tag and the condition text after reopening.
        /// </summary>
        [Fact]
        public void ADiscreteAlarmKeepsItsTagAndConditionAfterTheProjectIsOpenedAgain()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 545;
            string file = Path.Combine(Path.GetTempPath(), "discrete_" + System.Guid.NewGuid().ToString("N") + CommonConstants.ProjectExtension);
            using (var main = new PrizmMDI { ProjectFileName = file, ProjectName = "Discrete" })
            {
                Call(main, "LoadProtocolInformation");
                Item(main, "Project>Project configuration", f =>
                {
                    Get<RadioButton>(f, "rbtnProjectConfig_256Alarms").Checked = true;
                    Click(f, "btnOk_Click");
                });
                // Alarm 4: Temp2 > 75, assigned.
                ProjectTagInformation.AddTag(545, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0000", _TagName = "Level1", _NoOfBytes = 2, _TagType = 1 });
                // AddTag returns the new tag's id, which the alarm's TagId must match at 136;
                // Level1 is added first so that Temp2 is not the only tag in the list.
                int iTag = ProjectTagInformation.AddTag(545, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0002", _TagName = "Temp2", _NoOfBytes = 2, _TagType = 1 });
                Item(main, "Alarms>Alarms", f =>
                {
                    var alarms = (UCNewAlarm)f.Controls[0];
                    // In the alarm number box the index equals the alarm number, so index 4 is
                    // alarm 4, as the lookup at 136 confirms.
                    Get<ComboBox>(alarms, "cmbAlarmNo").SelectedIndex = 4;
                    // Tag box entries are written as address followed by name in brackets.
                    Get<ComboBox>(alarms, "cmbTagList").SelectedItem = "D0002(Temp2)";
                    // Index 1 is the greater-than condition, which shows as "> 75" at 147.
                    Get<ComboBox>(alarms, "cmbConditionalOpr").SelectedIndex = 1;
                    var value = Get<TextBox>(alarms, "txtCompareWithValue");
                    // The key handler is called with the box still holding "7" and the key '5',
                    // then the text becomes "75", the order in which a TextBox raises KeyPress
                    // before the character goes in.
                    value.Text = "7";
                    Call(alarms, "txtCompareWithValue_KeyPress", value, new KeyPressEventArgs('5'));
                    value.Text = "75";
                    Run(alarms, "btnAssign_Click");
                });
                Assert.Equal(iTag, main.ProjectAlarms.Find(a => a.AlarmNumber == 4).TagId);
                Assert.True(main.SaveProject(false));
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.True(main.OpenProject(file));

                object[] shown = null;
                Item(main, "Alarms>Alarms", f =>
                {
                    // Cell 2 holds the tag name and cell 3 the condition text.
                    var row = Get<DataGridView>((UCNewAlarm)f.Controls[0], "dgAlarmsInfo").Rows[4];
                    shown = new[] { row.Cells[2].Value, row.Cells[3].Value };
                });
                // The condition cell names the tag by its address, D0002, and not by its name.
                Assert.Equal(new object[] { "Temp2", "Tag D0002 value is > 75" }, shown);
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            File.Delete(file);
        }

        /// <summary>
        /// Checks that alarm 1's stored constant follows the box across accepts and reopens, that a
        /// constant typed for a different alarm does not leak into alarm 1, and that 70000 is
        /// refused with a message and nothing written to the exception log.
        /// </summary>
        [Fact]
        public void AnAlarmsConstantIsTheOneItsBoxShowsWhenAcceptedAfterReopenAndATooLargeOneIsRefused()
        {
            InProgramFolder(545);
            // An id of its own, so the two tags added below sit apart from other tests' tags.
            CommonConstants.SelectedProjectID = 5453;
            string file = Path.Combine(Path.GetTempPath(), "constant_" + System.Guid.NewGuid().ToString("N") + CommonConstants.ProjectExtension);
            // The exception log in the program's startup folder; its length is taken before the
            // steps and compared after them.
            string log = Path.Combine(System.Windows.Forms.Application.StartupPath, ExceptionLogger.LogFileName);
            using (var main = new PrizmMDI { ProjectFileName = file, ProjectName = "Constant" })
            {
                Call(main, "LoadProtocolInformation");
                Item(main, "Project>Project configuration", f =>
                {
                    Get<RadioButton>(f, "rbtnProjectConfig_256Alarms").Checked = true;
                    Click(f, "btnOk_Click");
                });
                ProjectTagInformation.AddTag(5453, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0000", _TagName = "Level1", _NoOfBytes = 2, _TagType = 1 });
                ProjectTagInformation.AddTag(5453, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0002", _TagName = "Temp2", _NoOfBytes = 2, _TagType = 1 });
                // The constant typed as a user types it: the box's text before and after each key.
                System.Action<UCNewAlarm, string> type = (alarms, strValue) =>
                {
                    // Types a string one key at a time: the handler sees the text so far, then the
                    // key is appended. The key goes in whatever the handler sets in Handled, so
                    // the box always ends up with the whole string.
                    var box = Get<TextBox>(alarms, "txtCompareWithValue");
                    box.Text = "";
                    foreach (char c in strValue)
                    {
                        Call(alarms, "txtCompareWithValue_KeyPress", box, new KeyPressEventArgs(c));
                        box.Text += c;
                    }
                };
                // Alarm 1 Level1 > 100, alarm 2 Temp2 < 10, assigned.
                Item(main, "Alarms>Alarms", f =>
                {
                    var alarms = (UCNewAlarm)f.Controls[0];
                    // Alarm 1 is Level1 at index 1 (greater than) with 100; alarm 2 is Temp2 at
                    // index 0 (less than) with 10.
                    foreach (int iAlarm in new[] { 1, 2 })
                    {
                        Get<ComboBox>(alarms, "cmbAlarmNo").SelectedIndex = iAlarm;
                        Get<ComboBox>(alarms, "cmbTagList").SelectedItem = iAlarm == 1 ? "D0000(Level1)" : "D0002(Temp2)";
                        Get<ComboBox>(alarms, "cmbConditionalOpr").SelectedIndex = iAlarm == 1 ? 1 : 0;
                        type(alarms, iAlarm == 1 ? "100" : "10");
                        Run(alarms, "btnAssign_Click");
                    }
                });
                // Reads alarm 1's constant from the project list at each call, so each entry shows
                // the value stored at that moment.
                System.Func<int> constant = () => main.ProjectAlarms.Find(a => a.AlarmNumber == 1).CondConstantValue;
                // Zero when no log file exists yet, which also matches a missing file afterwards.
                long lLogged = File.Exists(log) ? new FileInfo(log).Length : 0;
                var shown = new System.Collections.Generic.List<string>();
                // After reopen: alarm 1 accepted as it is, with only its text changed, with 120 retyped; then, after
                // another reopen, 55 typed for a new alarm 3 and alarm 1 accepted, and alarm 3 typed as 70000 and assigned.
                for (int iPass = 0; iPass < 2; iPass++)
                {
                    Assert.True(main.SaveProject(false));
                    Menu(main, "CloseProject", f => { }, DialogResult.No);
                    Assert.True(main.OpenProject(file));
                    // In pass 1 the constant is read straight after reopening, before the panel
                    // opens, so it is the value the file kept.
                    if (iPass == 1)
                        shown.Add(constant().ToString());
                    shown.AddRange(Item(main, "Alarms>Alarms", f =>
                    {
                        var alarms = (UCNewAlarm)f.Controls[0];
                        var grid = Get<DataGridView>(alarms, "dgAlarmsInfo");
                        if (iPass == 1)
                        {
                            // Alarm 3 is picked and 55 typed for it, but then row 1 is entered, so
                            // the accept applies to alarm 1 with the box's value from before the
                            // row change.
                            Get<ComboBox>(alarms, "cmbAlarmNo").SelectedIndex = 3;
                            type(alarms, "55");
                            grid.CurrentCell = grid[1, 1];
                            shown.AddRange(Run(alarms, "btnAccept_Click"));
                            shown.Add(constant().ToString());
                            Get<ComboBox>(alarms, "cmbAlarmNo").SelectedIndex = 3;
                            // Both tags are 2 bytes wide, and 70000 is above 65535, the largest
                            // unsigned 16-bit value, so any tag left selected gives the range
                            // error.
                            type(alarms, "70000");
                            shown.AddRange(Run(alarms, "btnAssign_Click"));
                            // Ends the callback so that pass 1 skips pass 0's three accepts.
                            return;
                        }
                        grid.CurrentCell = grid[1, 1];
                        foreach (string strStep in new[] { "", "text", "120" })
                        {
                            if (strStep == "text")
                                Get<TextBox>(alarms, "txtAlarmText").Text = "Level high";
                            if (strStep == "120")
                                type(alarms, "120");
                            shown.AddRange(Run(alarms, "btnAccept_Click"));
                            shown.Add(constant().ToString());
                        }
                    }));
                }
                // (the panel's host form, which the answering of the message box closes, is no message)
                Assert.Equal(new[] { "100", "100", "120", "120", "120", "Error: The constant is out of the range of the tag." }, shown.FindAll(s => !s.StartsWith("Form:")));
                // Refusing 70000, like every other step, must write nothing to the exception log.
                Assert.Equal(lLogged, File.Exists(log) ? new FileInfo(log).Length : 0);
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            File.Delete(file);
        }

        /// <summary>
        /// Builds two PLC nodes with the same register addresses and three alarms that compare
        /// Level with a tag on the same node, then checks the compare tag box and the condition
        /// text in the reopened panel and again after a save and reopen.
        /// </summary>
        [Fact]
        public void AnAlarmComparedWithATagOfANodeKeepsThatTagAfterTheProjectIsOpenedAgain()
        {
            InProgramFolder(545);
            // The project id the tags and alarms of this test are kept under.
            CommonConstants.SelectedProjectID = 5451;
            string file = Path.Combine(Path.GetTempPath(), "comparetag_" + System.Guid.NewGuid().ToString("N") + CommonConstants.ProjectExtension);
            using (var main = new PrizmMDI { ProjectFileName = file, ProjectName = "Compare" })
            {
                Call(main, "LoadProtocolInformation");
                Item(main, "Project>Project configuration", f =>
                {
                    Get<RadioButton>(f, "rbtnProjectConfig_256Alarms").Checked = true;
                    Click(f, "btnOk_Click");
                });
                // Two PLC nodes on COM1 (Add node (protocol file), addresses 1 and 2), each with D0001 to D0003 from Add tag.
                foreach (int iNode in new[] { 1, 2 })
                {
                    // The item's callback is called for each form the command raises: the port
                    // settings form is closed with OK, and the node form gets type PLC, a name and
                    // an address equal to the node number.
                    Item(main, "Nodes>Add node (protocol", f =>
                    {
                        if (f is CommSettings)
                            f.DialogResult = DialogResult.OK;
                        else
                        {
                            Get<RadioButton>(f, "rbtnAddNode_PLC").Checked = true;
                            Get<TextBox>(f, "tbxAddNode_Name").Text = "PLC" + iNode;
                            Get<TextBox>(f, "tbxAddNode_Addr").Text = iNode.ToString();
                            Run(f, "btnAddNode_Ok_Click");
                        }
                    });
                    // One tag per name on each node: the name's position plus one is the register,
                    // so Level is D0001, Setpoint D0002 and Limit D0003 on both nodes; on node 2
                    // the names end in "2".
                    foreach (string strName in new[] { "Level", "Setpoint", "Limit" })
                        Assert.Empty(Item(main, "Tags>Add tag", f =>
                        {
                            // In this box the node's index is its number, so index 1 is PLC1 and 2
                            // is PLC2.
                            Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex = iNode;
                            Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "Data Registers";
                            Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = System.Array.IndexOf(new[] { "Level", "Setpoint", "Limit" }, strName) + 1;
                            Get<TextBox>(f, "tbxAddTag_TagName").Text = strName + (iNode == 1 ? "" : "2");
                            Click(f, "btnAddTag_Ok_Click");
                        }));
                }
                // Alarm 1: Level > tag Limit, alarm 2: Level < tag Setpoint, alarm 3: Level2 > tag Limit2 (the second node's).
                Item(main, "Alarms>Alarms", f =>
                {
                    var alarms = (UCNewAlarm)f.Controls[0];
                    foreach (string strTag in new[] { "D0003(Limit)", "D0002(Setpoint)", "D0003(Limit2)" })
                    {
                        // Maps the compare tag to its alarm: Limit to 1, Setpoint to 2, Limit2 to
                        // 3.
                        Get<ComboBox>(alarms, "cmbAlarmNo").SelectedIndex = strTag == "D0003(Limit)" ? 1 : strTag == "D0002(Setpoint)" ? 2 : 3;
                        // Only alarm 3 watches the second node's Level2; its compare tag has the
                        // same address, D0003, as node 1's Limit.
                        Get<ComboBox>(alarms, "cmbTagList").SelectedItem = strTag == "D0003(Limit2)" ? "D0001(Level2)" : "D0001(Level)";
                        // Index 0 (less than) for the Setpoint alarm, index 1 (greater than) for
                        // the two Limit alarms.
                        Get<ComboBox>(alarms, "cmbConditionalOpr").SelectedIndex = strTag == "D0002(Setpoint)" ? 0 : 1;
                        Get<RadioButton>(alarms, "rbtnComparewithTag").Checked = true;
                        Get<ComboBox>(alarms, "cmbComparewithTag").SelectedItem = strTag;
                        Run(alarms, "btnAssign_Click");
                    }
                });
                // Alarms opened again, and after save and reopen: each alarm's compare-with-tag box and condition.
                for (int iPass = 0; iPass < 2; iPass++)
                {
                    var shown = new System.Collections.Generic.List<object>();
                    Item(main, "Alarms>Alarms", f =>
                    {
                        var alarms = (UCNewAlarm)f.Controls[0];
                        foreach (int iAlarm in new[] { 1, 2, 3 })
                        {
                            // Choosing the number in the alarm box loads that alarm's compare tag
                            // into the panel's box.
                            Get<ComboBox>(alarms, "cmbAlarmNo").SelectedIndex = iAlarm;
                            shown.Add(Get<ComboBox>(alarms, "cmbComparewithTag").Text);
                            shown.Add(Get<DataGridView>(alarms, "dgAlarmsInfo").Rows[iAlarm].Cells[3].Value);
                        }
                    });
                    // Alarm 3 must show D0003(Limit2) and not node 1's Limit at the same address.
                    // The two condition texts are the panel's literal forms: "TagD0003 value" for
                    // greater than, "Tag D0002 Value" for less than.
                    Assert.Equal(new object[] { "D0003(Limit)", "Tag D0001 value is > TagD0003 value", "D0002(Setpoint)", "Tag D0001 value is < Tag D0002 Value", "D0003(Limit2)", "Tag D0001 value is > TagD0003 value" }, shown);
                    Assert.True(main.SaveProject(false));
                    Menu(main, "CloseProject", f => { }, DialogResult.No);
                    Assert.True(main.OpenProject(file));
                }
                // Closes the project reopened by the last pass.
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            File.Delete(file);
        }

        /// <summary>
        /// Sets Acknowledge all after word 0 is assigned, picks Y005 as the acknowledge-all tag,
        /// checks that Set Parameters opens the parameters form and that the tag survives a reopen,
        /// then switches to Acknowledge selected and back, reopening each time.
        /// </summary>
        [Fact]
        public void AcknowledgeAllSetAfterTheAlarmsExistKeepsItsTagAfterReopenAndSetParametersOpensAndSelectedAgainUndoesIt()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 5452;
            string file = Path.Combine(Path.GetTempPath(), "ackall_" + System.Guid.NewGuid().ToString("N") + CommonConstants.ProjectExtension);
            using (var main = new PrizmMDI { ProjectFileName = file, ProjectName = "AckAll" })
            {
                Call(main, "LoadProtocolInformation");
                // A bit tag: Y005 with zero bytes. Its returned id is what every alarm's
                // AutoAckTagId must hold at 367.
                int iAck = ProjectTagInformation.AddTag(5452, new CommonConstants.Prizm3TagStructure { _TagAddress = "Y005", _TagName = "AckAll", _NoOfBytes = 0 });
                // Word 0 assigned with acknowledge per alarm; then Project configuration, Acknowledge all, OK.
                Item(main, "Alarms>Alarms", f =>
                {
                    var alarms = (UCNewAlarm)f.Controls[0];
                    // Assigns word 0 to the first tag so that alarms exist before the acknowledge
                    // mode changes.
                    Get<ComboBox>(alarms, "cmbTagList").SelectedIndex = 0;
                    Run(alarms, "btnAssign_Click");
                });
                Item(main, "Project>Project configuration", f =>
                {
                    Get<RadioButton>(f, "rbtnAutoAckAll").Checked = true;
                    Click(f, "btnOk_Click");
                });
                // Alarms: Y005 to acknowledge all, alarm 1 accepted; Set Parameters opens the alarm parameters.
                string parameters = null;
                // The callback also receives the parameters form that Set Parameters opens; its
                // title is recorded and the panel code is not run for it.
                Item(main, "Alarms>Alarms", f =>
                {
                    if (f is AlarmParameters)
                    {
                        parameters = f.Text;
                        return;
                    }
                    var alarms = (UCNewAlarm)f.Controls[0];
                    var all = Get<ComboBox>(alarms, "cmbAckAllAlarmOnTag");
                    // FindString returns the first entry that starts with "Y005", since the
                    // entries carry the name after the address.
                    all.SelectedIndex = all.FindString("Y005");
                    Get<DataGridView>(alarms, "dgAlarmsInfo").CurrentCell = Get<DataGridView>(alarms, "dgAlarmsInfo")[1, 1];
                    Run(alarms, "btnAccept_Click");
                    // Clicked only when enabled; otherwise the parameters form never opens and the
                    // title check at 358 fails.
                    if (Get<Button>(alarms, "btnUCNewAlarm_SetParameters").Enabled)
                        Call(alarms, "btnUCNewAlarm_SetParameters_Click_1", alarms, System.EventArgs.Empty);
                });
                Assert.Equal("Alarm Parameters", parameters);
                Assert.True(main.SaveProject(false));
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.True(main.OpenProject(file));

                // After reopen the panel shows Y005, and the alarms keep it.
                string shown = null;
                Item(main, "Alarms>Alarms", f => shown = Get<ComboBox>((UCNewAlarm)f.Controls[0], "cmbAckAllAlarmOnTag").Text);
                Assert.StartsWith("Y005", shown);
                // Every alarm, not only the accepted alarm 1, must point at Y005.
                Assert.All(main.ProjectAlarms, a => Assert.Equal(iAck, a.AutoAckTagId));

                // Acknowledge selected chosen again leaves the alarms without acknowledge-all (grid "No"); Acknowledge
                // all again gives them Y005 again; each also after reopen.
                foreach (bool blAll in new[] { false, true })
                {
                    Item(main, "Project>Project configuration", f =>
                    {
                        Get<RadioButton>(f, blAll ? "rbtnAutoAckAll" : "rbtnAutoAckSelectable").Checked = true;
                        Click(f, "btnOk_Click");
                    });
                    Assert.True(main.SaveProject(false));
                    Menu(main, "CloseProject", f => { }, DialogResult.No);
                    Assert.True(main.OpenProject(file));
                    // Row 1's acknowledge-all cell and the panel's acknowledge-all tag box, joined
                    // by a space.
                    Item(main, "Alarms>Alarms", f => shown = Get<DataGridView>((UCNewAlarm)f.Controls[0], "dgAlarmsInfo").Rows[1].Cells["AutoAcknowledgeTag"].Value + " " + Get<ComboBox>((UCNewAlarm)f.Controls[0], "cmbAckAllAlarmOnTag").Text);
                    // With Acknowledge selected the cell is "No" and the box text is left
                    // unchecked after the space.
                    Assert.StartsWith(blAll ? "Yes Y005" : "No ", shown);
                    // Traced with 631: AutoAck 0 belongs to Acknowledge all, 1 to per-alarm
                    // acknowledge with a tag, and 2 to none, which is what every alarm falls back
                    // to here.
                    Assert.All(main.ProjectAlarms, a => Assert.Equal(blAll ? 0 : 2, a.AutoAck));
                }
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            File.Delete(file);
        }

        /// <summary>
        /// Checks that a fresh project's alarm scan time is within 1 to 60, that leaving the box
        /// with text outside that range is refused with a message, and that 7 is stored.
        /// </summary>
        [Fact]
        public void TheAlarmScanTimeOutsideItsRangeIsRefusedAndANewProjectsLiesInIt()
        {
            InProgramFolder(545);
            using (var main = new PrizmMDI())
            {
                Call(main, "LoadProtocolInformation");
                // The range is inclusive, so 1 and 60 both pass.
                Assert.InRange(((CommonConstants.AlarmConfigInfo)Call(main, "ProjectAlarmConfig")).almScanTime, 1, 60);
                // Project configuration, Alarm page: each time typed and the box left, then OK.
                var refused = new System.Collections.Generic.List<bool>();
                var messages = Item(main, "Project>Project configuration", f =>
                {
                    var box = Get<TextBox>(f, "tbxAlarmScanTime");
                    // "abc" is not a number, 0 is below the range, 99 is above it, and 7 is
                    // inside.
                    foreach (string strTime in new[] { "abc", "0", "99", "7" })
                    {
                        box.Text = strTime;
                        var e = new System.ComponentModel.CancelEventArgs();
                        // OnValidating is raised directly with a new CancelEventArgs; Cancel set
                        // to true is how the box refuses the value.
                        Call(box, "OnValidating", e);
                        refused.Add(e.Cancel);
                    }
                    Click(f, "btnOk_Click");
                });
                Assert.Equal(new[] { true, true, true, false }, refused);
                // One message for each of the three refused values and none for 7 or for OK.
                Assert.Equal(new[] { ": Range is 1-60 Milliseconds", ": Range is 1-60 Milliseconds", ": Range is 1-60 Milliseconds" }, messages);
                // The last value typed, 7, is the one OK stores.
                Assert.Equal(7, ((CommonConstants.AlarmConfigInfo)Call(main, "ProjectAlarmConfig")).almScanTime);
            }
        }

        /// <summary>
        /// Types "abc" as the scan time and clicks Cancel; the form must close and the stored time
        /// must stay as it was.
        /// </summary>
        [Fact]
        public void CancelClosesTheProjectConfigurationWithAWrongScanTimeAndKeepsTheOldOne()
        {
            InProgramFolder(545);
            using (var main = new PrizmMDI())
            {
                Call(main, "LoadProtocolInformation");
                int iBefore = ((CommonConstants.AlarmConfigInfo)Call(main, "ProjectAlarmConfig")).almScanTime;
                // "abc" typed in the scan time box, then Cancel clicked (the focus moves to it first).
                bool blClosed = false;
                Assert.Empty(Item(main, "Project>Project configuration", f =>
                {
                    // Activates the form so that the focus calls below take effect.
                    f.Activate();
                    var box = Get<TextBox>(f, "tbxAlarmScanTime");
                    // The alarm tab is selected first so that the scan time box can take the
                    // focus.
                    Get<TabControl>(f, "tbcntrlProjectConfig").SelectedTab = Get<TabPage>(f, "tbpgAlarm");
                    box.Focus();
                    box.Text = "abc";
                    var cancel = Get<Button>(f, "btnCancel");
                    // Cancel is clicked only once it holds the focus, as a mouse click would give
                    // it. If leaving the box with "abc" kept the focus there, no click happens and
                    // blClosed stays false.
                    cancel.Focus();
                    if (cancel.Focused)
                        cancel.PerformClick();
                    blClosed = !f.Visible;
                    // A valid time is put back into the box once the closed state has been
                    // recorded.
                    box.Text = "7";
                }));
                Assert.True(blClosed);
                // The time read before the form opened must be unchanged after Cancel.
                Assert.Equal(iBefore, ((CommonConstants.AlarmConfigInfo)Call(main, "ProjectAlarmConfig")).almScanTime);
            }
        }

        /// <summary>
        /// Sets the alarm printer to LPT1 with OK, then changes the port, gap and fields and
        /// presses Cancel; the settings must read as before, both in memory and in the reopened
        /// file.
        /// </summary>
        [Fact]
        public void TheAlarmPrintersCancelLeavesItsSettingsAsTheyWereAlsoInTheSavedFile()
        {
            InProgramFolder(545);
            string file = Path.Combine(Path.GetTempPath(), "almprinter_" + System.Guid.NewGuid().ToString("N") + CommonConstants.ProjectExtension);
            using (var main = new PrizmMDI { ProjectFileName = file, ProjectName = "Printer" })
            {
                // Opens the printer form and returns LPT1, USB, the gap and the count of selected
                // fields, joined by spaces.
                System.Func<string> shown = () =>
                {
                    string strShown = null;
                    Item(main, "Alarms>Setup alarms printer", f => strShown = Get<RadioButton>(f, "rbtnAlarmsPrinter_LPT1").Checked + " " + Get<RadioButton>(f, "rbtnAlarmsPrinter_USB").Checked + " " + Get<NumericUpDown>(f, "nbtnAlarmsPrinter_Gap").Value + " " + Get<ListBox>(f, "lbxAlarmsPrinter_Selected").Items.Count);
                    return strShown;
                };
                // LPT1, OK.
                Item(main, "Alarms>Setup alarms printer", f =>
                {
                    Get<RadioButton>(f, "rbtnAlarmsPrinter_LPT1").Checked = true;
                    Get<Button>(f, "btnAlarmsPrinter_OK").PerformClick();
                });
                string before = shown();
                // LPT1 on, USB off, gap 0 and no selected fields.
                Assert.Equal("True False 0 0", before);
                // USB, gap 5 and a field added, then Cancel.
                Item(main, "Alarms>Setup alarms printer", f =>
                {
                    Get<RadioButton>(f, "rbtnAlarmsPrinter_USB").Checked = true;
                    Get<NumericUpDown>(f, "nbtnAlarmsPrinter_Gap").Value = 5;
                    // Moves the first available field into the selected list, so that Cancel has
                    // three changes to drop.
                    Get<ListBox>(f, "lbxAlarmsPrinter_From").SelectedIndex = 0;
                    Click(f, "btnAlarmsPrinter_Select_Click");
                    Click(f, "btnAlarmsPrinter_Cancel_Click");
                });
                Assert.Equal(before, shown());
                Assert.True(main.SaveProject(false));
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.True(main.OpenProject(file));
                // Read again after the reopen, so the file also kept the LPT1 settings.
                Assert.Equal(before, shown());
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            File.Delete(file);
        }

        /// <summary>
        /// Exports one alarm, appends a line that is not a number and imports the file again; the
        /// alarm must come back whole and the bad line must be logged by its line number.
        /// </summary>
        [Fact]
        public void ExportedAlarmsComeBackOnImportAndLinesThatCannotBeReadAreLogged()
        {
            InProgramFolder(545);
            using (var main = new PrizmMDI())
            {
                // The text holds a comma and quotes, so the export has to quote and escape it for
                // the import to read it back as one field.
                main.ProjectAlarms.Add(new CommonConstants.AlarmInfo { AlarmNumber = 3, TagId = 1, Severity = 2, NoOfLanguges = 1, LanguageIndex = new byte[1], AlarmText = new[] { "Pump, \"dry\"" } });
                string strFile = Path.GetTempFileName();
                Call(main, "ExportAlarms", strFile);
                // Emptied so that anything present afterwards comes from the import.
                main.ProjectAlarms.Clear();
                File.AppendAllText(strFile, "\"not a number\"\n");
                Call(main, "ImportAlarms", strFile);

                // Single: the unreadable line adds no alarm.
                var alarm = Assert.Single(main.ProjectAlarms);
                Assert.Equal(new object[] { 3, 1, 2, "Pump, \"dry\"" }, new object[] { (int)alarm.AlarmNumber, alarm.TagId, alarm.Severity, alarm.AlarmText[0] });
                Assert.StartsWith("Line 3:", File.ReadAllText(CommonConstants.strImportAlarmLogErrFile));
                File.Delete(strFile);
            }
        }

        /// <summary>
        /// Exports alarms from one project and imports them into projects whose tags have the same
        /// names at other registers; alarms must end up on the target project's tags, and an alarm
        /// whose tag the project lacks must be logged.
        /// </summary>
        [Fact]
        public void ImportedAlarmsAreOnTheProjectsTagsOfTheirNamesAndOneWhoseTagTheProjectLacksIsLogged()
        {
            InProgramFolder(545);
            using (var main = new PrizmMDI())
            {
                // A PLC node (COM1, address 1); each project's tags on it, registers D0001 up in this order, and the bit Ack.
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "PLC1", _strModel = "", _iNodeId = 1, _btPort = 1, _usAddress = 1 });
                // Looks up a tag's id in a project's tag list by its name.
                System.Func<int, string, int> tagOf = (iProject, strName) => ProjectTagInformation.GetTagInformation(iProject, true, true).Find(t => t._TagName == strName)._TagTagID;
                int iProject = 9300;
                // Projects 9301 to 9303, each with its names numbered from D0001 and Ack appended
                // last. In 9302 Level1 is D0004 and Limit D0005 rather than D0001 and D0003; 9303
                // has no Temp2.
                foreach (string strTags in new[] { "Level1 Temp2 Limit", "U8Both U8Ext Temp2 Level1 Limit", "Limit Level1" })
                {
                    // Pre-increment, so the first project is 9301.
                    CommonConstants.SelectedProjectID = ++iProject;
                    int iRegister = 0;
                    foreach (string strName in (strTags + " Ack").Split(' '))
                        ProjectTagInformation.AddTag(iProject, new CommonConstants.Prizm3TagStructure { _TagName = strName, _NodeID = 1, _TagValue = ++iRegister, _TagAddress = "D000" + iRegister, _NoOfBytes = (byte)(strName == "Ack" ? 0 : 2) });
                }
                // Project 9301: alarm 1 Level1 > tag Limit, acknowledged by Ack; alarm 2 Temp2 < 10; exported.
                CommonConstants.SelectedProjectID = 9301;
                var tags = new TagManager();
                // Alarm 1 compares with a tag (CompareWith 1) given by Limit's address bytes and
                // is acknowledged by Ack (AutoAck 1).
                main.ProjectAlarms.Add(new CommonConstants.AlarmInfo { AlarmNumber = 1, TagId = tagOf(9301, "Level1"), CompareWith = 1, DirectAddressTag = tags.GetTagDirectAddressBytes(tagOf(9301, "Limit"), 1, 1, 1), AutoAck = 1, AutoAckTagId = tagOf(9301, "Ack"), NoOfLanguges = 1, LanguageIndex = new byte[1], AlarmText = new[] { "Level high" } });
                // Alarm 2 compares with the constant 10 and has no acknowledge (AutoAck 2).
                main.ProjectAlarms.Add(new CommonConstants.AlarmInfo { AlarmNumber = 2, TagId = tagOf(9301, "Temp2"), CondConstantValue = 10, AutoAck = 2, NoOfLanguges = 1, LanguageIndex = new byte[1], AlarmText = new[] { "Temp low" } });
                string strFile = Path.GetTempFileName();
                Call(main, "ExportAlarms", strFile);
                // Imported into 9301 with alarm 2 deleted, into 9302 (other numbers), into 9303 (no Temp2).
                var shown = new System.Collections.Generic.List<string>();
                for (iProject = 9301; iProject <= 9303; iProject++)
                {
                    CommonConstants.SelectedProjectID = iProject;
                    // In 9301 only alarm 2 is removed, so the import must add it back without
                    // doubling alarm 1; for the other projects the list is emptied.
                    main.ProjectAlarms.RemoveAll(a => iProject == 9301 ? a.AlarmNumber == 2 : true);
                    Call(main, "ImportAlarms", strFile);
                    foreach (var alarm in main.ProjectAlarms)
                        shown.Add(iProject + " " + ProjectTagInformation.GetTagName(iProject, alarm.TagId) + " " + (alarm.CompareWith == 1 ? (alarm.DirectAddressTag[3] == tags.GetTagDirectAddressBytes(tagOf(iProject, "Limit"), 1, 1, 1)[3]) + " " + ProjectTagInformation.GetTagName(iProject, alarm.AutoAckTagId) : ""));
                }
                // Traced: 9301 and 9302 each get Level1, comparing with their own Limit and
                // acknowledged by Ack, plus Temp2; 9303 gets only Level1.
                Assert.Equal(new[] { "9301 Level1 True Ack", "9301 Temp2 ", "9302 Level1 True Ack", "9302 Temp2 ", "9303 Level1 True Ack" }, shown);
                Assert.Equal("Line 3: alarm 2: the project has no tag Temp2", File.ReadAllText(CommonConstants.strImportAlarmLogErrFile).Trim());
                File.Delete(strFile);
            }
        }

        /// <summary>
        /// Exports alarms set for per-alarm acknowledge and imports them through the panel's Import
        /// into projects of three acknowledge settings, checking the panel and the alarms after
        /// each reopen.
        /// </summary>
        [Fact]
        public void ImportedAlarmsFollowTheProjectsAcknowledgeModeInThePanelAndAfterReopen()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 5454;
            string file = Path.Combine(Path.GetTempPath(), "ackimport_" + System.Guid.NewGuid().ToString("N") + CommonConstants.ProjectExtension);
            // The CSV goes into a new folder of its own, which the file dialog is steered to
            // before the file is picked.
            string csv = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ackimport_" + System.Guid.NewGuid().ToString("N"))).FullName, "alarms.csv");
            string log = Path.Combine(System.Windows.Forms.Application.StartupPath, ExceptionLogger.LogFileName);
            long lLogged = File.Exists(log) ? new FileInfo(log).Length : 0;
            using (var main = new PrizmMDI { ProjectFileName = file, ProjectName = "AckImport" })
            {
                Call(main, "LoadProtocolInformation");
                int iLevel = ProjectTagInformation.AddTag(5454, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0000", _TagName = "Level1", _NoOfBytes = 2, _TagType = 1 });
                var bits = new System.Collections.Generic.Dictionary<string, int>();
                // Maps each bit tag's name to its id: Ack at Y001, AckAll at Y005 and Ack10 at
                // Y010.
                foreach (string strBit in new[] { "Y001 Ack", "Y005 AckAll", "Y010 Ack10" })
                    bits[strBit.Split(' ')[1]] = ProjectTagInformation.AddTag(5454, new CommonConstants.Prizm3TagStructure { _TagAddress = strBit.Split(' ')[0], _TagName = strBit.Split(' ')[1], _NoOfBytes = 0 });
                // Builds an assigned alarm on Level1 whose number is both its alarm and bit
                // number, with the given acknowledge mode and tag.
                System.Func<byte, int, int, CommonConstants.AlarmInfo> alarm = (uiNumber, iAutoAck, iAckTag) => new CommonConstants.AlarmInfo { AlarmNumber = uiNumber, BitAlarmNumber = uiNumber, TagId = iLevel, IsAlarmAssign = 1, AutoAck = iAutoAck, AutoAckTagId = iAckTag, NoOfLanguges = 1, LanguageIndex = new byte[1], AlarmText = new[] { "Alarm" + uiNumber } };
                // Exported from per-alarm acknowledge: alarm 1 acknowledged by Ack, alarm 2 without.
                main.ProjectAlarms.Add(alarm(1, 1, bits["Ack"]));
                main.ProjectAlarms.Add(alarm(2, 2, 0));
                Call(main, "ExportAlarms", csv);
                // Imported through the panel's Import into a project of Acknowledge all with Y005 chosen in the panel,
                // into one whose alarm 5 is acknowledged by Y010, and into one of Acknowledge selected; each reopened.
                var shown = new System.Collections.Generic.List<string>();
                foreach (string strCase in new[] { "AckAll", "Ack10", "selected" })
                {
                    main.ProjectAlarms.Clear();
                    // In the Ack10 case the project already holds alarm 5, acknowledged through
                    // Y010, before the import.
                    if (strCase == "Ack10")
                        main.ProjectAlarms.Add(alarm(5, 0, bits["Ack10"]));
                    Item(main, "Project>Project configuration", f =>
                    {
                        Get<RadioButton>(f, strCase == "selected" ? "rbtnAutoAckSelectable" : "rbtnAutoAckAll").Checked = true;
                        Click(f, "btnOk_Click");
                    });
                    Item(main, "Alarms>Alarms", f =>
                    {
                        // The file dialog opened by Import reaches this same callback and is told
                        // apart by its title.
                        if (f.Text == "Select a File")
                        {
                            // The file's folder is opened first, then the file picked: the dialog may show the
                            // folder it was last left in, or its Desktop, where Mono's dialog takes no full path.
                            // Before each click the dialog's own work (Mono's thumbnails of the pictures in the
                            // folder shown, which a click in the midst of hangs) is let run.
                            foreach (string strTyped in new[] { Path.GetDirectoryName(csv), csv })
                            {
                                // About half a second, 25 times 20 ms, of events processed before
                                // each typed entry.
                                for (int i = 0; i < 25; i++)
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                    System.Threading.Thread.Sleep(20);
                                }
                                // The editable drop-down is the dialog's name box; the folder and
                                // then the file path are typed there and Open is pressed.
                                foreach (Control c in f.Controls)
                                    if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                                        c.Text = strTyped;
                                foreach (Control c in f.Controls)
                                    if (c is Button && c.Text == "Open")
                                        ((Button)c).PerformClick();
                            }
                            return;
                        }
                        var alarms = (UCNewAlarm)f.Controls[0];
                        var all = Get<ComboBox>(alarms, "cmbAckAllAlarmOnTag");
                        // Only the AckAll case picks Y005; in the Ack10 case the box is left as
                        // the panel fills it.
                        if (strCase == "AckAll")
                            all.SelectedIndex = all.FindString("Y005");
                        // The Import handler opens the file dialog handled above.
                        Call(alarms, "btnPrizmMDI_ImportAlarm_Click", alarms, System.EventArgs.Empty);
                    });
                    Assert.True(main.SaveProject(false));
                    Menu(main, "CloseProject", f => { }, DialogResult.No);
                    Assert.True(main.OpenProject(file));
                    // The panel's acknowledge-all tag (shown in Acknowledge all only), each imported alarm's row entered
                    // (its Auto Ack cell, and its acknowledge tag box in Acknowledge selected); the alarms kept.
                    Item(main, "Alarms>Alarms", f =>
                    {
                        var alarms = (UCNewAlarm)f.Controls[0];
                        var grid = Get<DataGridView>(alarms, "dgAlarmsInfo");
                        // Starts with the case name and, except in Acknowledge selected, the
                        // acknowledge-all tag box.
                        string strShown = strCase + ":" + (strCase == "selected" ? "" : Get<ComboBox>(alarms, "cmbAckAllAlarmOnTag").Text);
                        foreach (int iAlarm in new[] { 1, 2 })
                        {
                            grid.CurrentCell = grid[1, iAlarm];
                            strShown += " " + grid.Rows[iAlarm].Cells["AutoAcknowledgeTag"].Value + (strCase == "selected" ? " " + Get<ComboBox>(alarms, "cmbAckTagList").Text : "");
                        }
                        shown.Add(strShown);
                    });
                    foreach (var objAlarm in main.ProjectAlarms)
                        shown.Add(objAlarm.AlarmNumber + " " + objAlarm.AutoAck + (objAlarm.AutoAck == 2 ? "" : " " + ProjectTagInformation.GetTagName(CommonConstants.SelectedProjectID, objAlarm.AutoAckTagId)));
                }
                // Traced: under Acknowledge all, imported alarms 1 and 2 drop their exported modes
                // for AutoAck 0 and the project's tag, Y005 or the Y010 of alarm 5. Under
                // Acknowledge selected they keep 1 with Ack and 2, and the panel shows Y001(Ack)
                // for alarm 1 and an empty box for alarm 2.
                Assert.Equal(new[] { "AckAll:Y005(AckAll) Yes Yes", "1 0 AckAll", "2 0 AckAll", "Ack10:Y010(Ack10) Yes Yes", "5 0 Ack10", "1 0 Ack10", "2 0 Ack10",
                    "selected: Yes Y001(Ack) No ", "1 1 Ack", "2 2" }, shown);
                // The whole import round must write nothing to the exception log.
                Assert.Equal(lLogged, File.Exists(log) ? new FileInfo(log).Length : 0);
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            File.Delete(file);
            // Recursive, so the folder is removed together with the CSV.
            Directory.Delete(Path.GetDirectoryName(csv), true);
        }

        /// <summary>
        /// Puts "J" into the first answer text of the alarm parameters, stores it with OK and
        /// checks both the window's array and the reopened grid.
        /// </summary>
        [Fact]
        public void AlarmAnswerTextsAreKeptAndShownAgain()
        {
            InProgramFolder(545);
            using (var main = new PrizmMDI())
            {
                Assert.Empty(Item(main, "Alarms>Alarm parameters", f =>
                {
                    // Row 0, cell 1 is the first answer text; its value is read back into
                    // AlarmTextY[0].
                    Get<DataGridView>(f, "dgAlarmParameters").Rows[0].Cells[1].Value = "J";
                    Click(f, "btnAlarmParameters_OK_Click_1");
                }));
                Assert.Equal("J", main.AlarmTextY[0]);
                object shown = null;
                Item(main, "Alarms>Alarm parameters", f => shown = Get<DataGridView>(f, "dgAlarmParameters").Rows[0].Cells[1].Value);
                Assert.Equal("J", shown);
            }
        }

        [Fact]
        public void TheAlarmsMenuOffersNoPrinterPortWhoseListsNothingInTheProjectKeeps()
        {
            // Its baud rate, data bits, parity and terminating character lists had no entries; the printer's
            // serial settings are its node's (Add node's Port Settings).
            InProgramFolder(545);
            // Item is expected to throw ArgumentException for this menu path, so the callback
            // never runs.
            using (var main = new PrizmMDI())
                Assert.Throws<System.ArgumentException>(() => Item(main, "Alarms>Printer port", f => { }));
        }

        // An assigned alarm compared with a constant is deleted also when its constant box was emptied first.
        [Fact]
        public void AnAlarmWhoseConstantBoxWasEmptiedIsDeleted()
        {
            // Unlike most tests here, this one makes no project file, so it has nothing to save or
            // delete.
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 5457;
            // Only a project name is set; the test checks the alarm list in memory.
            using (var main = new PrizmMDI { ProjectName = "Delete" })
            {
                Call(main, "LoadProtocolInformation");
                Item(main, "Project>Project configuration", f =>
                {
                    Get<RadioButton>(f, "rbtnProjectConfig_256Alarms").Checked = true;
                    Click(f, "btnOk_Click");
                });
                ProjectTagInformation.AddTag(5457, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0000", _TagName = "Level1", _NoOfBytes = 2, _TagType = 1 });
                // Alarm 1: Level1 > 100, assigned and accepted.
                Item(main, "Alarms>Alarms", f =>
                {
                    var alarms = (UCNewAlarm)f.Controls[0];
                    Get<ComboBox>(alarms, "cmbAlarmNo").SelectedIndex = 1;
                    Get<ComboBox>(alarms, "cmbTagList").SelectedItem = "D0000(Level1)";
                    Get<ComboBox>(alarms, "cmbConditionalOpr").SelectedIndex = 1;
                    // Typed key by key as at 173, so the handler sees each text before its key is
                    // added.
                    var box = Get<TextBox>(alarms, "txtCompareWithValue");
                    box.Text = "";
                    foreach (char c in "100")
                    {
                        Call(alarms, "txtCompareWithValue_KeyPress", box, new KeyPressEventArgs(c));
                        box.Text += c;
                    }
                    Run(alarms, "btnAssign_Click");
                });
                bool enabled = false;
                var shown = Item(main, "Alarms>Alarms", f =>
                {
                    var alarms = (UCNewAlarm)f.Controls[0];
                    var grid = Get<DataGridView>(alarms, "dgAlarmsInfo");
                    // Row 1 is accepted, then row 0 and row 1 are entered again, so the delete
                    // starts from a freshly loaded row.
                    grid.CurrentCell = grid[1, 1];
                    Run(alarms, "btnAccept_Click");
                    grid.CurrentCell = grid[1, 0];
                    grid.CurrentCell = grid[1, 1];
                    // Its row entered again, the box emptied, Delete, Yes.
                    enabled = Get<Button>(alarms, "btnDelete").Enabled;
                    Get<TextBox>(alarms, "txtCompareWithValue").Text = "";
                    // The Yes answers the delete confirmation; Item is given Yes as well, for any
                    // message that reaches it.
                    Run(alarms, "btnDelete_Click", DialogResult.Yes);
                }, DialogResult.Yes);
                Assert.True(enabled);
                // The entry stays in the list but IsAlarmAssign drops from 1 to 0.
                Assert.Equal(0, main.ProjectAlarms.Find(a => a.AlarmNumber == 1).IsAlarmAssign);
            }
        }
    }
}
