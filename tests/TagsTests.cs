/*
 * Drives the Tags menu's dialogs against a project per test and checks the stored tags, the tag
 * groups, the csv files written and read, and the variables of the IEC database. NewMain makes the
 * window, turns it into an IEC project when asked, and selects the test's project id last. AddTag
 * and EditFirstTag wrap the common add and edit paths through Item, whose returned list the
 * assertions read as the messages shown. Import tests either write their own csv in the export's
 * layout or read a file exported earlier in the same test, so that export must run first.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // A4 through the main window's Tags menu (PrizmMDI.OpenAddTag, OpenSAddTag, OpenTagForm): tags the user adds
    // and edits are the open project's tags, with IEC ladder on too.
    public class TagsTests
    {
        // A main window with an open project of its own (the tags are kept per project); an IEC project is made
        // through the wizard for a unit with IEC61131-3 ladder (DialogDriver.IECProject).
        static PrizmMDI NewMain(int piProjectID, bool pblIEC = false)
        {
            // The IEC setup runs before the project id is selected, and the id is set last, so the
            // tags read afterwards are those of piProjectID.
            InProgramFolder(760);
            var main = new PrizmMDI();
            if (pblIEC)
                IECProject(main);
            CommonConstants.SelectedProjectID = piProjectID;
            return main;
        }

        /// <summary>
        /// The tags are fetched again at each call, in the project's order, which is the order that
        /// the array comparisons expect.
        /// </summary>
        static List<CommonConstants.Prizm3TagStructure> Tags()
        {
            return ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true);
        }

        /// <summary>
        /// Picks the register or data type by its combo text, names the tag and presses OK once,
        /// then returns Item's list. Add tag and Add system tag both go through it, since their
        /// dialogs use these control names.
        /// </summary>
        static List<string> AddTag(PrizmMDI pMain, string pstrMenu, string pstrName, string pstrType)
        {
            return Item(pMain, pstrMenu, f =>
            {
                Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = pstrType;
                Get<TextBox>(f, "tbxAddTag_TagName").Text = pstrName;
                Click(f, "btnAddTag_Ok_Click");
            });
        }

        // The user selects the first tag of the Tag database, clicks Edit and changes the tag in the edit dialog.
        static List<string> EditFirstTag(PrizmMDI pMain, System.Action<Form> pChange)
        {
            // The database comes first: its first row is selected and Edit is clicked. The edit
            // dialog comes second, and pChange runs before OK so that the whole change is stored
            // by one OK. Any other form passes through untouched.
            return Item(pMain, "Tags>Tag database", f =>
            {
                if (f is TagForm)
                {
                    Get<ListView>(f, "lvTagForm_TagList").Items[0].Selected = true;
                    Click(f, "TagFormEdit_Click");
                }
                else if (f is AddTag)
                {
                    pChange(f);
                    Click(f, "btnAddTag_Ok_Click");
                }
            });
        }

        [Fact]
        public void ACoilAddedAndRenamedInTheTagDatabaseIsTheProjectsTag()
        {
            using (var main = NewMain(7611))
            {
                // A coil of the unit, with the register left at its start, is stored at M0000.
                Assert.Empty(AddTag(main, "Tags>Add tag", "Lamp", "Internal Coils"));
                var tag = Assert.Single(Tags());
                Assert.Equal("M0000", tag._TagAddress);

                // The edit dialog changes the tag it is given before it asks the project whether the new name
                // is taken: the project's tag keeps its name until the dialog hands the edit back.
                Assert.Empty(EditFirstTag(main, f => Get<TextBox>(f, "tbxAddTag_TagName").Text = "Lamp2"));

                // The edit changes only the name, and the address stays M0000.
                tag = Assert.Single(Tags());
                Assert.Equal("Lamp2", tag._TagName);
                Assert.Equal("M0000", tag._TagAddress);
            }
        }

        [Fact]
        public void ATagOnANodeTakesItsAddressFromTheNodesRegistersAndANameTakenIsRefused()
        {
            using (var main = NewMain(7615))
            {
                // The node has a protocol and model but no port or node id, and the tag is still
                // placed on it by name.
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Press", _strProtocol = "FlexiLogics", _strModel = "FL005" });
                // add runs twice. The first run stores Speed, and the second repeats the same name
                // and register, so it must be refused.
                System.Action<Form> add = f =>
                {
                    Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex = 1;
                    Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = 12;
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Speed";
                    Click(f, "btnAddTag_Ok_Click");
                };

                Assert.Empty(Item(main, "Tags>Add tag", add));
                var tag = Assert.Single(Tags());
                Assert.Equal("Press", tag._NodeName);
                // The first register of the node's model in FlexiLogics.xml, at the number the user chose.
                Assert.Equal("X012", tag._TagAddress);

                // The second run returns one message and the project still has one tag, so the
                // taken name is not stored twice.
                Assert.Single(Item(main, "Tags>Add tag", add));
                Assert.Single(Tags());
            }
        }

        [Fact]
        public void ANodesRegisterTagOpensInEditAsItsNodesRegisterAndIsRenamedAndMovedOnIt()
        {
            using (var main = NewMain(7631))
            {
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "PLC1", _iNodeId = 1, _btPort = 1, _strPortName = "COM1", _strProtocol = "FlexiLogics", _strModel = "FL005" });
                Assert.Empty(Item(main, "Tags>Add tag", f =>
                {
                    Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex = 1;
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "Data Registers";
                    Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = 1;
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Speed";
                    Click(f, "btnAddTag_Ok_Click");
                }));
                // The edit dialog shows D0001 as PLC1's data register; renamed and moved to D0005 it stays one.
                string strShown = null;
                Assert.Empty(EditFirstTag(main, f =>
                {
                    // The node index, register type and register number, as the edit dialog opens
                    // them, are joined into one string.
                    strShown = Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex + " " + Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").Text + " " + Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value;
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Speed2";
                    Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = 5;
                }));
                // Index 1 is PLC1, so the tag reopened on its node as data register 1.
                Assert.Equal("1 Data Registers 1", strShown);
                var tag = Assert.Single(Tags());
                // Moved to 5, the tag becomes D0005, keeps its 2 bytes and stays on PLC1.
                Assert.Equal("Speed2 D0005 2 PLC1", tag._TagName + " " + tag._TagAddress + " " + tag._NoOfBytes + " " + tag._NodeName);
            }
        }

        [Fact]
        public void ATagOnANodeIsListedAndExportedWithTheNodesPortAndImportedOntoItAgain()
        {
            string strFile = "Plc1 tags.csv";
            using (var main = NewMain(7619))
            {
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "PLC1", _iNodeId = 1, _btPort = 1, _strPortName = "COM1", _strProtocol = "FlexiLogics", _strModel = "FL005" });
                // Two tags added one after the other in the dialog: a register of the unit, then a coil of PLC1.
                Assert.Empty(Item(main, "Tags>Add tag", f =>
                {
                    // The same dialog stores both tags: after the first OK the fields are set
                    // again, node 1 and a new name, and a second OK stores Speed on PLC1.
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "Internal Registers";
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Count";
                    Click(f, "btnAddTag_Ok_Click");
                    Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex = 1;
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Speed";
                    Click(f, "btnAddTag_Ok_Click");
                }));
                var ports = new List<string>();
                // Columns 1 and 2 are the name and the port. Count, a unit tag, has an empty port,
                // hence the trailing space in its expected entry.
                Item(main, "Tags>Tag database", f => ports.AddRange(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<ListViewItem>(Get<ListView>(f, "lvTagForm_TagList").Items), i => i.SubItems[1].Text + " " + i.SubItems[2].Text)));
                Assert.Equal(new[] { "Count ", "Speed COM1" }, ports);
                Assert.Empty(Item(main, "Tags>Export tags", f =>
                {
                    Get<CheckBox>(f, "chkUserdefUnused").Checked = true;
                    Get<TextBox>(f, "txtFile").Text = strFile;
                    Click(f, "btnExport_Click");
                }));
                // Count's line is a 2-byte register R0000 whose last two fields name the unit.
                // Speed's line is the coil X000 with no size (the dash), port Com1 and node PLC1.
                Assert.Contains(System.IO.File.ReadAllLines(strFile), l => l.EndsWith(",Count,Register,R,R0000,2,Unit,Prizm 760"));
                Assert.Contains(System.IO.File.ReadAllLines(strFile), l => l.EndsWith(",Speed,Coil,X,X000,-,Com1,PLC1"));
            }
            // A second window on another project reads the file the first one wrote.
            using (var main = NewMain(7620))
            {
                Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = strFile;
                    Click(f, "btImportTagData_Import_Click");
                });
                // The import brings in PLC1 from the file, keeping the port 1 it was exported
                // with.
                Assert.Equal(1, Assert.Single(main.ProjectNodes)._btPort);
                // _ComID is 0 for the unit's tag and 1 for PLC1's tag, in the file's order.
                Assert.Equal(new[] { 0, 1 }, Tags().ConvertAll(t => t._ComID).ToArray());
            }
        }

        [Fact]
        public void ASystemTagAtAnAddressTheProjectHasIsRefused()
        {
            using (var main = NewMain(7612))
            {
                Assert.Empty(AddTag(main, "Tags>Add tag", "Lamp", "Internal Coils"));

                // The system tag is asked for at the coil that Lamp already holds, with the
                // register left at its start. One message refuses it, and only Lamp stays.
                var msgs = AddTag(main, "Tags>Add system tag", "Flag", "Internal Coils");

                Assert.Single(msgs);
                Assert.Equal(new[] { "Lamp" }, Tags().ConvertAll(t => t._TagName).ToArray());
            }
        }

        [Fact]
        public void TwoNodesEachHoldATagAtTheSameAddress()
        {
            string strFile = "Plc2 tags.csv";
            using (var main = NewMain(7624))
            {
                foreach (int iNode in new[] { 1, 2 })
                    main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "PLC" + iNode, _iNodeId = iNode, _btPort = 1, _strPortName = "COM1", _strProtocol = "FlexiLogics", _strModel = "FL005" });
                // X010 on PLC1, then X010 on PLC2: each node has its own registers.
                foreach (int iNode in new[] { 1, 2 })
                    Assert.Empty(Item(main, "Tags>Add tag", f =>
                    {
                        // iNode serves both as PLC iNode's combo index and as the suffix of the
                        // tag's name, so Start1 goes to PLC1 and Start2 to PLC2.
                        Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex = iNode;
                        Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = 10;
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = "Start" + iNode;
                        Click(f, "btnAddTag_Ok_Click");
                    }));
                // PLC2's tags exported and imported again with "Replace tags": PLC1's tag stays.
                Assert.Empty(Item(main, "Tags>Export tags", f =>
                {
                    Get<CheckBox>(f, "chkUserdefUnused").Checked = true;
                    // Only PLC2 is left checked in the node list, so the file holds Start2 alone.
                    var nodes = Get<CheckedListBox>(f, "clbNode");
                    for (int i = 0; i < nodes.Items.Count; i++)
                        nodes.SetItemChecked(i, nodes.Items[i].ToString() == "PLC2");
                    Get<TextBox>(f, "txtFile").Text = strFile;
                    Click(f, "btnExport_Click");
                }));
                // With Replace tags, the import reads 1 tag and replaces Start2 on PLC2, while
                // PLC1's Start1 at the same X010 is untouched.
                Assert.Contains("1 tags imported", Assert.Single(Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = strFile;
                    Get<CheckBox>(f, "chkBoxImportTags_ReplaceTags").Checked = true;
                    Click(f, "btImportTagData_Import_Click");
                })));
                Assert.Equal(new[] { "Start1 X010 PLC1", "Start2 X010 PLC2" }, Tags().ConvertAll(t => t._TagName + " " + t._TagAddress + " " + t._NodeName).ToArray());
            }
        }

        [Fact]
        public void ReplaceAllRenamesTheTagOfEachNodeAtAnAddressOnce()
        {
            using (var main = NewMain(7627))
            {
                foreach (int iNode in new[] { 1, 2 })
                {
                    main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "PLC" + iNode, _iNodeId = iNode, _btPort = 1, _strPortName = "COM1", _strProtocol = "FlexiLogics", _strModel = "FL005" });
                    // Both tags are stored straight at X010, one on each node, with names that
                    // share Pump.
                    ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "X010", _TagName = "Pump" + iNode, _NodeName = "PLC" + iNode });
                }
                // Tag database, Replace: "Pump" with "Fan", Replace All.
                var msgs = Item(main, "Tags>Tag database", f =>
                {
                    // After the click returns, the replace form is found among the open forms,
                    // filled in and disposed by the using block.
                    Click(f, "TagFormReplace_Click");
                    using (var replace = System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<ReplaceTag>(System.Windows.Forms.Application.OpenForms)))
                    {
                        Get<TextBox>(replace, "tbxFind").Text = "Pump";
                        Get<TextBox>(replace, "tbxReplace").Text = "Fan";
                        Click(replace, "btnReplace_Click");
                    }
                });
                // Exactly two renames, one for each node: Pump1 becomes Fan1 and Pump2 becomes
                // Fan2.
                Assert.Contains("2 tag(s) renamed.", Assert.Single(msgs));
                Assert.Equal(new[] { "Fan1 X010 PLC1", "Fan2 X010 PLC2" }, Tags().ConvertAll(t => t._TagName + " " + t._TagAddress + " " + t._NodeName).ToArray());
            }
        }

        [Fact]
        public void AnIecArrayAddedInTheTagDatabaseListsItsElements()
        {
            using (var main = NewMain(7625, true))
            {
                var names = new List<string>();
                Assert.Empty(Item(main, "Tags>Tag database", f =>
                {
                    if (f is TagForm)
                    {
                        // The add dialog opened here is handled by the other branch. The list is
                        // read after the click returns, so it already holds the new array.
                        Click(f, "TagFormAdd_Click");
                        foreach (ListViewItem item in Get<ListView>(f, "lvTagForm_TagList").Items)
                            names.Add(item.SubItems[1].Text);
                    }
                    else if (f is AddTag)
                    {
                        Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "INT";
                        // A name no other test gives a variable: the workbench stand-in keeps one database for the run.
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = "Tanks";
                        Get<TextBox>(f, "text_Dim").Text = "4";
                        Click(f, "btnAddTag_Ok_Click");
                    }
                }));
                // Dimension 4 lists the array row and then its elements indexed 0 to 3.
                Assert.Equal(new[] { "Tanks", "Tanks[0]", "Tanks[1]", "Tanks[2]", "Tanks[3]" }, names);
            }
        }

        [Fact]
        public void ATagGroupTypedInTheGroupListIsKeptAndListedAgain()
        {
            using (var main = NewMain(7616))
            {
                Assert.Empty(Item(main, "Tags>Add tag group", f =>
                {
                    var grid = Get<DataGridView>(f, "dgridview_Group");
                    // Rows.Add returns the new row's index, and the name is typed into that row's
                    // group-name cell. The main window's groups hold it once the dialog has
                    // closed.
                    grid.Rows[grid.Rows.Add()].Cells["Col_GrpName"].Value = "Pumps";
                }));
                Assert.Equal(new[] { "Pumps" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(main.ProjectTagGroups, g => g.GroupName)));

                var names = new List<object>();
                Assert.Empty(Item(main, "Tags>Add tag group", f =>
                {
                    // The grid is read when it opens again. Contains allows the new row's empty
                    // cell and any other rows alongside Pumps.
                    foreach (DataGridViewRow row in Get<DataGridView>(f, "dgridview_Group").Rows)
                        names.Add(row.Cells["Col_GrpName"].Value);
                }));
                Assert.Contains("Pumps", names);
            }
        }

        [Fact]
        public void AnUnusedTagGroupIsDeletedAndAnAssignedOneKept()
        {
            using (var main = NewMain(7623))
            {
                Call(main, "AddProjectTagGroup", "Pumps");
                Call(main, "AddProjectTagGroup", "Valves");
                // Valve is given group 2, which is Valves, the second group added. The final
                // assertion bears this out, since Valves is the group kept.
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "M0001", _TagName = "Valve", _TagGroup = 2 });
                // The user right-clicks a group's row and chooses Delete Group.
                System.Func<int, List<string>> delete = piRow => Item(main, "Tags>Add tag group", f =>
                {
                    // The right-button mouse-up on row piRow, column 0, is raised straight on the
                    // handler, which picks the row that Delete Group then acts on.
                    Call(f, "dgridview_Group_CellMouseUp", null, new DataGridViewCellMouseEventArgs(0, piRow, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                    Click(f, "tsmi_deleteGroup_Click");
                });

                // Row 1 is Valves, which Valve uses, so its delete gives one message. Row 0 is
                // Pumps, unused, so it goes without a message.
                Assert.Single(delete(1));
                Assert.Empty(delete(0));
                Assert.Equal(new[] { "Valves" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(main.ProjectTagGroups, g => g.GroupName)));
            }
        }

        [Fact]
        public void TagsExportedFromOneProjectAreImportedIntoAnother()
        {
            // A bare name is a file of the program's folder (a path is one of the Windows file system).
            string strFile = "Level tags.csv";
            using (var main = NewMain(7617))
            {
                // An internal register left at its start is stored as Level at R0000, and that tag
                // is the one exported.
                Assert.Empty(AddTag(main, "Tags>Add tag", "Level", "Internal Registers"));
                Assert.Empty(Item(main, "Tags>Export tags", f =>
                {
                    Get<CheckBox>(f, "chkUserdefUnused").Checked = true;
                    Get<TextBox>(f, "txtFile").Text = strFile;
                    Click(f, "btnExport_Click");
                }));
            }
            using (var main = NewMain(7618))
            {
                // import reads the same file each time. The flag decides whether rows the project
                // already holds are replaced.
                System.Func<bool, List<string>> import = pblReplace => Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = strFile;
                    Get<CheckBox>(f, "chkBoxImportTags_ReplaceTags").Checked = pblReplace;
                    Click(f, "btImportTagData_Import_Click");
                });
                // The second project already has a coil named Level at M0000 before the import.
                Assert.Empty(AddTag(main, "Tags>Add tag", "Level", "Internal Coils"));

                // The name is taken by the coil: the dialog's "Auto generate tag name" gives the register another.
                Assert.Contains("1 tags imported, 0 rows skipped.", Assert.Single(import(true)));
                // The coil keeps Level, and the imported register at R0000 is stored as
                // Level_00001.
                Assert.Equal(new[] { "Level M0000", "Level_00001 R0000" }, Tags().ConvertAll(t => t._TagName + " " + t._TagAddress).ToArray());
                // Without "Replace tags" the register the project has is not imported again, and the log (shown) says so.
                string strMessage = Assert.Single(import(false));
                Assert.Contains("0 tags imported, 1 rows skipped.", strMessage);
                Assert.Contains("Tag Level is already present, hence it is not imported.", strMessage);
                Assert.Equal(2, Tags().Count);

                // The imported register can be written as the add tag dialog marks it: the power-on tasks offer it.
                var ctl = (UCPowerOnTasklistCntrl)Call(main, "NewPowerOnTasks");
                Show(ctl);
                var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
                // The task is matched by the text the control's own resource gives for
                // strAddTagBToTagA, so the test does not rely on a literal label.
                select.SelectedIndex = select.FindStringExact(Get<System.Resources.ResourceManager>(ctl, "_tasksListResource").GetString("strAddTagBToTagA"));
                // Tag A's list shows each tag as its address followed by its name in brackets.
                Assert.Contains("R0000 (Level_00001)", System.Linq.Enumerable.Cast<object>(Get<ComboBox>(ctl, "cmbTasksList_TagA").Items));
                ctl.FindForm().Close();
            }
        }

        [Fact]
        public void AnIecTagRenamedAndRetypedInTheTagDatabaseIsTheProjectsTag()
        {
            using (var main = NewMain(7613, true))
            {
                Assert.Empty(AddTag(main, "Tags>Add tag", "Valve", "BOOL"));

                Assert.Empty(EditFirstTag(main, f => Get<TextBox>(f, "tbxAddTag_TagName").Text = "Valve2"));

                // The second edit only retypes BOOL to INT. The name Valve2 from the first edit
                // stays, and INT is stored with 2 bytes.
                Assert.Empty(EditFirstTag(main, f => Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "INT"));
                var tag = Assert.Single(Tags());
                Assert.Equal("Valve2", tag._TagName);
                Assert.Equal("INT", tag._StratonDataType);
                Assert.Equal(2, tag._NoOfBytes);
            }
        }

        [Fact]
        public void AnIecTagDeletedInTheTagDatabaseCanBeAddedAgainUnderItsName()
        {
            using (var main = NewMain(7632, true))
            {
                Assert.Empty(AddTag(main, "Tags>Add tag", "Deleted3", "INT"));
                Item(main, "Tags>Tag database", f =>
                {
                    Get<ListView>(f, "lvTagForm_TagList").Items[0].Selected = true;
                    // Yes is passed to Item for the delete, and the empty tag list after it shows
                    // the delete went ahead.
                    Click(f, "TagFormDelete_Click");
                }, DialogResult.Yes);
                Assert.Empty(Tags());

                // Adding Deleted3 again gives no message and one tag, so the delete freed the
                // name.
                Assert.Empty(AddTag(main, "Tags>Add tag", "Deleted3", "INT"));
                Assert.Single(Tags());
            }
        }

        // A row without name or address (a tag an older project kept from Edit node's PLC Settings) is deleted as others are.
        [Fact]
        public void ATagWithoutNameOrAddressIsDeletedInTheTagDatabase()
        {
            using (var main = NewMain(7633))
            {
                // Every field of the tag is left at its default, so the row has neither a name nor
                // an address.
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure());
                Assert.Single(Tags());
                Item(main, "Tags>Tag database", f =>
                {
                    Get<ListView>(f, "lvTagForm_TagList").Items[0].Selected = true;
                    Click(f, "TagFormDelete_Click");
                }, DialogResult.Yes);
                Assert.Empty(Tags());
            }
        }

        [Fact]
        public void AnIecProjectsExportIsImportedBackWithItsTypesAndDimensions()
        {
            string strFile = "Iec levels.csv";
            using (var main = NewMain(7621, true))
            {
                Assert.Empty(AddTag(main, "Tags>Add tag", "Gate", "BOOL"));
                Assert.Empty(Item(main, "Tags>Add tag", f =>
                {
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "INT";
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Depths";
                    Get<TextBox>(f, "text_Dim").Text = "3";
                    Click(f, "btnAddTag_Ok_Click");
                }));
                Assert.Empty(Item(main, "Tags>Export tags", f =>
                {
                    Get<CheckBox>(f, "chkUserdefUnused").Checked = true;
                    Get<TextBox>(f, "txtFile").Text = strFile;
                    Click(f, "btnExport_Click");
                }));
            }
            using (var main = NewMain(7622, true))
            {
                var msgs = Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = strFile;
                    Click(f, "btImportTagData_Import_Click");
                });

                // Gate, Depths and Depths' three elements make 5 tags, and the file carries no
                // nodes.
                Assert.Contains("0 nodes and 5 tags imported, 0 rows skipped.", Assert.Single(msgs));
                // Each element's address is the array's address with its index in brackets. Only
                // the array row has dimension 3, while the elements read 0.
                Assert.Equal(new[] { "Gate BOOL 0 a00000", "Depths INT 3 E00000", "Depths[0] INT 0 E00000[0]", "Depths[1] INT 0 E00000[1]", "Depths[2] INT 0 E00000[2]" },
                    Tags().ConvertAll(t => t._TagName + " " + t._StratonDataType + " " + t._Dimension + " " + t._TagAddress).ToArray());
            }
        }

        [Fact]
        public void AnImportedIecTagIsAVariableOfTheIecProject()
        {
            // A file with an INT variable the IEC project does not have, as the export writes it.
            string strFile = "Iec flow.csv";
            // Under the $ header, the row's fields are: name ImportedFlow, type Register, prefix
            // e, address -, Bytes INT, port Unit, node name FL005, block (Global), initial value
            // 5, retentive 0, string length 10 and dimension 0.
            System.IO.File.WriteAllLines(strFile, new[] { "#,,IEC", "#,Version,1", "#,Total Tags,1", "", "@,Node Name,Protocol,Model,Port,Slave ID,Modbus Block Size", "",
                "$,Tag Name,Tag Type,Prefix,Tag Address,Bytes,Port,Node Name,Native Prefix,Native Address,Native Address Value,Slot Number,Block Type,Block Name,Initial Value,Retentive,Com1 Mapping Address,Com2 Mapping Address,Com3 Mapping Address,String Length,Dimension,Array Tag Info",
                "1,ImportedFlow,Register,e,-,INT,Unit,FL005,-,-,-,-,0,(Global),5,0,-,-,-,10,0," });
            using (var main = NewMain(7626, true))
            {
                Assert.Contains("1 tags imported", Assert.Single(Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = strFile;
                    Click(f, "btImportTagData_Import_Click");
                })));

                // ImportedFlow is looked up by name in the (Global) group, and any result other
                // than 0 is taken as the variable being found.
                uint hGlobal = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Global)");
                Assert.NotEqual(0u, K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGlobal, "ImportedFlow"));
            }
        }

        [Fact]
        public void AnIecArrayReplacedByAnImportAtASmallerDimensionHasItInTheIecProject()
        {
            // The array's row as the export writes it, at dimension 2.
            string strFile = "Iec meters.csv";
            // The same layout describes Meters as a UDINT in (Global) whose Dimension field,
            // second from the end, is 2.
            System.IO.File.WriteAllLines(strFile, new[] { "#,,IEC", "#,Version,1", "#,Total Tags,1", "", "@,Node Name,Protocol,Model,Port,Slave ID,Modbus Block Size", "",
                "$,Tag Name,Tag Type,Prefix,Tag Address,Bytes,Port,Node Name,Native Prefix,Native Address,Native Address Value,Slot Number,Block Type,Block Name,Initial Value,Retentive,Com1 Mapping Address,Com2 Mapping Address,Com3 Mapping Address,String Length,Dimension,Array Tag Info",
                "1,Meters,Register,I,-,UDINT,Unit,FL005,-,-,-,-,0,(Global),0,0,-,-,-,10,2," });
            using (var main = NewMain(7628, true))
            {
                // Meters is first added with dimension 4, so the import has to shrink it.
                Assert.Empty(Item(main, "Tags>Add tag", f =>
                {
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "UDINT";
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Meters";
                    Get<TextBox>(f, "text_Dim").Text = "4";
                    Click(f, "btnAddTag_Ok_Click");
                }));
                Assert.Contains("1 tags imported", Assert.Single(Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = strFile;
                    // Replace tags lets the file's Meters replace the one just added rather than
                    // be skipped as present.
                    Get<CheckBox>(f, "chkBoxImportTags_ReplaceTags").Checked = true;
                    Click(f, "btImportTagData_Import_Click");
                })));

                uint hGlobal = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Global)");
                uint hType = 0, uiDim = 0, uiLength = 0, uiFlags = 0;
                K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGlobal,
                    K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGlobal, "Meters"), ref hType, ref uiDim, ref uiLength, ref uiFlags);
                // The variable's dimension comes back in uiDim and must be the file's 2, not the 4
                // it was added with.
                Assert.Equal(2u, uiDim);
            }
        }

        [Fact]
        public void TwoNodesOfOnePortAreImportedEachAtANewAddressWithTheirTagsAndATagOfNoNodeIsSkipped()
        {
            // Two nodes on COM1 with one protocol, as the export writes them: the file has no node addresses. PLC3 is no node of the file.
            string strFile = "Two nodes.csv";
            // The @ rows name PLC1 and PLC2 on COM1 with no addresses. The $ rows put Jog1, Jog2
            // and Jog3 at X001 on PLC1, PLC2 and PLC3.
            System.IO.File.WriteAllLines(strFile, new[] { "#,,Native", "#,Version,1", "#,Total Tags,3", "", "@,Node Name,Protocol,Model,Port,Slave ID,Modbus Block Size",
                "1,PLC1,FlexiLogics,FL005,COM1,0,0", "2,PLC2,FlexiLogics,FL005,COM1,0,0", "", "$,Tag Name,Tag Type,Prefix,Tag Address,Bytes,Port,Node Name",
                "1,Jog1,Coil,X,X001,-,Com1,PLC1", "2,Jog2,Coil,X,X001,-,Com1,PLC2", "3,Jog3,Coil,X,X001,-,Com1,PLC3" });
            using (var main = NewMain(7629))
            {
                string strMessage = Assert.Single(Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = strFile;
                    Click(f, "btImportTagData_Import_Click");
                }));
                // Two nodes and two tags are imported and one row is skipped: Jog3's node is in no
                // @ row.
                Assert.Contains("2 nodes and 2 tags imported, 1 rows skipped.", strMessage);
                Assert.Contains("Node added with auto generated address 2", strMessage);
                Assert.Contains("Tag Jog3 is not imported", strMessage);
                // PLC1 gets address 1 and PLC2 gets 2, the address the message names as generated.
                Assert.Equal(new[] { "PLC1 1", "PLC2 2" }, main.ProjectNodes.ConvertAll(n => n._strName + " " + n._usAddress).ToArray());
                Assert.Equal(new[] { "Jog1 PLC1", "Jog2 PLC2" }, Tags().ConvertAll(t => t._TagName + " " + t._NodeName).ToArray());
            }
        }

        [Fact]
        public void SystemTagsExportedAndImportedIntoTheSameProjectAreSkippedByName()
        {
            string strFile = "System tags back.csv";
            using (var main = NewMain(7630))
            {
                Assert.Empty(Item(main, "Tags>Export tags", f =>
                {
                    // System, Used and Unused are all checked, so the file includes the system
                    // tags.
                    Get<CheckBox>(f, "chkSystem").Checked = Get<CheckBox>(f, "chkUsed").Checked = Get<CheckBox>(f, "chkUnused").Checked = true;
                    Get<TextBox>(f, "txtFile").Text = strFile;
                    Click(f, "btnExport_Click");
                }));
                string strMessage = Assert.Single(Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = strFile;
                    Click(f, "btImportTagData_Import_Click");
                }));
                // Importing into the project the file came from skips both rows by name, and
                // Language and Carry bit are named as present.
                Assert.Contains("0 tags imported, 2 rows skipped.", strMessage);
                Assert.Contains("Tag Language is already present, hence it is not imported.", strMessage);
                Assert.Contains("Tag Carry bit is already present, hence it is not imported.", strMessage);
                // The import added nothing to the tags that Tags reads.
                Assert.Empty(Tags());
            }
        }

        [Fact]
        public void AnIecSystemTagIsATagOfTheProject()
        {
            using (var main = NewMain(7614, true))
            {
                var msgs = Item(main, "Tags>Add system tag", f =>
                {
                    // The IEC system tag takes its type from cmbSTDataType, not from the register
                    // type combo.
                    Get<ComboBox>(f, "cmbSTDataType").SelectedItem = "DINT";
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Counter";
                    Click(f, "btnAddTag_Ok_Click");
                });

                Assert.Empty(msgs);
                var tag = Assert.Single(Tags());
                Assert.Equal("DINT", tag._StratonDataType);
                // DINT is stored with 4 bytes.
                Assert.Equal(4, tag._NoOfBytes);
            }
        }

        // Edit tag of a bit of a register (D1300_07) with only its bit changed keeps its register.
        [Fact]
        public void ABitTagEditedToAnotherBitKeepsItsRegister()
        {
            using (var main = NewMain(7641))
            {
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "PLC1", _iNodeId = 1, _btPort = 1, _strPortName = "COM1", _strProtocol = "FlexiLogics", _strModel = "FL005" });
                Assert.Empty(Item(main, "Tags>Add tag", f =>
                {
                    Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex = 1;
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "Data Registers";
                    // Data register 1300 with bit 7 is the tag listed as D1300_07.
                    Get<RadioButton>(f, "rbtnAddTag_CoilOrBitAddRegister").Checked = true;
                    Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = 1300;
                    Get<NumericUpDown>(f, "nudAddTag_BitNumber").Value = 7;
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Door";
                    Click(f, "btnAddTag_Ok_Click");
                }));
                Assert.Empty(EditFirstTag(main, f => Get<NumericUpDown>(f, "nudAddTag_BitNumber").Value = 3));
                var tag = Assert.Single(Tags());
                // Only the bit changed, so the address stays D1300 and _BitNumber reads 3.
                Assert.Equal("D1300 3", tag._TagAddress + " " + tag._BitNumber);
            }
        }

        // Expansion tags on a node without a protocol, which has no register ranges, are refused and none is added.
        [Fact]
        public void ExpansionTagsOnANodeWithoutAProtocolAreRefused()
        {
            using (var main = NewMain(7643))
            {
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "PLC1", _iNodeId = 1, _btPort = 1, _strPortName = "COM1", _strProtocol = "", _strModel = "" });
                bool blError = false;
                Assert.Empty(Item(main, "Tags>Add system tag", f =>
                {
                    ((SAddTag)f).AddTagInformationforExpansion(1, "PLC1", "Data Registers", "Level", "D0000", 1, 2, false);
                    // _addTagError is read right after the call. True with no tag stored and no
                    // message means the add was refused silently.
                    blError = Get<bool>(f, "_addTagError");
                }));
                Assert.True(blError);
                Assert.Empty(Tags());
            }
        }

        // Edit tag of a register tag (R0250, 4 bytes) with only its size changed to 2 bytes stores it: the tag itself is no
        // other tag at its address.
        [Fact]
        public void ARegisterTagEditedToAnotherSizeIsStored()
        {
            using (var main = NewMain(7642))
            {
                Assert.Empty(Item(main, "Tags>Add tag", f =>
                {
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "Internal Registers";
                    Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = 250;
                    // Four bytes at register 250 is stored as Total at R0250.
                    Get<ComboBox>(f, "cmbAddTag_Bytes").SelectedItem = "Four Bytes";
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Total";
                    Click(f, "btnAddTag_Ok_Click");
                }));
                Assert.Empty(EditFirstTag(main, f => Get<ComboBox>(f, "cmbAddTag_Bytes").SelectedItem = "Two Bytes"));
                var tag = Assert.Single(Tags());
                // The size falls to 2 and the address stays R0250, so the tag's own address does
                // not count as taken by another tag.
                Assert.Equal("R0250 2", tag._TagAddress + " " + tag._NoOfBytes);
            }
        }

        // An eight-byte tag at R0000 spans R0000 to R0003: with Level at R0002 and Total at R0000 added, the check the dialog
        // makes for an eight-byte tag at R0000 finds Level.
        [Fact]
        public void AnEightByteTagAtTheFirstRegisterIsRefusedOverATagItSpans()
        {
            using (var main = NewMain(7651))
            {
                // valid starts true, so a false at the end can only come from the check.
                bool valid = true;
                // Level at register 2 is added before Total at 0. The check runs in each pass, and
                // the second pass's result, taken with both tags stored, is the one asserted.
                foreach (var reg in new[] { System.Tuple.Create("Level", 2), System.Tuple.Create("Total", 0) })
                    Assert.Empty(Item(main, "Tags>Add tag", f =>
                    {
                        Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "Internal Registers";
                        Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = reg.Item2;
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = reg.Item1;
                        Click(f, "btnAddTag_Ok_Click");
                        // The check is called with prefix R and register 0. An eight-byte tag
                        // there covers R0000 to R0003, which includes Level's R0002.
                        valid = (bool)Call(f, "IsValidTagAdressFor8ByteTag", "R", 0, "5", "", 4095);
                    }));
                Assert.False(valid);
            }
        }

        // An IEC tag renamed to a name its variable cannot take (2Sluice) and retyped, which moves its address: the dialog
        // says so and the tag keeps its name; renamed to a name it can take, it is stored.
        [Fact]
        public void AnIecTagRenamedToANameItsVariableCannotTakeAndRetypedIsNotStored()
        {
            using (var main = NewMain(7652, true))
            {
                Assert.Empty(AddTag(main, "Tags>Add tag", "Sluice", "BOOL"));
                var msgs = EditFirstTag(main, f =>
                {
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "2Sluice";
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "INT";
                });
                // One Invalid Tag Name message is shown, and the project's tag keeps both its old
                // name and its type.
                Assert.Contains("Invalid Tag Name", Assert.Single(msgs));
                Assert.Equal("Sluice", Assert.Single(Tags())._TagName);

                Assert.Empty(EditFirstTag(main, f =>
                {
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Sluice2";
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "INT";
                }));
                // With a name the variable can take, both the rename and the retype to INT are
                // stored.
                Assert.Equal("Sluice2 INT", Assert.Single(Tags())._TagName + " " + Tags()[0]._StratonDataType);
            }
        }

        // An IEC tag renamed only, to a name its variable cannot take (2Weir): the dialog says so and stays open (no close
        // on an error).
        [Fact]
        public void AnIecTagRenamedOnlyToANameItsVariableCannotTakeKeepsTheDialogOpen()
        {
            using (var main = NewMain(7653, true))
            {
                Assert.Empty(AddTag(main, "Tags>Add tag", "Weir", "BOOL"));
                bool blError = false;
                var msgs = Item(main, "Tags>Tag database", f =>
                {
                    if (f is TagForm)
                    {
                        Get<ListView>(f, "lvTagForm_TagList").Items[0].Selected = true;
                        Click(f, "TagFormEdit_Click");
                    }
                    else if (f is AddTag)
                    {
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = "2Weir";
                        Click(f, "btnAddTag_Ok_Click");
                        // The error flag is read from the edit dialog right after OK, while that
                        // dialog is still open.
                        blError = Get<bool>(f, "_addTagError");
                    }
                });
                Assert.Contains("Invalid Tag Name", Assert.Single(msgs));
                Assert.True(blError);
                // The stored tag keeps Weir.
                Assert.Equal("Weir", Assert.Single(Tags())._TagName);
            }
        }

        // Edit tag of a bit of a register (D1300_07) renamed and moved to a free bit (5) beside another bit tag of the register
        // (D1300_03) stores it; that tag moved onto its bit is refused.
        [Fact]
        public void ABitTagRenamedAndMovedBesideAnotherBitOfItsRegisterIsStored()
        {
            using (var main = NewMain(7645))
            {
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "PLC1", _iNodeId = 1, _btPort = 1, _strPortName = "COM1", _strProtocol = "FlexiLogics", _strModel = "FL005" });
                // Door is added at bit 7 and Lamp at bit 3, both of D1300 on PLC1.
                foreach (var bit in new[] { System.Tuple.Create("Door", 7), System.Tuple.Create("Lamp", 3) })
                    Assert.Empty(Item(main, "Tags>Add tag", f =>
                    {
                        Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex = 1;
                        Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "Data Registers";
                        Get<RadioButton>(f, "rbtnAddTag_CoilOrBitAddRegister").Checked = true;
                        Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = 1300;
                        Get<NumericUpDown>(f, "nudAddTag_BitNumber").Value = bit.Item2;
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = bit.Item1;
                        Click(f, "btnAddTag_Ok_Click");
                    }));
                // Door is renamed Door2 and moved to bit 5, which no tag holds.
                Assert.Empty(EditFirstTag(main, f =>
                {
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Door2";
                    Get<NumericUpDown>(f, "nudAddTag_BitNumber").Value = 5;
                }));
                // Lamp, now the first tag listed, moved onto Door2's bit.
                Assert.Single(EditFirstTag(main, f => Get<NumericUpDown>(f, "nudAddTag_BitNumber").Value = 5));
                // Lamp keeps bit 3 after its move is refused, and Door2 holds bit 5 of the same
                // register.
                Assert.Equal(new[] { "Lamp D1300 3", "Door2 D1300 5" }, Tags().ConvertAll(t => t._TagName + " " + t._TagAddress + " " + t._BitNumber).ToArray());
            }
        }
            // A click on a column header of the group list sorts it and numbers its rows again; each group keeps its
        // name, with no message.
        [Fact]
        public void TheTagGroupListSortedByAColumnKeepsItsGroups()
        {
            using (var main = NewMain(7646))
            {
                Call(main, "AddProjectTagGroup", "Pumps");
                Call(main, "AddProjectTagGroup", "Valves");
                var names = new List<object>();
                Assert.Empty(Item(main, "Tags>Add tag group", f =>
                {
                    var grid = Get<DataGridView>(f, "dgridview_Group");
                    // Sorting descending by name puts Valves first, and the row numbers then read
                    // 1 and 2 in the new order.
                    grid.Sort(grid.Columns["Col_GrpName"], System.ComponentModel.ListSortDirection.Descending);
                    foreach (DataGridViewRow row in grid.Rows)
                        if (!row.IsNewRow)
                            names.Add(row.Cells["Col_No"].Value + " " + row.Cells["Col_GrpName"].Value);
                }));
                Assert.Equal(new object[] { "1 Valves", "2 Pumps" }, names.ToArray());
                // The main window's groups keep the order they were added in, so the sort changes
                // only the grid.
                Assert.Equal(new[] { "Pumps", "Valves" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(main.ProjectTagGroups, g => g.GroupName)));
            }
        }

        // A local variable of a program (its tag named "program/name") retyped, then moved to the globals, in the
        // Tag database: its variable in the IEC database takes the new type, then moves to (Global) under its name.
        [Fact]
        public void AnIecLocalTagRetypedAndMadeGlobalKeepsItsVariable()
        {
            using (var main = NewMain(7647, true))
            {
                // The program LocalMain is made first, so that the add dialog's block combo can
                // offer it for a local tag.
                Menu(main, "ShowNewProgram", f =>
                {
                    Get<ListBox>(f, "lstBoxLadderConfig").SelectedIndex = 0;
                    Get<RadioButton>(f, "rdBtnMain").Checked = true;
                    Get<TextBox>(f, "textBoxName").Text = "LocalMain";
                    Click(f, "btnOK_Click");
                });
                Assert.Empty(Item(main, "Tags>Add tag", f =>
                {
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "INT";
                    Get<RadioButton>(f, "rbtnAddTag_Local").Checked = true;
                    Get<ComboBox>(f, "cmbBxBlockType").SelectedItem = "LocalMain";
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "LocalSpeed";
                    Click(f, "btnAddTag_Ok_Click");
                }));
                Assert.Equal("LocalMain/LocalSpeed", Assert.Single(Tags())._TagName);
                uint hLocal = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "LocalMain");
                uint hGlobal = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Global)");
                // type returns the type name of LocalSpeed in the given group, or null when its
                // description can't be read there, which is how a variable missing from that group
                // shows.
                System.Func<uint, string> type = hGroup =>
                {
                    uint hVar = K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGroup, "LocalSpeed");
                    uint uiType = 0, uiDim = 0, uiLength = 0, uiFlags = 0;
                    if (K5.DBSrv.GetVarDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGroup, hVar, ref uiType, ref uiDim, ref uiLength, ref uiFlags) == System.IntPtr.Zero)
                        return null;
                    return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(K5.DBSrv.GetTypeDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, uiType, ref uiFlags));
                };
                Assert.Equal("INT", type(hLocal));

                // Retyped to DINT, the variable stays in LocalMain and carries the new type.
                Assert.Empty(EditFirstTag(main, f => Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "DINT"));
                Assert.Equal("DINT", type(hLocal));

                Assert.Empty(EditFirstTag(main, f => Get<RadioButton>(f, "rbtnAddTag_Global").Checked = true));
                // Made global, the variable is gone from LocalMain and sits in (Global) with its
                // DINT type.
                Assert.Null(type(hLocal));
                Assert.Equal("DINT", type(hGlobal));
            }
        }

        // A file refused for a first line too short is let go: put right, the same file is imported.
        [Fact]
        public void AFileRefusedForItsFirstLineIsImportedOncePutRight()
        {
            string strFile = "Short tags.csv";
            using (var main = NewMain(7650))
            {
                Assert.Empty(AddTag(main, "Tags>Add tag", "Valve", "Internal Registers"));
                Assert.Empty(Item(main, "Tags>Export tags", f =>
                {
                    Get<CheckBox>(f, "chkUserdefUnused").Checked = true;
                    Get<TextBox>(f, "txtFile").Text = strFile;
                    Click(f, "btnExport_Click");
                }));
                // The good export is kept as text so that it can be written back after the bad
                // import.
                string strGood = System.IO.File.ReadAllText(strFile);
                System.Func<List<string>> import = () => Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = strFile;
                    Get<CheckBox>(f, "chkBoxImportTags_ReplaceTags").Checked = true;
                    Click(f, "btImportTagData_Import_Click");
                });
                // The file is overwritten with a lone # line and imported, and that import's
                // result is not checked.
                System.IO.File.WriteAllText(strFile, "#\r\n");
                import();
                System.IO.File.WriteAllText(strFile, strGood);
                // The good file written back imports with one message reporting 1 tag, so the
                // refused import left nothing to stop the next one.
                Assert.Contains("1 tags imported", Assert.Single(import()));
            }
        }

        // Add system tag of an IEC project with the name left empty, OK: the dialog asks for a name and adds no tag.
        [Fact]
        public void AnIecSystemTagWithNoNameIsAskedForOne()
        {
            using (var main = NewMain(7648, true))
            {
                var msgs = Item(main, "Tags>Add system tag", f =>
                {
                    Get<ComboBox>(f, "cmbSTDataType").SelectedItem = "DINT";
                    // The name is emptied explicitly, so OK meets a dialog that has a type but no
                    // name.
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "";
                    Click(f, "btnAddTag_Ok_Click");
                });
                Assert.Contains("Enter a tag name.", Assert.Single(msgs));
                Assert.Empty(Tags());
            }
        }
    }
}
