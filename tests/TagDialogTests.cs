/*
 * Drives the main window's Tags menu and checks what its dialogs store and list: Add tag, Tag
 * database, Tag history, Add system tag and Export tags. Each test makes a window for its own
 * project number with NewMain. It then calls the driver's Item with a menu path and an action that
 * is run on each form that path shows, and reads the stored tags back with Tags. Screens, power-on
 * tasks, alarms and logger groups are set straight on the main window so that the database and
 * history views have uses to list. The IEC tests call IECProject after NewMain, once the project
 * id is selected.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // A4 through the main window's Tags menu: the add tag dialog as the user sees it, and where a tag is used as
    // the tag database and the tag history show it (the main window answers the dialogs' requests).
    public class TagDialogTests
    {
        /// <summary>
        /// The program folder is set for the product number first, then the project id is selected,
        /// and only then is the window made, so the window is created with that project already
        /// selected. Each test passes a distinct id, so the tags one test adds are read back under
        /// that test's id alone.
        /// </summary>
        static PrizmMDI NewMain(int piProjectID, int piProductID = 760)
        {
            InProgramFolder(piProductID);
            CommonConstants.SelectedProjectID = piProjectID;
            return new PrizmMDI();
        }

        /// <summary>
        /// The selected project's tags are fetched again at each call rather than kept. An
        /// assertion made after a dialog therefore sees what that dialog stored, in the order the
        /// array comparisons expect.
        /// </summary>
        static List<CommonConstants.Prizm3TagStructure> Tags()
        {
            return ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true);
        }

        [Fact]
        public void TwoTagsAddedThroughAddTagAreListedWithWhereTheyAreUsed()
        {
            // Add tag is opened twice, once for each value of i. Each pass checks the layout and
            // then stores an internal coil at register i named Lamp plus i, so the passes store
            // Lamp0 at register 0 and Lamp1 at register 1. An empty list from Item means the pass
            // ran without a message.
            using (var main = NewMain(9611))
            {
                foreach (int i in new[] { 0, 1 })
                    Assert.Empty(Item(main, "Tags>Add tag", f =>
                    {
                        // The fields the user fills are shown (the form's shrink areas hide only the unused bands).
                        foreach (string strControl in new[] { "cmbAddTag_NodeName", "cmbAddTag_RegisterCoilType", "gbxAddTag_TagType", "tbxAddTag_TagName", "btnAddTag_Ok", "btnAddTag_Cancel" })
                            Assert.True(Get<Control>(f, strControl).Visible, strControl);
                        // The OK button's bottom edge must lie within the client height, so that
                        // shrinking the unused bands has not pushed it out of view.
                        Assert.True(Get<Control>(f, "btnAddTag_Ok").Bottom <= f.ClientSize.Height);
                        // The register type is chosen by its text as listed in the combo, so the
                        // string must match an item exactly.
                        Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "Internal Coils";
                        Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = i;
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = "Lamp" + i;
                        Click(f, "btnAddTag_Ok_Click");
                    }));
                // The tags come back in the order they were added, Lamp0 then Lamp1, and the uses
                // below rely on that order to pick each tag by index.
                Assert.Equal(new[] { "Lamp0", "Lamp1" }, Tags().ConvertAll(t => t._TagName).ToArray());

                // Lamp0 is shown by a rectangle of the screen Main and set by a power-on task, Lamp1 raises alarm 3 and is logged.
                var screen = new ClassList.Screen { ScreenNumber = 1, ScreenName = "Main" };
                // Tags()[0] is Lamp0, as the assertion above proved. The rectangle points at Lamp0
                // through its direct address tag id, which makes it a screen object using that
                // tag.
                screen.ScreenShapes.Add(new ClassList.Rectangle(10, 10, 50, 40) { ShapeName = "Rect1", ShapeDirectAddressTagID = Tags()[0]._TagTagID });
                main.ProjectScreens.Add(screen);
                // AddTask returns the new task's id, which is kept so that the expected history
                // entry can be written as Task followed by that id.
                int iTask = TaskManager.AddTask(TaskCode.TurnBitOn, Tags()[0]._TagTagID);
                main.PowerOnTaskIDs.Add(iTask);
                main.ProjectAlarms.Add(new CommonConstants.AlarmInfo { AlarmNumber = 3, TagId = Tags()[1]._TagTagID });
                // Index 0 of each logger's list is its group 1, which is why the uses expect Data
                // logger/Group 1 and External data logger/Group 1 for Lamp1.
                main.LoggedTags[0] = new List<int> { Tags()[1]._TagTagID };
                main.ExternalLoggedTags[0] = new List<int> { Tags()[1]._TagTagID };

                var objects = new List<string>();
                var uses = new List<string>();
                var columns = new List<string>();
                // Three views are collected from one opening of the tag database: the screen
                // objects under the explorer's second root as screen/object, the uses that each
                // row shows once selected, and four of each row's columns.
                Assert.Empty(Item(main, "Tags>Tag database", f =>
                {
                    // Nodes[1] is the explorer branch whose children are screens and whose
                    // grandchildren are their objects, so Rect1 of screen Main is read as
                    // Main/Rect1.
                    foreach (TreeNode node in Get<TreeView>(f, "tvTagExplorer").Nodes[1].Nodes)
                        objects.AddRange(node.Nodes.Cast<TreeNode>().Select(n => node.Text + "/" + n.Text));
                    var list = Get<ListView>(f, "lvTagForm_TagList");
                    foreach (ListViewItem item in list.Items)
                    {
                        // The Alarm, Script and Log columns.
                        columns.Add(item.SubItems[1].Text + " " + item.SubItems[6].Text + " " + item.SubItems[7].Text + " " + item.SubItems[8].Text);
                        // Selecting a row fills the info list with that tag's uses. The row is
                        // deselected again before the next one, so each read holds one tag's uses
                        // only.
                        item.Selected = true;
                        uses.AddRange(Get<ListView>(f, "lvTagForm_TagInfo").Items.Cast<ListViewItem>().Select(i => i.Text + "/" + i.SubItems[1].Text));
                        item.Selected = false;
                    }
                }));
                Assert.Equal(new[] { "Main/Rect1" }, objects);
                // The uses follow the list's row order: Lamp0's screen object and power-on task
                // first, then Lamp1's alarm and both logger groups.
                Assert.Equal(new[] { "Main/Rect1", "Power-on tasks/Task " + iTask, "Alarms/Alarm 3", "Data logger/Group 1", "External data logger/Group 1" }, uses);
                // Column 1 is the name and columns 6, 7 and 8 are Alarm, Script and Log. Lamp0,
                // set only by a power-on task, reads No Yes No, so the task is counted under
                // Script. Lamp1, with alarm 3 and both loggers, reads Yes No Yes.
                Assert.Equal(new[] { "Lamp0 No Yes No", "Lamp1 Yes No Yes" }, columns);
            }
        }

        [Fact]
        public void ABitOfARegisterIsListedWithItsBitAndOpensInEditWithIt()
        {
            using (var main = NewMain(9621))
            {
                // PLC1 is the first node added, so it is index 1 in the node combo. Index 0 is
                // what the tests that pick no node leave selected.
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "PLC1", _iNodeId = 1, _btPort = 1, _strPortName = "COM1", _strProtocol = "FlexiLogics", _strModel = "FL005" });
                Assert.Empty(Item(main, "Tags>Add tag", f =>
                {
                    Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex = 1;
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "Data Registers";
                    // The bit-of-register option has to be enabled for this node's data registers
                    // before it can be checked.
                    Assert.True(Get<RadioButton>(f, "rbtnAddTag_CoilOrBitAddRegister").Enabled);
                    Get<RadioButton>(f, "rbtnAddTag_CoilOrBitAddRegister").Checked = true;
                    // Register 10 with bit 3 is what the list shows as D0010_03: a four-digit
                    // register, an underscore, then a two-digit bit.
                    Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = 10;
                    Get<NumericUpDown>(f, "nudAddTag_BitNumber").Value = 3;
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Door";
                    Click(f, "btnAddTag_Ok_Click");
                }));
                // The Tag database lists PLC1's D0010 bit 3 with its bit; Edit opens it there, and a rename keeps it.
                string strRow = null, strShown = null;
                Assert.Empty(Item(main, "Tags>Tag database", f =>
                {
                    // The tag database comes first, and its Edit opens the edit dialog, which the
                    // same action meets in the else branch.
                    if (f is TagForm)
                    {
                        ListViewItem item = Get<ListView>(f, "lvTagForm_TagList").Items[0];
                        // Column 3 of the row holds the address as listed, with the bit joined on.
                        strRow = item.SubItems[3].Text;
                        item.Selected = true;
                        Click(f, "TagFormEdit_Click");
                    }
                    else
                    {
                        // The edit dialog's register type, register number, bit and name are
                        // joined into one string, so that a single comparison checks how the tag
                        // was reopened.
                        strShown = Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").Text + " " + Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value + " " + Get<NumericUpDown>(f, "nudAddTag_BitNumber").Value + " " + Get<TextBox>(f, "tbxAddTag_TagName").Text;
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = "Door2";
                        Click(f, "btnAddTag_Ok_Click");
                    }
                }));
                Assert.Equal("D0010_03", strRow);
                Assert.Equal("Data Registers 10 3 Door", strShown);
                var tag = Assert.Single(Tags());
                // The stored tag keeps D0010 as its address with bit 3 in its own field, unlike
                // the listed D0010_03, and the rename to Door2 is stored on it.
                Assert.Equal("Door2 D0010 3", tag._TagName + " " + tag._TagAddress + " " + tag._BitNumber);
            }
        }

        [Fact]
        public void TagHistoryListsAPowerOnTaskAndBothLoggersUsingTheTagAndOpensThem()
        {
            using (var main = NewMain(9612))
            {
                // The tag is added straight to the project's store, not through the dialog. AddTag
                // returns its id, and the power-on task and both logger groups are pointed at that
                // id.
                int iTag = ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "M0005", _TagName = "Start", _TagType = 49 });
                main.PowerOnTaskIDs.Add(TaskManager.AddTask(TaskCode.TurnBitOn, iTag));
                // Group 1 of the data logger and of the external data logger log the tag.
                main.LoggedTags[0] = new List<int> { iTag };
                main.ExternalLoggedTags[0] = new List<int> { iTag };

                var tasks = new List<string>();
                var groups = new List<string>();
                var opened = new List<string>();
                // The history form takes the first branch. A form that it opens by double-click
                // comes back through the same action: one holding a single control is recorded by
                // that control's type, and any other form is closed with OK so that the history
                // can go on.
                Assert.Empty(Item(main, "Tags>Tag history", f =>
                {
                    if (f is TagHistory)
                    {
                        TreeView tree = Get<TreeView>(f, "tvTagUsage");
                        // Categories are found by their text, so the test does not depend on the
                        // order of the tree's roots.
                        TreeNode category = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Project Tasks");
                        tasks.AddRange(category.Nodes.Cast<TreeNode>().Select(n => n.Text));
                        // The first task node is selected before the double-click handler is
                        // called, so the handler opens that task.
                        tree.SelectedNode = category.Nodes[0];
                        Click(f, "tvTagUsage_DoubleClick");
                        // Both the data logger's group and the external logger's group sit under
                        // the one Data Logger category, and each is selected and opened in turn.
                        foreach (TreeNode group in tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Data Logger").Nodes)
                        {
                            groups.Add(group.Text);
                            tree.SelectedNode = group;
                            Click(f, "tvTagUsage_DoubleClick");
                        }
                    }
                    else if (f.Controls.Count == 1)
                        opened.Add(f.Controls[0].GetType().Name);
                    else
                        f.DialogResult = DialogResult.OK;
                }));
                Assert.Single(tasks);
                // Only the external group's text carries its logger's name; the plain data
                // logger's group is just Group1.
                Assert.Equal(new[] { "Group1", "External data logger Group1" }, groups);
                // The opened list follows the order of the double-clicks: the task's control
                // first, then the two loggers' controls.
                Assert.Equal(new[] { "UCPowerOnTasklistCntrl", "DataLogger", "DataLoggerExternal" }, opened);

                // The Tag database's explorer lists the task under Tasks, as the history names it.
                Assert.Empty(Item(main, "Tags>Tag database", f => tasks = Get<TreeView>(f, "tvTagExplorer").Nodes[2].Nodes.Cast<TreeNode>().Select(n => n.Text).ToList()));
                Assert.Equal(new[] { "Power-on Task" }, tasks);
            }
        }
    
        [Fact]
        public void ImportInAddTagOpensTheTagImport()
        {
            using (var main = NewMain(9613))
            {
                var opened = new List<string>();
                Assert.Empty(Item(main, "Tags>Add tag", f =>
                {
                    // The add dialog clicks Import. The next form shown is not the add dialog, so
                    // it is recorded by its type, which tells which form Import opened.
                    if (f is AddTag)
                        Click(f, "btImport_Click");
                    else
                        opened.Add(f.GetType().Name);
                }));
                Assert.Equal(new[] { "ImportTagData" }, opened);
            }
        }

        [Fact]
        public void AnIecProjectsTagsAreExportedAfterItsProgramsAreBuilt()
        {
            using (var main = NewMain(9614))
            {
                IECProject(main);
                // The tag's node name is taken from the window's UnitNodeName, read through Call,
                // so the tag sits on the node the window names as the unit.
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "M0001", _TagName = "Valve", _NodeName = Call(main, "UnitNodeName").ToString() });
                string strFile = "Iec tags.csv";
                // Any file left by an earlier run is removed first, and File.Delete does nothing
                // when the file is absent. The Contains check therefore reads only what this
                // export wrote.
                System.IO.File.Delete(strFile);
                Assert.Empty(Item(main, "Tags>Export tags", f =>
                {
                    // Checking chkUserdefUnused is what puts Valve, which nothing uses, into the
                    // export.
                    Get<CheckBox>(f, "chkUserdefUnused").Checked = true;
                    Get<TextBox>(f, "txtFile").Text = strFile;
                    Click(f, "btnExport_Click");
                }));
                Assert.Contains("Valve", System.IO.File.ReadAllText(strFile));
            }
        }

        [Fact]
        public void AnIecArrayTagsDimensionIsChangedInTheTagDatabaseUnlessTheTagIsUsed()
        {
            using (var main = NewMain(9615))
            {
                IECProject(main);
                // The FL005 takes arrays (CommonConstants.IsArraySupported): its IEC tags' dimension box is enabled.
                Assert.Empty(Item(main, "Tags>Add tag", f =>
                {
                    // INT with dimension 4 makes Levels an array of four elements. The dimension
                    // box is asserted enabled before it is written, since the FL005 takes arrays.
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "INT";
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Levels";
                    Assert.True(Get<TextBox>(f, "text_Dim").Enabled);
                    Get<TextBox>(f, "text_Dim").Text = "4";
                    Click(f, "btnAddTag_Ok_Click");
                }));
                // levels and elements read the tags again each time they are called, so each check
                // sees the result of the last edit.
                System.Func<CommonConstants.Prizm3TagStructure> levels = () => Tags().Find(t => t._TagName == "Levels");
                // editDimension opens the tag database, selects the Levels row, edits it through
                // the toolbar's Edit button and sets the given dimension. It returns the list that
                // Item returns for that pass.
                System.Func<string, List<string>> editDimension = pstrDimension => Item(main, "Tags>Tag database", f =>
                {
                    if (f is TagForm)
                    {
                        // The toolbar's Edit button (its click names the button it was on).
                        Get<ListView>(f, "lvTagForm_TagList").Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "Levels").Selected = true;
                        // The toolbar handler is called with the Edit button wrapped in its event
                        // args, the same path a click on that button takes.
                        Call(f, "tbrTagForm_TagButtons_ButtonClick", f, new ToolBarButtonClickEventArgs(Get<ToolBarButton>(f, "tbbTagForm_Edit")));
                    }
                    else
                    {
                        Get<TextBox>(f, "text_Dim").Text = pstrDimension;
                        Click(f, "btnAddTag_Ok_Click");
                    }
                });
                // The array's element tags follow its dimension.
                System.Func<string> elements = () => string.Join(" ", Tags().Where(t => t._ArrTagInfo != null).Select(t => t._TagName + "=" + t._ArrTagInfo));
                Assert.Empty(editDimension("3"));
                Assert.Equal("3", levels()._Dimension);
                // Going from 4 to 3 leaves the elements Levels[0] to Levels[2], each with its
                // index.
                Assert.Equal("Levels[0]=Levels,0 Levels[1]=Levels,1 Levels[2]=Levels,2", elements());
                Assert.Empty(editDimension("2"));
                // Lowering 3 to 2 removes Levels[2], and the remaining elements keep their names
                // and indexes.
                Assert.Equal("Levels[0]=Levels,0 Levels[1]=Levels,1", elements());

                // Once a screen object shows one of its elements, its dimension stays.
                var screen = new ClassList.Screen { ScreenNumber = 1, ScreenName = "Main" };
                // The rectangle points at the element Levels[1], not at the array tag.
                screen.ScreenShapes.Add(new ClassList.Rectangle(10, 10, 50, 40) { ShapeName = "Rect1", ShapeDirectAddressTagID = Tags().Find(t => t._TagName == "Levels[1]")._TagTagID });
                main.ProjectScreens.Add(screen);
                // With an element shown on a screen, the change to 8 gives exactly this one
                // message, and the stored dimension stays 2.
                Assert.Equal(new[] { "Information: The tag is used as an array element; its dimension can't be changed." }, editDimension("8"));
                Assert.Equal("2", levels()._Dimension);
            }
        }

        [Fact]
        public void TheTagDatabasesAddAddsAnIecTag()
        {
            using (var main = NewMain(9616))
            {
                IECProject(main);
                // The Tag database's own Add button opens the add dialog; its Import opens the tag import, its OK totals
                // the project's tags' memory.
                bool blImportShown = false;
                // The action meets three forms. The database raises its Add through the toolbar
                // handler, the tag import is noted and closed, and the add dialog clicks Import
                // before storing Speed.
                Assert.Empty(Item(main, "Tags>Tag database", f =>
                {
                    if (f is TagForm)
                        Call(f, "tbrTagForm_TagButtons_ButtonClick", f, new ToolBarButtonClickEventArgs(Get<ToolBarButton>(f, "tbbTagForm_Add")));
                    else if (f is ImportTagData)
                    {
                        blImportShown = true;
                        f.Close();
                    }
                    else
                    {
                        // Import is clicked before the fields are filled, so the flag is set by
                        // the import form this click opened, and the add then goes on to store
                        // Speed.
                        Click(f, "btImport_Click");
                        Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "INT";
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = "Speed";
                        Click(f, "btnAddTag_Ok_Click");
                    }
                }));
                Assert.True(blImportShown);
                Assert.Contains("Speed", Tags().ConvertAll(t => t._TagName));
            }
        }

        [Fact]
        public void AnIecProjectsFlexiLogicsNodeTakesTheCoilTypedInItsCoilBox()
        {
            using (var main = NewMain(9617))
            {
                IECProject(main);
                // This node is given a port and protocol but no node id; it still becomes index 1
                // of the node combo.
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Press", _strProtocol = "FlexiLogics", _strModel = "FL005", _btPort = 1, _strPortName = "COM1" });
                Assert.Empty(Item(main, "Tags>Add tag", f =>
                {
                    Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex = 1;
                    // The box the user clicks at the coil's place is the coil box the dialog reads.
                    var coil = Get<NumericUpDown>(f, "nudAddTag_RegisterRange");
                    // GetChildAtPoint, skipping invisible children, returns the control at a point
                    // 5 pixels inside the coil box's corner. Getting the same object back means no
                    // other visible control covers the box there.
                    Assert.Same(coil, f.GetChildAtPoint(new System.Drawing.Point(coil.Left + 5, coil.Top + 5), GetChildAtPointSkip.Invisible));
                    coil.Value = 12;
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Lamp";
                    Click(f, "btnAddTag_Ok_Click");
                }));
                Assert.Equal(new[] { "Lamp" }, Tags().ConvertAll(t => t._TagName).ToArray());
            }
        }

        // On a project that is not IEC, Add system tag shows the register box its OK stores, and the tag is
        // stored at the register and size chosen there.
        [Fact]
        public void ASystemTagOfANonIecProjectIsAddedAtTheRegisterChosenInTheDialog()
        {
            using (var main = NewMain(9618))
            {
                Assert.Empty(Item(main, "Tags>Add system tag", f =>
                {
                    // The register box must be visible in Add system tag when the project is not
                    // IEC.
                    Assert.True(Get<Control>(f, "nudAddTag_RegisterRange").Visible);
                    Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "Internal Registers";
                    Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = 12;
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "SysR";
                    Click(f, "btnAddTag_Ok_Click");
                }));
                var tag = Assert.Single(Tags());
                // Register 12 of the internal registers is stored as R0012. The size combo is left
                // as the dialog opens it, and the stored size is 2.
                Assert.Equal("SysR R0012 2", tag._TagName + " " + tag._TagAddress + " " + tag._NoOfBytes);
            }
        }
    }
}
