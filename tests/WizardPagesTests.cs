/*
 * Runs the main window's new-project wizard with a callback that answers each page. The first page
 * picks the unit, protocol and project name; the unit page picks model and orientation; the
 * remaining pages are confirmed with OK. LoadProtocolInformation is called on the main window
 * before the wizard opens. The wizard tests then read the created project's static product data,
 * nodes and port entries and close the project in a finally block. The last two tests show the
 * unit page on its own. Static settings changed by a test are put back in finally blocks, since
 * they outlive the test.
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
    // The pages of the new-project wizard as the main window runs them (New, unit, OK, ...).
    public class WizardPagesTests
    {
        [Fact]
        public void TheIOConfigPageShowsTheIOOfAnAnalogUnit()
        {
            InProgramFolder(760);
            CommonConstants.SelectedProjectID = 9631;
            using (var main = new PrizmMDI())
            {
                // The Prizm CE545 (its row's AnalogConfig is True) in the first page and the unit page; the I/O
                // Config tab of the settings page clicked.
                string[] shown = null;
                bool blAnalog = false;
                // Holds each modal form already handled, since the timer fires many times while a
                // form stays open.
                var answered = new HashSet<Form>();
                // The wizard's modal pages are found by a timer that polls every 50 ms while
                // NewProject runs.
                var timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    // ToList copies OpenForms, so the loop walks a fixed set while pages open and
                    // close.
                    foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Non-modal forms are skipped. Add returns false for a form handled
                        // before, so each page is answered once.
                        if (!f.Modal || !answered.Add(f))
                            continue;
                        // The handling is posted to the page with BeginInvoke, so it runs as a
                        // separate message on the UI thread after this tick returns.
                        f.BeginInvoke((System.Action)delegate
                        {
                            if (f is NewPrizmProject)
                            {
                                TreeView units = Get<TreeView>(f, "trvNewproject_SelUnitTree");
                                // Units sit one level below the top nodes, so the children of
                                // every top node are searched for the unit by text.
                                units.SelectedNode = units.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "Prizm CE545");
                                Get<TextBox>(f, "txbNewProject_ProjectName").Text = "IOPage1";
                                Get<CheckBox>(f, "chkbxNewProject_OpenScreenExplorer").Checked = false;
                                Click(f, "btn_NewProject_Ok_Click");
                            }
                            else if (f is NewProjectSelectUnit)
                            {
                                Get<ComboBox>(f, "cmbxSubModel").SelectedItem = "Prizm CE545";
                                Click(f, "btnOk_Click");
                            }
                            else if (f is NewProjectConfigure)
                            {
                                var tabs = Get<TabControl>(f, "tbcntrlProjectConfig");
                                tabs.SelectedTab = Get<TabPage>(f, "tbpgIOConfig");
                                // The I/O Config tab's label texts are read in this order and
                                // compared with the expected values after the wizard ends.
                                shown = new[] { "lblNoOfAnalogInputs", "lblNoOfDigitalInputs", "lblNoOfAnaolgOutputs", "lblNoOfDigitalOutputs",
                                    "lblAnalogInputType", "lblAnalogOutputType", "lblDigitalOutputType" }.Select(s => Get<Label>(f, s).Text).ToArray();
                                blAnalog = Get<Button>(f, "btnSetAnalogConfig").Enabled;
                                Click(f, "btnOk_Click");
                            }
                            else
                                Click(f, "btnOk_Click");
                        });
                    }
                };
                // Protocol information is loaded before the wizard opens, as in every wizard test
                // here.
                Call(main, "LoadProtocolInformation");
                timer.Start();
                // NewProject returns once the wizard's pages have closed. The timer is then
                // disposed so that no later form is answered.
                main.NewProject();
                timer.Dispose();
                try
                {
                    // Expected are 2 analog and 8 digital inputs, 1 analog and 6 digital outputs,
                    // 0-10 V for analog input and output, and transistor digital outputs.
                    Assert.Equal(new[] { "2", "8", "1", "6", "0-10 V", "0-10 V", "Transistor" }, shown);
                    Assert.True(blAnalog);
                }
                finally
                {
                    // The created project is closed, answering No to the question asked, so the
                    // next test starts without it.
                    Menu(main, "CloseProject", f => { }, DialogResult.No);
                }
            }
        }

        // The unit page offers Vertical for a unit that turns; ticked, it shows the unit's turned picture and makes a vertical project.
        [Fact]
        public void VerticalOnTheUnitPageMakesAVerticalProject()
        {
            InProgramFolder(760);
            using (var main = new PrizmMDI())
            {
                Call(main, "LoadProtocolInformation");
                System.Drawing.Image picture = null;
                Menu(main, "NewProject", f =>
                {
                    if (f is NewPrizmProject)
                        Get<CheckBox>(f, "chkbxNewProject_OpenScreenExplorer").Checked = false;
                    else if (f is NewProjectSelectUnit)
                    {
                        Get<ComboBox>(f, "cmbxSelModel").SelectedItem = "Prizm 760";
                        // The orientation group must be visible for this model before vertical is
                        // ticked.
                        Assert.True(Get<GroupBox>(f, "grpOrientation").Visible);
                        Get<RadioButton>(f, "rbtnvertical").Checked = true;
                        picture = Get<PictureBox>(f, "pbxModelImage").Image;
                    }
                    Click(f, f is NewPrizmProject ? "btn_NewProject_Ok_Click" : "btnOk_Click");
                });
                try
                {
                    // The picture shown after ticking vertical is taller than it is wide.
                    Assert.True(picture.Height > picture.Width);
                    // A vertical project has Horizontal false and a screen 480 wide by 800 high.
                    Assert.Equal(new object[] { false, 480, 800 }, new object[] { main.Horizontal, (int)CommonConstants.ProductDataInfo.ScreenWidth, (int)CommonConstants.ProductDataInfo.ScreenHeight });
                }
                finally
                {
                    Menu(main, "CloseProject", f => { }, DialogResult.No);
                    // _isProductVertical is static, so it is reset here to keep vertical from
                    // reaching later tests.
                    CommonConstants._isProductVertical = false;
                }
            }
        }

        [Fact]
        public void TheWizardsNodeGetsItsPortsProtocolEntry()
        {
            InProgramFolder(545);
            using (var main = new PrizmMDI())
            {
                Call(main, "LoadProtocolInformation");
                // Protocol FlexiLogics - FL005 clicked in the first page's protocol tree, on its port COM1.
                Menu(main, "NewProject", f =>
                {
                    if (f is NewPrizmProject)
                    {
                        TreeView protocols = Get<TreeView>(f, "trvNewproject_SelProtocolTree");
                        // The first model under that protocol's top node is the one clicked.
                        TreeNode model = protocols.Nodes.Cast<TreeNode>().First(n => n.Text == "FlexiLogics").Nodes[0];
                        // The mouse click handler is called directly with a single left click on
                        // the model node, in the form a real click would raise it.
                        Call(f, "trvNewproject_SelProtocolTree_NodeMouseClick", protocols, new TreeNodeMouseClickEventArgs(model, MouseButtons.Left, 1, 0, 0));
                        Get<TextBox>(f, "txbNewProject_ProjectName").Text = "WizPort1";
                        Get<CheckBox>(f, "chkbxNewProject_OpenScreenExplorer").Checked = false;
                    }
                    Click(f, f is NewPrizmProject ? "btn_NewProject_Ok_Click" : "btnOk_Click");
                });
                try
                {
                    Assert.Equal("FL005", Assert.Single(main.ProjectNodes)._strModel);
                    // Exactly one port protocol entry is expected, keyed by port 1.
                    Assert.Equal(new[] { new KeyValuePair<byte, byte>(1, 2) }, main.PortProtocolTypes);
                }
                finally
                {
                    Menu(main, "CloseProject", f => { }, DialogResult.No);
                }
            }
        }

        // The Prizm 760 (COM1, COM2 and its expansion port, no Ethernet) with FL005 on its expansion port: the node is
        // on port 4, the expansion port, with that port's serial settings.
        [Fact]
        public void TheWizardsNodeOnTheExpansionPortIsOnThatPort()
        {
            InProgramFolder(545);
            using (var main = new PrizmMDI())
            {
                Call(main, "LoadProtocolInformation");
                Menu(main, "NewProject", f =>
                {
                    if (f is NewPrizmProject)
                    {
                        TreeView units = Get<TreeView>(f, "trvNewproject_SelUnitTree");
                        units.SelectedNode = units.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "Prizm 760");
                        // The port combo is set after the unit is selected and before the protocol
                        // is clicked.
                        Get<ComboBox>(f, "cmbNewProject_SelPort").SelectedItem = "ExpansionPort";
                        TreeView protocols = Get<TreeView>(f, "trvNewproject_SelProtocolTree");
                        TreeNode model = protocols.Nodes.Cast<TreeNode>().First(n => n.Text == "FlexiLogics").Nodes[0];
                        Call(f, "trvNewproject_SelProtocolTree_NodeMouseClick", protocols, new TreeNodeMouseClickEventArgs(model, MouseButtons.Left, 1, 0, 0));
                        Get<TextBox>(f, "txbNewProject_ProjectName").Text = "WizPort4";
                        Get<CheckBox>(f, "chkbxNewProject_OpenScreenExplorer").Checked = false;
                    }
                    Click(f, f is NewPrizmProject ? "btn_NewProject_Ok_Click" : "btnOk_Click");
                });
                try
                {
                    CommonConstants.NodeInfo node = Assert.Single(main.ProjectNodes);
                    // The node carries port number 4, the port's name and the baud rate value 1
                    // from that port's serial settings.
                    Assert.Equal(new object[] { 4, "ExpansionPort", 1 }, new object[] { (int)node._btPort, node._strPortName, (int)node._btBaudRate });
                }
                finally
                {
                    Menu(main, "CloseProject", f => { }, DialogResult.No);
                }
            }
        }

        // Where the ladder type is not the MAP builder's (units listed by model, not by series), the unit page lists the
        // models of its unit type and starts on the first, with its units.
        [Fact]
        public void TheUnitPageListsModelsWhenUnitsAreNotListedBySeries()
        {
            InProgramFolder(760);
            string strType = CommonConstants.ProjectHMILadderType;
            // ProjectHMILadderType is saved and emptied so units are listed by model. It is put
            // back in finally because it is static.
            CommonConstants.ProjectHMILadderType = "";
            try
            {
                using (var page = new NewProjectSelectUnit(1))
                {
                    Show(page);
                    // The page starts on the first model and fills the sub-model combo with that
                    // model's units.
                    Assert.Equal("Prizm 545", Get<ComboBox>(page, "cmbxSelModel").SelectedItem);
                    Assert.Equal(new object[] { "Prizm 545", "Prizm CE545" }, Get<ComboBox>(page, "cmbxSubModel").Items.Cast<object>().ToArray());
                }
            }
            finally
            {
                CommonConstants.ProjectHMILadderType = strType;
            }
        }

        // Listed by model, a unit with the IEC61131-3 / native ladder choice (the FL005 PLC) offers that choice, and OK
        // takes the unit and the choice. The unit list of that software names each unit by its sub-model (ModelName), as
        // the page's port lookup reads it.
        [Fact]
        public void TheUnitPageListingModelsOffersTheLadderChoiceOfAnIECUnitAndTakesItOnOK()
        {
            InProgramFolder(760);
            string strType = CommonConstants.ProjectHMILadderType;
            CommonConstants.ProjectHMILadderType = "";
            // g_Build_IEC_Ladder starts false, so the check after Show proves that the page set
            // it.
            CommonConstants.g_Build_IEC_Ladder = false;
            System.Data.DataTable units = CommonConstants.dsRecentProjectList.Tables["UnitInformation"];
            System.Data.DataRow row = units.NewRow();
            // The new row copies every value of the FL005 sub-model row, and its ModelName is then
            // set to FL005, so the unit is named by its sub-model.
            row.ItemArray = units.Select("SubModel='FL005'")[0].ItemArray;
            row["ModelName"] = "FL005";
            units.Rows.Add(row);
            try
            {
                // ProductSeries is set before Show and is expected back unchanged after OK.
                using (var page = new NewProjectSelectUnit(2) { ProductSeries = "FlexiLogics" })
                {
                    Show(page);
                    Assert.Equal("FL005", Get<ComboBox>(page, "cmbxSubModel").SelectedItem);
                    Assert.True(CommonConstants.g_Build_IEC_Ladder);
                    Assert.Equal(new object[] { "IEC61131-3", "Native Ladder" }, Get<ComboBox>(page, "CB_LadderLang").Items.Cast<object>().ToArray());
                    // IEC61131-3 chosen, OK (the page lists no series): the unit is taken, with the series the page was given.
                    Get<ComboBox>(page, "CB_LadderLang").SelectedItem = "IEC61131-3";
                    Run(page, "btnOk_Click");
                    // OK closes with DialogResult.OK and keeps the sub-model and series. It also
                    // sets g_Support_IEC_Ladder for the IEC choice.
                    Assert.Equal(new object[] { DialogResult.OK, "FL005", "FlexiLogics", true }, new object[] { page.DialogResult, page.SubModelName, page.ProductSeries, CommonConstants.g_Support_IEC_Ladder });
                }
            }
            finally
            {
                // The added row, the ladder type and both IEC flags are put back, since the table
                // and flags are static and shared with later tests.
                units.Rows.Remove(row);
                CommonConstants.ProjectHMILadderType = strType;
                CommonConstants.g_Build_IEC_Ladder = false;
                CommonConstants.g_Support_IEC_Ladder = false;
            }
        }
    }
}
