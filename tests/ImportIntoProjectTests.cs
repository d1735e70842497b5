using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using ScreenInformation;
using Xunit;
using Application = System.Windows.Forms.Application;
using Action = System.Action;
using static Tests.DialogDriver;

namespace Tests
{
    // Import screens (ImportScreen) and Import tasks (ImportTasks) bring the screens and tasks of another
    // project file, saved by the main window with its XML data (PrizmMDI.SaveProject), into the open project.
    public class ImportIntoProjectTests
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static object Call(PrizmMDI main, string method, params object[] args)
        {
            return typeof(PrizmMDI).GetMethod(method, ALL).Invoke(main, args);
        }

        // A main window with an open project whose screen designer holds the given screens.
        static PrizmMDI OpenProject(string file, params CommonConstants.ScreenInfo[] screens)
        {
            var main = new PrizmMDI();
            typeof(PrizmMDI).GetField("_projectOpen", ALL).SetValue(main, true);
            main.ProjectFileName = file;
            Call(main, "ShowScreenDesigner");
            Designer(main).ScreenInformationList.AddRange(screens);
            return main;
        }

        static ScreenMDI Designer(PrizmMDI main)
        {
            return (ScreenMDI)typeof(PrizmMDI).GetField("_screenDesigner", ALL).GetValue(main);
        }

        static CommonConstants.ScreenInfo Info(int number, string name)
        {
            return new CommonConstants.ScreenInfo { usScrNumber = (ushort)number, strScrName = name, sWidth = 320, sHeight = 240 };
        }

        // The source project: screen "Start" (3) with a line, a text and two before-showing tasks, saved by the main window.
        static string SaveSourceProject(out List<int> tasks)
        {
            string dir = Path.Combine(Path.GetTempPath(), "import_src_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Src" + CommonConstants.ProjectExtension);
            using (var source = OpenProject(file, Info(3, "Start")))
            {
                ClassList.Screen start = Designer(source).GetScreenData(3);
                start.ScreenShapes.Add(new Line(10, 20, 110, 80));
                start.ScreenShapes.Add(new TextObject(10, 90, 80, 110) { ObjectID = 2, TextObjectText = "Pump running" });
                tasks = new List<int> { TaskManager.AddTask(TaskCode.GoToScreen, 7), TaskManager.AddTask(TaskCode.Delay, 0, 500u) };
                start.BeforeShowingTaskIDList.AddRange(tasks);
                Assert.True(source.SaveProject(false));
                Designer(source).Close();
            }
            return file;
        }

        // A tag of the open project, of the unit or (pNode) of a node; its ID.
        static int Tag(string name, string address, string pNode = null)
        {
            return ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagName = name, _TagAddress = address,
                _NoOfBytes = 2, _NodeName = pNode, _NodeID = pNode == null ? 0 : 1, _ComID = pNode == null ? 0 : 1 });
        }

        // A source project saved with Screen1 (1), a word lamp on each tag pTags adds; the program's tags are left empty.
        static string SaveLampsProject(Func<PrizmMDI, int[]> pTags)
        {
            string dir = Path.Combine(Path.GetTempPath(), "import_tags_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Src" + CommonConstants.ProjectExtension);
            using (var source = OpenProject(file, Info(1, "Screen1")))
            {
                foreach (int id in pTags(source))
                    Designer(source).GetScreenData(1).ScreenShapes.Add(new WordWizard(10, 10, 80, 40) { _shapeID = DrawingObjects.WORDLAMP, ShapeIdirectAddressTagID = id });
                Assert.True(source.SaveProject(false));
                Designer(source).Close();
            }
            NoProjectTags();
            return file;
        }

        // Import screens of Screen1 with the tags of the kinds ticked; the names of the tags its objects show here.
        static List<string> ImportLamps(PrizmMDI main, string file, string pTicked, Action<ImportScreen> pImport)
        {
            WithDialog<ImportScreen>(() => Call(main, "ImportScreensFrom", file), frm =>
            {
                Get<DataGridView>(frm, "dataGridViewImportScreen").Rows[0].Selected = true;
                Get<CheckBox>(frm, pTicked).Checked = true;
                pImport(frm);
            });
            var names = new List<string>();
            foreach (Shape shape in Designer(main).GetScreenData(1).ScreenShapes)
                names.Add(ProjectTagInformation.GetTagName(CommonConstants.SelectedProjectID, shape.ShapeIdirectAddressTagID));
            return names;
        }

        // Runs pOpen; pUser runs on dialog T once it is shown, as the user's clicks would.
        static void WithDialog<T>(Action pOpen, Action<T> pUser) where T : Form
        {
            bool done = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                    if (!done && f is T && f.Visible) { done = true; f.BeginInvoke((Action)delegate { pUser((T)f); }); }
            };
            timer.Start();
            try { pOpen(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(done);
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        // The open project has a screen "Start" (3) too; the imported one gets a free number and name, and
        // Screens > Import texts from CSV reaches the texts of each.
        [Fact]
        public void AScreenOfTheOtherProjectComesWithItsObjectsAndTasksUnderAFreeNumberAndName()
        {
            InProgramFolder(545);
            List<int> tasks;
            string file = SaveSourceProject(out tasks);
            string csv = Path.GetTempFileName();
            using (var main = OpenProject(Path.Combine(Path.GetDirectoryName(file), "Dest.prj"), Info(3, "Start")))
            try
            {
                WithDialog<ImportScreen>(() => Call(main, "ImportScreensFrom", file), frm =>
                {
                    var grid = Get<DataGridView>(frm, "dataGridViewImportScreen");
                    Assert.Equal("Start", grid.Rows[0].Cells[1].Value);
                    grid.Rows[0].Selected = true;
                    Run(frm, "btnImport_Click");
                });
                var screens = Designer(main).ScreenInformationList;
                Assert.Equal(new[] { "Start", "Screen4" }, screens.ConvertAll(s => s.strScrName).ToArray());
                Assert.Equal(4, screens[1].usScrNumber);
                ClassList.Screen imported = Designer(main).GetScreenData(4);
                Assert.IsType<Line>(imported.ScreenShapes[0]);
                Assert.Equal(2, imported.BeforeShowingTaskIDList.Count);
                Assert.Equal(TaskCode.Delay, TaskManager.GetTaskCode(imported.BeforeShowingTaskIDList[1]));

                var own = new TextObject(10, 10, 80, 30) { ObjectID = 2, TextObjectText = "Door open" };
                Designer(main).GetScreenData(3).ScreenShapes.Add(own);
                Call(main, "ExportScreenTexts", csv, false);
                File.WriteAllText(csv, File.ReadAllText(csv).Replace("running", "stopped").Replace("open", "shut"), System.Text.Encoding.Unicode);
                Call(main, "ImportScreenTexts", csv);
                Assert.Equal("Door shut", own.TextObjectText);
                Assert.Equal("Pump stopped", ((TextObject)imported.ScreenShapes[1]).TextObjectText);
                Designer(main).Close();
            }
            finally { File.Delete(csv); }
        }

        // The source's RegA (R0100) and RegB (R0101) have the IDs of the open project's Other (R0101) and Filler
        // (R0200): RegB's lamp takes Other, the tag at its address; RegA's the ID RegA is added under.
        [Fact]
        public void TheImportedObjectsShowTheTagsTheyHadInTheSource()
        {
            InProgramFolder(545);
            string file = SaveLampsProject(source => { int regA = Tag("RegA", "R0100"); return new[] { Tag("RegB", "R0101"), regA }; });
            Tag("Other", "R0101");
            Tag("Filler", "R0200");
            using (var main = OpenProject(Path.Combine(Path.GetDirectoryName(file), "Dest.prj")))
            {
                Assert.Equal(new[] { "Other", "RegA" }, ImportLamps(main, file, "chckbxInternalTags", frm => Run(frm, "btnImport_Click")));
                Designer(main).Close();
            }
        }

        // PlcD of node PLC1, which the open project does not have; in ImportNodeSelection "Add a new node".
        [Fact]
        public void APLCTagWhoseNodeTheProjectLacksComesOnTheNodeAddedInImportNodeSelection()
        {
            InProgramFolder(545);
            string file = SaveLampsProject(source =>
            {
                source.AddProjectNode(new CommonConstants.NodeInfo { _strName = "PLC1", _btPort = 1, _strProtocol = "FlexiLogics" });
                return new[] { Tag("PlcD", "D0010", "PLC1") };
            });
            using (var main = OpenProject(Path.Combine(Path.GetDirectoryName(file), "Dest.prj")))
            {
                Assert.Equal(new[] { "PlcD" }, ImportLamps(main, file, "chckbxPLCTags", frm => WithDialog<ImportNodeSelection>(
                    () => MainWindowDriver.Click(frm, "btnImport_Click"), nodes =>
                    {
                        Get<RadioButton>(nodes, "rbtnAddNew_Node").Checked = true;
                        Get<Button>(nodes, "btnOk").PerformClick();
                    })));
                Assert.Equal("PLC1", main.ProjectNodes.Single()._strName);
                Designer(main).Close();
            }
        }

        // The progress window is the import's own (Import screens shows it); the Import menu has no item for it.
        [Fact]
        public void TheImportMenuDoesNotOpenTheImportsProgressWindow()
        {
            InProgramFolder(545);
            using (var main = OpenProject(Path.Combine(Path.GetTempPath(), "Menu.prj")))
            {
                Assert.Throws<ArgumentException>(() => MainWindowDriver.Item(main, "Import>Import progress", f => { }));
                Designer(main).Close();
            }
        }

        [Fact]
        public void TheBeforeShowingTasksOfTheSourceScreenGoToTheChosenScreen()
        {
            InProgramFolder(545);
            List<int> source;
            string file = SaveSourceProject(out source);
            using (var main = OpenProject(Path.Combine(Path.GetDirectoryName(file), "Dest.prj"), Info(1, "Main")))
            {
                WithDialog<ImportTasks>(() => Call(main, "OpenImportTasks"), frm =>
                {
                    // What browsing the project file fills in; the user picks screen tasks, before showing only.
                    Get<TextBox>(frm, "textBoxProjectPath").Text = file;
                    frm.Fill_Source_ScreenList();
                    Get<RadioButton>(frm, "rbScreen").Enabled = true;
                    Get<RadioButton>(frm, "rbScreen").Checked = true;
                    Get<CheckBox>(frm, "chkWhileShowing").Checked = false;
                    Get<CheckBox>(frm, "chkAfterHiding").Checked = false;
                    Assert.Equal("Start", Get<ComboBox>(frm, "comboSource").Text);
                    Assert.Equal("Main", Get<ComboBox>(frm, "comboDest").Text);
                    Run(frm, "btnOK_Click");
                    frm.Close();
                });
                ClassList.Screen dest = Designer(main).GetScreenData(1);
                Assert.Equal(2, dest.BeforeShowingTaskIDList.Count);
                Assert.Empty(dest.WhileShowingTaskIDList);
                // New tasks of this project, as the source's were.
                Assert.DoesNotContain(dest.BeforeShowingTaskIDList[0], source);
                Assert.Equal(TaskManager.GetTaskCode(source[0]), TaskManager.GetTaskCode(dest.BeforeShowingTaskIDList[0]));
                Designer(main).Close();
            }
        }
    
        [Fact]
        public void ATemplateAppliedToABaseScreenIsKeptAndTickedAgain()
        {
            InProgramFolder(545);
            using (var main = OpenProject(Path.Combine(Path.GetTempPath(), "Tpl.prj"), Info(1, "Main"), Info(64991, "Header")))
            {
                WithDialog<ApplyTemplateScreen>(() => Call(main, "OpenApplyTemplateScreen", false), frm =>
                {
                    var grid = Get<DataGridView>(frm, "dgApplyTemplateSettings_ScreenList");
                    // One row a base screen; the column of template 64991 (headed 1) can be ticked.
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.False(grid[1, 0].ReadOnly);
                    grid[1, 0].Value = true;
                    Run(frm, "btnApplyTemplateScreen_OK_Click");
                });
                Assert.Equal(new[] { 64991 }, Designer(main).ScreenInformationList[0].lstAssociatedScreenList.ToArray());
                object ticked = null;
                WithDialog<ApplyTemplateScreen>(() => Call(main, "OpenApplyTemplateScreen", false), frm =>
                {
                    ticked = Get<DataGridView>(frm, "dgApplyTemplateSettings_ScreenList")[1, 0].Value;
                    Run(frm, "btnApplyTemplateScreen_Cancel_Click");
                });
                Assert.Equal(true, ticked);
                Designer(main).Close();
            }
        }

        // No kind of tags ticked; the source's RegA (R0100) and PlcD (D0010 of PLC1) have the IDs of the open project's
        // Other and X2: RegA's lamp takes the project's RegA, the tag at its address, PlcD's the default tag.
        [Fact]
        public void WithNoKindOfTagsTickedTheObjectsTakeTheProjectsTagAtTheirAddressOrTheDefaultTag()
        {
            InProgramFolder(545);
            string file = SaveLampsProject(source => new[] { Tag("RegA", "R0100"), Tag("PlcD", "D0010", "PLC1") });
            Tag("Other", "R0300");
            Tag("X2", "R0301");
            Tag("RegA", "R0100");
            using (var main = OpenProject(Path.Combine(Path.GetDirectoryName(file), "Dest.prj")))
            {
                Assert.Equal(new[] { "RegA", ProjectTagInformation.GetTagName(CommonConstants.SelectedProjectID, CommonConstants.DefaultRegTagId) },
                    ImportLamps(main, file, "chckbxInternalTags", frm => { Get<CheckBox>(frm, "chckbxInternalTags").Checked = false; Run(frm, "btnImport_Click"); }));
                Designer(main).Close();
            }
        }

        // The open project's node MyPLC has DestD at D0010, the address of PlcD of the source's PLC1; PLC1 is
        // added in ImportNodeSelection: PlcD's lamp shows PlcD on PLC1, as PlcE's shows PlcE, not MyPLC's DestD.
        [Fact]
        public void APLCTagIsMatchedByAddressOnlyOnTheNodeItsSourceNodeWentTo()
        {
            InProgramFolder(545);
            string file = SaveLampsProject(source =>
            {
                source.AddProjectNode(new CommonConstants.NodeInfo { _strName = "PLC1", _btPort = 1, _strProtocol = "FlexiLogics" });
                return new[] { Tag("PlcD", "D0010", "PLC1"), Tag("PlcE", "D0011", "PLC1") };
            });
            using (var main = OpenProject(Path.Combine(Path.GetDirectoryName(file), "Dest.prj")))
            {
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "MyPLC", _btPort = 1, _usAddress = 2, _strProtocol = "FlexiLogics" });
                Tag("DestD", "D0010", "MyPLC");
                Assert.Equal(new[] { "PlcD", "PlcE" }, ImportLamps(main, file, "chckbxPLCTags", frm => WithDialog<ImportNodeSelection>(
                    () => MainWindowDriver.Click(frm, "btnImport_Click"), nodes =>
                    {
                        Get<RadioButton>(nodes, "rbtnAddNew_Node").Checked = true;
                        Get<Button>(nodes, "btnOk").PerformClick();
                    })));
                Assert.Equal("PLC1", ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true).Find(t => t._TagName == "PlcD")._NodeName);
                Designer(main).Close();
            }
        }

        // The open project has an internal PlcD (R0500) and PlcE on its node MyPLC (D0020); PLC1's PlcD and PlcE,
        // imported on PLC1 added in ImportNodeSelection, take the names Import tags gives a tag whose name is taken.
        [Fact]
        public void ATagImportedUnderANameTheProjectHasTakesAFreeName()
        {
            InProgramFolder(545);
            string file = SaveLampsProject(source =>
            {
                source.AddProjectNode(new CommonConstants.NodeInfo { _strName = "PLC1", _btPort = 1, _strProtocol = "FlexiLogics" });
                return new[] { Tag("PlcD", "D0010", "PLC1"), Tag("PlcE", "D0011", "PLC1") };
            });
            using (var main = OpenProject(Path.Combine(Path.GetDirectoryName(file), "Dest.prj")))
            {
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "MyPLC", _btPort = 1, _usAddress = 2, _strProtocol = "FlexiLogics" });
                Tag("PlcD", "R0500");
                Tag("PlcE", "D0020", "MyPLC");
                Assert.Equal(new[] { "PlcD_00001", "PlcE_00001" }, ImportLamps(main, file, "chckbxPLCTags", frm => WithDialog<ImportNodeSelection>(
                    () => MainWindowDriver.Click(frm, "btnImport_Click"), nodes =>
                    {
                        Get<RadioButton>(nodes, "rbtnAddNew_Node").Checked = true;
                        Get<Button>(nodes, "btnOk").PerformClick();
                    })));
                Designer(main).Close();
            }
        }
    }
}
