/*
 * Exercises the main window's program handling end to end: programs made through the New Program
 * dialog and checked in the window's block list, project screens and the K5 IEC database; projects
 * saved, closed and reopened from temp folders so programs, tag variables, sheet text and
 * interrupt groups can be checked after reopen; interrupt channel dialogs, breakpoints, debug
 * colours and ladder printing. Each test builds a new PrizmMDI through NewMain and drives dialogs
 * through the driver helpers by control and handler names. NewMain resets SelectedProjectID and
 * m_gBlockType each time, but other shared statics a test sets, such as the ProductDataInfo sizes,
 * are not reset here.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // A16, A17: programs of the project as the main window keeps them (PrizmMDI.ShowNewProgram, ShowChannelConfig,
    // the debug colours) and their ladder printed (PrintLadderData through PrizmMDI's ladder drawing members).
    public class ProgramsTests
    {
        /// <summary>
        /// Sets the shared statics in this order before constructing the window: the program folder
        /// for the product, the selected project, and block type 1. Tests that need the FL005 pass
        /// 920.
        /// </summary>
        static PrizmMDI NewMain(int piProductID = 760)
        {
            InProgramFolder(piProductID);
            CommonConstants.SelectedProjectID = piProductID;
            CommonConstants.m_gBlockType = 1;
            return new PrizmMDI();
        }

        // The user names a program, picks its language (index in the list) and execution style, and clicks OK.
        static List<string> NewProgram(PrizmMDI pMain, string pstrName, int piLanguage, string pstrStyle, bool pblChild = false)
        {
            // Returns what Menu returns for the dialog run; the duplicate-name check treats a
            // non-empty list as the refusal, other callers ignore it.
            return Menu(pMain, "ShowNewProgram", f =>
            {
                Get<ListBox>(f, "lstBoxLadderConfig").SelectedIndex = piLanguage;
                // pstrStyle is a radio button's control name, such as rdBtnMain or
                // rdBtnHWInterrupt.
                Get<RadioButton>(f, pstrStyle).Checked = true;
                // Set on every call, so the child option is cleared unless pblChild asks for it.
                Get<RadioButton>(f, "rdB_Child_SFC").Checked = pblChild;
                Get<TextBox>(f, "textBoxName").Text = pstrName;
                // OK is invoked by handler name only after every field is filled.
                Click(f, "btnOK_Click");
            });
        }

        static uint K5Program(string pstrName)
        {
            // Looks the program up by name with the current client and project handles; the tests
            // read 0 as not found.
            return K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, pstrName);
        }

        [Fact]
        public void ANewProgramGoesIntoTheProjectAndTheIecDatabase()
        {
            using (var main = NewMain())
            {
                NewProgram(main, "Mixer1", 0, "rdBtnMain");

                // Checks each place the program lands: the window's ladder blocks, the K5
                // database, the project's list for block type 1, and a ladder screen of the same
                // name.
                Assert.Contains("Mixer1", main.LadderBlocks.ConvertAll(b => b.LadderBlockName));
                Assert.NotEqual(0u, K5Program("Mixer1"));
                Assert.Contains("Mixer1", main.ProjectApplication.GetBlockList(CommonConstants.SelectedProjectID, 1).ToArray());
                int iScreen = main.ProjectApplication.GetScreenNumber(CommonConstants.SelectedProjectID, "Mixer1");
                Assert.True(CommonConstants.IsLadderScreen(iScreen));
                Assert.Contains(main.ProjectScreens, s => s.ScreenNumber == iScreen && s.ScreenName == "Mixer1");

                // The same name again is refused and nothing is added.
                Assert.NotEmpty(NewProgram(main, "Mixer1", 2, "rdBtnSubroutine"));
                // Single rather than Contains: the refused attempt, with language 2 and Subroutine
                // style, must not add a second block of that name.
                Assert.Single(main.LadderBlocks.FindAll(b => b.LadderBlockName == "Mixer1"));
            }
        }

        [Fact]
        public void AnIecProjectOpenedAgainHasItsProgramsAndTagsVariablesInTheIecDatabase()
        {
            // A GUID-named folder under the temp path keeps each run's project file apart from
            // other runs.
            string dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "iecvars_" + System.Guid.NewGuid().ToString("N"))).FullName;
            string file = System.IO.Path.Combine(dir, "Vars" + CommonConstants.ProjectExtension);
            using (var main = NewMain(920))
            {
                IECProject(main);
                // File and project names are assigned directly rather than through a save dialog.
                main.ProjectFileName = file;
                main.ProjectName = "Vars";
                NewProgram(main, "VarsMain", 0, "rdBtnMain");
                // Tags > Add tag: a global INT, a retentive DINT (names no other test gives a variable).
                foreach (string strType in new[] { "INT", "DINT" })
                    Assert.Empty(Item(main, "Tags>Add tag", f =>
                    {
                        Get<ComboBox>(f, "cmbAddTag_RegisterCoilType").SelectedItem = strType;
                        // Retentive is ticked only for DINT, so INT is looked for in (Global) and
                        // DINT in (Retain) after reopen.
                        Get<RadioButton>(f, "rbtnAddTag_Retentive").Checked = strType == "DINT";
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = "Reopened" + strType;
                        Click(f, "btnAddTag_Ok_Click");
                    }));
                Assert.True(main.SaveProject(false));
                // Closed, the project's IEC database goes; opened, it is made again.
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.True(main.OpenProject(file));

                // Groups are found by their bracketed names; a nonzero FindVarInGroup means the
                // variable was rebuilt into that group.
                uint hGlobal = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Global)");
                uint hRetain = K5.DBSrv.FindGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, "(Retain)");
                Assert.NotEqual(0u, K5Program("VarsMain"));
                Assert.NotEqual(0u, K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hGlobal, "ReopenedINT"));
                Assert.NotEqual(0u, K5.DBSrv.FindVarInGroup(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hRetain, "ReopenedDINT"));
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            System.IO.Directory.Delete(dir, true);
        }

        [Fact]
        public void WhatTheSheetsHoldIsSavedWithTheProjectAndComesBackAfterReopen()
        {
            string dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sheets_" + System.Guid.NewGuid().ToString("N"))).FullName;
            string file = System.IO.Path.Combine(dir, "Sheets" + CommonConstants.ProjectExtension);
            using (var main = NewMain(920))
            {
                IECProject(main);
                main.ProjectFileName = file;
                main.ProjectName = "Sheets";
                NewProgram(main, "SheetLD", 0, "rdBtnMain");
                NewProgram(main, "SheetST", 2, "rdBtnMain");
                // Shows a program's sheet by its screen number in the designer held in the private
                // _screenDesigner field and returns the one ScreenForm with that name.
                System.Func<string, ScreenInformation.ScreenForm> fnSheet = name =>
                {
                    var mdi = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                    mdi.ShowSelectedScreen(main.ProjectApplication.GetScreenNumber(CommonConstants.SelectedProjectID, name));
                    return mdi.ScreenObjects.Single(s => s.ScreenName == name);
                };
                // Typed into both sheets; the LD sheet is closed, the ST sheet left open at File > Save.
                Call(main, "ShowScreenDesigner");
                // The sheet's control must hold exactly one TextBox; Single throws otherwise.
                fnSheet("SheetLD").m_Ctrl.Controls.OfType<TextBox>().Single().Text = "|--[Start]--(Run)";
                fnSheet("SheetST").m_Ctrl.Controls.OfType<TextBox>().Single().Text = "Level := 1;";
                // The LD sheet is closed before saving while the ST sheet stays open, so text from
                // both a closed and an open sheet must be saved.
                fnSheet("SheetLD").Close();
                Assert.Empty(Item(main, "File>Save", f => { }));
                // Opened again, saved again with no sheet opened, and opened once more.
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.True(main.OpenProject(file));
                // The second save runs with no sheet opened; the final reopen shows whether it
                // kept the text loaded from the file.
                Assert.Empty(Item(main, "File>Save", f => { }));
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.True(main.OpenProject(file));
                Call(main, "ShowScreenDesigner");
                // Trim allows for whitespace around the text GetText returns.
                Assert.Equal("|--[Start]--(Run)", fnSheet("SheetLD").m_Ctrl.GetText().Trim());
                Assert.Equal("Level := 1;", fnSheet("SheetST").m_Ctrl.GetText().Trim());
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            System.IO.Directory.Delete(dir, true);
        }

        // An interrupt program's group, Group B for channel 7 falling (another program's channel in group A),
        // comes back with its channel when the project is opened again.
        [Fact]
        public void TheInterruptGroupsComeBackAfterReopen()
        {
            string dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "groups_" + System.Guid.NewGuid().ToString("N"))).FullName;
            string file = System.IO.Path.Combine(dir, "Groups" + CommonConstants.ProjectExtension);
            using (var main = NewMain(920))
            {
                main.ProjectFileName = file;
                main.ProjectName = "Groups";
                // Two hardware-interrupt programs, so the interrupt list has two rows to open in
                // turn.
                NewProgram(main, "P_HW", 0, "rdBtnHWInterrupt");
                NewProgram(main, "P_HW2", 0, "rdBtnHWInterrupt");
                Menu(main, "ShowChannelConfig", f =>
                {
                    // One callback serves every form: on the list form it opens the channel dialog
                    // for the first row, then moves to row 1 and opens the second program's.
                    if (f is HWIntr_Config)
                    {
                        var grid = Get<DataGridView>(f, "gridViewControl");
                        Click(f, "tsbChannelConfig_Click");
                        grid.CurrentCell = grid.Rows[1].Cells[0];
                        Click(f, "tsbChannelConfig_Click");
                        return;
                    }
                    // The program is recognised by its name in the dialog's title.
                    bool blFirst = f.Text.Contains("[ P_HW ]");
                    if (blFirst)
                        Get<ComboBox>(f, "CBGroup").SelectedIndex = 1;
                    // Row and column differ per program: P_HW, switched to group index 1, ticks
                    // row 2 column 2, expected back as channel 7 falling; P_HW2 keeps its group
                    // and ticks row 1 column 1.
                    Get<DataGridView>(f, "dataGridView1").Rows[blFirst ? 2 : 1].Cells[blFirst ? 2 : 1].Value = true;
                    Get<Button>(f, "btnOK").PerformClick();
                });
                Assert.Empty(Item(main, "File>Save", f => { }));
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.True(main.OpenProject(file));

                // In creation order: GrpNumber 1 for P_HW and 0 for P_HW2.
                Assert.Equal(new[] { 1, 0 }, main.LadderBlocks.ConvertAll(b => b.GrpNumber));
                // Only P_HW's channel is checked after reopen, and it must be its only one.
                var channel = (CommonConstants.HWChannel_ConfigInfo)Assert.Single(main.LadderBlocks[0].ListChannelInfo);
                Assert.True(channel.btChannelNumber == 7 && channel.bFallingEdge && !channel.bRisingEdge);
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            System.IO.Directory.Delete(dir, true);
        }

        // In a native ladder project (the FL005's other choice than IEC61131-3) a program's sheet hosts the
        // editor of its language, and what is typed there is saved with the project and comes back after reopen.
        [Fact]
        public void ANativeProjectsSheetKeepsWhatIsTypedAfterReopen()
        {
            string dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "native_" + System.Guid.NewGuid().ToString("N"))).FullName;
            string file = System.IO.Path.Combine(dir, "Native" + CommonConstants.ProjectExtension);
            using (var main = NewMain(920))
            {
                main.ProjectFileName = file;
                main.ProjectName = "Native";
                // No IECProject call here, so the project stays native.
                NewProgram(main, "Rungs", 0, "rdBtnMain");
                System.Func<ScreenInformation.ScreenForm> fnSheet = () =>
                {
                    var mdi = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                    mdi.ShowSelectedScreen(main.ProjectApplication.GetScreenNumber(CommonConstants.SelectedProjectID, "Rungs"));
                    return mdi.ScreenObjects.Single(s => s.ScreenName == "Rungs");
                };
                Call(main, "ShowScreenDesigner");
                // Text is typed into the sheet's single TextBox before saving.
                fnSheet().m_Ctrl.Controls.OfType<TextBox>().Single().Text = "|--[Start]--(Run)";
                Assert.Empty(Item(main, "File>Save", f => { }));
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                Assert.True(main.OpenProject(file));

                Call(main, "ShowScreenDesigner");
                // After reopen the sheet's control must itself be a W5.EditLD.
                Assert.IsType<W5.EditLD>(fnSheet().m_Ctrl);
                Assert.Equal("|--[Start]--(Run)", fnSheet().m_Ctrl.GetText().Trim());
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
            System.IO.Directory.Delete(dir, true);
        }

        // A native ladder project's program sheet lays its editor out as an IEC project's does: the editor
        // fills the sheet (not a 100x100 window under the local definitions pane).
        [Fact]
        public void ANativeProjectsSheetIsFilledByItsEditor()
        {
            using (var main = NewMain(920))
            {
                NewProgram(main, "Coils", 0, "rdBtnMain");
                Call(main, "ShowScreenDesigner");
                var mdi = Get<ScreenInformation.ScreenMDI>(main, "_screenDesigner");
                mdi.ShowSelectedScreen(main.ProjectApplication.GetScreenNumber(CommonConstants.SelectedProjectID, "Coils"));
                var sheet = mdi.ScreenObjects.Single(s => s.ScreenName == "Coils");
                // The editor's size must equal the sheet's client area.
                Assert.Equal(sheet.ClientRectangle.Size, sheet.m_Ctrl.Size);
                Menu(main, "CloseProject", f => { }, DialogResult.No);
            }
        }

        [Fact]
        public void AChildSfcIsOfferedItsParentAndCounted()
        {
            using (var main = NewMain())
            {
                // Language index 4 makes Sequence1, which must then be offered as a parent.
                NewProgram(main, "Sequence1", 4, "rdBtnMain");
                object parents = null;
                // Nothing sets the style the dialog starts with: it opens on Power Up (0); the child runs as its parent, Main.
                CommonConstants.m_gBlockType = 0;
                Menu(main, "ShowNewProgram", f =>
                {
                    Get<ListBox>(f, "lstBoxLadderConfig").SelectedIndex = 4;
                    // The parent combo's items are copied while the dialog is still open, before
                    // OK closes it.
                    parents = new ArrayList(Get<ComboBox>(f, "comboBoxChild").Items);
                    Get<RadioButton>(f, "rdB_Child_SFC").Checked = true;
                    Get<TextBox>(f, "textBoxName").Text = "Step1Child";
                    Click(f, "btnOK_Click");
                });
                Assert.Contains("Sequence1", ((ArrayList)parents).Cast<string>());
                // The parent now counts one child, the child itself none.
                Assert.Equal(1, main.GetSFC_ChildNumber("Sequence1"));
                Assert.Equal(0, main.GetSFC_ChildNumber("Step1Child"));
                // Put back to 1, the value NewMain sets.
                CommonConstants.m_gBlockType = 1;
                Assert.Contains("Step1Child", main.ProjectApplication.GetBlockList(CommonConstants.SelectedProjectID, 1).ToArray());
            }
        }

        [Fact]
        public void TheChannelsOfTheInterruptChosenAreKeptAndNotOfferedToAnother()
        {
            // The FL005, a unit with eight digital inputs (HW_Intr_Config.xml: channels 1-4 in group A).
            using (var main = NewMain(920))
            {
                NewProgram(main, "Intr1", 0, "rdBtnHWInterrupt");
                NewProgram(main, "Intr2", 0, "rdBtnHWInterrupt");
                // opened counts the channel dialogs, so the two programs are told apart by order
                // rather than by title.
                int opened = 0;
                object listed = null, offered = null;
                // Interrupt channels lists both; the first is chosen and its channel 1 ticked, then the second is chosen.
                Menu(main, "ShowChannelConfig", f =>
                {
                    if (f is HWIntr_Config)
                    {
                        var grid = Get<DataGridView>(f, "gridViewControl");
                        Click(f, "tsbChannelConfig_Click");
                        // Read after the first program's channel dialog has closed, so the list
                        // shows the channel just ticked.
                        listed = grid.Rows[0].Cells[1].Value;
                        grid.CurrentCell = grid.Rows[1].Cells[0];
                        Click(f, "tsbChannelConfig_Click");
                    }
                    else if (opened++ == 0)
                    {
                        // For the first program, ticking row 0 column 1 picks channel 1 on its
                        // rising edge, as the asserts expect.
                        Get<DataGridView>(f, "dataGridView1").Rows[0].Cells[1].Value = true;
                        Get<Button>(f, "btnOK").PerformClick();
                    }
                    else
                        offered = Get<DataGridView>(f, "dataGridView1").Rows[0].Cells[0].Value;
                });
                var info = main.LadderBlocks.Find(b => b.LadderBlockName == "Intr1");
                var channel = Assert.IsType<CommonConstants.HWChannel_ConfigInfo>(Assert.Single(info.ListChannelInfo));
                Assert.Equal(1, channel.btChannelNumber);
                Assert.True(channel.bRisingEdge);
                // The trailing spaces are part of the list cell's text.
                Assert.Equal("Ch1( Rising )  ", listed);
                Assert.Equal("Channel 2", offered);
            }
        }

        // A group of one channel in HW_Intr_Config.xml is a zero-based index, as in a list: "3" is shown and kept as Channel 4.
        [Fact]
        public void AGroupOfOneChannelIsNumberedAsAListIs()
        {
            InProgramFolder(920);
            string dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "intr_" + System.Guid.NewGuid().ToString("N"))).FullName;
            // GroupA holds the single entry 3 and GroupB the list 4,5.
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "HW_Intr_Config.xml"),
                "<HW_Intr_Config><GrpInfo><Product_Id>920</Product_Id><GroupA>3</GroupA><GroupB>4,5</GroupB></GrpInfo></HW_Intr_Config>");
            // The dialog is created with the current directory set to this folder; finally
            // restores the program folder and deletes the folder.
            System.IO.Directory.SetCurrentDirectory(dir);
            var info = new CommonConstants.LadderScreenInfo { LadderBlockName = "Intr1", ListChannelInfo = new ArrayList() };
            try
            {
                using (var form = new HWIntr_ChannelConfig(info, new ArrayList()))
                {
                    Show(form);
                    var grid = Get<DataGridView>(form, "dataGridView1");
                    Assert.Equal("Channel 4", grid.Rows[0].Cells[0].Value);
                    grid.Rows[0].Cells[1].Value = true;
                    Click(form, "btnOK_Click");
                }
                // Ticking that row must store btChannelNumber 4, the entry 3 plus one.
                Assert.Equal(4, ((CommonConstants.HWChannel_ConfigInfo)Assert.Single(info.ListChannelInfo)).btChannelNumber);
            }
            finally
            {
                InProgramFolder(920);
                System.IO.Directory.Delete(dir, true);
            }
        }

        // Select breakpoint offers Remove All after the breakpoints; chosen, OK removes every one.
        [Fact]
        public void RemoveAllInSelectBreakpointRemovesEveryBreakpoint()
        {
            using (var main = NewMain())
            {
                // Each breakpoint is a program name and a number, separated by a space.
                main.BreakPoints.AddRange(new[] { "Mixer1 3", "Mixer1 7" });
                Menu(main, "ShowSelectBreakPoint", f =>
                {
                    // Remove All is chosen by its text in the combo.
                    Get<ComboBox>(f, "comboBox1").SelectedItem = "Remove All";
                    Get<Button>(f, "btnOK").PerformClick();
                });
                Assert.Empty(main.BreakPoints);
            }
        }

        [Fact]
        public void DebugColoursStartWithTheDefaultsAndTheChosenAreShownAgain()
        {
            using (var main = NewMain())
            {
                // Colours are captured inside the callbacks, while each dialog is open.
                Color first = Color.Empty;
                Item(main, "Programs>Debug colours", f =>
                {
                    first = Get<Button>(f, "btnBOOL").BackColor;
                    Get<Button>(f, "btnBOOL").BackColor = Color.Orange;
                    // OK keeps the orange; the second opening must show it again.
                    Get<Button>(f, "btOK").PerformClick();
                });
                Color shown = Color.Empty;
                Item(main, "Programs>Debug colours", f => shown = Get<Button>(f, "btnBOOL").BackColor);
                // Compared by ToArgb because Color equality also compares names, so a named colour
                // and the same ARGB value would differ.
                Assert.Equal(Color.Magenta.ToArgb(), first.ToArgb());
                Assert.Equal(Color.Orange.ToArgb(), shown.ToArgb());
            }
        }

        [Fact]
        public void APrintedLadderTakesAPageForEachPartAndBreaksAboveAnObject()
        {
            using (var main = NewMain())
            {
                NewProgram(main, "Conveyor1", 0, "rdBtnMain");
                var screen = main.ProjectScreens.Find(s => s.ScreenName == "Conveyor1");
                // An object that crosses the foot of the first page.
                screen.ScreenShapes.Add(new ClassList.Rectangle(20, 960, 200, 1040));
                int iHeight = 1000;
                // The page height is passed by ref: asked for 1000, it is cut to 960 so the object
                // starts the next page rather than being split.
                main.GetLAdderNewPageHeight(screen.ScreenNumber, new Point(0, 999), ref iHeight);
                Assert.Equal(960, iHeight);
                // A region overlapping the object is not empty; one starting at x 300, beyond the
                // object's 20 to 200 span, is.
                Assert.False(main.IsPageEmpty(screen.ScreenNumber, new System.Drawing.Rectangle(0, 900, 100, 100)));
                Assert.True(main.IsPageEmpty(screen.ScreenNumber, new System.Drawing.Rectangle(300, 0, 100, 100)));

                // Printed through the dialog's own print document: the ladder is 1200 high, a page body about 990.
                CommonConstants.ProductDataInfo.ScreenWidth = 400;
                // These statics stay changed after the test.
                CommonConstants.ProductDataInfo.ScreenHeight = 1200;
                int pages = 0;
                Item(main, "Programs>Print ladder", f =>
                {
                    var list = Get<ListBox>(f, "lbBlocks");
                    Assert.Contains("Conveyor1", list.Items.Cast<object>());
                    // Every block is selected, then UpdateSelected_PrintInfoList is called
                    // directly to build the print list from the selection.
                    for (int i = 0; i < list.Items.Count; i++)
                        list.SetSelected(i, true);
                    Call(f, "UpdateSelected_PrintInfoList");
                    var doc = Get<PrintDocument>(f, "_objPrintDoc");
                    PrintPageEventArgs e;
                    do
                    {
                        // Each pass renders one page into a bitmap-backed Graphics with 50-pixel
                        // margins and calls the private PrintPage handler as PrintDocument would,
                        // until HasMorePages is false; the cap of 10 stops an endless loop.
                        using (var page = new Bitmap(850, 1100))
                        using (var g = Graphics.FromImage(page))
                        {
                            e = new PrintPageEventArgs(g, new System.Drawing.Rectangle(50, 50, 750, 1000), new System.Drawing.Rectangle(0, 0, 850, 1100), null);
                            Call(f, "PrintDoc_PrintPage", doc, e);
                        }
                        pages++;
                    } while (e.HasMorePages && pages < 10);
                });
                // 1200 of ladder overflows one page body but fits in two.
                Assert.Equal(2, pages);
            }
        }
    }
}
