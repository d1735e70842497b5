/*
 * Checks the tag export dialog in two ways. Open builds an ExportTag on its own and wires its
 * events to handlers that return a fixed tag list and record each export. The other tests drive
 * the dialog through the main window's menus and then read the CSV files it writes back from the
 * working folder by their bare names. Some of those tests import the file into a second PrizmMDI
 * under another project ID. CommonConstants.SelectedProjectID is static, so each test sets it
 * before adding tags, nodes or alarms, and those calls go to the project it names.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // Tag export as the main window opens it (PrizmMDI.NewExportTag): the tags of the chosen nodes go to a CSV file.
    public class ExportTagTests
    {
        /// <summary>
        /// Returns a shown ExportTag whose tag source is three tags: 71 on Local, and 72 and 73 on
        /// Press. Every export the form raises is appended to pExports, so the caller can count and
        /// inspect the exports. The caller owns the form and disposes it.
        /// </summary>
        static ExportTag Open(List<CommonConstants.ExportTagInfo> pExports)
        {
            InProgramFolder();
            var frm = new ExportTag();
            // The order of this list is the order of clbNode, so item 0 is Local and item 1 is
            // Press in the tests below.
            frm.NodeList = new ArrayList { "Local", "Press" };
            // The file-path event gets an empty handler, so raising it has no effect.
            frm._exportFilePath += pstrFile => { };
            // An anonymous method with no parameter list converts to the event's delegate type
            // whatever its parameters are, so the arguments are ignored.
            frm._exportTagGetTagInformation += delegate
            {
                return new ArrayList
                {
                    new CommonConstants.Prizm3TagStructure { _TagTagID = 71, _TagName = "Count", _NodeName = "Local" },
                    new CommonConstants.Prizm3TagStructure { _TagTagID = 72, _TagName = "Speed", _NodeName = "Press" },
                    new CommonConstants.Prizm3TagStructure { _TagTagID = 73, _TagName = "Load", _NodeName = "Press" },
                };
            };
            // One list entry per raised export; an empty list means the export event never fired.
            frm._exportTagToFile += pInfo => pExports.Add(pInfo);
            Show(frm);
            return frm;
        }

        [Fact]
        public void TheTagsOfTheCheckedNodesGoToTheNamedFile()
        {
            var exports = new List<CommonConstants.ExportTagInfo>();
            using (var frm = Open(exports))
            {
                // The nodes start checked, so unchecking item 0 (Local) leaves only Press, and tag
                // 71 drops out.
                Get<CheckedListBox>(frm, "clbNode").SetItemChecked(0, false);
                // A bare name (a file of the working folder) gets the extension.
                Get<TextBox>(frm, "txtFile").Text = "Press tags";
                // A successful export leaves Run's returned collection empty, whereas
                // NoCheckedNodeExportsNothing gets exactly one entry back.
                Assert.Empty(Run(frm, "btnExport_Click"));

                var info = Assert.Single(exports);
                // "Press tags" has no folder and no extension, so ".csv" is appended to give
                // "Press tags.csv".
                Assert.Equal("Press tags.csv", info._FileName);
                // _TagId is copied into an ArrayList so that its boxed ints compare with the
                // object array. Here 72 and 73 are the Press tags, in the order the tag list gives
                // them.
                Assert.Equal(new object[] { 72, 73 }, new ArrayList(info._TagId).ToArray());
            }
        }

        [Fact]
        public void NoCheckedNodeExportsNothing()
        {
            var exports = new List<CommonConstants.ExportTagInfo>();
            using (var frm = Open(exports))
            {
                var nodes = Get<CheckedListBox>(frm, "clbNode");
                nodes.SetItemChecked(0, false);
                nodes.SetItemChecked(1, false);
                Get<TextBox>(frm, "txtFile").Text = "Press tags";

                // With every node unchecked, Run returns a single entry and the export event is
                // never raised.
                Assert.Single(Run(frm, "btnExport_Click"));
                Assert.Empty(exports);
            }
        }

        /// <summary>
        /// Opens Export tags twice on one main window. This checks that the node list is rebuilt
        /// from the project each time, without duplicates, and that All tags checks every node
        /// again.
        /// </summary>
        [Fact]
        public void ExportTagsOpenedAgainListsTheProjectsNodesOnceAndAllTagsTakesThemAll()
        {
            InProgramFolder();
            // Disposing the main window at the end of the using block also releases any dialogs it
            // opened.
            using (var main = new PrizmMDI())
            {
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Press", _btPort = 1 });
                // A Selected tags export with Press unchecked, then All tags; a node added, then Export tags again.
                object[] all = null, listed = null;
                // The callback receives the opened dialog. Everything inside it happens during the
                // first opening.
                MainWindowDriver.Item(main, "Tags>Export tags", f =>
                {
                    // The list is sorted: "Press" comes before "Prizm 760" because 'e' < 'i', so
                    // index 0 is Press.
                    Get<CheckedListBox>(f, "clbNode").SetItemChecked(0, false);
                    Get<TextBox>(f, "txtFile").Text = "export_again";
                    MainWindowDriver.Click(f, "btnExport_Click");
                    Get<RadioButton>(f, "rdbAlltags").Checked = true;
                    // The checked items are read after All tags is chosen. The expected result has
                    // both nodes checked, although Press was unchecked before the export.
                    all = new ArrayList(Get<CheckedListBox>(f, "clbNode").CheckedItems).ToArray();
                });
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Mixer", _btPort = 1 });
                // This reads Items, not CheckedItems, after Mixer has been added to the project,
                // so the new node must appear in its sorted place.
                MainWindowDriver.Item(main, "Tags>Export tags", f => listed = new ArrayList(Get<CheckedListBox>(f, "clbNode").Items).ToArray());
                // Each node once (the list is sorted; Prizm 760 is the unit itself).
                Assert.Equal(new object[] { "Press", "Prizm 760" }, all);
                Assert.Equal(new object[] { "Mixer", "Press", "Prizm 760" }, listed);
                // Answers the close-project prompt with No.
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
        }

        [Fact]
        public void TheDefaultFiltersExportTheUsedUserTagsAndTheNodesOfTheCheckedNodesOnly()
        {
            // Each test below uses its own SelectedProjectID (7680, 7681, 7682, …), so tags and
            // nodes added in one do not appear in another.
            InProgramFolder(760);
            using (var main = new PrizmMDI())
            {
                CommonConstants.SelectedProjectID = 7680;
                foreach (string strNode in new[] { "PLC1", "PLC2" })
                    main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = strNode, _btPort = 1, _strPortName = "COM1", _strProtocol = "FlexiLogics", _strModel = "FL005" });
                // On PLC1 an alarm's tag and an unused one; PLC2 unchecked.
                int iFeed = ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "X020", _TagName = "Feed", _NodeName = "PLC1" });
                // Spare sits on PLC1 like Feed but has no alarm or other use, so the default
                // filters must leave it out.
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "X021", _TagName = "Spare", _NodeName = "PLC1" });
                // An alarm on Feed's tag ID is what makes Feed count as used.
                main.ProjectAlarms.Add(new CommonConstants.AlarmInfo { AlarmNumber = 1, TagId = iFeed, AlarmText = new[] { "Jam" } });
                Assert.Empty(MainWindowDriver.Item(main, "Tags>Export tags", f =>
                {
                    var nodes = Get<CheckedListBox>(f, "clbNode");
                    // The node is found by name with IndexOf, because the sorted list also holds
                    // the unit itself.
                    nodes.SetItemChecked(nodes.Items.IndexOf("PLC2"), false);
                    Get<TextBox>(f, "txtFile").Text = "Used tags";
                    MainWindowDriver.Click(f, "btnExport_Click");
                }));
                // The file is read back by its bare name plus ".csv" from the current folder.
                string strFile = System.IO.File.ReadAllText("Used tags.csv");
                // The commas around the name match Feed as a whole CSV field, not as part of
                // another value.
                Assert.Contains(",Feed,", strFile);
                Assert.DoesNotContain("Spare", strFile);
                // PLC2 is unchecked, so its name must not appear anywhere in the file, not even as
                // a node column.
                Assert.DoesNotContain("PLC2", strFile);
            }
        }

        [Fact]
        public void SystemTickedExportsTheUnitsSystemTagsAndUserDefinedOnlyNone()
        {
            InProgramFolder(760);
            using (var main = new PrizmMDI())
            {
                CommonConstants.SelectedProjectID = 7681;
                // Two exports into one project: first with the system, used and unused boxes
                // ticked, then with all three cleared. The user-defined unused box is ticked both
                // times.
                foreach (bool blSystem in new[] { true, false })
                    Assert.Empty(MainWindowDriver.Item(main, "Tags>Export tags", f =>
                    {
                        // A chained assignment, so all three boxes take the same value blSystem.
                        Get<CheckBox>(f, "chkSystem").Checked = Get<CheckBox>(f, "chkUsed").Checked = Get<CheckBox>(f, "chkUnused").Checked = blSystem;
                        Get<CheckBox>(f, "chkUserdefUnused").Checked = true;
                        // bool.ToString gives "True" or "False", so the two passes write "System
                        // tags True.csv" and "System tags False.csv".
                        Get<TextBox>(f, "txtFile").Text = "System tags " + blSystem;
                        MainWindowDriver.Click(f, "btnExport_Click");
                    }));
                Assert.Contains(",Language,", System.IO.File.ReadAllText("System tags True.csv"));
                // With the system boxes cleared, only user-defined tags could be exported. No tag
                // was added to project 7681, so Language must be absent.
                Assert.DoesNotContain(",Language,", System.IO.File.ReadAllText("System tags False.csv"));
            }
        }

        // A FlexiLogics node (COM2) and then an Omron Host Link node (COM1) added in one Add node dialog, exported and
        // imported into another project: each imported node has what Add node gave it, FlexiLogics its special data 20.
        [Fact]
        public void NodesExportedAndImportedIntoAnotherProjectHaveWhatAddNodeGaveThem()
        {
            // The nodes are added through the Add node dialog in one project and exported; the
            // file is imported into a second project, whose nodes are then compared with the
            // originals.
            InProgramFolder(760);
            List<CommonConstants.NodeInfo> added;
            string addedPorts;
            using (var main = new PrizmMDI())
            {
                CommonConstants.SelectedProjectID = 7683;
                // Each protocol's first model, through Add node; exported with no tag.
                MainWindowDriver.Item(main, "Nodes>Add node", f =>
                {
                    foreach (string[] node in new[] { new[] { "FlexiLogics", "Mixer" }, new[] { "Omron Host Link", "Press" } })
                    {
                        // The port combo index selects the port: Mixer takes index 1 and Press
                        // index 0.
                        Get<ComboBox>(f, "cmbAddNode_Port").SelectedIndex = node[1] == "Mixer" ? 1 : 0;
                        var protocol = Get<ComboBox>(f, "cmbAddNode_Protocol");
                        protocol.SelectedIndex = protocol.FindStringExact(node[0]);
                        Get<TextBox>(f, "tbxAddNode_Name").Text = node[1];
                        // Both nodes are added within one opening of the dialog, so the add
                        // handler runs twice before the dialog closes.
                        Run(f, "btnAddNode_Add_Click");
                    }
                });
                // The nodes are copied with ToList while the first window is still alive; they are
                // compared after it has been disposed.
                added = main.ProjectNodes.ToList();
                addedPorts = string.Join(",", main.PortProtocolTypes);
                // No tag was added, so the export holds the two nodes and no tags.
                Assert.Empty(MainWindowDriver.Item(main, "Tags>Export tags", f =>
                {
                    Get<TextBox>(f, "txtFile").Text = "Press node";
                    MainWindowDriver.Click(f, "btnExport_Click");
                }));
            }
            using (var main = new PrizmMDI())
            {
                CommonConstants.SelectedProjectID = 7684;
                // Assert.Single both checks that exactly one entry came back and returns it for
                // the message check.
                Assert.Contains("2 nodes and 0 tags imported", Assert.Single(MainWindowDriver.Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = "Press node.csv";
                    MainWindowDriver.Click(f, "btImportTagData_Import_Click");
                })));
                // Each node is turned into one space-joined string of the listed fields. This
                // makes the two node lists compare by these values only; the port number, for one,
                // is not part of the comparison.
                System.Func<CommonConstants.NodeInfo, string> settings = n => string.Join(" ", new object[] { n._strName, n._btPLCCode, n._btPLCModel, n._btType, n._btBaudRate,
                    n._btParity, n._btDataBits, n._btStopBits, n._btRetryCount, n._usInterframeDelay, n._usResponseTime, n._btRegLength, n._dwnldSerialParams, n._btSpecialData2 });
                // Press, added second, is added[1]; these are the codes Add node gave its Omron
                // Host Link model.
                Assert.Equal(new byte[] { 38, 1, 1, 2, 1, 0 }, new[] { added[1]._btPLCCode, added[1]._btPLCModel, added[1]._btType, added[1]._btRegLength, added[1]._dwnldSerialParams, added[1]._btSpecialData2 });
                // Mixer (FlexiLogics) is added[0], with special data 20.
                Assert.Equal(new byte[] { 187, 20 }, new[] { added[0]._btPLCCode, added[0]._btSpecialData2 });
                Assert.Equal(added.Select(settings), main.ProjectNodes.Select(settings));
                Assert.Equal("[2, 2],[1, 2]", addedPorts);
                // The imported project must end up with the same port and protocol list as the
                // project the nodes came from.
                Assert.Equal(addedPorts, string.Join(",", main.PortProtocolTypes));
            }
        }

        [Fact]
        public void TagsImportedIntoAnotherProjectAreTheTagsAddTagGaveThem()
        {
            // Tags are built through the Add node (protocol) and Add tag dialogs, then exported
            // and imported into project 5453. Afterwards, the imported tags are re-exported,
            // edited and referenced from an alarm there.
            InProgramFolder(545);
            using (var main = new PrizmMDI())
            {
                CommonConstants.SelectedProjectID = 5452;
                // Protocol information is loaded before the Add node (protocol) menu is used; the
                // second project loads it again at 235.
                MainWindowDriver.Call(main, "LoadProtocolInformation");
                // A FlexiLogics node PLC1 (Add node (protocol file), COM1) with D0001 Level and D0003 Limit; R0020 Count and R0010 bit 3
                // of the unit.
                MainWindowDriver.Item(main, "Nodes>Add node (protocol", f =>
                {
                    // The callback is called for each dialog the menu opens: the communication
                    // settings dialog is simply accepted, and the add-node dialog is filled in.
                    if (f is CommSettings)
                        f.DialogResult = DialogResult.OK;
                    else
                    {
                        Get<RadioButton>(f, "rbtnAddNode_PLC").Checked = true;
                        Get<TextBox>(f, "tbxAddNode_Name").Text = "PLC1";
                        Get<TextBox>(f, "tbxAddNode_Addr").Text = "1";
                        Run(f, "btnAddNode_Ok_Click");
                    }
                });
                // Each entry gives the name, the node combo index (1 for PLC1, 0 for the unit) and
                // the register number. For example, Count goes to index 0, Internal Registers, 20,
                // which gives R0020, and Level goes to index 1, Data Registers, 1, which gives
                // D0001.
                foreach (object[] tag in new[] { new object[] { "Level", 1, 1 }, new object[] { "Limit", 1, 3 }, new object[] { "Count", 0, 20 }, new object[] { "Bit3", 0, 10 } })
                    Assert.Empty(MainWindowDriver.Item(main, "Tags>Add tag", f =>
                    {
                        Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex = (int)tag[1];
                        Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = (int)tag[1] == 0 ? "Internal Registers" : "Data Registers";
                        Get<RadioButton>(f, "rbtnAddTag_CoilOrBitAddRegister").Checked = tag[0] == "Bit3";
                        Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = (int)tag[2];
                        if (tag[0] == "Bit3")
                            Get<NumericUpDown>(f, "nudAddTag_BitNumber").Value = 3;
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = (string)tag[0];
                        MainWindowDriver.Click(f, "btnAddTag_Ok_Click");
                    }));
                Assert.Empty(MainWindowDriver.Item(main, "Tags>Export tags", f =>
                {
                    // The added tags are not used anywhere, so the unused user-defined box must be
                    // ticked for them to be exported.
                    Get<CheckBox>(f, "chkUserdefUnused").Checked = true;
                    Get<TextBox>(f, "txtFile").Text = "Added tags";
                    MainWindowDriver.Click(f, "btnExport_Click");
                }));
            }
            using (var main = new PrizmMDI())
            {
                CommonConstants.SelectedProjectID = 5453;
                MainWindowDriver.Call(main, "LoadProtocolInformation");
                // The count is 1 node because only PLC1 is imported as a node, together with all
                // four tags.
                Assert.Contains("1 nodes and 4 tags imported", Assert.Single(MainWindowDriver.Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = "Added tags.csv";
                    MainWindowDriver.Click(f, "btImportTagData_Import_Click");
                })));
                // Exported again, the bit tag has its bit once.
                Assert.Empty(MainWindowDriver.Item(main, "Tags>Export tags", f =>
                {
                    Get<CheckBox>(f, "chkUserdefUnused").Checked = true;
                    Get<TextBox>(f, "txtFile").Text = "Imported tags";
                    MainWindowDriver.Click(f, "btnExport_Click");
                }));
                // The imported Bit3 tag, exported again, carries the bit once in its address,
                // R0010_03, on the unit.
                Assert.Contains("4,Bit3,bit-addressed register,R,R0010_03,-,Unit,Prizm 545", System.IO.File.ReadAllLines("Imported tags.csv"));

                // Count opens in Edit with its name, node, register type and register; a rename alone is kept.
                object[] shown = null;
                // Tag database first opens TagForm. Its Edit button then opens AddTag, so the same
                // callback sees both dialogs.
                Assert.Empty(MainWindowDriver.Item(main, "Tags>Tag database", f =>
                {
                    if (f is TagForm)
                    {
                        foreach (ListViewItem item in Get<ListView>(f, "lvTagForm_TagList").Items)
                            item.Selected = item.SubItems[1].Text == "Count";
                        MainWindowDriver.Click(f, "TagFormEdit_Click");
                    }
                    else if (f is AddTag)
                    {
                        shown = new object[] { Get<TextBox>(f, "tbxAddTag_TagName").Text, Get<ComboBox>(f, "cmbAddTag_NodeName").Text,
                            Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").Text, (int)Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value };
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = "Count9";
                        MainWindowDriver.Click(f, "btnAddTag_Ok_Click");
                    }
                }));
                // The Edit dialog shows Count with its node (the unit), its register type and its
                // register number 20.
                Assert.Equal(new object[] { "Count", "[ Prizm 545 ] IBM", "Internal Registers", 20 }, shown);
                // After only the name is changed to Count9, the tag keeps its address R0020.
                Assert.Contains("Count9 R0020", ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true).ConvertAll(t => t._TagName + " " + t._TagAddress));

                // Alarm 1 of the discrete kind, Level > tag Limit, shows Limit when Alarms is opened again.
                MainWindowDriver.Item(main, "Project>Project configuration", f =>
                {
                    // The 256-alarm option is set and confirmed in the project configuration
                    // before the Alarms dialog is used.
                    Get<RadioButton>(f, "rbtnProjectConfig_256Alarms").Checked = true;
                    MainWindowDriver.Click(f, "btnOk_Click");
                });
                MainWindowDriver.Item(main, "Alarms>Alarms", f =>
                {
                    // The alarm editor is the form's first control.
                    var alarms = (ComponentList.UCNewAlarm)f.Controls[0];
                    Get<ComboBox>(alarms, "cmbAlarmNo").SelectedIndex = 1;
                    // Tags appear in the combo boxes as address(name), so Level is "D0001(Level)".
                    Get<ComboBox>(alarms, "cmbTagList").SelectedItem = "D0001(Level)";
                    Get<ComboBox>(alarms, "cmbConditionalOpr").SelectedIndex = 1;
                    Get<RadioButton>(alarms, "rbtnComparewithTag").Checked = true;
                    Get<ComboBox>(alarms, "cmbComparewithTag").SelectedItem = "D0003(Limit)";
                    Run(alarms, "btnAssign_Click");
                });
                string strCompare = null;
                // The Alarms dialog is opened a second time and alarm 1 is selected again, to read
                // back the tag its comparison was saved with.
                MainWindowDriver.Item(main, "Alarms>Alarms", f =>
                {
                    var alarms = (ComponentList.UCNewAlarm)f.Controls[0];
                    Get<ComboBox>(alarms, "cmbAlarmNo").SelectedIndex = 1;
                    strCompare = Get<ComboBox>(alarms, "cmbComparewithTag").Text;
                });
                Assert.Equal("D0003(Limit)", strCompare);
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
        }

        [Fact]
        public void ASystemTagAPowerOnTaskWritesIsExportedWithSystemAndUsed()
        {
            // Language starts out as a system tag of the project. Carry bit shares its address
            // S0001, per the comment below.
            InProgramFolder(760);
            using (var main = new PrizmMDI())
            {
                CommonConstants.SelectedProjectID = 7682;
                // A power-on task writes Language; Carry bit shares its address S0001 and is unused.
                var language = ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true).Find(t => t._TagName == "Language");
                // A power-on task that writes Language's tag ID is the only thing that makes
                // Language used.
                main.PowerOnTaskIDs.Add(TaskManager.AddTask(TaskCode.WriteValueToTag, language._TagTagID));
                Assert.Empty(MainWindowDriver.Item(main, "Tags>Export tags", f =>
                {
                    Get<CheckBox>(f, "chkSystem").Checked = Get<CheckBox>(f, "chkUsed").Checked = true;
                    Get<CheckBox>(f, "chkUnused").Checked = false;
                    Get<TextBox>(f, "txtFile").Text = "Used system tags";
                    MainWindowDriver.Click(f, "btnExport_Click");
                }));
                string strFile = System.IO.File.ReadAllText("Used system tags.csv");
                Assert.Contains(",Language,", strFile);
                // Carry bit has the same address as Language but stays out when unused tags are
                // excluded, so a tag counts as used by its ID and not by its address.
                Assert.DoesNotContain("Carry bit", strFile);
            }
        }
    }
}
