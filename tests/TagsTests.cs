using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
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
            InProgramFolder(760);
            var main = new PrizmMDI();
            if (pblIEC)
                IECProject(main);
            CommonConstants.SelectedProjectID = piProjectID;
            return main;
        }

        static List<CommonConstants.Prizm3TagStructure> Tags()
        {
            return ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true);
        }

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
                Assert.Empty(AddTag(main, "Tags>Add tag", "Lamp", "Internal Coils"));
                var tag = Assert.Single(Tags());
                Assert.Equal("M0000", tag._TagAddress);

                // The edit dialog changes the tag it is given before it asks the project whether the new name
                // is taken: the project's tag keeps its name until the dialog hands the edit back.
                Assert.Empty(EditFirstTag(main, f => Get<TextBox>(f, "tbxAddTag_TagName").Text = "Lamp2"));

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
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Press", _strProtocol = "FlexiLogics", _strModel = "FL005" });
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

                Assert.Single(Item(main, "Tags>Add tag", add));
                Assert.Single(Tags());
            }
        }

        [Fact]
        public void ASystemTagAtAnAddressTheProjectHasIsRefused()
        {
            using (var main = NewMain(7612))
            {
                Assert.Empty(AddTag(main, "Tags>Add tag", "Lamp", "Internal Coils"));

                var msgs = AddTag(main, "Tags>Add system tag", "Flag", "Internal Coils");

                Assert.Single(msgs);
                Assert.Equal(new[] { "Lamp" }, Tags().ConvertAll(t => t._TagName).ToArray());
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
                    grid.Rows[grid.Rows.Add()].Cells["Col_GrpName"].Value = "Pumps";
                }));
                Assert.Equal(new[] { "Pumps" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(main.ProjectTagGroups, g => g.GroupName)));

                var names = new List<object>();
                Assert.Empty(Item(main, "Tags>Add tag group", f =>
                {
                    foreach (DataGridViewRow row in Get<DataGridView>(f, "dgridview_Group").Rows)
                        names.Add(row.Cells["Col_GrpName"].Value);
                }));
                Assert.Contains("Pumps", names);
            }
        }

        [Fact]
        public void TagsExportedFromOneProjectAreImportedIntoAnother()
        {
            // A bare name is a file of the program's folder (a path is one of the Windows file system).
            string strFile = "Level tags.csv";
            using (var main = NewMain(7617))
            {
                Assert.Empty(AddTag(main, "Tags>Add tag", "Level", "Internal Registers"));
                Assert.Empty(Item(main, "Tags>Export tags", f =>
                {
                    Get<TextBox>(f, "txtFile").Text = strFile;
                    Click(f, "btnExport_Click");
                }));
            }
            using (var main = NewMain(7618))
            {
                var msgs = Item(main, "Tags>Import tags", f =>
                {
                    Get<TextBox>(f, "tbImportTags_FileName").Text = strFile;
                    Click(f, "btImportTagData_Import_Click");
                });

                Assert.Equal(new[] { "Level" }, Tags().ConvertAll(t => t._TagName).ToArray());
                Assert.Equal("R0000", Tags()[0]._TagAddress);
            }
        }

        [Fact]
        public void AnIecTagRenamedAndRetypedInTheTagDatabaseIsTheProjectsTag()
        {
            using (var main = NewMain(7613, true))
            {
                Assert.Empty(AddTag(main, "Tags>Add tag", "Valve", "BOOL"));

                Assert.Empty(EditFirstTag(main, f => Get<TextBox>(f, "tbxAddTag_TagName").Text = "Valve2"));

                Assert.Empty(EditFirstTag(main, f => Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = "INT"));
                var tag = Assert.Single(Tags());
                Assert.Equal("Valve2", tag._TagName);
                Assert.Equal("INT", tag._StratonDataType);
                Assert.Equal(2, tag._NoOfBytes);
            }
        }

        [Fact]
        public void AnIecSystemTagIsATagOfTheProject()
        {
            using (var main = NewMain(7614, true))
            {
                var msgs = Item(main, "Tags>Add system tag", f =>
                {
                    Get<ComboBox>(f, "cmbSTDataType").SelectedItem = "DINT";
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Counter";
                    Click(f, "btnAddTag_Ok_Click");
                });

                Assert.Empty(msgs);
                var tag = Assert.Single(Tags());
                Assert.Equal("DINT", tag._StratonDataType);
                Assert.Equal(4, tag._NoOfBytes);
            }
        }
    }
}
