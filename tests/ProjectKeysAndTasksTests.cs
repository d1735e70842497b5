/*
 * Drives the main window's key, screen task, power-on task and language editors through
 * reflection, as a user would fill them in. Each test builds a fresh project with NewProject,
 * which fills the shared CommonConstants and ProjectTagInformation state before PrizmMDI is
 * constructed. It then gets an editor from a non-public PrizmMDI factory method through Open, sets
 * controls and runs handlers by name through DialogDriver, and closes the form. Finally it checks
 * both the project's lists and what a second editor opened from the same window shows.
 * AddTurnBitOn and KeysHosts hold steps several tests repeat, so a renamed control or resource key
 * must be changed there as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // A8, A9, A13 as the main window hosts the controls (PrizmMDI.NewGlobalKeys720, NewTasksControl,
    // NewLanguageConfig): what the user enters is kept in the open project and shown when the menu item opens again.
    public class ProjectKeysAndTasksTests
    {
        /// <summary>
        /// Finds the factory by name among PrizmMDI's non-public instance methods and calls it with
        /// no arguments. A renamed method makes GetMethod return null and the Invoke fails; a
        /// factory that returns another control type fails the cast to T. Show runs before the
        /// control is returned, so callers always get a displayed editor. Tests that need no
        /// particular type pass Control as T.
        /// </summary>
        static T Open<T>(PrizmMDI main, string pstrMethod) where T : Control
        {
            var ctl = (T)typeof(PrizmMDI).GetMethod(pstrMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
            Show(ctl);
            return ctl;
        }

        /// <summary>
        /// Adds one Turn Bit On task on the tag whose text starts with pstrTagAddress.
        /// </summary>
        static void AddTurnBitOn(Control ctl, string pstrResource, string pstrTagAddress)
        {
            var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
            // The task name is read from the editor's own resource manager, found by the field
            // name pstrResource, so the search matches whatever text the combo shows.
            // FindStringExact gives -1 when the name is absent, which would leave no task
            // selected.
            select.SelectedIndex = select.FindStringExact(Get<System.Resources.ResourceManager>(ctl, pstrResource).GetString("strTurnBitON"));
            var tag = Get<ComboBox>(ctl, "cmbTasksList_BitOperTag");
            // FindString matches by prefix, so "Y0007" picks the first tag entry that begins with
            // it.
            tag.SelectedIndex = tag.FindString(pstrTagAddress);
            // Run's result must be empty, so the Add handler raised nothing to report.
            Assert.Empty(Run(ctl, "btnTasksList_AddTask_Click"));
        }

        /// <summary>
        /// The order matters: the program folder is set up, the project ID is made current, and the
        /// "Lamp" bit tag on Y0007 is registered, all before PrizmMDI is built. That way the window
        /// and the tag combo searched by AddTurnBitOn see them. Tests pass 721 for the unit with
        /// function keys and 760 otherwise.
        /// </summary>
        static PrizmMDI NewProject(int piProductID)
        {
            InProgramFolder(piProductID);
            CommonConstants.SelectedProjectID = piProductID;
            ProjectTagInformation.AddTag(piProductID, new CommonConstants.Prizm3TagStructure { _TagName = "Lamp", _TagAddress = "Y0007", _ReadWrite = 50 });
            return new PrizmMDI();
        }

        [Fact]
        public void AGlobalKeyTaskIsKeptWithTheProjectAndShownWhenTheKeysOpenAgain()
        {
            PrizmMDI main = NewProject(721);
            var ctl = Open<UCGlobalKeys720>(main, "NewGlobalKeys720");
            // This first task goes to whichever key the editor has selected when it opens, before
            // the pair below is chosen.
            AddTurnBitOn(ctl, "_gkResource", "Y0007");
            // F3, Two Keys Together, F4: both keys are marked and the task is the pair's.
            Func<UCGlobalKeys720, Button[]> pair = c =>
            {
                Button f3 = Get<Button>(c, "btnGK_Prizm720_F3"), f4 = Get<Button>(c, "btnGK_Prizm720_F4");
                // Each key button press is answered OK, with the key passed as sender. The radio
                // button in between switches to two simultaneous keys, so F4 becomes the pair's
                // second key instead of replacing F3.
                Run(c, "btnGK_Key1_Click", DialogResult.OK, f3);
                Get<RadioButton>(c, "rbtnGK_2SimultaneousKeys").PerformClick();
                Run(c, "btnGK_Key1_Click", DialogResult.OK, f4);
                return new[] { f3, f4 };
            };
            // A white back colour is how the test tells that a key is marked as chosen.
            Assert.All(pair(ctl), b => Assert.Equal(System.Drawing.Color.White, b.BackColor));
            AddTurnBitOn(ctl, "_gkResource", "Y0007");
            ctl.FindForm().Close();

            // The window's key list holds the opening key as "1+0" (key 1, no second key) and the
            // pair as "3+4", in the order the tasks were added.
            Assert.Equal(new[] { "1+0", "3+4" }, main.ProjectGlobalKeys.Select(k => k.FirstKeyNumber + "+" + k.SecondKeyNumber));
            // Assert.Single returns the first key's only task ID, and TaskManager maps it to Set,
            // the code a Turn Bit On task is stored with.
            Assert.Equal(TaskCode.Set, TaskManager.GetTaskCode(Assert.Single(main.ProjectGlobalKeys[0].PressTaskIDList)));
            var again = Open<UCGlobalKeys720>(main, "NewGlobalKeys720");
            // Once reopened, the editor lists the one task of the key it opens on, taken back from
            // the project.
            Assert.Equal(1, Get<ListBox>(again, "lbxTasksList_PressTask").Items.Count);
            pair(again);
            // Choosing the pair again must list only its own single task, not both keys' tasks.
            Assert.Equal(1, Get<ListBox>(again, "lbxTasksList_PressTask").Items.Count);
            again.FindForm().Close();
        }

        [Fact]
        public void ScreenTasksAreKeptWithTheirScreenOnOkAndShownWhenTheTasksOpenAgain()
        {
            PrizmMDI main = NewProject(760);
            // Screen number 1 gives the tasks editor a screen to attach its before-showing tasks
            // to.
            var screen = new ClassList.Screen { ScreenNumber = 1, ScreenName = "Main" };
            main.ProjectScreens.Add(screen);
            var ctl = Open<TasksControl>(main, "NewTasksControl");
            AddTurnBitOn(ctl, "_stlResource", "Y0007");
            // The OK handler hands the list to the screen; the assertion below depends on it
            // running before the form closes.
            Run(ctl, "btnTasksList_OK_Click");
            ctl.FindForm().Close();

            // The check is on the Screen instance added to ProjectScreens, so the task must be
            // stored on that object.
            Assert.Equal(TaskCode.Set, TaskManager.GetTaskCode(Assert.Single(screen.BeforeShowingTaskIDList)));
            var again = Open<TasksControl>(main, "NewTasksControl");
            Assert.Equal(1, Get<ListBox>(again, "lbxTasksList_BeforeShowingTask").Items.Count);
            again.FindForm().Close();
        }

        [Fact]
        public void ALanguageAddedOnOkIsShownWhenTheLanguagesOpenAgainAndCancelKeepsThem()
        {
            PrizmMDI main = NewProject(760);
            // The language list is static. Resetting it keeps languages left by earlier tests from
            // changing the counts below.
            CommonConstants.LanguageIdList = new List<CommonConstants.LanguageInformation>();
            var ctl = Open<UCLanguageConfig>(main, "NewLanguageConfig");
            // Index 0 is whichever supported language is listed first; the test only needs one.
            Get<ListBox>(ctl, "lvLanguageConfig_SupportedLanguages").SelectedIndex = 0;
            Run(ctl, "btnLanguageConfig_Add_Click");
            Run(ctl, "btnLanguageConfig_OK_Click");
            ctl.FindForm().Close();

            var again = Open<UCLanguageConfig>(main, "NewLanguageConfig");
            var selected = Get<ListBox>(again, "lvLanguageConfig_SelectedLanguages");
            Assert.Equal(1, selected.Items.Count);
            selected.SelectedIndex = 0;
            Run(again, "btnLanguageConfig_Delete_Click");
            // Delete followed by Cancel must leave the list committed by the earlier OK untouched.
            Run(again, "btnLanguageConfig_Cancel_Click");
            again.FindForm().Close();
            Assert.Single(CommonConstants.LanguageIdList);
        }

        [Fact]
        public void PowerOnTasksMovedUpAndDeletedAreHandedToTheProjectInTheirNewOrder()
        {
            PrizmMDI main = NewProject(760);
            var ctl = Open<UCPowerOnTasklistCntrl>(main, "NewPowerOnTasks");
            // After this add and the next one, the list holds Turn Bit On at index 0 and Turn Bit
            // Off at index 1.
            AddTurnBitOn(ctl, "_tasksListResource", "Y0007");
            var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
            select.SelectedIndex = select.FindStringExact(Get<System.Resources.ResourceManager>(ctl, "_tasksListResource").GetString("strTurnBitOFF"));
            Get<ComboBox>(ctl, "cmbTasksList_BitOperTag").SelectedIndex = Get<ComboBox>(ctl, "cmbTasksList_BitOperTag").FindString("Y0007");
            Assert.Empty(Run(ctl, "btnTasksList_AddTask_Click"));
            var list = Get<ListBox>(ctl, "lbxTasksList_PowerOnTask");

            // Moving index 1 up gives the order Off, On, so On now sits at index 1.
            list.SelectedIndex = 1;
            Run(ctl, "btnTasksList_PowerOnUp_Click");
            // The selection is cleared first, so index 1 is the only selected entry even if the
            // list allows several.
            list.ClearSelected();
            list.SelectedIndex = 1;
            // The delete asks for confirmation, which is answered Yes, and exactly one message box
            // appears. The entry removed is On, which leaves Off alone.
            Assert.Single(Run(ctl, "btnTasksList_PowerOnDelete_Click", DialogResult.Yes));
            Run(ctl, "btnTasksList_OK_Click");
            ctl.FindForm().Close();

            // Clear is the code a Turn Bit Off task is stored with; it must be the single power-on
            // task the project holds after OK.
            Assert.Equal(TaskCode.Clear, TaskManager.GetTaskCode(Assert.Single(main.PowerOnTaskIDs)));
            var again = Open<UCPowerOnTasklistCntrl>(main, "NewPowerOnTasks");
            Assert.Equal(1, Get<ListBox>(again, "lbxTasksList_PowerOnTask").Items.Count);
            again.FindForm().Close();
        }

        // Keys > Global keys is offered for a unit with function keys (Prizm 720) only.
        [Fact]
        public void GlobalKeysAreOfferedForThePrizm720AndNotForThe545()
        {
            foreach (int iProductID in new[] { 721, 545 })
            {
                PrizmMDI main = NewProject(iProductID);
                // The private _projectOpen flag is set directly, so UpdateMenuState treats the
                // window as having an open project without running the wizard.
                typeof(PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                MainWindowDriver.Call(main, "UpdateMenuState");
                // Menu texts keep their mnemonic ampersand, so the Keys menu is looked up as
                // "&Keys". First throws if no such menu exists.
                var keys = (ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripItem>().First(m => m.Text == "&Keys");
                // Entry 0 of the Keys menu must be enabled for product 721 and disabled for 545.
                Assert.Equal(iProductID == 721, keys.DropDownItems[0].Enabled);
            }
        }

        // Keys > Local keys likewise: on a 545 the window had no keys and its Add Task threw (GetKeyIndex), ending the program.
        [Fact]
        public void LocalKeysAreOfferedForThePrizm720AndNotForThe545()
        {
            foreach (int iProductID in new[] { 721, 545 })
            {
                PrizmMDI main = NewProject(iProductID);
                typeof(PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                MainWindowDriver.Call(main, "UpdateMenuState");
                var keys = (ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripItem>().First(m => m.Text == "&Keys");
                // Entry 1, the local keys, follows the same rule as entry 0.
                Assert.Equal(iProductID == 721, keys.DropDownItems[1].Enabled);
            }
        }

        // Copy Tag To STR and Copy Tag To LED take a register tag; adding either to the screen tasks, or Copy Tag
        // To STR to a 720's local keys (which offer no Copy Tag To LED), threw (the tag was looked up among the bit tags).
        [Fact]
        public void CopyTagToSTRAndToLEDAreAddedToTheScreenTasksAndTheLocalKeysWithTheirRegisterTag()
        {
            PrizmMDI main = NewProject(721);
            // AddTag returns the new tag's ID, which the last assertion compares with each task's
            // first tag. R0010 is a 2-byte register tag.
            int iReg = ProjectTagInformation.AddTag(721, new CommonConstants.Prizm3TagStructure { _TagName = "RegA", _TagAddress = "R0010", _NoOfBytes = 2, _ReadWrite = 50 });
            main.ProjectScreens.Add(new ClassList.Screen { ScreenNumber = 1, ScreenName = "Main" });
            // Each array holds the resource key of the task's name in the task combo, then the two
            // keys whose texts surround the tag name in the listed entry.
            string[] arrSTR = { "strCopyTagToSTR", "strSwitchScreenfromTag", "strTag" }, arrLED = { "strCopyTagToLED", "strCopyTag", "strToLED" };
            // Each tuple gives the factory method, the resource field, the list box the tasks
            // appear in, and the tasks to add. The local keys get only the STR task.
            foreach (var host in new[] { Tuple.Create("NewTasksControl", "_stlResource", "lbxTasksList_BeforeShowingTask", new[] { arrSTR, arrLED }), Tuple.Create("NewLocalKeys", "_lkResource", "lbxTasksList_PressTask", new[] { arrSTR }) })
            {
                Func<Control> open = () =>
                {
                    var c = Open<Control>(main, host.Item1);
                    // The local keys editor needs a key chosen before tasks can be added, so F1's
                    // click handler runs with F1 as sender on every opening.
                    if (c is UCLocalKeys)
                        Run(c, "btnGK_Prizm720_F1_Click", pSender: Get<Button>(c, "btnGK_Prizm720_F1"));
                    return c;
                };
                var ctl = open();
                var res = Get<System.Resources.ResourceManager>(ctl, host.Item2);
                foreach (string[] task in host.Item4)
                {
                    var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
                    select.SelectedIndex = select.FindStringExact(res.GetString(task[0]));
                    var tag = Get<ComboBox>(ctl, "cmbTasksList_BitOperTag");
                    // The register tag is picked by its address prefix, in the same tag combo the
                    // bit tasks use.
                    tag.SelectedIndex = tag.FindString("R0010");
                    Assert.Empty(Run(ctl, "btnTasksList_AddTask_Click"));
                }
                // For example, the expected LED entry is the text of strCopyTag, then "RegA", then
                // the text of strToLED.
                var texts = host.Item4.Select(task => res.GetString(task[1]) + "RegA" + res.GetString(task[2]));
                Assert.Equal(texts, Get<ListBox>(ctl, host.Item3).Items.Cast<string>());
                ctl.FindForm().Close();
                // Reopening through the same helper checks that the texts come back from the
                // project and not from the closed form.
                var again = open();
                Assert.Equal(texts, Get<ListBox>(again, host.Item3).Items.Cast<string>());
                again.FindForm().Close();
            }
            ClassList.Screen screen = main.ProjectScreens[0];
            // The screen's before-showing tasks come first, then the press tasks of its first
            // screen key. That gives STR and LED from the tasks editor, then STR from F1 of the
            // local keys.
            Assert.Equal(new[] { (int)TaskCode.CopyTagToSTR, (int)TaskCode.CopyTagToLED, (int)TaskCode.CopyTagToSTR },
                screen.BeforeShowingTaskIDList.Concat(screen.GetScreenKeysList()[0].PressTaskIDList).Select(id => (int)TaskManager.GetTaskCode(id)));
            // Each of the three tasks must point at RegA through its first tag ID.
            Assert.All(screen.BeforeShowingTaskIDList.Concat(screen.GetScreenKeysList()[0].PressTaskIDList), id => Assert.Equal(iReg, TaskManager.GetTagID1(id)));
        }

        // A Set RTC global key task was listed, once the keys opened again, under the text of the task before it.
        [Fact]
        public void ASetRTCGlobalKeyTaskIsListedAsSetRTCWhenTheKeysOpenAgain()
        {
            PrizmMDI main = NewProject(721);
            var ctl = Open<UCGlobalKeys720>(main, "NewGlobalKeys720");
            var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
            // Print Data is added first, so Set RTC has a task before it in the list.
            foreach (string strTask in new[] { "strPrintData", "strSetRTC" })
            {
                select.SelectedIndex = select.FindStringExact(Get<System.Resources.ResourceManager>(ctl, "_gkResource").GetString(strTask));
                Assert.Empty(Run(ctl, "btnTasksList_AddTask_Click"));
            }
            // The texts are captured while the first editor is open, then compared entry by entry
            // with the reopened list.
            var texts = Get<ListBox>(ctl, "lbxTasksList_PressTask").Items.Cast<string>().ToArray();
            ctl.FindForm().Close();

            var again = Open<UCGlobalKeys720>(main, "NewGlobalKeys720");
            Assert.Equal(texts, Get<ListBox>(again, "lbxTasksList_PressTask").Items.Cast<string>());
            again.FindForm().Close();
        }

        // A refused OK (every language deleted) emptied the list Cancel then handed on, leaving the project no language.
        [Fact]
        public void CancelAfterARefusedOkLeavesTheLanguagesAsTheyWere()
        {
            PrizmMDI main = NewProject(760);
            CommonConstants.LanguageIdList = new List<CommonConstants.LanguageInformation>();
            var ctl = Open<UCLanguageConfig>(main, "NewLanguageConfig");
            Get<ListBox>(ctl, "lvLanguageConfig_SupportedLanguages").SelectedIndex = 0;
            Run(ctl, "btnLanguageConfig_Add_Click");
            Run(ctl, "btnLanguageConfig_OK_Click");
            // Snapshot of the languages committed by the first OK. It is copied to an array, so
            // later changes to the static list do not alter it.
            var languages = CommonConstants.LanguageIdList.ToArray();

            var again = Open<UCLanguageConfig>(main, "NewLanguageConfig");
            Get<ListBox>(again, "lvLanguageConfig_SelectedLanguages").SelectedIndex = 0;
            Run(again, "btnLanguageConfig_Delete_Click");
            // With every language deleted, OK is refused with exactly one message box.
            Assert.Single(Run(again, "btnLanguageConfig_OK_Click"));
            Run(again, "btnLanguageConfig_Cancel_Click");
            // Cancel after that refused OK must leave the same entries, in the same order, as the
            // snapshot.
            Assert.Equal(languages, CommonConstants.LanguageIdList);
        }

        // An Add Tag B To Tag A task added with the Binary number type shows Binary when it is selected again
        // (the entry two places further on, or none, was selected); a Copy Tag B To Tag A task selected and edited keeps
        // its text in the list (it was replaced with an empty text).
        [Fact]
        public void ARegisterTaskSelectedAgainShowsBinaryAndAnEditedCopyKeepsItsText()
        {
            PrizmMDI main = NewProject(760);
            // Two 2-byte register tags, D0010 and D0011, are used for Tag A and Tag B.
            ProjectTagInformation.AddTag(760, new CommonConstants.Prizm3TagStructure { _TagName = "RegA", _TagAddress = "D0010", _NoOfBytes = 2, _ReadWrite = 50, _TagType = 50 });
            ProjectTagInformation.AddTag(760, new CommonConstants.Prizm3TagStructure { _TagName = "RegB", _TagAddress = "D0011", _NoOfBytes = 2, _ReadWrite = 50, _TagType = 50 });
            main.ProjectScreens.Add(new ClassList.Screen { ScreenNumber = 1, ScreenName = "Main" });
            var ctl = Open<TasksControl>(main, "NewTasksControl");
            var res = Get<System.Resources.ResourceManager>(ctl, "_stlResource");
            var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
            var types = Get<ComboBox>(ctl, "CBDataType");
            foreach (string strTask in new[] { "strAddTagBToTagA", "strCopyTagBToTagA" })
            {
                select.SelectedIndex = select.FindStringExact(res.GetString(strTask));
                if (strTask == "strAddTagBToTagA")
                    types.SelectedIndex = types.FindStringExact(res.GetString("strBinary"));
                Get<ComboBox>(ctl, "cmbTasksList_TagA").SelectedIndex = Get<ComboBox>(ctl, "cmbTasksList_TagA").FindString("D0010");
                Get<ComboBox>(ctl, "cmbTasksList_TagB").SelectedIndex = Get<ComboBox>(ctl, "cmbTasksList_TagB").FindString("D0011");
                Assert.Empty(Run(ctl, "btnTasksList_AddTask_Click"));
            }
            var list = Get<ListBox>(ctl, "lbxTasksList_BeforeShowingTask");
            var texts = list.Items.Cast<string>().ToArray();
            list.SelectedIndex = 0;
            // Selecting the first entry loads its settings into the controls, so the data type
            // combo must then read Binary.
            Assert.Equal(res.GetString("strBinary"), types.Text);
            // The selection is cleared first, so index 1 becomes the only selection before Edit
            // runs on it.
            list.ClearSelected();
            list.SelectedIndex = 1;
            Assert.Empty(Run(ctl, "btnTasksList_EditTask_Click"));
            // Editing with nothing changed must leave every entry's text as it was.
            Assert.Equal(texts, list.Items.Cast<string>());
            ctl.FindForm().Close();
        }

        // The global keys and the local keys (on F1, the key the user chooses there) opened.
        static IEnumerable<Func<Control>> KeysHosts(PrizmMDI pMain)
        {
            // Factories are yielded rather than controls, so a test can open the same host twice:
            // once to add a task and once to check it.
            yield return () => Open<Control>(pMain, "NewGlobalKeys720");
            yield return () =>
            {
                var c = Open<Control>(pMain, "NewLocalKeys");
                // As in the Copy Tag test, the local keys open on F1 so that tasks have a key to
                // belong to.
                Run(c, "btnGK_Prizm720_F1_Click", pSender: Get<Button>(c, "btnGK_Prizm720_F1"));
                return c;
            };
        }

        static string KeysResource(Control pKeys)
        {
            // The two editors keep their task names in different resource fields, picked here by
            // the control's type.
            return pKeys is UCLocalKeys ? "_lkResource" : "_gkResource";
        }

        // A Go to Screen key task was opened on the screen at its place among all the project's screens,
        // template screens included, so with a template screen before its screen it showed the screen after it.
        [Fact]
        public void AGotoScreenKeyTaskOpensOnItsScreenWhenATemplateScreenComesBeforeIt()
        {
            PrizmMDI main = NewProject(721);
            // The active screen number is set to 1 before either editor opens.
            CommonConstants.iActiveScreenNumber = 1;
            // Screens are added in this order, so the screen numbered 64991 sits between screens 1
            // and 2 in ProjectScreens.
            foreach (ushort usScreen in new ushort[] { 1, 64991, 2, 3 })
                main.ProjectScreens.Add(new ClassList.Screen { ScreenNumber = usScreen, ScreenName = "S" + usScreen });
            foreach (Func<Control> open in KeysHosts(main))
            {
                var ctl = open();
                var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
                select.SelectedIndex = select.FindStringExact(Get<System.Resources.ResourceManager>(ctl, KeysResource(ctl)).GetString("strGotoScreen"));
                var screen = Get<ComboBox>(ctl, "cmbTasksList_ScreenNumber");
                // Screen "2" is picked by its exact number text.
                screen.SelectedIndex = screen.FindStringExact("2");
                Assert.Empty(Run(ctl, "btnTasksList_AddTask_Click"));
                ctl.FindForm().Close();

                var again = open();
                Get<ListBox>(again, "lbxTasksList_PressTask").SelectedIndex = 0;
                // Selecting the saved task must show number 2 and name S2, the screen the task
                // names, whatever that screen's position in ProjectScreens.
                Assert.Equal("2", Get<ComboBox>(again, "cmbTasksList_ScreenNumber").Text);
                Assert.Equal("S2", Get<ComboBox>(again, "cmbTasksList_ScreenName").Text);
                again.FindForm().Close();
            }
        }

        // A signed value above 32767 for a word tag lost its first digit ("40000" became "0000") instead of
        // the digit typed last.
        [Fact]
        public void ASignedValueTooLargeForAWordTagLosesTheDigitTypedLast()
        {
            PrizmMDI main = NewProject(721);
            ProjectTagInformation.AddTag(721, new CommonConstants.Prizm3TagStructure { _TagName = "RegA", _TagAddress = "R0010", _NoOfBytes = 2, _ReadWrite = 50 });
            var ctl = Open<UCGlobalKeys720>(main, "NewGlobalKeys720");
            var res = Get<System.Resources.ResourceManager>(ctl, "_gkResource");
            var select = Get<ComboBox>(ctl, "cmbTasksList_SelectTask");
            select.SelectedIndex = select.FindStringExact(res.GetString("strWriteValueToTag"));
            var tag = Get<ComboBox>(ctl, "cmbTasksList_Tag");
            tag.SelectedIndex = tag.FindString("R0010");
            var type = Get<ComboBox>(ctl, "cmbTasksList_NumberType");
            // The Signed number type sets the range the number box accepts for this 2-byte tag.
            type.SelectedIndex = type.FindStringExact(res.GetString("strSigned"));
            var number = Get<TextBox>(ctl, "tbxTasksList_Number");
            // Example: "40000" is above 32767, so the box drops the digit typed last and keeps
            // "4000", which is in range.
            number.Text = "40000";
            Assert.Equal("4000", number.Text);
            ctl.FindForm().Close();
        }
    }
}
