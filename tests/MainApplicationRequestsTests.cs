/*
 * Each test drives the main window as a user does. NewMain sets the program folder for a product
 * and the selected project ID, then builds a PrizmMDI. Menu items or handlers are then run through
 * MainWindowDriver's Item and Menu, which hand each modal dialog to the test's lambda once it is
 * up and answer message boxes with the given result. The tests that open a project close it in
 * finally, answering No to the save question, so no changes are written.
 */
using System.Collections.Generic;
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
    // A2, A9, A14 as a new user meets them in the main window: the wizard, the screen tasks and the memory status
    // of a new project.
    public class MainApplicationRequestsTests
    {
        /// <summary>
        /// Both settings are global, so each test sets them afresh and only then constructs its own
        /// window.
        /// </summary>
        static PrizmMDI NewMain(int piProductID, int piProjectID)
        {
            // The product ID picks the program folder the window is built on.
            InProgramFolder(piProductID);
            CommonConstants.SelectedProjectID = piProjectID;
            return new PrizmMDI();
        }

        [Fact]
        public void TheWizardKeepsTheTypedNameAndOpensTheScreensWhenAsked()
        {
            // The using block disposes the window even when an assertion fails.
            using (var main = NewMain(760, 760))
            {
                // Each page is answered after it is up, as the user's click is.
                string shownName = null;
                // HashSet.Add returns false for a form already handled, so each modal page is
                // answered once; non-modal forms are skipped.
                var answered = new HashSet<Form>();
                // The timer ticks on the UI thread inside the modal loops that NewProject enters,
                // which is how pages get answered while the call blocks.
                var timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal || !answered.Add(f))
                            continue;
                        // BeginInvoke posts the answer to run after this tick, so any dialog the
                        // click opens is picked up by a later tick.
                        if (f is NewPrizmProject)
                            f.BeginInvoke((System.Action)delegate
                            {
                                // Ticking the screen explorer box is what later makes the designer
                                // visible.
                                Get<TextBox>(f, "txbNewProject_ProjectName").Text = "Plant7";
                                Get<CheckBox>(f, "chkbxNewProject_OpenScreenExplorer").Checked = true;
                                Click(f, "btn_NewProject_Ok_Click");
                            });
                        else if (f is NewProjectConfigure)
                            f.BeginInvoke((System.Action)delegate { shownName = Get<TextBox>(f, "tbxProjectName").Text; Click(f, "btnOk_Click"); });
                        else
                            f.BeginInvoke((System.Action)delegate { Click(f, "btnOk_Click"); });
                    }
                };
                // The units and protocols the main window reads when it is shown.
                Call(main, "LoadProtocolInformation");
                // The timer must start before NewProject, which does not return until every page
                // has been answered.
                timer.Start();
                main.NewProject();
                // The wizard's timer is disposed here so it cannot answer dialogs that Item drives
                // below.
                timer.Dispose();
                try
                {
                    // The configure page showed the name typed on the first page, so the name was
                    // carried across pages.
                    Assert.Equal("Plant7", shownName);
                    Assert.Equal("Plant7", main.ProjectName);
                    var designer = Get<Form>(main, "_screenDesigner");
                    // The designer is open because the checkbox was ticked.
                    Assert.True(designer != null && designer.Visible);
                    // File, New project again, its first page cancelled: Plant7 stays open, File, Save enabled.
                    Assert.Empty(Item(main, "File>New project", f => Click(f, "btn_NewProject_Cancel_Click")));
                    Assert.Equal(new object[] { true, "Plant7" }, new object[] { main.IsProjectOpen, main.ProjectName });
                    // This takes the first top-level menu to be File, and checks its Save item.
                    Assert.True(main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First().DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "&Save").Enabled);
                    // Finished, it gives the new project, once Plant7's changes were offered for saving (not saved).
                    List<string> asked = Item(main, "File>New project", f =>
                    {
                        // Only the name page is given a new name; every other page, including the
                        // unit page, just gets OK.
                        if (f is NewPrizmProject) Get<TextBox>(f, "txbNewProject_ProjectName").Text = "Plant8";
                        Click(f, f is NewPrizmProject ? "btn_NewProject_Ok_Click" : "btnOk_Click");
                    }, DialogResult.No);
                    // Exactly one message box appeared, the save question, and it was answered No
                    // by the DialogResult.No above.
                    Assert.Contains("Save the changes of project Plant7", Assert.Single(asked));
                    Assert.Equal("Plant8", main.ProjectName);
                }
                finally
                {
                    // CloseProject's save question is answered No.
                    Menu(main, "CloseProject", f => { }, DialogResult.No);
                }
            }
        }

        // Screen > Duplicate in the designer opened from the main window: the copy is a screen of the project at
        // once, and Tasks > Screen tasks with the copy active edits the copy's tasks.
        [Fact]
        public void ADuplicatedScreenIsAScreenOfTheProjectAtOnce()
        {
            using (var main = NewMain(760, 9625))
            {
                Call(main, "ShowScreenDesigner");
                var designer = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                try
                {
                    // New adds a screen and Duplicate copies it, which gives the two screens
                    // counted below.
                    Run(designer, "msmiNew_Click");
                    Run(designer, "msmiDuplicate_Click");
                    string title = null;
                    // The screen tasks dialog's title is captured while it is open.
                    Item(main, "Tasks>Screen tasks", f => title = f.Text);
                    Assert.Equal(2, main.ProjectScreens.Count);
                    Assert.Equal(CommonConstants.iActiveScreenNumber, main.ProjectScreens[1].ScreenNumber);
                    // The trailing space stops a name that is only a prefix of another from
                    // matching.
                    Assert.Contains("of " + main.ProjectScreens[1].ScreenName + " ", title);
                }
                finally
                {
                    Menu(main, "CloseProject", f => { }, DialogResult.No);
                }
            }
        }

        [Fact]
        public void ScreenTasksStayOpenAfterAddTask()
        {
            using (var main = NewMain(760, 9623))
            {
                // This adds a tag at address Y0007, which the dialog's tag list then offers.
                ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagName = "Lamp", _TagAddress = "Y0007", _ReadWrite = 50 });
                // The screen is added straight to ProjectScreens, and its task list is where the
                // new task must land.
                main.ProjectScreens.Add(new ClassList.Screen { ScreenNumber = 1, ScreenName = "Main" });
                bool blOpen = false;
                Assert.Empty(Item(main, "Tasks>Screen tasks", f =>
                {
                    // The task editor is the dialog's first control, and its fields live there.
                    Control ctl = f.Controls[0];
                    var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
                    // The task is picked by its resource string, so the test follows whatever text
                    // the dialog lists.
                    select.SelectedIndex = select.FindStringExact(Get<System.Resources.ResourceManager>(ctl, "_stlResource").GetString("strTurnBitON"));
                    var tag = Get<ComboBox>(ctl, "cmbTasksList_BitOperTag");
                    tag.SelectedIndex = tag.FindString("Y0007");
                    Run(ctl, "btnTasksList_AddTask_Click");
                    // This is read inside the handler, after Add task, because Drive's finally
                    // closes the form once the handler returns.
                    blOpen = f.Visible && !f.IsDisposed;
                }));
                Assert.True(blOpen);
                // Add task stored exactly one task ID on the screen.
                Assert.Single(main.ProjectScreens[0].BeforeShowingTaskIDList);
            }
        }
    
        [Fact]
        public void MemoryStatusCountsAlarmsLoggedTagsAndTasks()
        {
            // Product 545 with project 9624 is the setting for this count.
            using (var main = NewMain(545, 9624))
            {
                int iTag = ProjectTagInformation.AddTag(CommonConstants.SelectedProjectID, new CommonConstants.Prizm3TagStructure { _TagAddress = "D0000", _TagName = "Level", _NoOfBytes = 2, _TagType = 1 });
                main.ProjectAlarms.Add(new CommonConstants.AlarmInfo { AlarmNumber = 1, TagId = iTag, AlarmText = new[] { "High" } });
                int iTask = TaskManager.AddTask(TaskCode.TurnBitOn, iTag);
                main.PowerOnTaskIDs.Add(iTask);
                // Group 0 of the logged tags holds the tag, which adds its 2 bytes.
                main.LoggedTags[0] = new List<int> { iTag };
                main.AddProgram("Memory2", 1, 0, null);
                string[] shown = null;
                Menu(main, "ShowMemoryStatus", f => shown = new[] { "lblMemoryStatus_AlarmBytes", "lblMemoryStatus_PowerOntaskBytes", "lblMemoryStatus_UsedBytes", "lbl_usedper" }
                    .Select(strLabel => Get<Label>(f, strLabel).Text).ToArray());
                // An alarm: its two 6-byte addresses and its text "High" with its end; used: the alarm, the task, the
                // logged register's 2 bytes and the tag name "Level" with its end.
                int iTaskBytes = TaskManager.GetTotalSize(iTask);
                // 17 is 6 + 6 for the addresses plus 5 for "High" and its end; 6 is "Level" plus
                // its end; so used = 17 + task + 2 + 6.
                Assert.Equal(new[] { "17", iTaskBytes.ToString(), (17 + iTaskBytes + 2 + 6).ToString() }, shown.Take(3).ToArray());
                // The percentage label must hold a number, not NaN from a zero division.
                Assert.DoesNotContain("NaN", shown[3]);
            }
        }
    }
}
