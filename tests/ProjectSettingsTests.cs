/*
 * Drives the new-project wizard and the main window's project dialogs end to end on real forms.
 * Answering is the core: while an action opens modal windows, a WinForms timer runs the given
 * action once on each listed form and closes every message box with a fixed answer, recording its
 * text. StartNewProject feeds it the wizard pages built by Wizard and pumps messages until a
 * project is open. ClickMenu, Call and Item open a dialog from the main window, and SaveCloseOpen
 * saves, closes and reopens the file so a test can check that settings survive it. Tests share
 * static state such as CommonConstants and ApplicationData, so each one closes its window and
 * deletes its file in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using Application = System.Windows.Forms.Application;
using Action = System.Action;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // A1, A2, A19, A20 and the File menu: a project made through the wizard, set up in its pages and dialogs, saved,
    // closed and opened again, as the user does it (the main window's menus and handlers, the dialogs' own buttons).
    public class ProjectSettingsTests
    {
        /// <summary>
        /// Public is included with NonPublic, so the same flags find members of either visibility,
        /// such as the message box's text field and the start page's link handler.
        /// </summary>
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // Runs pAction while the pages that open are answered: each new form whose type is in pPages gets its action
        // (after the tick, as the user's click would come); message boxes are answered with pAnswer and recorded.
        static List<string> Answering(Dictionary<string, Action<Form>> pPages, Action pAction, DialogResult pAnswer = DialogResult.OK)
        {
            // Filled by the tick handler and returned once pAction has finished.
            var messages = new List<string>();
            // Holds the forms already given their action. The tick fires every 100 ms, and without
            // this set a page still open on the next tick would get its action again.
            var done = new HashSet<Form>();
            // A System.Windows.Forms timer ticks on the UI thread and only while messages are
            // pumped, as a modal dialog's loop or Application.DoEvents does while pAction waits.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // OpenForms is copied into a list first, because closing a message box inside the
                // loop changes Application.OpenForms, and changing a collection while it is
                // enumerated throws.
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    string name = f.GetType().Name;
                    if (name == "MessageBoxForm")
                    {
                        // The recorded line is the box's caption, a colon, then the text from its
                        // private msgbox_text field. If that field is absent, the null-conditional
                        // leaves the text part empty.
                        messages.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", ALL)?.GetValue(f));
                        f.DialogResult = pAnswer;
                        f.Close();
                    }
                    else if (pPages.ContainsKey(name) && f.Visible && !done.Contains(f))
                    {
                        done.Add(f);
                        Form page = f;
                        // BeginInvoke queues the page's action on the form's thread, to run after
                        // this tick handler returns.
                        f.BeginInvoke((Action)delegate { pPages[name](page); });
                    }
                }
            };
            timer.Start();
            // The timer is stopped and disposed in finally, so a failing action does not leave it
            // answering the forms of a later test.
            try { pAction(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        static IEnumerable<Form> OpenForms()
        {
            // Application.OpenForms is a non-generic collection; this iterator exposes it as
            // IEnumerable<Form>.
            foreach (Form f in Application.OpenForms) yield return f;
        }

        // The wizard's pages: New on the start page, OK on each page (pUnit: the unit chosen in the unit tree of
        // NewPrizmProject and in NewProjectSelectUnit; pLadder: the ladder language chosen there; pFirst: what is set
        // on the first page).
        static Dictionary<string, Action<Form>> Wizard(string pUnit, Action<Form> pConfigure, string pLadder = null, Action<Form> pFirst = null)
        {
            // Keys are form type names, the same names Answering compares with.
            return new Dictionary<string, Action<Form>>
            {
                { "StartupApplication", f => Click(f, "btnStartUpApp_New_Click") },
                { "NewPrizmProject", f =>
                    {
                        TreeView units = Get<TreeView>(f, "trvNewproject_SelUnitTree");
                        foreach (TreeNode series in units.Nodes)
                            if (pUnit != null && series.Text == pUnit && series.Nodes.Count == 0) units.SelectedNode = series;
                        // pFirst runs after that choice, so it can replace it.
                        pFirst?.Invoke(f);
                        Click(f, "btn_NewProject_Ok_Click");
                    } },
                { "NewProjectSelectUnit", f =>
                    {
                        // Example: with pUnit "FL005" the unit page's sub-model combo is set to
                        // that text, and a non-null pLadder sets the ladder language combo too. A
                        // null value leaves that combo as the page shows it.
                        if (pUnit != null) Get<ComboBox>(f, "cmbxSubModel").SelectedItem = pUnit;
                        if (pLadder != null) Get<ComboBox>(f, "CB_LadderLang").SelectedItem = pLadder;
                        Click(f, "btnOk_Click");
                    } },
                { "NewProjectConfigure", f => { pConfigure?.Invoke(f); Click(f, "btnOk_Click"); } },
            };
        }

        static PrizmMDI StartNewProject(List<string> pMessages, string pUnit = null, Action<Form> pConfigure = null, string pLadder = null, Action<Form> pFirst = null)
        {
            // The program folder is prepared before the window is built; choosing the unit and
            // project is left to the wizard pages.
            InProgramFolder();
            var main = new PrizmMDI();
            pMessages.AddRange(Answering(Wizard(pUnit, pConfigure, pLadder, pFirst), delegate
            {
                // Showing the window brings up the startup page, and the timer answers it and the
                // wizard pages while this action runs.
                main.Show();
                // Up to 600 rounds of 20 ms (about 12 seconds) of message pumping, so the timer
                // can tick. The loop stops as soon as a project is open.
                for (int i = 0; i < 600 && !main.IsProjectOpen; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }));
            // If the wizard did not finish, the failure message lists every message box seen on
            // the way.
            Assert.True(main.IsProjectOpen, "project not open: " + string.Join(" | ", pMessages));
            return main;
        }

        // The item of the main window's menu (e.g. "Gateway", "Error bit"), clicked as the user does.
        static List<string> ClickMenu(PrizmMDI main, string pMenu, string pItem, Dictionary<string, Action<Form>> pPages)
        {
            foreach (ToolStripMenuItem top in main.MainMenuStrip.Items)
                foreach (ToolStripItem item in top.DropDownItems)
                    if (top.Text.Replace("&", "") == pMenu && item.Text.Replace("&", "").StartsWith(pItem))
                        return Answering(pPages, delegate { item.PerformClick(); });
            // When nothing matches, the exception names the menu and item that were asked for.
            throw new ArgumentException(pMenu + ", " + pItem);
        }

        // File, Save; Close project; the project file opened again (as File, Open does with the file chosen; the
        // settings' user name and password as a new process has them).
        static void SaveCloseOpen(PrizmMDI main)
        {
            // The file name is read before closing, so the same file is the one reopened.
            string file = main.ProjectFileName;
            Assert.True(main.SaveProject(false));
            // Any question asked on closing is answered No.
            Answering(new Dictionary<string, Action<Form>>(), delegate { Assert.True(main.CloseProject()); }, DialogResult.No);
            // A fresh AccessLevel replaces the settings' user name and password before the file is
            // opened again.
            ApplicationData.AccessLevelData = new AccessLevel();
            // Opening must raise no message box at all.
            Assert.Empty(Answering(new Dictionary<string, Action<Form>>(), delegate { Assert.True(main.OpenProject(file)); }));
        }

        static void Close(PrizmMDI main)
        {
            // CloseProject's result is not asserted here, because Close also runs in finally
            // blocks after a failed assertion; any question is answered No.
            Answering(new Dictionary<string, Action<Form>>(), delegate { main.CloseProject(); }, DialogResult.No);
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void ASavedProjectOpensAgainFromTheRecentProjectsWithItsSettings()
        {
            var messages = new List<string>();
            // In the wizard's settings page the user sets the author and an auto log-off of 10 minutes.
            PrizmMDI main = StartNewProject(messages, null, f =>
            {
                // The values are typed on the configuration page the wizard shows; the auto
                // log-off box gets 10.
                Get<TextBox>(f, "tbxProjAuthor").Text = "Ann";
                Get<CheckBox>(f, "chkAutoLoggOff").Checked = true;
                Get<TextBox>(f, "txtAutoLoggOff").Text = "10";
            });
            // Captured before the try block, so the finally can delete the file whatever fails.
            string file = main.ProjectFileName;
            try
            {
                // The settings page's OK gives no range message for the values it showed itself.
                Assert.Empty(messages);
                // Project, Project information: a title typed in the page is the project's when the page closes.
                messages = ClickMenu(main, "Project", "Project information", new Dictionary<string, Action<Form>>
                {
                    { "Form", f => { Get<TextBox>(f.Controls[0], "txtInformation_Title").Text = "Line 2"; f.Close(); } },
                });
                // The information page is hosted as the first control of a plain Form; closing
                // that form must raise no message and make the typed title the project's.
                Assert.Empty(messages);
                Assert.Equal("Line 2", main.ProjectTitle);
                Assert.True(main.SaveProject(false));
                Assert.True(File.Exists(file));
                // The project name is taken now, to compare it with the start page's first
                // recent-project link.
                string name = main.ProjectName;

                // File, Close project (no changes to save), then the start page: its first recent project is the one
                // just saved, and its link opens it.
                Answering(new Dictionary<string, Action<Form>>(), delegate { Assert.True(main.CloseProject()); }, DialogResult.No);
                // After CloseProject the window must report no open project.
                Assert.False(main.IsProjectOpen);
                string shown = null;
                messages = Answering(new Dictionary<string, Action<Form>>
                {
                    { "StartupApplication", f =>
                        {
                            // The link text is read before the click, since opening the project
                            // may change the start page.
                            shown = Get<LinkLabel>(f, "lnklblStartupApp_Project1").Text;
                            // The private link handler is invoked with the form as sender and
                            // event arguments holding no link, as a click on the label would call
                            // it.
                            f.GetType().GetMethod("lnklblStartupApp_Project1_LinkClicked", ALL)
                                .Invoke(f, new object[] { f, new LinkLabelLinkClickedEventArgs(null) });
                        } },
                }, delegate { main.ShowStartup(); });
                Assert.Empty(messages);
                // The first recent project shown is the one just saved, and its link opened that
                // same file.
                Assert.Equal(name, shown);
                Assert.True(main.IsProjectOpen);
                Assert.Equal(file, main.ProjectFileName);
                Assert.Equal("Ann", main.ProjectAuthor);
                Assert.Equal("Line 2", main.ProjectTitle);
                // The static configuration data shows auto log-off switched on again after
                // reopening.
                Assert.True(ApplicationData.NewProjectConfigureData.AutoLogOff);

                // Project, Project configuration shows again what was entered (10 minutes, not the 600 seconds
                // stored), and its OK keeps it as it was.
                string minutes = null, author = null;
                bool on = false;
                messages = Answering(new Dictionary<string, Action<Form>>
                {
                    { "NewProjectConfigure", f =>
                        {
                            // The page's values are read before its OK runs.
                            minutes = Get<TextBox>(f, "txtAutoLoggOff").Text;
                            on = Get<CheckBox>(f, "chkAutoLoggOff").Checked;
                            author = Get<TextBox>(f, "tbxProjAuthor").Text;
                            Click(f, "btnOk_Click");
                        } },
                }, delegate { Call(main, "ShowProjectConfiguration"); });
                Assert.Empty(messages);
                Assert.Equal("10", minutes);
                Assert.True(on);
                Assert.Equal("Ann", author);
                // Example: the 10 minutes typed are stored as 10 × 60 = 600 seconds, while the
                // page shows "10" again.
                Assert.Equal(600, ApplicationData.NewProjectConfigureData.nAutoLogOff);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
        }

        [Fact]
        public void ProjectConfigurationShowsWhatItKeptAgainAndProjectInformationLeavesIt()
        {
            var messages = new List<string>();
            PrizmMDI main = StartNewProject(messages);
            string file = main.ProjectFileName;
            // Control names in the order configure returns their shown values and the set array
            // lists them.
            string[] names = { "tbxProjAuthor", "rtbxProjectDescription", "chbxAlarmLogText", "rdbtnRTCLocalSource", "chbxScreenExplorer", "rbtnMiscLWHW", "cmbxFont", "textBUserName", "textBPassword" };
            // Project configuration as it shows (author, description, log alarm text, RTC local clock, Open Screen
            // Explorer, float format low word first, font, Settings' user name and password), then pSet and OK.
            Func<Action<Form>, object[]> configure = pSet =>
            {
                object[] shown = null;
                messages.AddRange(Answering(new Dictionary<string, Action<Form>>
                {
                    { "NewProjectConfigure", f =>
                        {
                            // A CheckBox or RadioButton gives its Checked state and every other
                            // control its Text. The casts to object let one array hold both kinds.
                            shown = names.Select(n => Get<Control>(f, n)).Select(c => c is CheckBox ? ((CheckBox)c).Checked : c is RadioButton ? ((RadioButton)c).Checked : (object)c.Text).ToArray();
                            pSet?.Invoke(f);
                            Click(f, "btnOk_Click");
                        } },
                }, delegate { Call(main, "ShowProjectConfiguration"); }));
                // Stays null if the configuration page never appeared.
                return shown;
            };
            // The expected values in the order of names: author, description, alarm log text on,
            // RTC local source on, screen explorer off, low word first on, then the font, user
            // name and password.
            object[] set = { "AuthCfg2", "Second line", true, true, false, true, "FPEA0400L", "Op1", "pw12" };
            // Project information: the author it shows, another typed before it is closed.
            string author = null;
            // Reads the Author box of the information page, hosted as the form's first control,
            // then writes pAuthor into it, or the same text back when pAuthor is null, and closes
            // the form.
            Func<string, List<string>> information = pAuthor => ClickMenu(main, "Project", "Project information", new Dictionary<string, Action<Form>>
            {
                { "Form", f => { TextBox box = Get<TextBox>(f.Controls[0], "txtInformation_Author"); author = box.Text; box.Text = pAuthor ?? author; f.Close(); } },
            });
            try
            {
                // "AuthInfo" is set first and the configuration page sets "AuthCfg2" afterwards,
                // so the later value must be the one both places show.
                messages.AddRange(information("AuthInfo"));
                configure(f =>
                {
                    Get<TextBox>(f, "tbxProjAuthor").Text = "AuthCfg2";
                    Get<RichTextBox>(f, "rtbxProjectDescription").Text = "Second line";
                    Get<CheckBox>(f, "chbxAlarmLogText").Checked = true;
                    Get<RadioButton>(f, "rdbtnRTCLocalSource").Checked = true;
                    Get<CheckBox>(f, "chbxScreenExplorer").Checked = false;
                    Get<RadioButton>(f, "rbtnMiscLWHW").Checked = true;
                    Get<ComboBox>(f, "cmbxFont").SelectedItem = "FPEA0400L";
                    Get<TextBox>(f, "textBUserName").Text = "Op1";
                    Get<TextBox>(f, "textBPassword").Text = "pw12";
                });
                // Project information, opened again and closed: it shows the author just set and keeps it.
                messages.AddRange(information(null));
                Assert.Equal("AuthCfg2", author);
                Assert.Equal(new[] { "AuthCfg2", "Second line" }, new[] { main.ProjectAuthor, main.ProjectDescription });
                // Shown again as set, and its OK with no change keeps them; so after save and reopen.
                Assert.Equal(set, configure(null));
                SaveCloseOpen(main);
                // After save and reopen, all nine values come back unchanged.
                Assert.Equal(set, configure(null));
                Assert.Equal("Second line", main.ProjectDescription);
                Assert.Empty(messages);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
        }

        [Fact]
        public void AnalogChannelsAppliedAreShownAgainAndAUnitWithoutAnalogSaysSo()
        {
            var messages = new List<string>();
            string title = null, wizardTitle = null;
            // The wizard's first page: the CE545 chosen, its analog link opens the same window.
            PrizmMDI main = StartNewProject(messages, "Prizm CE545", null, null, f =>
            {
                TreeView units = Get<TreeView>(f, "trvNewproject_SelUnitTree");
                // The unit is searched among the series' child nodes, and First throws if it is
                // not listed.
                units.SelectedNode = units.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "Prizm CE545");
                // The first page's analog link opens the analog window modally. A nested Answering
                // records that window's title and cancels it.
                Answering(new Dictionary<string, Action<Form>>
                {
                    { "AnalogConfiguration", a => { wizardTitle = a.Text; Click(a, "btn_NewProject_AnalogConfig_Cancel_Click"); } },
                }, delegate { Call(f, "linkLabel1_LinkClicked", f, new LinkLabelLinkClickedEventArgs(null)); });
            });
            string file = main.ProjectFileName;
            try
            {
                // 1545 is the product ID the wizard gives the unit chosen above.
                Assert.Equal(1545, main.GetSelectedProductID());
                // Project, Analog configuration: input channel 1 enabled, 0-10 V on register 300, output 0-10 V on register
                // 999, applied, OK; kept after save and reopen.
                messages = Answering(new Dictionary<string, Action<Form>>
                {
                    { "AnalogConfiguration", f =>
                        {
                            title = f.Text;
                            // Input and output go through the same steps; their control names
                            // differ only by that word.
                            foreach (string put in new[] { "Input", "Output" })
                            {
                                Get<CheckBox>(f, "chbx_NewProject_AnalogConfig_EnableAnalog" + put).Checked = true;
                                TreeView tv = Get<TreeView>(f, "tv_NewProject_AnalogConfig_" + put + "ChannelType");
                                foreach (TreeNode node in tv.Nodes)
                                    if (node.Text == "Voltage") tv.SelectedNode = node.Nodes[0];
                                // Register 300 for the input and 999 for the output.
                                Get<NumericUpDown>(f, "nud_NewProject_AnalogConfig_" + put + "Value").Value = put == "Input" ? 300 : 999;
                                // Apply commits each side's settings before the dialog's OK.
                                Click(f, "btn_NewProject_AnalogConfig_Apply" + put + "Config_Click");
                            }
                            Click(f, "btn_NewProject_AnalogConfig_OK_Click");
                        } },
                }, delegate { Call(main, "ShowAnalogConfiguration"); });
                Assert.Empty(messages);
                // Both windows carry the same title, with the unit's name in brackets, so the
                // wizard's link and the menu open the same window for the same unit.
                Assert.Equal(new[] { "Analog Configuration [Prizm CE545]", "Analog Configuration [Prizm CE545]" }, new[] { wizardTitle, title });
                SaveCloseOpen(main);
                Assert.True(main.AnalogInputEnable);
                Assert.Equal((byte)'V', main.AnalogInputList[0].InputChannelTypeChar);
                // The first input and first output channel keep registers 300 and 999 after the
                // file is reopened.
                Assert.Equal(new[] { 300, 999 }, new int[] { main.AnalogInputList[0].InputDataRegister2Value, main.AnalogOutputList[0].OutputDataRegister2Value });

                // The next opening shows the channel as it was applied; Cancel keeps the project's channels.
                string type = null, typed = "";
                decimal register = 0;
                bool enabled = false;
                messages = Answering(new Dictionary<string, Action<Form>>
                {
                    { "AnalogConfiguration", f =>
                        {
                            // The shown state is read before anything on the page is changed.
                            enabled = Get<CheckBox>(f, "chbx_NewProject_AnalogConfig_EnableAnalogInput").Checked;
                            type = Get<TreeView>(f, "tv_NewProject_AnalogConfig_InputChannelType").SelectedNode.Text;
                            register = Get<NumericUpDown>(f, "nud_NewProject_AnalogConfig_InputValue").Value;
                            // Register 20 is applied here, yet the Cancel below must leave the
                            // project at 300.
                            Get<NumericUpDown>(f, "nud_NewProject_AnalogConfig_InputValue").Value = 20;
                            Click(f, "btn_NewProject_AnalogConfig_ApplyInputConfig_Click");
                            // Register types typed: a letter neither D, @ nor S is put back to D; S takes registers 48 to 53.
                            foreach (string box in new[] { "InputRegister2Index", "InputDataRegisterIndex" })
                                typed += (Get<TextBox>(f, "tbx_NewProject_AnalogConfig_" + box).Text = "X") + Get<TextBox>(f, "tbx_NewProject_AnalogConfig_" + box).Text;
                            // With "S" typed, the value box's range becomes 48 to 53 and its value
                            // 48, so typed ends with " 48-53 48".
                            Get<TextBox>(f, "tbx_NewProject_AnalogConfig_InputRegister2Index").Text = "S";
                            var value = Get<NumericUpDown>(f, "nud_NewProject_AnalogConfig_InputValue");
                            typed += " " + value.Minimum + "-" + value.Maximum + " " + value.Value;
                            Click(f, "btn_NewProject_AnalogConfig_Cancel_Click");
                        } },
                }, delegate { Call(main, "ShowAnalogConfiguration"); });
                Assert.Empty(messages);
                Assert.True(enabled);
                Assert.Equal("0-10 V", type);
                Assert.Equal(300, register);
                Assert.Equal("XDXD 48-53 48", typed);
                // Cancel keeps the project's channel, even though 20 was applied in the dialog.
                Assert.Equal(300, main.AnalogInputList[0].InputDataRegister2Value);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }

            // A unit without analog channels (Prizm 545): the item says so instead of showing nothing.
            main = StartNewProject(messages = new List<string>());
            try
            {
                messages = Answering(new Dictionary<string, Action<Form>>(), delegate { Call(main, "ShowAnalogConfiguration"); });
                Assert.Single(messages);
                // The single message names the lack of analog channels instead of an empty window
                // opening.
                Assert.Contains("no analog", messages[0]);
            }
            finally
            {
                Close(main);
            }
        }

        // A unit with analog outputs and no analog input, its output channel kept and enabled: the dialog opens with the
        // output types open to a change (and the input types, of which there are no channels, closed).
        [Fact]
        public void AnAnalogUnitWithoutInputsOpensWithItsOutputTypesUsable()
        {
            InProgramFolder(760);
            // The AnalogConfig table of the shared recent-project DataSet, which the dialog reads
            // for its model.
            System.Data.DataTable table = CommonConstants.dsRecentProjectList.Tables["AnalogConfig"];
            // A row is added for model and HIO ID 9 and removed in finally, so the shared table is
            // back as it was for other tests.
            System.Data.DataRow row = table.Rows.Add("9", "9", "0", "True", "False", "False", "False", "False", "False", "1", "True", "True", "False", "False", "False");
            try
            {
                // The two IDs match the first two values of the added row.
                using (var f = new AnalogConfiguration { SelectedModelId = 9, SelectedHIOlId = 9 })
                {
                    // One output channel: channel 1, type index 1, type character 'V', register 5.
                    var output = new List<CommonConstants.AnalogOutputConfiguration> { new CommonConstants.AnalogOutputConfiguration
                        { OutputChannelIndex = 1, OutputChannelTypeIndex = 1, OutputChannelTypeChar = (byte)'V', OutputDataRegister2Value = 5 } };
                    // An empty input list and the one output channel are passed, with the two
                    // flags false and true.
                    f.ShowConfiguration(new List<CommonConstants.AnalogInputConfiguration>(), output, false, true);
                    Show(f);
                    Assert.Equal("0-10 V", Get<TreeView>(f, "tv_NewProject_AnalogConfig_OutputChannelType").SelectedNode.Text);
                    // The input type tree must be disabled and the output type tree enabled.
                    Assert.Equal(new[] { false, true }, new[] { "Input", "Output" }.Select(s => Get<TreeView>(f, "tv_NewProject_AnalogConfig_" + s + "ChannelType").Enabled).ToArray());
                }
            }
            finally
            {
                table.Rows.Remove(row);
            }
        }

        [Fact]
        public void TheUnitPageOpensOnTheUnitOfTheFirstPageAndAUnitChosenThereIsTheProjects()
        {
            var messages = new List<string>();
            // The first page's unit tree: the series pUnit chosen.
            Action<Form> First(string pUnit) => f =>
            {
                TreeView units = Get<TreeView>(f, "trvNewproject_SelUnitTree");
                // Selects a top-level series node by its text; First throws if no such node
                // exists.
                units.SelectedNode = units.Nodes.Cast<TreeNode>().First(n => n.Text == pUnit);
            };
            // The Prizm 720 on the first page, OK on the unit page.
            PrizmMDI main = StartNewProject(messages, null, null, null, First("Prizm 720"));
            try
            {
                // Choosing the series on the first page and OK on the unit page gives product 721
                // and the matching sub-model name.
                Assert.Equal(new object[] { 721, "Prizm 720" }, new object[] { main.GetSelectedProductID(), main.SubModelName });
                // File, New project: Vertical chosen on the unit page (the 720 has no turned picture), then Cancel leaves
                // the open project horizontal.
                bool chosen = false;
                Answering(new Dictionary<string, Action<Form>>
                {
                    { "NewPrizmProject", f => Click(f, "btn_NewProject_Ok_Click") },
                    { "NewProjectSelectUnit", f =>
                        {
                            // Choosing vertical can throw FileNotFoundException for this unit. The
                            // exception is swallowed, so the test still reads the flag and
                            // cancels.
                            try { Get<RadioButton>(f, "rbtnvertical").Checked = true; } catch (FileNotFoundException) { }
                            // The static vertical flag is read right after the choice, before
                            // Cancel.
                            chosen = CommonConstants._isProductVertical;
                            Click(f, "btnCancel_Click");
                        } },
                }, delegate { Assert.False(main.NewProject()); });
                // The choice did set the flag, but the project stays open and horizontal, and
                // Cancel sets the static flag back to false.
                Assert.Equal(new[] { true, true, true, false }, new[] { chosen, main.IsProjectOpen, main.Horizontal, CommonConstants._isProductVertical });
            }
            finally { Close(main); }
            // The Prizm 760 on the first page, its Prizm 760E chosen on the unit page.
            main = StartNewProject(messages, "Prizm 760E", null, null, First("Prizm 760"));
            // The series chosen on the first page and its sub-model chosen on the unit page give
            // product ID 762 and that sub-model's name.
            try { Assert.Equal(new object[] { 762, "Prizm 760E" }, new object[] { main.GetSelectedProductID(), main.SubModelName }); }
            finally { Close(main); }
        }

        [Fact]
        public void TheGatewayErrorBitsComeFromTheNodesOfBothPortsAndStayWithTheProject()
        {
            var messages = new List<string>();
            PrizmMDI main = StartNewProject(messages);
            string file = main.ProjectFileName;
            try
            {
                // A node on COM1 (the gateway's source) and one on COM2 (its destination).
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Press", _strProtocol = "FlexiLogics", _strModel = "FL005", _btPort = 1, _btPLCCode = 187, _usAddress = 1, _btRegLength = (byte)'4' });
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Drive", _strProtocol = "FlexiLogics", _strModel = "FL005", _btPort = 2, _btPLCCode = 187, _usAddress = 2, _btRegLength = (byte)'4' });
                List<string> com1 = null, com2 = null, types = new List<string>();
                // The same address-page action serves both ports. types collects the item texts of
                // the page's second control, a combo, across every opening.
                Action<Form> address = f =>
                {
                    foreach (object type in ((ComboBox)f.Controls[1]).Items) types.Add(type.ToString());
                    Get<TextBox>(f, "tbxPrefix").Text = "Y";
                    // Example: at the first opening the combo lists one type, so Count is 1 and
                    // "12" is typed for COM1. At the second, Count is 2 and "21" goes to COM2, and
                    // any later opening also types "21".
                    Get<TextBox>(f, "tbxNumber").Text = types.Count > 1 ? "21" : "12";
                    Click(f, "btnOK_Click");
                };
                // Gateway, Error bit: each port's bit picked from its node's read/write bits, OK.
                messages = ClickMenu(main, "Gateway", "Error bit", new Dictionary<string, Action<Form>>
                {
                    { "Gwy_ErrorBit", f =>
                        {
                            com1 = new List<string>(); com2 = new List<string>();
                            foreach (object node in Get<ComboBox>(f, "cbCom1").Items) com1.Add(node.ToString());
                            foreach (object node in Get<ComboBox>(f, "cbCom2").Items) com2.Add(node.ToString());
                            Click(f, "btnCom1_Click");
                            Click(f, "btnCom2_Click");
                            // OK must commit both bits picked through the address page.
                            Click(f, "btnOK_Click");
                        } },
                    { "GwyAddressUI", address },
                });
                Assert.Empty(messages);
                // Each port's combo offers only the node on that port, shown as protocol, " : "
                // and node name.
                Assert.Equal(new[] { "FlexiLogics : Press" }, com1);
                Assert.Equal(new[] { "FlexiLogics : Drive" }, com2);
                // FL005's read/write bits are its output coils (Y); its input coils are read-only.
                Assert.Equal(new[] { "Bit (ReadWrite)", "Bit (ReadWrite)" }, types);
                Assert.Equal("Y12", main.GatewayErrorBit.strAddress_Source);
                Assert.Equal("Y21", main.GatewayErrorBit.strAddress_Dest);
                // The destination bit keeps port 2, the Drive node's port.
                Assert.Equal(2, main.GatewayErrorBit.iComPort_Dest);

                // Saved and opened again, the dialog shows the bits as they were set; another bit picked, then Cancel,
                // leaves them so.
                SaveCloseOpen(main);
                string bit1 = null, bit2 = null;
                messages = ClickMenu(main, "Gateway", "Error bit", new Dictionary<string, Action<Form>>
                {
                    { "Gwy_ErrorBit", f => { bit1 = Get<TextBox>(f, "txt_BitCom1").Text; bit2 = Get<TextBox>(f, "txt_BitCom2").Text; Click(f, "btnCom1_Click"); Click(f, "btnCancel_Click"); } },
                    { "GwyAddressUI", address },
                });
                Assert.Empty(messages);
                Assert.Equal("Y12", bit1);
                Assert.Equal("Y21", bit2);
                // Cancel after picking another COM1 bit ("21" by then) must leave the source bit
                // at Y12.
                Assert.Equal("Y12", main.GatewayErrorBit.strAddress_Source);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
        }

        // Gateway > Control word's Cancel leaves the control words as they were; OK keeps the change, also
        // after reopen.
        [Fact]
        public void AControlWordChangeIsKeptByOkAndNotByCancel()
        {
            var messages = new List<string>();
            PrizmMDI main = StartNewProject(messages);
            string file = main.ProjectFileName;
            try
            {
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Press", _strProtocol = "FlexiLogics", _strModel = "FL005", _btPort = 1, _btPLCCode = 187, _usAddress = 1, _btRegLength = (byte)'4' });
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Drive", _strProtocol = "FlexiLogics", _strModel = "FL005", _btPort = 2, _btPLCCode = 187, _usAddress = 2, _btRegLength = (byte)'4' });
                // One control word for block 1: port 1, node address 1, register D0010, prefix D.
                main.GatewayControlWords.Add(new GwyContolWordInfo { iComPort = 1, iPlc_Code = 187, iNodeAddress = 1, strAddress = "D0010", strPrefix = "D" });
                // Block 1's word moved to the Drive's register 20, then the dialog's button.
                Func<string, List<string>> change = button => ClickMenu(main, "Gateway", "Control word", new Dictionary<string, Action<Form>>
                {
                    { "Gwy_ControlWord", f =>
                        {
                            var grid = Get<DataGridView>(f, "gridViewControl");
                            // Column 1 is made current, so the node combo below applies to it.
                            grid.CurrentCell = grid.Rows[0].Cells[1];
                            Get<ComboBox>(f, "cbGridView").SelectedItem = "FlexiLogics : Drive";
                            // Column 2 holds the address; the grid button opens the address page,
                            // which is answered with number 20.
                            grid.CurrentCell = grid.Rows[0].Cells[2];
                            Click(f, "btGridView_Click");
                            Click(f, button);
                        } },
                    { "GwyAddressUI", f => { Get<TextBox>(f, "tbxNumber").Text = "20"; Click(f, "btnOK_Click"); } },
                });
                Assert.Empty(change("btCancel_Click"));
                // Cancel leaves the word's port, node address and register exactly as first added.
                Assert.Equal(new object[] { 1, 1, "D0010" }, new object[] { main.GatewayControlWords[0].iComPort, main.GatewayControlWords[0].iNodeAddress, main.GatewayControlWords[0].strAddress });
                Assert.Empty(change("btnOk_Click"));
                SaveCloseOpen(main);
                GwyContolWordInfo word = Assert.Single(main.GatewayControlWords);
                // After OK and a reopen, the single word has moved to port 2 and node address 2.
                Assert.Equal(new object[] { 2, 2 }, new object[] { word.iComPort, word.iNodeAddress });
                // Only the ending "20" of the address is checked, not its prefix.
                Assert.EndsWith("20", word.strAddress);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
        }

        [Fact]
        public void AVerticalProjectIsSavedVerticalWithItsScreenSaverAndClosesRightAfterSavingWithoutAsking()
        {
            var messages = new List<string>();
            // The wizard's first page: the Prizm 545 (320 x 240) turned vertical.
            PrizmMDI main = StartNewProject(messages, null, null, null, f => Get<RadioButton>(f, "rbtnNewproject_Vertical").Checked = true);
            string file = main.ProjectFileName;
            try
            {
                // Project, Unit settings: screen saver on after 120 seconds typed in its box, float format low word
                // first, the window closed.
                messages = ClickMenu(main, "Project", "Unit settings", new Dictionary<string, Action<Form>>
                {
                    { "Form", f =>
                        {
                            Get<CheckBox>(f.Controls[0], "cbxPrizmSettings_EnableScreenSave").Checked = true;
                            Get<RadioButton>(f.Controls[0], "rbtnPrizmSettings_LowWordHighWord").Checked = true;
                            TextBox time = Get<TextBox>(f.Controls[0], "tbxPrizmSettings_Time");
                            // The box gets focus before its text is set, as when the user types
                            // into it.
                            time.Focus();
                            time.Text = "120";
                            f.Close();
                        } },
                });
                Assert.Empty(messages);
                // Saved before closing, so nothing is left to ask about.
                Assert.True(main.SaveProject(false));
                // The answer is Cancel, yet no message may appear and CloseProject must still
                // succeed.
                Assert.Empty(Answering(new Dictionary<string, Action<Form>>(), delegate { Assert.True(main.CloseProject()); }, DialogResult.Cancel));
                Assert.True(main.OpenProject(file));

                Assert.False(main.Horizontal);
                // Example: the unit's 320 x 240 screen reads width 240 and height 320 once
                // reopened vertical.
                Assert.Equal(new[] { 240, 320 }, new[] { Convert.ToInt32(CommonConstants.ProductDataInfo.ScreenWidth), Convert.ToInt32(CommonConstants.ProductDataInfo.ScreenHeight) });
                object[] shown = null;
                // The same page action is reused, so each opening of Unit settings refreshes
                // shown.
                var unit = new Dictionary<string, Action<Form>>
                {
                    { "Form", f => { shown = new object[] { Get<CheckBox>(f.Controls[0], "cbxPrizmSettings_EnableScreenSave").Checked, Get<TextBox>(f.Controls[0], "tbxPrizmSettings_Time").Text,
                        Get<RadioButton>(f.Controls[0], "rbtnPrizmSettings_LowWordHighWord").Checked }; f.Close(); } },
                };
                ClickMenu(main, "Project", "Unit settings", unit);
                // The screen saver stays on, 120 seconds and low word first after the reopen.
                Assert.Equal(new object[] { true, "120", true }, shown);
                // Project configuration shows the same float format; high word first chosen there is Unit settings' too.
                bool lowFirst = false;
                Answering(new Dictionary<string, Action<Form>>
                {
                    { "NewProjectConfigure", f => { lowFirst = Get<RadioButton>(f, "rbtnMiscLWHW").Checked; Get<RadioButton>(f, "rbtnMiscHWLW").Checked = true; Click(f, "btnOk_Click"); } },
                }, delegate { Call(main, "ShowProjectConfiguration"); });
                // Project configuration also shows low word first.
                Assert.True(lowFirst);
                ClickMenu(main, "Project", "Unit settings", unit);
                // After high word first is chosen there, Unit settings' low-word radio is off.
                Assert.Equal(new object[] { true, "120", false }, shown);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
        }

        [Fact]
        public void TheProductListAndTheModelDetailsShowTheUnitAndTheProtocolOnItsPort()
        {
            var messages = new List<string>();
            PrizmMDI main = StartNewProject(messages);
            try
            {
                // A node on port 1 only, so COM2 has no protocol.
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Press", _strProtocol = "FlexiLogics", _strModel = "FL005", _btPort = 1 });
                string[] com1 = null, details = null;
                messages = ClickMenu(main, "Project", "Product list", new Dictionary<string, Action<Form>>
                {
                    { "Form", f => { com1 = new[] { Get<ComboBox>(f.Controls[0], "cmbProductList_ProtocolProtocolCom1").Text, Get<ComboBox>(f.Controls[0], "cmbProductList_ModelCom1").Text }; f.Close(); } },
                });
                messages.AddRange(Answering(new Dictionary<string, Action<Form>>
                {
                    { "NewProjectConfigure", f =>
                        {
                            // Texts of the configuration page's labels for display size,
                            // resolution, ports and each port's protocol.
                            details = new[] { "lblDispSize", "lblResolution", "textBoxPorts", "lblCOM1Protocol", "lblCOM2Protocol" }.Select(n => Get<Control>(f, n).Text).ToArray();
                            Click(f, "btnOk_Click");
                        } },
                }, delegate { Call(main, "ShowProjectConfiguration"); }));
                Assert.Empty(messages);
                Assert.Equal(new[] { "FlexiLogics", "FL005" }, com1);
                // The default unit's details; COM2 has no node, so its protocol reads None.
                Assert.Equal(new[] { "5.7 inch", "320 x 240", "COM1, COM2", "FlexiLogics", "None" }, details);
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void TheSetupMenuKeepsTheMenusChosenWithTheProjectAndCancelLeavesThem()
        {
            var messages = new List<string>();
            PrizmMDI main = StartNewProject(messages);
            string file = main.ProjectFileName;
            try
            {
                // Project, Setup menu: the File menu with its third entry, access level 7, OK.
                messages = ClickMenu(main, "Project", "Setup menu", new Dictionary<string, Action<Form>>
                {
                    { "SetupMenu", f =>
                        {
                            // One menu category and the file entry at index 2 are checked, and the
                            // access level is set to 7.
                            Get<CheckedListBox>(f, "chklbxSetupMenu_MenuOptions").SetItemChecked(0, true);
                            Get<CheckedListBox>(f, "chklbxSetupMenu_FileOptions").SetItemChecked(2, true);
                            Get<NumericUpDown>(f, "nudSetupMenu_AL").Value = 7;
                            Get<Button>(f, "btnSetupMenu_OK").PerformClick();
                        } },
                });
                Assert.Empty(messages);
                SaveCloseOpen(main);

                // Opened again after the project was: as chosen, and once only (no entry twice); a change then
                // cancelled is not kept.
                int categories = 0, entries = 0;
                var chosen = new List<int>();
                decimal level = 0;
                messages = ClickMenu(main, "Project", "Setup menu", new Dictionary<string, Action<Form>>
                {
                    { "SetupMenu", f =>
                        {
                            categories = Get<CheckedListBox>(f, "chklbxSetupMenu_MenuOptions").Items.Count;
                            var fileOptions = Get<CheckedListBox>(f, "chklbxSetupMenu_FileOptions");
                            entries = fileOptions.Items.Count;
                            // The first number recorded is how many categories are checked; each
                            // checked file entry's index follows.
                            chosen.Add(Get<CheckedListBox>(f, "chklbxSetupMenu_MenuOptions").CheckedIndices.Count);
                            foreach (int i in fileOptions.CheckedIndices) chosen.Add(i);
                            level = Get<NumericUpDown>(f, "nudSetupMenu_AL").Value;
                            // Entry 4 is checked and then cancelled, so it must not be kept.
                            fileOptions.SetItemChecked(4, true);
                            Click(f, "btnSetupMenu_Cancel_Click");
                        } },
                });
                Assert.Empty(messages);
                Assert.Equal(6, categories);
                Assert.Equal(5, entries);
                // One checked category and file entry 2, each once. A duplicated entry would add
                // an element here.
                Assert.Equal(new[] { 1, 2 }, chosen);
                Assert.Equal(7, level);
                // The project records each checked entry as list name, colon and index; entry 4,
                // cancelled, is absent.
                Assert.Equal(new[] { "chklbxSetupMenu_MenuOptions:0", "chklbxSetupMenu_FileOptions:2" }, main.SetupMenuChecked);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
        }

        [Fact]
        public void TheFTPSettingsEnteredAreKeptWithTheProjectAndATimeThatIsNoNumberIsRefused()
        {
            var messages = new List<string>();
            PrizmMDI main = StartNewProject(messages);
            string file = main.ProjectFileName;
            // Finds the TextBox that directly follows a Label with the given text in the page's
            // control collection, and throws naming the label if none does.
            Func<Form, string, TextBox> box = (f, label) =>
            {
                Control[] all = f.Controls[0].Controls.Cast<Control>().ToArray();
                // The loop stops one short of the end, so all[i + 1] always exists.
                for (int i = 0; i < all.Length - 1; i++)
                    if (all[i] is Label && all[i].Text == label) return (TextBox)all[i + 1];
                throw new ArgumentException(label);
            };
            try
            {
                // Project, FTP settings: sending on, server, user, every 6 minutes; a first OK with "x" hours is refused.
                messages = ClickMenu(main, "Project", "FTP settings", new Dictionary<string, Action<Form>>
                {
                    { "Form", f =>
                        {
                            ((CheckBox)f.Controls[0].Controls[0]).Checked = true;
                            box(f, "Server address").Text = "10.0.0.5";
                            box(f, "User name").Text = "panel";
                            box(f, "minutes").Text = "6";
                            // "x" is no number for the hours box, so the first OK below is
                            // refused.
                            box(f, "Send every: hours").Text = "x";
                            Button ok = (Button)f.AcceptButton;
                            ok.PerformClick();
                            box(f, "Send every: hours").Text = "0";
                            // With "0" in the hours box, the second OK is accepted.
                            ok.PerformClick();
                        } },
                });
                Assert.Equal(1, messages.Count);
                // Exactly one message appears, the refusal, which states the 0 to 255 range.
                Assert.Contains("0 to 255", messages[0]);
                SaveCloseOpen(main);
                CommonConstants.structFTPInfo ftp = main.ProjectFTP.GetFTPInformation();
                // After reopen the project's FTP information has sending switched on, with the
                // server and minute value entered.
                Assert.Equal(CommonConstants.YES, ftp._btFTPConfig);
                Assert.Equal("10.0.0.5", ftp._strServerAddr);
                Assert.Equal(6, ftp._btFileSendMinute);

                // Opened again, the dialog shows them.
                string server = null, minutes = null;
                bool on = false;
                messages = ClickMenu(main, "Project", "FTP settings", new Dictionary<string, Action<Form>>
                {
                    { "Form", f =>
                        {
                            // The page's first control is the sending check box.
                            on = ((CheckBox)f.Controls[0].Controls[0]).Checked;
                            server = box(f, "Server address").Text;
                            minutes = box(f, "minutes").Text;
                            ((Button)f.CancelButton).PerformClick();
                        } },
                });
                Assert.Empty(messages);
                Assert.True(on);
                Assert.Equal("10.0.0.5", server);
                Assert.Equal("6", minutes);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
        }

        [Fact]
        public void ThePLCUnitOffersIECLadderAndAProjectMadeWithItIsIECUntilClosed()
        {
            var messages = new List<string>();
            // The wizard: unit FL005 (a PLC, product 920), ladder "IEC61131-3" (no password asked: not OIL-DS).
            PrizmMDI main = StartNewProject(messages, "FL005", null, "IEC61131-3");
            string file = main.ProjectFileName;
            try
            {
                Assert.Empty(messages);
                Assert.Equal(920, main.GetSelectedProductID());
                // The static IEC flag is set while this project is open.
                Assert.True(CommonConstants.g_Support_IEC_Ladder);
                // Saved, closed (no longer IEC) and opened again: IEC again.
                Assert.True(main.SaveProject(false));
                Answering(new Dictionary<string, Action<Form>>(), delegate { Assert.True(main.CloseProject()); }, DialogResult.No);
                // Closing the project clears the IEC flag.
                Assert.False(CommonConstants.g_Support_IEC_Ladder);
                Assert.True(main.OpenProject(file));
                // Reopening the file sets it again.
                Assert.True(CommonConstants.g_Support_IEC_Ladder);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
            // Close in the finally also leaves the flag cleared.
            Assert.False(CommonConstants.g_Support_IEC_Ladder);

            // The same unit with native ladder, and a panel (no ladder choice), make projects that are not IEC.
            main = StartNewProject(messages, "FL005", null, "Native Ladder");
            try { Assert.False(CommonConstants.g_Support_IEC_Ladder); }
            finally { Close(main); }
            // The wizard's defaults make a panel project with no ladder choice.
            main = StartNewProject(messages);
            try
            {
                // All three wizards added their messages to this one list, so it must be empty for
                // every run.
                Assert.Empty(messages);
                Assert.Equal(545, main.GetSelectedProductID());
                Assert.False(CommonConstants.g_Support_IEC_Ladder);
            }
            finally { Close(main); }
        }

        [Fact]
        public void AnEthernetProtocolAndModelPickedInProjectConfigurationAreKept()
        {
            var messages = new List<string>();
            PrizmMDI main = StartNewProject(messages, "Prizm 760E", null, null, f =>
            {
                TreeView units = Get<TreeView>(f, "trvNewproject_SelUnitTree");
                units.SelectedNode = units.Nodes.Cast<TreeNode>().First(n => n.Text == "Prizm 760");
            });
            string file = main.ProjectFileName;
            // Project configuration's Ethernet protocol, model and IP address as shown, then pSet and OK.
            Func<Action<Form>, string[]> configure = pSet =>
            {
                string[] shown = null;
                // Item takes the menu and item as one "menu>item" path with the page's action; the
                // messages it returns are collected.
                messages.AddRange(Item(main, "Project>Project configuration", f =>
                {
                    shown = new[] { "cmbEtherProtocol", "cmbEtherModel", "ipacNewProjectConfigure_IpAdderess" }.Select(n => Get<Control>(f, n).Text).ToArray();
                    pSet?.Invoke(f);
                    Click(f, "btnOk_Click");
                }));
                return shown;
            };
            try
            {
                configure(f =>
                {
                    Get<ComboBox>(f, "cmbEtherProtocol").SelectedItem = "Modbus TCP Client";
                    Get<ComboBox>(f, "cmbEtherModel").SelectedItem = "Modbus TCP Client";
                    Get<Control>(f, "ipacNewProjectConfigure_IpAdderess").Text = "10.0.0.7";
                });
                string[] set = { "Modbus TCP Client", "Modbus TCP Client", "10.0.0.7" };
                // A second opening shows the protocol, model and IP address exactly as set.
                Assert.Equal(set, configure(null));
                SaveCloseOpen(main);
                // The same values come back after save and reopen.
                Assert.Equal(set, configure(null));
                Assert.Empty(messages);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
        }

        [Fact]
        public void ProjectConfigurationCancelLeavesAnIECProjectIEC()
        {
            var messages = new List<string>();
            PrizmMDI main = StartNewProject(messages, "FL005", null, "IEC61131-3");
            string file = main.ProjectFileName;
            try
            {
                // Project, Project configuration, Cancel: still IEC, so after save and reopen.
                messages.AddRange(ClickMenu(main, "Project", "Project configuration", new Dictionary<string, Action<Form>>
                {
                    { "NewProjectConfigure", f => Click(f, "btnCancel_Click") },
                }));
                // Cancel leaves the static IEC flag set, and it is set again after the file is
                // reopened.
                Assert.True(CommonConstants.g_Support_IEC_Ladder);
                SaveCloseOpen(main);
                Assert.True(CommonConstants.g_Support_IEC_Ladder);
                Assert.Empty(messages);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
        }

        [Fact]
        public void TheProgramsAndThePlcModulesOfASavedProjectComeBackWhenItIsOpened()
        {
            var messages = new List<string>();
            PrizmMDI main = StartNewProject(messages, "FL005", null, "IEC61131-3");
            string file = main.ProjectFileName;
            try
            {
                // Programs as New program adds them: an SFC program with a child, and a hardware interrupt program
                // (block type 7) on channel 2, rising edge.
                Assert.True(main.AddProgram("Main", 1, (int)IECBlockType.SFC_MAIN, ""));
                Assert.True(main.AddProgram("Step1", 1, (int)IECBlockType.SFC_SUB, "Main"));
                Assert.True(main.AddProgram("OnInput", 7, (int)IECBlockType.LADDER, ""));
                // The screen number of the interrupt program, used to reach its ladder
                // information.
                int screen = main.ProjectApplication.GetScreenNumber(CommonConstants.SelectedProjectID, "OnInput");
                var info = new CommonConstants.LadderScreenInfo();
                // The ladder information is read into info by ref, gets channel 2 with rising
                // edge, and is written back with SetLadderInfo.
                main.ProjectApplication.GetLadderInfo(CommonConstants.SelectedProjectID, screen, ref info);
                info.ListChannelInfo.Add(new CommonConstants.HWChannel_ConfigInfo { btChannelNumber = 2, bRisingEdge = true });
                main.ProjectApplication.SetLadderInfo(CommonConstants.SelectedProjectID, screen, info);
                // The PLC's expansion (as Configure PLC keeps it): three slots, slot 3 holding module type 5.
                main.PlcHeaderInfo.intNoModules = 3;
                for (int i = 0; i < 3; i++)
                    main.PlcModuleList.Add(new CommonConstants.PlcModuleInfo { intModuleType = i == 2 ? 5 : 0 });
                // The entry count is kept, to compare with the list after reopen.
                int slots = main.PlcModuleList.Count;

                SaveCloseOpen(main);

                // The blocks come back in the order they were added.
                Assert.Equal(new[] { "Main", "Step1", "OnInput" }, main.LadderBlocks.ConvertAll(b => b.LadderBlockName));
                // Only OnInput is listed under block type 7.
                Assert.Equal(new[] { "OnInput" }, main.ProjectApplication.GetBlockList(CommonConstants.SelectedProjectID, 7).Cast<string>());
                // Main has one SFC child, Step1.
                Assert.Equal(1, main.GetSFC_ChildNumber("Main"));
                info = new CommonConstants.LadderScreenInfo();
                main.ProjectApplication.GetLadderInfo(CommonConstants.SelectedProjectID, main.ProjectApplication.GetScreenNumber(CommonConstants.SelectedProjectID, "OnInput"), ref info);
                // Exactly one channel is stored for OnInput; it must be channel 2 with rising
                // edge.
                var channel = Assert.Single(info.ListChannelInfo.Cast<CommonConstants.HWChannel_ConfigInfo>());
                Assert.Equal(2, channel.btChannelNumber);
                Assert.True(channel.bRisingEdge);
                Assert.Equal(slots, main.PlcModuleList.Count);
                Assert.Equal(3, main.PlcHeaderInfo.intNoModules);
                // The third module keeps type 5 after reopen.
                Assert.Equal(5, ((CommonConstants.PlcModuleInfo)main.PlcModuleList[2]).intModuleType);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
        }

        [Fact]
        public void TheMPortAndDownloadPortPickedWithAnEthernetProtocolAreShownAgain()
        {
            var messages = new List<string>();
            PrizmMDI main = StartNewProject(messages, "Prizm 760E", null, null, f =>
            {
                TreeView units = Get<TreeView>(f, "trvNewproject_SelUnitTree");
                units.SelectedNode = units.Nodes.Cast<TreeNode>().First(n => n.Text == "Prizm 760");
            });
            string file = main.ProjectFileName;
            // Project configuration's M-Port and download port as shown, then pSet and OK.
            Func<Action<Form>, decimal[]> configure = pSet =>
            {
                decimal[] shown = null;
                messages.AddRange(Item(main, "Project>Project configuration", f =>
                {
                    // The page's M-Port and download port values, in that order.
                    shown = new[] { "numericMPort", "nudNewProjectConfigure_DownloadPort" }.Select(n => Get<NumericUpDown>(f, n).Value).ToArray();
                    pSet?.Invoke(f);
                    Click(f, "btnOk_Click");
                }));
                return shown;
            };
            try
            {
                // A new project's ports are 1100 and 5000.
                Assert.Equal(new decimal[] { 1100, 5000 }, configure(f =>
                {
                    Get<ComboBox>(f, "cmbEtherProtocol").SelectedItem = "Modbus TCP Client";
                    Get<ComboBox>(f, "cmbEtherModel").SelectedItem = "Modbus TCP Client";
                    Get<NumericUpDown>(f, "numericMPort").Value = 1200;
                    Get<NumericUpDown>(f, "nudNewProjectConfigure_DownloadPort").Value = 5100;
                }));
                // A second opening shows 1200 and 5100.
                Assert.Equal(new decimal[] { 1200, 5100 }, configure(null));
                SaveCloseOpen(main);
                // The same ports come back after save and reopen.
                Assert.Equal(new decimal[] { 1200, 5100 }, configure(null));
                Assert.Empty(messages);
            }
            finally
            {
                Close(main);
                File.Delete(file);
            }
        }
    }
}
