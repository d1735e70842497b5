/*
 * Exercises the internal and external data loggers through the main window's Data logger menus.
 * The tests set their private controls and run their handlers by name with the DialogDriver and
 * MainWindowDriver helpers. They then read what OK stored on PrizmMDI (LoggedTags,
 * ExternalLoggedTags, DataLoggerSettings) and what a logger newly built by the main window shows.
 * Each test points at the program folder, selects its own project ID and adds the tags it needs
 * through ProjectTagInformation. The callback given to Item acts on the form the menu opens, whose
 * first control is the logger. The list Item returns holds the messages shown, and some tests
 * assert on it.
 */
using System.Linq;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // The data loggers of the open project as the main window hosts them (Data logger>Data logger,
    // Data logger>External data logger): a group logging a tag, kept and shown again.
    public class DataLoggerTests
    {
        /// <summary>
        /// Adds a two-byte register tag of type 1 to the selected project and returns the ID AddTag
        /// gives it. Logged-tag lists are compared against that ID, so SelectedProjectID must be
        /// set first.
        /// </summary>
        static int AddRegister(string pstrAddress, string pstrName)
        {
            return ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = pstrAddress, _TagName = pstrName, _NoOfBytes = 2, _TagType = 1 });
        }

        /// <summary>
        /// Gives the logger one group and shows that group by running its click handler. It then
        /// selects the first entry of the defined-tag list and runs Add. The click comes before Add
        /// so the tag lands in group 1; with a single register D0000(Level0) the group logs D0000.
        /// </summary>
        static void AddGroupWithFirstTag(Control pLogger)
        {
            Get<NumericUpDown>(pLogger, "nudDataLogger_NoofGroups").Value = 1;
            Get<ListBox>(pLogger, "lbDataLogger_Groups").SelectedIndex = 0;
            Run(pLogger, "lbDataLogger_Groups_Click");
            Get<ListBox>(pLogger, "lbDataLogger_DefinedTags").SelectedIndex = 0;
            Run(pLogger, "btDataLogger_Add_Click");
        }

        /// <summary>
        /// Shows the logger, clicks group 1 and returns two strings: the number of groups and the
        /// first logged tag. With one group logging Level0 that gives {"1", "D0000(Level0)"}.
        /// </summary>
        static string[] ShownGroup(Control pLogger)
        {
            Show(pLogger);
            var groups = Get<ListBox>(pLogger, "lbDataLogger_Groups");
            groups.SelectedIndex = 0;
            Run(pLogger, "lbDataLogger_Groups_Click");
            var logged = Get<ListBox>(pLogger, "lbDataLogger_LogTags");
            // An empty string stands in when the group logs nothing, so the array comparison fails
            // instead of Items[0] throwing.
            string[] shown = { groups.Items.Count.ToString(), logged.Items.Count > 0 ? logged.Items[0].ToString() : "" };
            // Closes the form the logger was shown in, so it does not stay open after the check.
            pLogger.FindForm().Close();
            return shown;
        }

        [Fact]
        public void AGroupLoggingATagIsKeptAndShownAgain()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9121;
            int iTag = AddRegister("D0000", "Level0");
            using (var main = new PrizmMDI())
            {
                Item(main, "Data logger>Data logger", f =>
                {
                    // The form the menu opens hosts the logger as its first control.
                    var logger = (DataLogger)f.Controls[0];
                    AddGroupWithFirstTag(logger);
                    // Memory size index 1 is stored as byte 1 in DataLoggerSettings["MemorySize"],
                    // which the assertion below checks.
                    Get<ComboBox>(logger, "cbDataLogger_MemSize").SelectedIndex = 1;
                    Run(logger, "btDataLogger_Ok_Click");
                });
                // LoggedTags is keyed by group index, so group 1 is key 0, and it holds the IDs of
                // the tags that group logs.
                Assert.Equal(new[] { iTag }, main.LoggedTags[0]);
                Assert.Equal((byte)1, main.DataLoggerSettings["MemorySize"]);

                // NewDataLogger is the main window's private factory; the logger it builds must
                // show the stored group and memory size.
                var again = (DataLogger)Call(main, "NewDataLogger");
                Assert.Equal(new[] { "1", "D0000(Level0)" }, ShownGroup(again));
                Assert.Equal(1, Get<ComboBox>(again, "cbDataLogger_MemSize").SelectedIndex);
            }
        }

        [Fact]
        public void AFrequencyTagAndAnEndPrintTagAreKeptThroughOkAndReopening()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9124;
            // Three registers are needed so that the logged tag D0000, the end print tag D0001 and
            // the frequency tag D0002 are all different.
            AddRegister("D0000", "F8A");
            AddRegister("D0001", "F8B");
            int iTag = AddRegister("D0002", "F8C");
            using (var main = new PrizmMDI())
            {
                Item(main, "Data logger>Data logger", f =>
                {
                    var logger = (DataLogger)f.Controls[0];
                    AddGroupWithFirstTag(logger);
                    // Index 3 is the log mode in which the frequency tag box is used; the
                    // tag-delete test further down stores the same mode value 3 for that case.
                    Get<ComboBox>(logger, "cbDataLogger_LogMode").SelectedIndex = 3;
                    Get<ComboBox>(logger, "cbDataLogger_FrequencyTag").SelectedItem = "D0002(F8C)";
                    Get<ComboBox>(logger, "cbEnd_ss").SelectedItem = "D0001(F8B)";
                    Run(logger, "btDataLogger_Ok_Click");
                });
                // The frequency tag is stored as the tag's ID, not as the text shown in the box.
                Assert.Equal(iTag, main.DataLoggerSettings["FrequencyTag"]);

                var again = (DataLogger)Call(main, "NewDataLogger");
                // The reopened logger is shown before its boxes are read, as ShownGroup does.
                Show(again);
                Assert.Equal(new[] { "D0002(F8C)", "D0001(F8B)" }, new[] { Get<ComboBox>(again, "cbDataLogger_FrequencyTag").Text, Get<ComboBox>(again, "cbEnd_ss").Text });
                again.FindForm().Close();
            }
        }

        // A PLC's mode list (Power Up, Start Stop Time, Bit Task, Event Based): group 1 of two set to Event Based,
        // group 2 and group 1 clicked; either logger shows group 1 in Event Based, and the data logger's OK keeps it (3 on a PLC).
        [Fact]
        public void APLCGroupsEventBasedModeIsKeptThroughAGroupClick()
        {
            InProgramFolder(920);
            CommonConstants.SelectedProjectID = 9376;
            AddRegister("D0000", "L1");
            var shown = new System.Collections.Generic.List<string>();
            using (var main = new PrizmMDI())
            {
                // The same steps run in both loggers, and each one's shown mode is recorded.
                foreach (string strMenu in new[] { "Data logger>Data logger", "Data logger>External data logger" })
                    Item(main, strMenu, f =>
                    {
                        var logger = f.Controls[0];
                        AddGroupWithFirstTag(logger);
                        Get<ComboBox>(logger, "cbDataLogger_LogMode").SelectedItem = "Event Based";
                        // Raising the count to 2 and giving group 2 a tag leaves group 1 set to
                        // Event Based while another group is shown.
                        Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = 2;
                        Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 1;
                        Get<ListBox>(logger, "lbDataLogger_DefinedTags").SelectedIndex = 0;
                        Run(logger, "btDataLogger_Add_Click");
                        // Selecting group 1 again only sets SelectedIndex, without running the
                        // click handler; the mode box must still read Event Based.
                        Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 0;
                        shown.Add(Get<ComboBox>(logger, "cbDataLogger_LogMode").Text);
                        // Group 2 is shown when OK runs, so the stored mode of group 1 must come
                        // from that group's own settings and not from the box.
                        Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 1;
                        // Only the internal logger's OK is run; the stored value checked below is
                        // the data logger's.
                        if (logger is DataLogger)
                            Run(logger, "btDataLogger_Ok_Click");
                    });
                // Group 1's stored LoggerMode is read as a number, which gives the third expected
                // entry.
                shown.Add(((System.Collections.Generic.List<CommonConstants.LoggerGroupInfo>)main.DataLoggerSettings["GetLoggerGrpInfo"])[0].LoggerMode.ToString());
            }
            Assert.Equal(new[] { "Event Based", "Event Based", "3" }, shown);
        }

        [Fact]
        public void AnExternalGroupWritingAFileIsKeptAndShownAgain()
        {
            InProgramFolder(545);
            // Each test selects a project ID of its own, so the tags it adds meet no other test's
            // tags.
            CommonConstants.SelectedProjectID = 9122;
            int iTag = AddRegister("D0000", "Level0");
            using (var main = new PrizmMDI())
            {
                Item(main, "Data logger>External data logger", f =>
                {
                    var logger = (DataLoggerExternal)f.Controls[0];
                    AddGroupWithFirstTag(logger);
                    // The memory-used register and the clear and safe-remove bits are the unit's tags.
                    foreach (string strCombo in new[] { "cbMemoryUsedInKB", "cbDataLogClearBit", "cbDeviceSafeRemoveBit" })
                        Get<ComboBox>(logger, strCombo).SelectedIndex = 0;
                    // The group needs a file name for the external logger's OK to accept it; the
                    // missing-file-name test below shows the refusal.
                    Get<TextBox>(logger, "txtbxFileName").Text = "LOG1";
                    Run(logger, "btDataLogger_Ok_Click");
                });
                // The external logger keeps its tags in ExternalLoggedTags, keyed by group index
                // like LoggedTags.
                Assert.Equal(new[] { iTag }, main.ExternalLoggedTags[0]);

                var again = (DataLoggerExternal)Call(main, "NewDataLoggerExternal");
                Assert.Equal(new[] { "1", "D0000(Level0)" }, ShownGroup(again));
            }
        }

        // One of two groups without tags; OK warns of a group without tags.
        [Fact]
        public void TheExternalLoggersOkWarnsOfAGroupWithoutTags()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9129;
            AddRegister("D0000", "Level0");
            using (var main = new PrizmMDI())
            {
                var shown = Item(main, "Data logger>External data logger", f =>
                {
                    // Only group 1 gets a tag; raising the count to 2 on the next line adds an
                    // empty group 2.
                    AddGroupWithFirstTag(f.Controls[0]);
                    Get<NumericUpDown>(f.Controls[0], "nudDataLogger_NoofGroups").Value = 2;
                    // OK is invoked through Call with the form as sender, and the warning it shows
                    // is collected in the returned list.
                    Call(f.Controls[0], "btDataLogger_Ok_Click", f, System.EventArgs.Empty);
                });
                Assert.Contains("Warning: A group has no tags to log.", shown);
            }
        }

        // Four groups, each logging a tag, set to 1 group in one step (as typed); OK keeps group 1 alone.
        [Fact]
        public void LoweringTheExternalLoggerFromFourGroupsToOneKeepsGroupOne()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9130;
            int iTag = AddRegister("D0000", "L1");
            // Three more registers are added, named LD0001, LD0002 and LD0003, so that four groups
            // can each log a tag.
            foreach (string strAddress in new[] { "D0001", "D0002", "D0003" })
                AddRegister(strAddress, "L" + strAddress);
            using (var main = new PrizmMDI())
            {
                Item(main, "Data logger>External data logger", f =>
                {
                    var logger = f.Controls[0];
                    AddGroupWithFirstTag(logger);
                    Get<TextBox>(logger, "txtbxFileName").Text = "LOG1";
                    // For i = 1 to 3 the count is raised to i + 1, group index i (group i + 1) is
                    // clicked, and the first defined tag is added to it, giving four groups that
                    // each log a tag.
                    for (int i = 1; i < 4; i++)
                    {
                        Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = i + 1;
                        Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = i;
                        Run(logger, "lbDataLogger_Groups_Click");
                        Get<ListBox>(logger, "lbDataLogger_DefinedTags").SelectedIndex = 0;
                        Run(logger, "btDataLogger_Add_Click");
                    }
                    foreach (string strCombo in new[] { "cbMemoryUsedInKB", "cbDataLogClearBit", "cbDeviceSafeRemoveBit" })
                        Get<ComboBox>(logger, strCombo).SelectedIndex = 0;
                    // The count drops from 4 to 1 in one assignment, as a typed value would, and
                    // not step by step.
                    Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = 1;
                    Run(logger, "btDataLogger_Ok_Click");
                });
                // Single throws unless exactly one group remains, and that group must be group 1
                // logging L1.
                Assert.Equal(new[] { iTag }, main.ExternalLoggedTags.Values.Single());
            }
        }

        [Fact]
        public void ATagOnlyTheExternalLoggerLogsIsRefusedOnDelete()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9123;
            using (var main = new PrizmMDI())
            {
                // This tag carries the node name from the main window's private UnitNodeName, so
                // it is created after the main window.
                int iTag = ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0007", _TagName = "ExtLevel", _NoOfBytes = 2, _TagType = 1, _NodeName = Call(main, "UnitNodeName").ToString() });
                // The external logger's group 1 is set to log the tag directly, without opening
                // the logger.
                main.ExternalLoggedTags[0] = new System.Collections.Generic.List<int> { iTag };
                // Tag database: the tag's row selected, Delete, Yes.
                var shown = Item(main, "Tags>Tag database", f =>
                {
                    // The project holds only this tag, so the first row of the tag list is D0007.
                    Get<ListView>(f, "lvTagForm_TagList").Items[0].Selected = true;
                    Click(f, "TagFormDelete_Click");
                }, DialogResult.Yes);
                // Exactly one message is expected: the refusal naming D0007.
                Assert.Equal(new[] { "Tag in Use: D0007 is used in the project and is not deleted." }, shown);
                Assert.NotNull(ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, iTag));
            }
        }

        [Fact]
        public void TheDataLoggersFrequencyTagIsRefusedOnDelete()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9125;
            using (var main = new PrizmMDI())
            {
                int iTag = ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0008", _TagName = "Rate", _NoOfBytes = 2, _TagType = 1, _NodeName = Call(main, "UnitNodeName").ToString() });
                // Group 1 logs in Frequency Tag mode (3), where the frequency tag takes effect.
                main.DataLoggerSettings["GetLoggerGrpInfo"] = new System.Collections.Generic.List<CommonConstants.LoggerGroupInfo> { new CommonConstants.LoggerGroupInfo { LoggerMode = 3 } };
                // The stored frequency tag ID alone should make the tag count as used.
                main.DataLoggerSettings["FrequencyTag"] = iTag;
                var shown = Item(main, "Tags>Tag database", f =>
                {
                    Get<ListView>(f, "lvTagForm_TagList").Items[0].Selected = true;
                    Click(f, "TagFormDelete_Click");
                }, DialogResult.Yes);
                Assert.Equal(new[] { "Tag in Use: D0008 is used in the project and is not deleted." }, shown);
                Assert.NotNull(ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, iTag));
            }
        }

        [Fact]
        public void TheFirstTagTheDataLoggerFillsItsDisabledBoxesWithIsDeletedAfterOk()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9126;
            using (var main = new PrizmMDI())
            {
                string strNode = Call(main, "UnitNodeName").ToString();
                // D0000 is the first tag of the project, which the logger puts in its disabled
                // boxes.
                int iFirst = ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0000", _TagName = "First", _NoOfBytes = 2, _TagType = 1, _NodeName = strNode });
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0001", _TagName = "Logged", _NoOfBytes = 2, _TagType = 1, _NodeName = strNode });
                // Group 1 logs the second tag on power up; the frequency tag and print time tag boxes stay disabled.
                Item(main, "Data logger>Data logger", f =>
                {
                    var logger = (DataLogger)f.Controls[0];
                    Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = 1;
                    Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 0;
                    Run(logger, "lbDataLogger_Groups_Click");
                    // The logged tag is picked by its text, so the first tag D0000 is not logged
                    // by any group.
                    Get<ListBox>(logger, "lbDataLogger_DefinedTags").SelectedItem = "D0001(Logged)";
                    Run(logger, "btDataLogger_Add_Click");
                    Run(logger, "btDataLogger_Ok_Click");
                });
                var shown = Item(main, "Tags>Tag database", f =>
                {
                    Get<ListView>(f, "lvTagForm_TagList").Items[0].Selected = true;
                    Click(f, "TagFormDelete_Click");
                }, DialogResult.Yes);
                // Deleting D0000 must bring no in-use refusal, even though the logger's disabled
                // boxes showed it when OK ran.
                Assert.DoesNotContain("Tag in Use: D0000 is used in the project and is not deleted.", shown);
                // GetTag returns null for the deleted tag, which confirms the delete happened.
                Assert.Null(ProjectTagInformation.GetTag(CommonConstants.SelectedProjectID, iFirst));
            }
        }

        [Fact]
        public void TheExternalLoggersLoggingBitAndGroupControlBitShowLogYes()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9127;
            using (var main = new PrizmMDI())
            {
                string strNode = Call(main, "UnitNodeName").ToString();
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0000", _TagName = "Level", _NoOfBytes = 2, _TagType = 1, _NodeName = strNode });
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0001", _TagName = "Flow", _NoOfBytes = 2, _TagType = 1, _NodeName = strNode });
                // The bit tags have type 49 and no byte count, unlike the two-byte registers.
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "M0001", _TagName = "Trig", _TagType = 49, _NodeName = strNode });
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "M0002", _TagName = "Ctl", _TagType = 49, _NodeName = strNode });
                // Group 1 logs Level in Event Based mode with Trig as its logging bit; group 2 Flow in Bit Task mode with Ctl as its control bit.
                Item(main, "Data logger>External data logger", f =>
                {
                    var logger = (DataLoggerExternal)f.Controls[0];
                    AddGroupWithFirstTag(logger);
                    // The file name typed while group 1 is shown belongs to group 1; LOG2 below is
                    // typed while group 2 is shown.
                    Get<TextBox>(logger, "txtbxFileName").Text = "LOG1";
                    Get<ComboBox>(logger, "cbDataLogger_LogMode").SelectedItem = "Event Based";
                    Get<ComboBox>(logger, "cbDataLogger_LoggingBit").SelectedItem = "M0001 (Trig)";
                    Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = 2;
                    Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 1;
                    Run(logger, "lbDataLogger_Groups_Click");
                    Get<ListBox>(logger, "lbDataLogger_DefinedTags").SelectedItem = "D0001(Flow)";
                    Run(logger, "btDataLogger_Add_Click");
                    Get<ComboBox>(logger, "cbDataLogger_LogMode").SelectedItem = "Bit Task";
                    Get<ComboBox>(logger, "cbGroupControlBit").SelectedItem = "M0002 (Ctl)";
                    Get<TextBox>(logger, "txtbxFileName").Text = "LOG2";
                    Run(logger, "btDataLogger_Ok_Click");
                });
                var columns = new System.Collections.Generic.List<string>();
                // Collects each row's second and ninth columns, the tag name and the Yes expected
                // for every tag the external logger uses.
                Item(main, "Tags>Tag database", f =>
                {
                    foreach (ListViewItem item in Get<ListView>(f, "lvTagForm_TagList").Items)
                        columns.Add(item.SubItems[1].Text + " " + item.SubItems[8].Text);
                });
                // All four tags show Yes: the two logged registers, group 1's logging bit and
                // group 2's control bit.
                Assert.Equal(new[] { "Level Yes", "Flow Yes", "Trig Yes", "Ctl Yes" }, columns);
            }
        }

        [Fact]
        public void TheExternalLoggersBitsPickedBeforeAGroupClickAreKept()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9128;
            using (var main = new PrizmMDI())
            {
                string strNode = Call(main, "UnitNodeName").ToString();
                AddRegister("D0000", "Level");
                // Each string splits at its space into address and name; for example, "M0001 A"
                // gives tag A at M0001.
                foreach (string strBit in new[] { "M0001 A", "M0002 B", "M0003 C", "M0004 R" })
                    ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = strBit.Split(' ')[0], _TagName = strBit.Split(' ')[1], _TagType = 49, _NodeName = strNode });
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0009", _TagName = "M", _NoOfBytes = 2, _TagType = 1, _NodeName = strNode });
                // Clicks a group by index, running its click handler, and returns the text of the
                // group control bit box.
                System.Func<Control, int, string> group = (pLogger, piGroup) =>
                {
                    Get<ListBox>(pLogger, "lbDataLogger_Groups").SelectedIndex = piGroup;
                    Run(pLogger, "lbDataLogger_Groups_Click");
                    return Get<ComboBox>(pLogger, "cbGroupControlBit").Text;
                };
                // Three groups; A picked on group 2 and B on group 3 in Bit Task mode, then C, M and R; group 1, then group 2 clicked.
                Item(main, "Data logger>External data logger", f =>
                {
                    var logger = (DataLoggerExternal)f.Controls[0];
                    AddGroupWithFirstTag(logger);
                    Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = 3;
                    foreach (string strBit in new[] { "M0001 (A)", "M0002 (B)" })
                    {
                        // The fifth character of the bit text gives the group index: "M0001 (A)"
                        // has '1', so A goes to index 1 (group 2), and "M0002 (B)" goes to index 2
                        // (group 3).
                        group(logger, strBit[4] - '0');
                        Get<ComboBox>(logger, "cbDataLogger_LogMode").SelectedItem = "Bit Task";
                        Get<ComboBox>(logger, "cbGroupControlBit").SelectedItem = strBit;
                    }
                    // These three boxes are set while group 3 is shown; the reopened logger must
                    // still show them.
                    Get<ComboBox>(logger, "cbDataLogClearBit").SelectedItem = "M0003 (C)";
                    Get<ComboBox>(logger, "cbMemoryUsedInKB").SelectedItem = "D0009 (M)";
                    Get<ComboBox>(logger, "cbDeviceSafeRemoveBit").SelectedItem = "M0004 (R)";
                    // Group 1 is clicked and then group 2; group 2 must still show A, the bit
                    // picked before the clicks.
                    group(logger, 0);
                    Assert.Equal("M0001 (A)", group(logger, 1));
                    Get<TextBox>(logger, "txtbxFileName").Text = "LOG1";
                    Run(logger, "btDataLogger_Ok_Click");
                });

                var again = (DataLoggerExternal)Call(main, "NewDataLoggerExternal");
                Show(again);
                // In the reopened logger, groups 2 and 3 show their bits, and the clear bit,
                // memory-used register and safe-remove bit show what was picked.
                Assert.Equal(new[] { "M0001 (A)", "M0002 (B)", "M0003 (C)", "D0009 (M)", "M0004 (R)" }, new[] { group(again, 1), group(again, 2), Get<ComboBox>(again, "cbDataLogClearBit").Text, Get<ComboBox>(again, "cbMemoryUsedInKB").Text, Get<ComboBox>(again, "cbDeviceSafeRemoveBit").Text });
                again.FindForm().Close();
            }
        }

        // The data logger with one group, FIFO and 512 KB; Setup data logger shows them, and its OK with
        // two groups, Stop Logging and 256 KB is kept (and shown when it opens again).
        [Fact]
        public void SetupDataLoggerShowsTheLoggersSettingsAndKeepsWhatItsOkStores()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9131;
            AddRegister("D0000", "Level0");
            using (var main = new PrizmMDI())
            {
                Item(main, "Data logger>Data logger", f =>
                {
                    AddGroupWithFirstTag(f.Controls[0]);
                    // FIFO is checked and Stop Logging is cleared, so Setup data logger should
                    // first show True.
                    Get<RadioButton>(f.Controls[0], "rbDataLogger_Fifo").Checked = true;
                    Get<RadioButton>(f.Controls[0], "rbDataLogger_StopLog").Checked = false;
                    // Index 1 is shown as 512 KB and stored as byte 1; index 0, set below, is 256
                    // KB and byte 0.
                    Get<ComboBox>(f.Controls[0], "cbDataLogger_MemSize").SelectedIndex = 1;
                    Run(f.Controls[0], "btDataLogger_Ok_Click");
                });
                var shown = new System.Collections.Generic.List<string>();
                // The first pass records what the data logger's OK stored and then changes it; the
                // second pass records what the first pass's OK kept.
                for (int i = 0; i < 2; i++)
                    Item(main, "Data logger>Setup data logger", f =>
                    {
                        shown.Add(Get<NumericUpDown>(f, "nudSetupDL_NoOfGroups").Value + " " + Get<RadioButton>(f, "rbtnSetupDL_FIFO").Checked + " " + Get<ComboBox>(f, "cmbSetupDL_LoggedMemorySize").Text);
                        Get<NumericUpDown>(f, "nudSetupDL_NoOfGroups").Value = 2;
                        Get<RadioButton>(f, "rbtnSetupDL_StopLogging").Checked = true;
                        Get<ComboBox>(f, "cmbSetupDL_LoggedMemorySize").SelectedIndex = 0;
                        Click(f, "btnSetupDL_OK_Click");
                    });
                Assert.Equal(new[] { "1 True 512 KB", "2 False 256 KB" }, shown);
                // The stored group list has two entries, and MemoryFull and MemorySize are both
                // byte 0 after Stop Logging and 256 KB.
                Assert.Equal(new object[] { 2, (byte)0, (byte)0 }, new object[] { ((System.Collections.ICollection)main.DataLoggerSettings["GetLoggerGrpInfo"]).Count, main.DataLoggerSettings["MemoryFull"], main.DataLoggerSettings["MemorySize"] });
            }
        }

        // RegC moved Up above RegA in group 1, then group 2 and group 1 clicked; either logger shows RegC, RegA.
        [Fact]
        public void ATagOrderSetWithUpIsKeptThroughAGroupClick()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9371;
            AddRegister("D0000", "RegA");
            AddRegister("D0001", "RegC");
            var shown = new System.Collections.Generic.List<string>();
            using (var main = new PrizmMDI())
                foreach (string strMenu in new[] { "Data logger>Data logger", "Data logger>External data logger" })
                    Item(main, strMenu, f =>
                    {
                        var logger = f.Controls[0];
                        AddGroupWithFirstTag(logger);
                        // The second Add leaves the logged list as RegA, RegC, which the order
                        // asserted below implies.
                        Get<ListBox>(logger, "lbDataLogger_DefinedTags").SelectedIndex = 0;
                        Run(logger, "btDataLogger_Add_Click");
                        Get<ListBox>(logger, "lbDataLogger_LogTags").SelectedIndex = 1;
                        // Up on index 1 moves RegC above RegA.
                        Run(logger, "btnLoggedTgs_Up_Click");
                        Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = 2;
                        // Groups are switched by SelectedIndex alone, without running the click
                        // handler, and the order must survive that.
                        Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 1;
                        Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 0;
                        shown.AddRange(Get<ListBox>(logger, "lbDataLogger_LogTags").Items.Cast<object>().Select(o => o.ToString()));
                    });
            Assert.Equal(new[] { "D0001(RegC)", "D0000(RegA)", "D0001(RegC)", "D0000(RegA)" }, shown);
        }

        // Group 1 of two left without a file name while group 2 is shown; OK refuses it.
        [Fact]
        public void TheExternalLoggersOkRefusesAGroupWithoutAFileNameWhileAnotherIsShown()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9372;
            AddRegister("D0000", "L1");
            AddRegister("D0001", "L2");
            using (var main = new PrizmMDI())
            {
                var shown = Item(main, "Data logger>External data logger", f =>
                {
                    var logger = f.Controls[0];
                    // Group 1 gets a tag but never a file name.
                    AddGroupWithFirstTag(logger);
                    Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = 2;
                    // Group 2 is selected by SelectedIndex only, and its tag and file name LOG2
                    // are entered while it is shown.
                    Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 1;
                    Get<ListBox>(logger, "lbDataLogger_DefinedTags").SelectedIndex = 0;
                    Run(logger, "btDataLogger_Add_Click");
                    foreach (string strCombo in new[] { "cbMemoryUsedInKB", "cbDataLogClearBit", "cbDeviceSafeRemoveBit" })
                        Get<ComboBox>(logger, strCombo).SelectedIndex = 0;
                    Get<TextBox>(logger, "txtbxFileName").Text = "LOG2";
                    Call(logger, "btDataLogger_Ok_Click", f, System.EventArgs.Empty);
                });
                Assert.Contains("Error: Enter the file name of the group.", shown);
                // The refused OK stores no external logged tags.
                Assert.Empty(main.ExternalLoggedTags);
            }
        }

        // The Number of Groups typed 1 -> 4 -> 2 -> 4 in the Data logger (group 1 logging L1, group 4 L4),
        // then 1, 3 and 2 in Setup data logger; each count gives that many groups with their print properties and tags.
        [Fact]
        public void GroupCountsTypedUpAndDownGiveThatManyGroups()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9373;
            int iTag = AddRegister("D0000", "L1"), iTag4 = AddRegister("D0001", "L4");
            var counts = new System.Collections.Generic.List<string>();
            using (var main = new PrizmMDI())
            {
                // Formats a group list and a print property list as their two counts; for example,
                // "4 4" means four groups with four print entries.
                System.Func<System.Collections.IList, System.Collections.IList, string> count = (pGroups, pPrint) => pGroups.Count + " " + pPrint.Count;
                Item(main, "Data logger>Data logger", f =>
                {
                    var logger = (DataLogger)f.Controls[0];
                    AddGroupWithFirstTag(logger);
                    // The count is typed up to 4, down to 2 and up to 4 again, and both lists are
                    // recorded after each change.
                    foreach (int iGroups in new[] { 4, 2, 4 })
                    {
                        Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = iGroups;
                        counts.Add(count(logger.GetLoggerGrpInfo, logger.PrintPropInfo));
                    }
                    // Index 3 is group 4, which gets L4.
                    Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 3;
                    Run(logger, "lbDataLogger_Groups_Click");
                    Get<ListBox>(logger, "lbDataLogger_DefinedTags").SelectedItem = "D0001(L4)";
                    Run(logger, "btDataLogger_Add_Click");
                    Run(logger, "btDataLogger_Ok_Click");
                });
                // Adds "L4" only when group 4, key 3, logs exactly L4's ID.
                counts.Add(main.LoggedTags[3].Single() == iTag4 ? "L4" : "");
                // Setup data logger sets the count to 1, then 3, then 2, each through its own OK,
                // and the stored lists are counted after each.
                foreach (int iGroups in new[] { 1, 3, 2 })
                {
                    Item(main, "Data logger>Setup data logger", f =>
                    {
                        Get<NumericUpDown>(f, "nudSetupDL_NoOfGroups").Value = iGroups;
                        Click(f, "btnSetupDL_OK_Click");
                    });
                    counts.Add(count((System.Collections.IList)main.DataLoggerSettings["GetLoggerGrpInfo"], (System.Collections.IList)main.DataLoggerSettings["PrintPropInfo"]));
                }
                // Group 1 still logs L1 after the count went down to 1 and back up.
                Assert.Equal(new[] { iTag }, main.LoggedTags[0]);
                // The reopened logger shows the final two groups, and group 1 still logs
                // D0000(L1).
                Assert.Equal(new[] { "2", "D0000(L1)" }, ShownGroup((DataLogger)Call(main, "NewDataLogger")));
            }
            Assert.Equal(new[] { "4 4", "2 2", "4 4", "L4", "1 1", "3 3", "2 2" }, counts);
        }

        // The external logger's groups typed up by several (1 -> 4) and down again (-> 2) give that many groups.
        [Fact]
        public void ExternalGroupCountsTypedUpAndDownGiveThatManyGroups()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9374;
            AddRegister("D0000", "L1");
            var counts = new System.Collections.Generic.List<int>();
            using (var main = new PrizmMDI())
                Item(main, "Data logger>External data logger", f =>
                {
                    var logger = f.Controls[0];
                    AddGroupWithFirstTag(logger);
                    foreach (int iGroups in new[] { 4, 2 })
                    {
                        Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = iGroups;
                        // The external logger has no public group list, so its private _LogGrpinfo
                        // is counted.
                        counts.Add(Get<System.Collections.IList>(logger, "_LogGrpinfo").Count);
                    }
                });
            Assert.Equal(new[] { 4, 2 }, counts);
        }

        // Group 1 of either logger set to log every 15 s from 08:00 to 09:30, the Number of Groups raised
        // and lowered while it is shown; group 1 clicked again shows its own times.
        [Fact]
        public void AShownGroupsLogTimesAreKeptThroughAGroupCountChange()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9375;
            AddRegister("D0000", "L1");
            var shown = new System.Collections.Generic.List<string>();
            using (var main = new PrizmMDI())
                foreach (string strMenu in new[] { "Data logger>Data logger", "Data logger>External data logger" })
                    Item(main, strMenu, f =>
                    {
                        var logger = f.Controls[0];
                        AddGroupWithFirstTag(logger);
                        // The times are typed as text into the pickers of group 1, which is shown.
                        Get<DateTimePicker>(logger, "dtpDataLogger_LogEvery").Text = "00:00:15";
                        Get<DateTimePicker>(logger, "dtpDataLogger_LogStart").Text = "08:00:00";
                        Get<DateTimePicker>(logger, "dtpDataLogger_LogStop").Text = "09:30:00";
                        // The count is raised to 3 and then lowered to 2 while group 1 is shown,
                        // with group 1 reselected in between.
                        Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = 3;
                        Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 0;
                        Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = 2;
                        Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 0;
                        // Each picker's value is read as HH:mm:ss, to be compared with the typed
                        // times.
                        foreach (string strPicker in new[] { "dtpDataLogger_LogEvery", "dtpDataLogger_LogStart", "dtpDataLogger_LogStop" })
                            shown.Add(Get<DateTimePicker>(logger, strPicker).Value.ToString("HH:mm:ss"));
                    });
            Assert.Equal(new[] { "00:00:15", "08:00:00", "09:30:00", "00:00:15", "08:00:00", "09:30:00" }, shown);
        }

        // Two logged tags selected for delete, the first held back (a historical trend shows it): the other
        // is deleted, in either logger (each pass took the held-back tag again).
        [Fact]
        public void DeletingTwoLoggedTagsWhoseFirstIsHeldBackDeletesTheSecond()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9142;
            int iHeld = AddRegister("D0000", "Held");
            AddRegister("D0001", "L1");
            var shown = new System.Collections.Generic.List<string>();
            using (var main = new PrizmMDI())
                foreach (string strMenu in new[] { "Data logger>Data logger", "Data logger>External data logger" })
                    Item(main, strMenu, f =>
                    {
                        var logger = f.Controls[0];
                        // The historical-trend check is an event on each logger type, so the
                        // logger is cast to subscribe it. The handler answers true only for the
                        // held tag's ID.
                        if (logger is DataLogger)
                            ((DataLogger)logger)._isTagPresentInHistoricalTrend += piTagID => piTagID == iHeld;
                        else
                            ((DataLoggerExternal)logger)._isTagPresentInHistoricalTrend += piTagID => piTagID == iHeld;
                        Get<NumericUpDown>(logger, "nudDataLogger_NoofGroups").Value = 1;
                        Get<ListBox>(logger, "lbDataLogger_Groups").SelectedIndex = 0;
                        Run(logger, "lbDataLogger_Groups_Click");
                        var defined = Get<ListBox>(logger, "lbDataLogger_DefinedTags");
                        foreach (string strTag in new[] { "D0000(Held)", "D0001(L1)" })
                        {
                            // The selection is cleared first, so only strTag is selected when Add
                            // runs.
                            defined.ClearSelected();
                            defined.SelectedItem = strTag;
                            Run(logger, "btDataLogger_Add_Click");
                        }
                        var logged = Get<ListBox>(logger, "lbDataLogger_LogTags");
                        // Both logged tags are selected before Delete runs.
                        for (int i = 0; i < logged.Items.Count; i++)
                            logged.SetSelected(i, true);
                        Run(logger, "btDataLogger_Delete_Click");
                        // The tags left in the logged list are joined with commas; only the held
                        // tag should remain.
                        shown.Add(string.Join(",", logged.Items.Cast<object>()));
                    });
            // Each logger keeps D0000(Held) and deletes D0001(L1).
            Assert.Equal(new[] { "D0000(Held)", "D0000(Held)" }, shown);
        }
    }
}
