/*
 * Drives the main window's Configure PLC, Product info, Expansion tag address errors and Convert
 * application dialogs with no user at the keyboard, then checks the window's state, the tag
 * database or the saved project file. Each test prepares the program folder for a unit and builds
 * a PrizmMDI. FromMenu then opens a dialog through the window's private opening method by
 * reflection, while a timer answers message boxes and hands the shown dialog to a callback. The
 * callback sets controls and runs their handlers by name through DialogDriver's Get and Run.
 * Static settings and temp-folder files are shared between tests, and some tests reset them at
 * their end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using Application = System.Windows.Forms.Application;
using Action = System.Action;
using static Tests.DialogDriver;

namespace Tests
{
    // A5 and A6 from the menus of the main window: Expansion, Configure PLC (PrizmMDI.OpenConfigurePLC) and
    // Project, Convert application (PrizmMDI.OpenConvertApplication).
    public class ExpansionAndConvertTests
    {
        // Opens a modal dialog of the main window as its menu item does; pUser runs on the shown dialog, as the
        // user's clicks would (message boxes are answered with OK).
        static void FromMenu<T>(PrizmMDI main, string pstrOpen, object[] pArgs, Action<T> pUser) where T : Form
        {
            // Set once the callback has been posted, so a visible dialog of type T is handed to
            // pUser only once even though the timer keeps ticking while it stays open. The final
            // assertion reads it to prove the dialog appeared.
            bool done = false;
            // A Windows Forms timer ticks through the message loop on the UI thread. The modal
            // dialog keeps pumping that loop, so ticks still run while the Invoke below is
            // blocked.
            var timer = new Timer { Interval = 50 };
            // Runs every 50 ms for as long as the opening method is inside its modal dialog.
            timer.Tick += delegate
            {
                // Iterates over a copy, because closing a message box changes
                // Application.OpenForms while it would otherwise be enumerated.
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    // Message boxes are recognised by runtime class name rather than by type.
                    // Setting DialogResult before Close makes the code that showed the box see OK.
                    if (f.GetType().Name == "MessageBoxForm") { f.DialogResult = DialogResult.OK; f.Close(); }
                    else if (!done && f is T && f.Visible) { done = true; f.BeginInvoke((Action)delegate { pUser((T)f); }); }
                }
            };
            // The timer must be running before the Invoke, because that call does not return until
            // the dialog closes.
            timer.Start();
            // The opening method is a non-public instance method looked up by name. The finally
            // stops and disposes the timer even if the call throws, and reflection wraps such an
            // exception in TargetInvocationException.
            try { typeof(PrizmMDI).GetMethod(pstrOpen, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, pArgs); }
            finally { timer.Stop(); timer.Dispose(); }
            // Fails when no visible T was seen before the opening method returned, for example
            // when the menu path declined to show the dialog.
            Assert.True(done);
        }

        /// <summary>
        /// Exposes the non-generic Application.OpenForms as IEnumerable&lt;Form&gt;, so the tick
        /// handler can copy it into a List&lt;Form&gt;.
        /// </summary>
        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>
        /// Slot 1's expansion tags: those flagged _IsExpansionTag == 1 whose address begins with
        /// "XW01", which is prefix XW followed by slot 01.
        /// </summary>
        static List<CommonConstants.Prizm3TagStructure> Slot1Tags()
        {
            // Reads the selected project's full tag list each call, so every call reflects the
            // database at that moment.
            return ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true)
                .FindAll(t => t._IsExpansionTag == 1 && t._TagAddress.StartsWith("XW01"));
        }

        [Fact]
        public void TheModuleOfASlotAndItsTagsAreKeptAndShownAgain()
        {
            // Prepares the run for the 760, then points ApplicationPath at the test binaries'
            // folder before the main window is built.
            InProgramFolder(760);
            CommonConstants.ApplicationPath = AppDomain.CurrentDomain.BaseDirectory;
            // Removes slot 1 tags left by earlier runs, so the counts below (four after the first
            // OK, still four after the second) start from none.
            foreach (var t in Slot1Tags()) ProjectTagInformation.DeleteTag(CommonConstants.SelectedProjectID, t._TagTagID);
            using (var main = new PrizmMDI())
            {
                // Captured inside the callback and asserted only after FromMenu returns, so a
                // failed assertion never runs on the dialog's own call stack.
                int tabs = 0;
                FromMenu<ConfigurePLC>(main, "OpenConfigurePLC", new object[] { false }, frm =>
                {
                    tabs = Get<TabControl>(frm, "PLC_ConfigTabControl").TabPages.Count;
                    // Auto-add is turned on so OK creates the module's tags. The later test resets
                    // CommonConstants.AutoAddTagForExpansion after doing the same.
                    Get<CheckBox>(frm, "checkBoxAutoAdd").Checked = true;
                    Get<TabControl>(frm, "PLC_ConfigTabControl").SelectedIndex = 1;
                    Get<ComboBox>(frm, "CB_Slot1").SelectedIndex = 3;   // FPEA0400L
                    // Run calls the OK handler by name instead of simulating a click, so the
                    // handler's saving of the slot choice is exercised directly.
                    Run(frm, "buttonOK_Click");
                });
                // The unit (ExpansionSlot "Yes") has a tab for each of the 8 slots a device information frame reports.
                Assert.Equal(9, tabs);
                // PlcModuleList[0] is slot 1's entry. Its type 8 reappears as "module 8" in the
                // download report further down.
                Assert.Equal(8, ((CommonConstants.PlcModuleInfo)main.PlcModuleList[0]).intModuleType);
                // The module's tags: prefix, two-digit slot, register address.
                Assert.Equal(new[] { "XW010000", "XW010001", "XW010002", "XW010003" }, Slot1Tags().ConvertAll(t => t._TagAddress).ToArray());

                string shown = null;
                // Second opening only reads the slot's combo text back, then presses OK again so
                // the duplicate check below is meaningful.
                FromMenu<ConfigurePLC>(main, "OpenConfigurePLC", new object[] { false }, frm =>
                {
                    shown = Get<ComboBox>(frm, "CB_Slot1").Text;
                    Run(frm, "buttonOK_Click");
                });
                Assert.Equal("FPEA0400L", shown);
                // OK again adds the module's tags once only.
                Assert.Equal(4, Slot1Tags().Count);

                // Expansion, Product info: the unit reports the module in its slot, and its Upgrade downloads the
                // newest firmware file of the module's folder to it.
                string folder = Path.Combine("HIO", "Object", "Expansion", "FPEA0400L");
                // The folder is relative to the current directory. The 300 zero bytes give the
                // size that the expected report quotes.
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(Path.Combine(folder, "FPEA0400L_1.05.abs"), new byte[300]);
                // Filled inside the callback; the finally below deletes the whole HIO tree even
                // when the callback or the dialog fails.
                string module = null, report = null;
                try
                {
                    FromMenu<Ixravik.ProductInfo>(main, "OpenProductInfo", new object[] { false }, frm =>
                    {
                        var grid = Get<DataGridView>(frm, "dataGridView_productinfo");
                        // Row 1 is slot 1. Column 1 holds the module name and column 4 the action
                        // cell, so together they must read "FPEA0400L Upgrade".
                        module = grid.Rows[1].Cells[1].Value + " " + grid.Rows[1].Cells[4].Value;
                        // The cell-click handler is private, so it is invoked by reflection with
                        // DataGridViewCellEventArgs(4, 1): column 4, row 1, the same cell read
                        // above.
                        typeof(Ixravik.ProductInfo).GetMethod("dataGridView_productinfo_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(frm, new object[] { grid, new DataGridViewCellEventArgs(4, 1) });
                        // Read before Close so the label still holds the download result: slot,
                        // module type, file name and byte count.
                        report = Get<Label>(frm, "lbDownload_Progress").Text;
                        Run(frm, "btn_Close_Click");
                    });
                }
                finally { Directory.Delete("HIO", true); }
                Assert.Equal("FPEA0400L Upgrade", module);
                Assert.Equal("Slot 1 (module 8) received FPEA0400L_1.05.abs (300 bytes).", report);

                // Converted to the Prizm 545 (no expansion slots), Configure PLC shows the 545's tabs.
                typeof(PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                // _projectOpen is forced true just before this, so Convert application proceeds as
                // if a project were open. Its opening method takes no arguments.
                FromMenu<ConvertApplication>(main, "OpenConvertApplication", new object[0], frm =>
                {
                    Get<ComboBox>(frm, "cmbxSelectModel_Product").SelectedItem = "Prizm 545";
                    // A full path under the temp folder, so the converted project is written
                    // there.
                    Get<TextBox>(frm, "txtbxSelectModel_SaveAs").Text = Path.Combine(Path.GetTempPath(), "Conv_Slots");
                    // Presses Next until Finish shows, at most ten times, so a wizard that never
                    // reaches Finish cannot loop forever.
                    for (int i = 0; i < 10 && !Get<Button>(frm, "btnFinish").Visible; i++)
                        Run(frm, "btnNext_Click");
                    Run(frm, "btnFinish_Click");
                });
                FromMenu<ConfigurePLC>(main, "OpenConfigurePLC", new object[] { false }, frm =>
                {
                    tabs = Get<TabControl>(frm, "PLC_ConfigTabControl").TabPages.Count;
                    Run(frm, "buttonOK_Click");
                });
                // Only the non-slot tab remains, against nine before conversion.
                Assert.Equal(1, tabs);
                // Closes the converted project, passing DialogResult.No as the answer to its
                // dialog.
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
        }

        // Tags, Expansion tag address errors: the expansion tags the module in their slot does not give, made anew at each opening.
        [Fact]
        public void ExpansionTagAddressErrorsListsTheTagsWhoseSlotLostItsModuleEachTimeItOpens()
        {
            InProgramFolder(760);
            CommonConstants.ApplicationPath = AppDomain.CurrentDomain.BaseDirectory;
            using (var main = new PrizmMDI())
            {
                // One entry per opening, formatted as the column count, a colon, then each row's
                // second sub-item joined by spaces.
                var shown = new List<string>();
                // A lambda so the same menu path can be opened three times at different moments of
                // the test.
                Action errors = () => MainWindowDriver.Item(main, "Tags>Expansion tag address errors", f =>
                {
                    var list = Get<ListView>(f, "listView_ErrorList");
                    var rows = new List<string>();
                    // SubItems[1] holds the tag address; the expected strings are addresses.
                    foreach (ListViewItem row in list.Items) rows.Add(row.SubItems[1].Text);
                    shown.Add(list.Columns.Count + ": " + string.Join(" ", rows));
                });
                // First opening, before any module is configured: an empty list, giving "3: ".
                errors();
                FromMenu<ConfigurePLC>(main, "OpenConfigurePLC", new object[] { false }, frm =>
                {
                    Get<CheckBox>(frm, "checkBoxAutoAdd").Checked = true;
                    Get<ComboBox>(frm, "CB_Slot1").SelectedItem = "FPEA0400L";
                    // Items are chosen by text here rather than by index.
                    Get<ComboBox>(frm, "CB_Slot2").SelectedItem = "DI8";
                    Run(frm, "buttonOK_Click");
                });
                // Both slots have their modules, so nothing is reported yet.
                errors();
                // DI8 taken out of slot 2, its tags kept (as a project saved so reads back).
                ((CommonConstants.PlcModuleInfo)main.PlcModuleList[1]).intModuleType = 0;
                // Slot 2's module type is now 0. The third opening lists slot 2's nine tags,
                // XW020000 and X020000 to X020007, which shows the list is rebuilt at each opening
                // rather than kept from the second.
                errors();
                Assert.Equal(new[] { "3: ", "3: ", "3: XW020000 X020000 X020001 X020002 X020003 X020004 X020005 X020006 X020007" }, shown);
            }
            // Runs after the window is disposed, because these tags and the auto-add setting are
            // static state other tests would inherit.
            NoProjectTags();
            CommonConstants.AutoAddTagForExpansion = false;
        }

        [Fact]
        public void TheKeysPageOfAConversionFrom20KeysShowsItsKeys()
        {
            // The source unit here is the 721; its keys page must report 20 source keys.
            InProgramFolder(721);
            using (var main = new PrizmMDI())
            {
                bool shown = false;
                FromMenu<ConvertApplication>(main, "OpenConvertApplication", new object[0], frm =>
                {
                    Get<ComboBox>(frm, "cmbxSelectModel_Product").SelectedItem = "Prizm 760";
                    // A name with no folder goes into the project's folder.
                    ApplicationData.NewProjectConfigureData.strProjectPath = Path.GetTempPath();
                    Get<TextBox>(frm, "txtbxSelectModel_SaveAs").Text = "Conv_Keys";
                    // The page on which Finish becomes visible is where the keys controls are
                    // checked, so the test expects the keys page to be last.
                    for (int i = 0; i < 10 && !Get<Button>(frm, "btnFinish").Visible; i++)
                        Run(frm, "btnNext_Click");
                    // Both the F1 option and the source key count "20" must be shown for the check
                    // to pass.
                    shown = Get<RadioButton>(frm, "rbtnConvertAppFuncKeys_F1").Visible && Get<Label>(frm, "lblConvertAppFuncKeys_SourceKeys").Text == "20";
                    // Cancel leaves the project unconverted.
                    Run(frm, "btnCancel_Click");
                });
                Assert.True(shown);
            }
        }

        // A vertical 760's page shows both units turned.
        [Fact]
        public void TheResolutionPageOfAConversionToTheCE545ShowsItsScreenSize()
        {
            // Two passes, each with a fresh program folder and window: horizontal first, then
            // vertical.
            foreach (bool vertical in new[] { false, true })
            {
                InProgramFolder(760);
                // Horizontal is the inverse of the loop's vertical flag and is set before the
                // product is chosen.
                using (var main = new PrizmMDI { Horizontal = !vertical })
                {
                    // The source product is set to 760 explicitly before the wizard opens.
                    MainWindowDriver.Call(main, "SetProduct", 760);
                    string size = null;
                    FromMenu<ConvertApplication>(main, "OpenConvertApplication", new object[0], frm =>
                    {
                        Get<ComboBox>(frm, "cmbxSelectModel_Product").SelectedItem = "Prizm 545";
                        Get<ComboBox>(frm, "cmbxSelectModel_Model").SelectedItem = "Prizm CE545";
                        ApplicationData.NewProjectConfigureData.strProjectPath = Path.GetTempPath();
                        Get<TextBox>(frm, "txtbxSelectModel_SaveAs").Text = "Conv_Res";
                        // A single Next must land on the resolution page. If the group box is
                        // hidden, size stays null and the assertion fails.
                        Run(frm, "btnNext_Click");
                        if (Get<GroupBox>(frm, "gbxConvertApp_Resolution").Visible)
                            size = Get<Label>(frm, "lblConvertAppResolution_SourceModelLimit").Text + " x " + Get<Label>(frm, "lblConvertAppResolHeight_SourceModelLimit").Text + ", " +
                                Get<Label>(frm, "lblConvertAppResolution_DestModel").Text + " " + Get<Label>(frm, "lblConvertAppResolution_DestModelLimit").Text + " x " + Get<Label>(frm, "lblConvertAppResolHeight_DestModelLimit").Text;
                        Run(frm, "btnCancel_Click");
                    });
                    // Horizontal: source 800 x 480, destination 320 x 240. Vertical: both are
                    // swapped, 480 x 800 and 240 x 320.
                    Assert.Equal(vertical ? "480 x 800, Destination model width resolution 240 x 320" : "800 x 480, Destination model width resolution 320 x 240", size);
                }
            }
            // Resets the static orientation so later tests do not start vertical.
            CommonConstants._isProductVertical = false;
        }

        // A screen with an object selected in the designer at a conversion opens in the new unit's designer (its
        // selection was kept, and the new designer read the object's grid before the screen's: NullReferenceException).
        [Fact]
        public void AScreenWithASelectedObjectOpensInTheDesignerAfterAConversion()
        {
            InProgramFolder(545);
            // A shared folder under temp, also used by the other conversion tests.
            string folder = Path.Combine(Path.GetTempPath(), "convert_test");
            Directory.CreateDirectory(folder);
            using (var main = new PrizmMDI())
            {
                typeof(PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var designer = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                // Creates a new screen, then picks the rectangle tool for the drag below.
                Run(designer, "msmiNew_Click");
                Run(designer, "msmiRectangle_Click");
                // Calls Control's protected mouse handlers on the first MDI child: down at 20,20,
                // then move and up at 90,70. This draws a rectangle that stays selected while the
                // conversion runs.
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(designer.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 20 : 90, step == "OnMouseDown" ? 20 : 70, 0) });
                FromMenu<ConvertApplication>(main, "OpenConvertApplication", new object[0], frm =>
                {
                    Get<ComboBox>(frm, "cmbxSelectModel_Product").SelectedItem = "Prizm 760";
                    Get<TextBox>(frm, "txtbxSelectModel_SaveAs").Text = Path.Combine(folder, "Conv_Selected");
                    for (int i = 0; i < 10 && !Get<Button>(frm, "btnFinish").Visible; i++)
                        Run(frm, "btnNext_Click");
                    Run(frm, "btnFinish_Click");
                });
                // The designer is fetched again because the conversion replaces it, and the old
                // reference no longer shows the converted project.
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                designer = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                // Opening screen 1 is where the failure described above would surface. Exactly one
                // object, the rectangle, must come through.
                designer.ShowSelectedScreen(1);
                Assert.Single(designer.ScreenObjects);
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
        }

        [Fact]
        public void ConvertingToAUnitWithoutCOM2KeepsTheCOM1NodeAndSavesTheProjectForTheNewUnit()
        {
            InProgramFolder(545);
            string folder = Path.Combine(Path.GetTempPath(), "convert_test");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "Conv_Test" + CommonConstants.ProjectExtension);
            // Removes an earlier run's output, so the ProjectFileName and file-content checks
            // below see only this conversion.
            File.Delete(file);
            using (var main = new PrizmMDI())
            {
                typeof(PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                // Two nodes, on COM1 and COM2. The 720 target keeps only Node1.
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Node1", _btPort = 1, _strPortName = "COM1" });
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Node2", _btPort = 2, _strPortName = "COM2" });
                // A 200x150 popup at 10,10 made in the designer (not saved), the designer open during the
                // conversion; Keep same size (the default).
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var designer = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                Run(designer, "tsbNewPopUpScreen_Click");
                // Loads the new popup into the property grid before its corner and size are set.
                designer.RefreshProperties();
                var grid = Get<ScreenInformation.EditScreenProperties>(designer, "_screenMDIScrProp");
                grid.TopLeft = new System.Drawing.Point(10, 10);
                grid.Size = new System.Drawing.Size(200, 150);
                // The property-changed handler, called with null arguments, applies the grid's
                // values to the popup the way a user edit would.
                MainWindowDriver.Call(designer, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);
                FromMenu<ConvertApplication>(main, "OpenConvertApplication", new object[0], frm =>
                {
                    Get<ComboBox>(frm, "cmbxSelectModel_Product").SelectedItem = "Prizm 720";
                    Get<TextBox>(frm, "txtbxSelectModel_SaveAs").Text = Path.Combine(folder, "Conv_Test");
                    for (int i = 0; i < 10 && !Get<Button>(frm, "btnFinish").Visible; i++)
                        Run(frm, "btnNext_Click");
                    Run(frm, "btnFinish_Click");
                });
                // "Prizm 720" is selected in the wizard, but the product ID the window reports is
                // 721.
                Assert.Equal(721, main.GetSelectedProductID());
                // The designer the conversion closed is disposed, not left to Mono's finalizer, which ended the program.
                Assert.True(designer.IsDisposed);
                Assert.Equal("Prizm 720", main.SubModelName);
                // Node2, on COM2, is gone.
                Assert.Equal(new[] { "Node1" }, main.ProjectNodes.ConvertAll(n => n._strName).ToArray());
                Assert.Equal(file, main.ProjectFileName);
                // The saved file itself carries the new product ID, not just the window's
                // in-memory state.
                Assert.Contains("<ProductID>721</ProductID>", File.ReadAllText(file));
                Assert.True(Get<ToolStripMenuItem>(main, "_mnuGlobalKeys").Enabled);
                // Opened again, the designer has the 720's sizes: the popup fits it, and a new popup is half the unit.
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                // Reopened from disk, so the designer checks below use the saved 720 settings.
                Assert.True(main.OpenProject(file));
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                designer = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                Run(designer, "tsbNewPopUpScreen_Click");
                var popups = designer.ScreenInformationList;
                // The 720's screen is 240 x 64; the converted popup must lie entirely within it.
                Assert.True(popups[0].sTopLeftX + popups[0].sWidth <= 240 && popups[0].sTopLeftY + popups[0].sHeight <= 64, "popup outside the 720");
                // A new popup at 0,0 sized 120 x 32, which is half of 240 x 64 in each direction.
                Assert.Equal("0 0 120 32", string.Join(" ", popups[1].sTopLeftX, popups[1].sTopLeftY, popups[1].sWidth, popups[1].sHeight));
                // The designer's title names the converted project.
                Assert.StartsWith("Screens - Conv_Test", designer.Text);
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
        }

        // A 760's 200x150 popup converted to the 720, renamed in its grid, saved and reopened, keeps its converted
        // size; a width typed past the unit is still refused.
        [Fact]
        public void AConvertedPopupKeepsItsSizeThroughARenameInTheGrid()
        {
            InProgramFolder(760);
            string file = Path.Combine(Path.GetTempPath(), "Conv_Popup" + CommonConstants.ProjectExtension);
            using (var main = new PrizmMDI())
            {
                MainWindowDriver.Call(main, "SetProduct", 760);
                typeof(PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var designer = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                Run(designer, "tsbNewPopUpScreen_Click");
                designer.RefreshProperties();
                // Only the size is set here; the corner keeps the popup's default.
                Get<ScreenInformation.EditScreenProperties>(designer, "_screenMDIScrProp").Size = new System.Drawing.Size(200, 150);
                MainWindowDriver.Call(designer, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);
                FromMenu<ConvertApplication>(main, "OpenConvertApplication", new object[0], frm =>
                {
                    Get<ComboBox>(frm, "cmbxSelectModel_Product").SelectedItem = "Prizm 720";
                    // SaveAs takes the path without the project extension, and the wizard adds it
                    // back.
                    Get<TextBox>(frm, "txtbxSelectModel_SaveAs").Text = file.Replace(CommonConstants.ProjectExtension, "");
                    for (int i = 0; i < 10 && !Get<Button>(frm, "btnFinish").Visible; i++)
                        Run(frm, "btnNext_Click");
                    Run(frm, "btnFinish_Click");
                });
                // Re-reads the designer on each call, since every reopen replaces it.
                Func<CommonConstants.ScreenInfo> popup = () => Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner").ScreenInformationList[0];
                // Round one checks the converted file; round two checks the file saved after round
                // one's rename.
                for (int i = 0; i < 2; i++)
                {
                    MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                    Assert.True(main.OpenProject(file));
                    MainWindowDriver.Call(main, "ShowScreenDesigner");
                    designer = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                    designer.ShowSelectedScreen(popup().usScrNumber);
                    var grid = Get<ScreenInformation.EditScreenProperties>(designer, "_screenMDIScrProp");
                    // The grid must show the size that was stored for the popup.
                    Assert.Equal(new System.Drawing.Size(popup().sWidth, popup().sHeight), grid.Size);
                    grid.EditScreenName = "Renamed";
                    // 300 is wider than the 720's 240, so this width must be refused.
                    grid.Size = new System.Drawing.Size(300, popup().sHeight);
                    MainWindowDriver.Call(designer, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);
                    // 200 x 150 on the 760's 800 x 480 became 60 x 20 on the 240 x 64 unit,
                    // matching 200·240/800 and 150·64/480. The refused width leaves 60 unchanged.
                    Assert.Equal("0 0 60 20", string.Join(" ", popup().sTopLeftX, popup().sTopLeftY, popup().sWidth, popup().sHeight));
                    // Saved each round, so the second reopen reads the file written after the
                    // rename.
                    Assert.True(main.SaveProject(false));
                }
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
        }

        [Fact]
        public void AConvertedProjectsNodeTakesItsProtocolToTheDestinationPortAndItsProductListSelectsTheUnit()
        {
            InProgramFolder(545);
            string folder = Path.Combine(Path.GetTempPath(), "convert_test");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "Conv_Port" + CommonConstants.ProjectExtension);
            File.Delete(file);
            using (var main = new PrizmMDI())
            {
                typeof(PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                // The only node is on COM2, which the 720 does not have.
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Node2", _btPort = 2, _strPortName = "COM2" });
                // Protocol type 2 is registered against port 2 and must move with the node.
                main.PortProtocolTypes[2] = 2;
                // To the Prizm 720 (COM1 only); on the Ports page: copy COM2 to COM1, Add.
                FromMenu<ConvertApplication>(main, "OpenConvertApplication", new object[0], frm =>
                {
                    Get<ComboBox>(frm, "cmbxSelectModel_Product").SelectedItem = "Prizm 720";
                    Get<TextBox>(frm, "txtbxSelectModel_SaveAs").Text = Path.Combine(folder, "Conv_Port");
                    // Stops at the Ports page instead of running on to Finish.
                    for (int i = 0; i < 10 && !Get<GroupBox>(frm, "gbxConvertApp_Ports").Visible; i++)
                        Run(frm, "btnNext_Click");
                    Get<ComboBox>(frm, "cmbxConvertAppPorts_CopySrcTag").SelectedItem = "COM2";
                    Get<ComboBox>(frm, "cmbxConvertAppPorts_ToDest").SelectedItem = "COM1";
                    // Adds the COM2 to COM1 copy action chosen in the two combos.
                    Run(frm, "btnConvertAppPorts_AddAction_Click");
                    for (int i = 0; i < 10 && !Get<Button>(frm, "btnFinish").Visible; i++)
                        Run(frm, "btnNext_Click");
                    Run(frm, "btnFinish_Click");
                });
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                // Reopened from disk, so the checks below read the saved project.
                Assert.True(main.OpenProject(file));

                // The node keeps its name and now sits on port 1.
                Assert.Equal(new object[] { "Node2", (byte)1 }, new object[] { main.ProjectNodes[0]._strName, main.ProjectNodes[0]._btPort });
                // The protocol-type entry moved from key 2 to key 1, keeping value 2.
                Assert.Equal(new[] { new KeyValuePair<byte, byte>(1, 2) }, main.PortProtocolTypes);
                object selected = null;
                // The product list dialog's list box is nested inside its first control.
                MainWindowDriver.Item(main, "Project>Product list", f => selected = Get<ListBox>(f.Controls[0], "lbxProductList_ProductList").SelectedItem);
                Assert.Equal("Prizm 720", selected);
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
        }

        [Fact]
        public void AConvertedNodeGetsItsProtocolsDefaultSettingsWithSetDefaultAndKeepsItsOwnWithCopy()
        {
            string folder = Path.Combine(Path.GetTempPath(), "convert_test");
            Directory.CreateDirectory(folder);
            // One pass per Ports-page option, each with a fresh folder setup and window.
            foreach (string strChoice in new[] { "rbtnConvertAppPorts_SetDefCommParam", "rbtnConvertAppPorts_CopyCommParam" })
            {
                InProgramFolder(545);
                using (var main = new PrizmMDI())
                {
                    typeof(PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                    // Omron Host Link on COM1 at 19200 baud, 5 retries (Add node gives it 9600, Odd parity, 7 data bits, 2 stop bits, 3 retries).
                    main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Node1", _btPort = 1, _strPortName = "COM1", _strProtocol = "Omron Host Link", _strModel = "CS1", _btPLCCode = 38, _btBaudRate = 2, _btRetryCount = 5 });
                    FromMenu<ConvertApplication>(main, "OpenConvertApplication", new object[0], frm =>
                    {
                        Get<ComboBox>(frm, "cmbxSelectModel_Product").SelectedItem = "Prizm 720";
                        Get<TextBox>(frm, "txtbxSelectModel_SaveAs").Text = Path.Combine(folder, "Conv_Comm");
                        for (int i = 0; i < 10 && !Get<GroupBox>(frm, "gbxConvertApp_Ports").Visible; i++)
                            Run(frm, "btnNext_Click");
                        // The option must be chosen on the Ports page before the remaining pages
                        // are passed.
                        Get<RadioButton>(frm, strChoice).Checked = true;
                        for (int i = 0; i < 10 && !Get<Button>(frm, "btnFinish").Visible; i++)
                            Run(frm, "btnNext_Click");
                        Run(frm, "btnFinish_Click");
                    });
                    var node = main.ProjectNodes[0];
                    // With Copy, the node keeps its own values: baud 2 and retries 5 as built, the
                    // rest zero. With set-default, it gets 1, 2, 0, 1, 3, including the 3 retries
                    // noted above.
                    Assert.Equal(strChoice.Contains("SetDef") ? new byte[] { 1, 2, 0, 1, 3 } : new byte[] { 2, 0, 0, 0, 5 },
                        new[] { node._btBaudRate, node._btParity, node._btDataBits, node._btStopBits, node._btRetryCount });
                }
            }
        }

        [Fact]
        public void AConvertedProjectsCOM1NodeTakenToEthernetGetsTheProtocolChosenOnTheNodeConnectivityPage()
        {
            InProgramFolder(545);
            string folder = Path.Combine(Path.GetTempPath(), "convert_test");
            Directory.CreateDirectory(folder);
            using (var main = new PrizmMDI())
            {
                typeof(PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                main.ProjectNodes.Add(new CommonConstants.NodeInfo { _strName = "Node1", _btPort = 1, _strPortName = "COM1", _strProtocol = "Omron Host Link", _strModel = "CS1", _btPLCCode = 38 });
                // Protocol type 2 on port 1; the assertion at the end expects it under the node's
                // new port.
                main.PortProtocolTypes[1] = 2;
                bool blNodePage = false;
                string strActions = null;
                // To the Prizm CE545 (Ethernet); on the Ports page: the default COM1 to COM1 deleted, COM1 to Ethernet added,
                // Next, Previous and Next again.
                MainWindowDriver.Menu(main, "OpenConvertApplication", frm =>
                {
                    // Here the model is chosen directly; the product combo is left as it opens.
                    Get<ComboBox>(frm, "cmbxSelectModel_Model").SelectedItem = "Prizm CE545";
                    Get<TextBox>(frm, "txtbxSelectModel_SaveAs").Text = Path.Combine(folder, "Conv_Eth");
                    for (int i = 0; i < 10 && !Get<GroupBox>(frm, "gbxConvertApp_Ports").Visible; i++)
                        Run(frm, "btnNext_Click");
                    // Records the default action before it is deleted.
                    strActions = Get<ListView>(frm, "lvConvertAppPorts_CopySrcTag").Items[0].Text;
                    Get<ListView>(frm, "lvConvertAppPorts_CopySrcTag").Items[0].Selected = true;
                    Run(frm, "btnConvertAppPorts_DelAction_Click");
                    Get<ComboBox>(frm, "cmbxConvertAppPorts_CopySrcTag").SelectedItem = "COM1";
                    Get<ComboBox>(frm, "cmbxConvertAppPorts_ToDest").SelectedItem = "Ethernet";
                    Run(frm, "btnConvertAppPorts_AddAction_Click");
                    // Next, then Previous: the second read checks that the Ports list kept the
                    // Ethernet action on the way back.
                    Run(frm, "btnNext_Click");
                    Run(frm, "btnPrevious_Click");
                    strActions += "; " + Get<ListView>(frm, "lvConvertAppPorts_CopySrcTag").Items[0].Text;
                    Run(frm, "btnNext_Click");
                    // groupBox1 is the page that follows Ports when a node goes to Ethernet.
                    blNodePage = Get<GroupBox>(frm, "groupBox1").Visible;
                    Get<ComboBox>(frm, "cmbxConvertAppNode_DestinationProtocol").SelectedItem = "Modbus TCP Client";
                    // Takes the first model that the chosen protocol offers.
                    Get<ComboBox>(frm, "cmbxConvertAppNode_DestinationModel").SelectedIndex = 0;
                    for (int i = 0; i < 10 && !Get<Button>(frm, "btnFinish").Visible; i++)
                        Run(frm, "btnNext_Click");
                    Run(frm, "btnFinish_Click");
                });
                Assert.True(blNodePage);
                Assert.Equal("Copy Source tag COM1 to Destination COM1; Copy Source tag COM1 to Destination Ethernet", strActions);
                var node = main.ProjectNodes[0];
                // The node keeps its name but gets port 3 and the chosen protocol, PLC code and
                // model.
                Assert.Equal(new object[] { "Node1", (byte)3, "Modbus TCP Client", (byte)132, "Modbus TCP Client" },
                    new object[] { node._strName, node._btPort, node._strProtocol, node._btPLCCode, node._strModel });
                // Protocol type 2 now sits under port 3, the node's new port.
                Assert.Equal(new[] { new KeyValuePair<byte, byte>(3, 2) }, main.PortProtocolTypes);
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
        }

        // A 760's 100x30 popup at 40,20, which already fits the 720 (240x64), converted to the 720: its
        // corner follows the 720's scale and it keeps its size, also after a save and reopen.
        [Fact]
        public void AConvertedPopupThatFitsTheNewUnitKeepsItsSize()
        {
            InProgramFolder(760);
            string file = Path.Combine(Path.GetTempPath(), "Conv_PopupFits" + CommonConstants.ProjectExtension);
            using (var main = new PrizmMDI())
            {
                MainWindowDriver.Call(main, "SetProduct", 760);
                typeof(PrizmMDI).GetField("_projectOpen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var designer = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                Run(designer, "tsbNewPopUpScreen_Click");
                designer.RefreshProperties();
                var grid = Get<ScreenInformation.EditScreenProperties>(designer, "_screenMDIScrProp");
                // Corner 40,20 and size 100 x 30, which already fits within 240 x 64.
                grid.TopLeft = new System.Drawing.Point(40, 20);
                grid.Size = new System.Drawing.Size(100, 30);
                MainWindowDriver.Call(designer, "pGridScreenMDI_Properties_PropertyValueChanged", null, null);
                FromMenu<ConvertApplication>(main, "OpenConvertApplication", new object[0], frm =>
                {
                    Get<ComboBox>(frm, "cmbxSelectModel_Product").SelectedItem = "Prizm 720";
                    Get<TextBox>(frm, "txtbxSelectModel_SaveAs").Text = file.Replace(CommonConstants.ProjectExtension, "");
                    for (int i = 0; i < 10 && !Get<Button>(frm, "btnFinish").Visible; i++)
                        Run(frm, "btnNext_Click");
                    Run(frm, "btnFinish_Click");
                });
                // Closed and reopened so the check reads the saved file rather than the designer's
                // memory.
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.True(main.OpenProject(file));
                MainWindowDriver.Call(main, "ShowScreenDesigner");
                var popup = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner").ScreenInformationList[0];
                // The corner is scaled: 40·240/800 = 12 and 20·64/480 ≈ 2.67, stored as 2. The
                // size stays 100 x 30 because it already fits.
                Assert.Equal("12 2 100 30", string.Join(" ", popup.sTopLeftX, popup.sTopLeftY, popup.sWidth, popup.sHeight));
                MainWindowDriver.Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
        }
    }
}
