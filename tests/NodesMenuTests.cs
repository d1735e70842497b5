using System;
using System.Collections.Generic;
using System.Linq;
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
    // The Nodes menu as PrizmMDI runs it: each dialog gets the open project's data and what the user
    // enters lands in PrizmMDI.ProjectNodes (and the project's port settings).
    public class NodesMenuTests
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static PrizmMDI NewMain()
        {
            InProgramFolder();
            CommonConstants.SelectedProjectID = 760;
            var main = new PrizmMDI();
            main.CreateControl();
            return main;
        }

        // Runs a menu item's method of the main window; pAct runs (once, after the dialog shows) on the
        // dialog it opens, which is then closed. Message boxes are answered with OK; their texts come back.
        static List<string> Menu(PrizmMDI main, string pMethod, Action<Form> pAct, params object[] pArgs)
        {
            var messages = new List<string>();
            // Forms other tests left open are not the menu item's.
            var acted = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failure = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", ALL)?.GetValue(f));
                        f.DialogResult = DialogResult.OK;
                        f.Close();
                    }
                    else if (f != main && f.Visible && !acted.Contains(f))
                    {
                        acted.Add(f);
                        Form dlg = f;
                        f.BeginInvoke((Action)delegate { try { pAct(dlg); } catch (Exception ex) { failure = ex; } finally { if (!dlg.IsDisposed && dlg.Visible) dlg.Close(); } });
                    }
                }
            };
            timer.Start();
            try
            {
                if (pMethod.Contains(">"))
                    NodeEntry(main, pMethod).PerformClick();
                else
                    main.GetType().GetMethod(pMethod, ALL).Invoke(main, pArgs);
            }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return messages;
        }

        // The entry of a node ("Node information>Press") the Nodes menu lists when the user opens it (with a project open).
        static ToolStripItem NodeEntry(PrizmMDI main, string pPath)
        {
            main.GetType().GetField("_projectOpen", ALL).SetValue(main, true);
            main.GetType().GetMethod("UpdateMenuState", ALL).Invoke(main, null);
            var nodes = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "&Nodes");
            nodes.ShowDropDown();
            nodes.HideDropDown();
            string[] parts = pPath.Split('>');
            var item = nodes.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text.Replace("&", "") == parts[0]);
            return ((ToolStripMenuItem)item).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == parts[1] + "...");
        }

        static CommonConstants.NodeInfo FlexiNode(string pName, ushort pAddress)
        {
            return new CommonConstants.NodeInfo { _strName = pName, _strProtocol = "FlexiLogics", _strModel = "FL005", _strPortName = "Com 1", _btPort = 1, _usAddress = pAddress, _btPLCCode = 187, _btType = 1 };
        }

        [Fact]
        public void AddNodeGivesTheProjectItsNodeAndProposesTheNextOne()
        {
            using (var main = NewMain())
            {
                string name = null, address = null;
                Action<Form> add = f =>
                {
                    name = Get<TextBox>(f, "tbxAddNode_Name").Text;
                    address = Get<TextBox>(f, "tbxAddNode_Address").Text;
                    var protocol = Get<ComboBox>(f, "cmbAddNode_Protocol");
                    protocol.SelectedIndex = protocol.FindStringExact("FlexiLogics");
                    Get<ComboBox>(f, "cmbAddNode_Model").SelectedIndex = 1;
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "Press" + main.ProjectNodes.Count;
                    Run(f, "btnAddNode_Add_Click");
                };
                Assert.Empty(Menu(main, "OpenAddNodeDlgNew", add, false, null));
                Assert.Equal(new[] { "Node 0", "1" }, new[] { name, address });
                Assert.Empty(Menu(main, "OpenAddNodeDlgNew", add, false, null));

                // The second opening proposed from the project's nodes: the next name and address.
                Assert.Equal(new[] { "Node 1", "2" }, new[] { name, address });
                Assert.Equal(new[] { "Press0", "Press1" }, main.ProjectNodes.Select(n => n._strName));
                Assert.Equal("FL050", main.ProjectNodes[1]._strModel);
                Assert.Equal(2, main.ProjectNodes[1]._usAddress);
                Assert.Equal(new[] { 1, 2 }, main.ProjectNodes.Select(n => n._iNodeId));
            }
        }

        [Fact]
        public void ASecondNodeGetsInWithTheNameTheUserTypes()
        {
            using (var main = NewMain())
            {
                main.ProjectNodes.Add(FlexiNode("Node2", 1));   // the node the wizard adds
                var messages = Menu(main, "OpenAddNodeDlgNew", f =>
                {
                    Get<ComboBox>(f, "cmbAddNode_Port").SelectedIndex = 1;
                    var protocol = Get<ComboBox>(f, "cmbAddNode_Protocol");
                    protocol.SelectedIndex = protocol.FindStringExact("FlexiLogics");
                    // The user can type in the name box only when it is enabled.
                    var name = Get<TextBox>(f, "tbxAddNode_Name");
                    Assert.True(name.Enabled);
                    Assert.True(Get<ComboBox>(f, "cmbAddNode_Model").Enabled);
                    Assert.True(Get<GroupBox>(f, "gbxAddNode_Communication").Enabled);
                    name.Text = "Mixer";
                    Run(f, "btnAddNode_Add_Click");
                }, false, null);

                Assert.Empty(messages);
                Assert.Equal(new[] { "Node2", "Mixer" }, main.ProjectNodes.Select(n => n._strName));
                Assert.Equal(2, main.ProjectNodes[1]._btPort);
            }
        }

        [Fact]
        public void AddNodeByPortAndProtocolTakesTheModelChosenInTheTree()
        {
            using (var main = NewMain())
            {
                Menu(main, "OpenAddNodeDlg", f =>
                {
                    Run(f, "cmbAddNode_Protocol_Click");
                    var tree = Get<TreeView>(f, "tvAddNode_ProtocolList");
                    TreeNode flexi = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "FlexiLogics");
                    tree.SelectedNode = flexi.Nodes[1];
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "Mixer";
                    Run(f, "btnAddNode_Add_Click");
                }, false);

                var node = Assert.Single(main.ProjectNodes);
                Assert.Equal("Mixer", node._strName);
                Assert.Equal("FL050", node._strModel);
                Assert.Equal(1, node._btPort);
                Assert.Equal(500, node._usResponseTime);
            }
        }

        // Its FlexiLogics node is added on COM1 with the port's protocol entry; at its address, or on COM2 beside an
        // Omron Host Link node, the next is refused with the other dialogs' messages.
        [Fact]
        public void AddNodeByProtocolFileReadsProtocolsXml()
        {
            using (var main = NewMain())
            {
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "OH1", _strProtocol = "Omron Host Link", _strPortName = "Com2", _btPort = 2, _usAddress = 5, _btPLCCode = 38 });
                var messages = Menu(main, "OpenAddNode", f =>
                {
                    Assert.Contains("FlexiLogics", Get<ComboBox>(f, "cmbAddNode_Protocol").Items.Cast<object>().Select(o => o.ToString()));
                    Get<RadioButton>(f, "rbtnAddNode_PrizmUnit").Checked = true;
                    Get<RadioButton>(f, "rbtnAddNode_PLC").Checked = true;
                    Assert.True(Get<Button>(f, "btnAddNode_Ok").Enabled);
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "Valve";
                    Get<TextBox>(f, "tbxAddNode_Addr").Text = "7";
                    Run(f, "btnAddNode_Ok_Click");
                    foreach (string strPort in new[] { "COM1", "COM2" })
                    {
                        Get<ComboBox>(f, "cmbAddNode_Port").SelectedItem = strPort;
                        Get<TextBox>(f, "tbxAddNode_Name").Text = "Pump";
                        Get<TextBox>(f, "tbxAddNode_Addr").Text = "7";
                        MainWindowDriver.Click(f, "btnAddNode_Ok_Click");
                    }
                }, false);

                Assert.Equal(new[] { "A node with this address is already on this port.", "Another protocol is already used on this port." }, messages.Select(m => m.Substring(m.IndexOf(": ") + 2)));
                Assert.Equal(2, main.ProjectNodes.Count);
                var node = main.ProjectNodes[1];
                Assert.Equal(new object[] { "Valve", (ushort)7, "COM1", "FlexiLogics", (byte)3 }, new object[] { node._strName, node._usAddress, node._strPortName, node._strProtocol, node._btRetryCount });
                Assert.Equal(2, main.PortProtocolTypes[1]);
            }
        }

        // Its node (FL050, 19200 and Even set) opened in its Update mode keeps the model and serial settings it has.
        [Fact]
        public void AddNodeByProtocolFileUpdatesANodeKeepingItsModelAndSettings()
        {
            using (var main = NewMain())
            {
                Menu(main, "OpenAddNode", f =>
                {
                    if (f is CommSettings)
                    {
                        Get<ComboBox>(f, "cmbBaudRate").SelectedItem = "19200";
                        Get<ComboBox>(f, "cmbParity").SelectedItem = "Even";
                        f.DialogResult = DialogResult.OK;
                        return;
                    }
                    Get<ComboBox>(f, "cmbAddNode_Model").SelectedItem = "FL050";
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "Press";
                    Get<TextBox>(f, "tbxAddNode_Addr").Text = "4";
                    MainWindowDriver.Click(f, "btnAddNode_CommSettings_Click");
                    Run(f, "btnAddNode_Ok_Click");
                }, false);
                var added = Assert.Single(main.ProjectNodes);
                using (var frm = new Ixravik.AddNode { FlagAddNode = false, NodeInfoProperty = added })
                {
                    frm._addnodeUpdateNodeInformation += main.UpdateProjectNode;
                    frm._addnodeIsPortAssignNode += pstrPort => true;
                    frm._addnodeProtocolName += pbtPort => added._strProtocol;
                    Show(frm);
                    Assert.Empty(Run(frm, "btnAddNode_Ok_Click"));
                }
                Func<CommonConstants.NodeInfo, string> settings = n => n._strModel + " " + n._btPLCModel + " " + n._btBaudRate + " " + n._btParity + " " + n._btRegLength;
                Assert.StartsWith("FL050 2 2 1 ", settings(added));
                Assert.Equal(settings(added), settings(Assert.Single(main.ProjectNodes)));
            }
        }

        // Nodes > PLC settings lists the project's nodes, each entry opening its node's settings (a Modbus TCP node's too),
        // as Edit node's PLC Settings button does.
        [Fact]
        public void PlcSettingsAreKeptInTheNodeAndShownAgain()
        {
            using (var main = NewMain())
            {
                Assert.Single(Menu(main, "OpenPlcSettings", f => { }, new object[] { null }));   // no node yet: told to add one
                main.AddProjectNode(FlexiNode("Press", 1));
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "Tcp", _strProtocol = "Modbus TCP Client", _strModel = "Modbus TCP Client", _strPortName = "Ethernet", _btPort = 3, _usAddress = 1, _btPLCCode = 132, _btType = 1 });
                Action<Form> set300 = f =>
                {
                    Get<NumericUpDown>(f, "nudPlcSettings_TagAddressValue").Value = 300;
                    Get<RadioButton>(f, "rbtnPlcSpecificSetting_4ByteFormat_LowWHighW").Checked = true;
                    Get<CheckBox>(f, "cbxPlcSpecificSetting_ModbusCommand_Force").Checked = true;
                    Run(f, "btnPlcSpecificSetting_Ok_Click");
                };

                Menu(main, "PLC settings>Press", set300);
                var node = main.ProjectNodes[0];
                Assert.Equal(300, node._btSpecialData2 | node._btSpecialData3 << 8);
                Assert.Equal(1, main.SpecialPLCFormats[0]);

                // Opened again, the FlexiLogics dialog starts at its default register's address 19; the format and Force are kept.
                string shown = null;
                Menu(main, "PLC settings>Press", f => shown = Get<NumericUpDown>(f, "nudPlcSettings_TagAddressValue").Value + " " + Get<RadioButton>(f, "rbtnPlcSpecificSetting_4ByteFormat_LowWHighW").Checked + " " + Get<CheckBox>(f, "cbxPlcSpecificSetting_ModbusCommand_Force").Checked);
                Assert.Equal("19 True True", shown);

                // The Modbus TCP node's address, set from the menu, is shown by Edit node's button, whose OK keeps its own.
                Menu(main, "PLC settings>Tcp", set300);
                Menu(main, "Edit node>Tcp", f =>
                {
                    if (!(f is PlcSettings))
                        MainWindowDriver.Click(f, "btnAddNode_PlcSpecSettings_Click");
                    else if ((shown = Get<NumericUpDown>(f, "nudPlcSettings_TagAddressValue").Value.ToString()) == "300")
                    {
                        Get<NumericUpDown>(f, "nudPlcSettings_TagAddressValue").Value = 400;
                        Run(f, "btnPlcSpecificSetting_Ok_Click");
                    }
                });
                Assert.Equal("300", shown);
                node = main.ProjectNodes[1];
                Assert.Equal(400, node._btSpecialData2 | node._btSpecialData3 << 8);
            }
        }

        // Edit node's PLC Settings give the dialog the node's model, as Nodes > PLC settings does: OK of a FlexiLogics and a
        // Modbus TCP node (of a 760E, a unit with Ethernet) adds each its named field tag, not a tag without name, address or node.
        [Fact]
        public void EditNodesPlcSettingsAddANamedTag()
        {
            using (var main = NewMain())
            {
                NoProjectTags();
                CommonConstants.ProductDataInfo.iProductID = 762;
                var node = FlexiNode("FL1", 1);
                node._btPLCModel = 1;   // FL005, as Add node gives it
                node._usResponseTime = 500;
                main.AddProjectNode(node);
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "MT1", _strProtocol = "Modbus TCP Client", _strModel = "Modbus TCP Client", _strPortName = "Ethernet", _btPort = 3, _usAddress = 1, _btPLCCode = 132, _btPLCModel = 1, _btType = 1, _usEthernetResponseTimeOut = 20 });
                foreach (string strNode in new[] { "FL1", "MT1" })
                    Assert.Empty(Menu(main, "Edit node>" + strNode, f =>
                    {
                        if (f is PlcSettings)
                            Run(f, "btnPlcSpecificSetting_Ok_Click");
                        else
                            MainWindowDriver.Click(f, "btnAddNode_PlcSpecSettings_Click");
                    }));
                var tags = ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true);
                Assert.Equal(2, tags.Count);
                Assert.Equal("PLC Tag R0019 for Com1 FL1", tags.Single(t => t._NodeName == "FL1")._TagName);
                Assert.StartsWith("PLC Tag 40001 for ", tags.Single(t => t._NodeName == "MT1")._TagName);
            }
        }

        // A FlexiLogics node added by Nodes > Add node (protocol file) gets the PLC code (187) Nodes > PLC settings knows
        // FlexiLogics by: the dialog shows FlexiLogics's command and register texts, its registers and their ranges.
        [Fact]
        public void PlcSettingsOfAnAddedFlexiLogicsNodeAreFlexiLogicsOnes()
        {
            using (var main = NewMain())
            {
                Menu(main, "OpenAddNode", f =>
                {
                    Get<RadioButton>(f, "rbtnAddNode_PLC").Checked = true;
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "Press";
                    Get<TextBox>(f, "tbxAddNode_Addr").Text = "1";
                    Run(f, "btnAddNode_Ok_Click");
                }, false);
                string shown = null;
                Assert.Empty(Menu(main, "PLC settings>Press", f =>
                {
                    var type = Get<ComboBox>(f, "cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type");
                    type.SelectedIndex = 3;
                    Label limit = Get<Label>(f, "lblPlcSetting_DefltComRegister_Lim"), startLimit = Get<Label>(f, "lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_lim");
                    shown = string.Join(" | ", Get<GroupBox>(f, "gbxPlcSpecificSetting_ModbusCommand").Text, Get<GroupBox>(f, "gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd").Text,
                        string.Join(",", type.Items.Cast<object>()), Get<ComboBox>(f, "cmbPlcSetting_DefltComRegisterType").Text, limit.Text, startLimit.Text);
                    // The ranges and the Force box's text are shown whole: each in its group, as wide (and high) as its text.
                    var force = Get<CheckBox>(f, "cbxPlcSpecificSetting_ModbusCommand_Force");
                    Assert.True(Get<GroupBox>(f, "gbxPlcSetting_DfltComReg").Bounds.Contains(limit.Bounds) && limit.PreferredWidth <= limit.Width && startLimit.PreferredWidth <= startLimit.Width);
                    Assert.True(TextRenderer.MeasureText(force.Text, force.Font, new System.Drawing.Size(force.Width - 20, 1000), TextFormatFlags.WordBreak).Height <= force.Height && force.Right <= force.Parent.Width);
                    Run(f, "btnPlcSpecificSetting_Ok_Click");
                }));
                var tag = Assert.Single(ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true));
                // OK's field tag: the default register at 19, with its node's PLC code.
                Assert.Equal("R0019 Press 187 PLC Tag R0019 for COM1 Press", tag._TagAddress + " " + tag._NodeName + " " + tag._PLCCode + " " + tag._TagName);
                Assert.Equal("FlexiLogics Command | FlexiLogics Register Start Address | Input Coils,Output Coils,Input Registers,Output Registers,Internal Coils,Internal Registers"
                    + " | Internal Registers | [0000-4095] | [000-015]", shown);
            }
        }

        // Nodes > Edit node opens the add node dialog in its edit mode on the node picked, with that node's settings;
        // its Update (UpdateProjectNode) keeps a changed baud rate, parity and retry count in that node.
        [Fact]
        public void EditNodeOpensThePickedNodeAndUpdatesIt()
        {
            using (var main = NewMain())
            {
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "OH1", _strProtocol = "Omron Host Link", _strModel = "CS1", _strPortName = "COM2", _btPort = 2, _usAddress = 5, _btPLCCode = 38, _btType = 1, _btBaudRate = 1, _btParity = 2, _btRetryCount = 3, _usResponseTime = 500, _usInterframeDelay = 10 });
                main.AddProjectNode(FlexiNode("FL1", 2));
                string shown = null;
                var messages = Menu(main, "Edit node>OH1", f =>
                {
                    shown = string.Join(" ", new[] { "tbxAddNode_Name", "tbxAddNode_Address", "tbxAddNode_RetryCount" }.Select(c => Get<TextBox>(f, c).Text))
                        + " " + string.Join(" ", new[] { "cmbAddNode_Port", "cmbAddNode_Protocol", "cmbAddNode_BaudRate", "cmbAddNode_Parity" }.Select(c => Get<ComboBox>(f, c).Text));
                    Get<ComboBox>(f, "cmbAddNode_BaudRate").SelectedItem = "19200";
                    Get<ComboBox>(f, "cmbAddNode_Parity").SelectedItem = "Even";
                    Get<TextBox>(f, "tbxAddNode_RetryCount").Text = "4";
                    MainWindowDriver.Click(f, "btnAddNode_Add_Click");
                });

                Assert.Empty(messages);
                Assert.Equal("OH1 5 3 Com2 Omron Host Link 9600 Odd", shown);
                Assert.Equal(2, main.ProjectNodes.Count);
                var node = main.ProjectNodes[0];
                // 19200 and Even as the node keeps them: indices of the dialog's lists.
                Assert.Equal(new object[] { "OH1", (byte)2, (ushort)5, (byte)4, (byte)2, (byte)1 }, new object[] { node._strName, node._btPort, node._usAddress, node._btRetryCount, node._btBaudRate, node._btParity });
            }
        }

        // With a Serial Printer on COM2, Edit node of a COM1 node shows COM1, Update keeps its retry count and its PLC Settings are COM1's.
        [Fact]
        public void EditNodeBesideAPrinterKeepsTheNodesPort()
        {
            using (var main = NewMain())
            {
                main.PortProtocolTypes[2] = 1;
                var node = FlexiNode("FL1", 1);
                node._usResponseTime = 500;
                main.AddProjectNode(node);
                string shown = null;
                var messages = Menu(main, "Edit node>FL1", f =>
                {
                    if (f is PlcSettings)
                    {
                        shown += " " + Get<GroupBox>(f, "gbxPlcSpecificSetting_BroadcastSettingForCom1").Text;
                        return;
                    }
                    shown = Get<ComboBox>(f, "cmbAddNode_Port").Text;
                    Get<TextBox>(f, "tbxAddNode_RetryCount").Text = "4";
                    MainWindowDriver.Click(f, "btnAddNode_Add_Click");
                    MainWindowDriver.Click(f, "btnAddNode_PlcSpecSettings_Click");
                });

                Assert.Empty(messages);
                Assert.Equal("Com1 Broadcast Settings For Com1", shown);
                Assert.Equal(new object[] { "FL1", (byte)1, (byte)4 }, new object[] { main.ProjectNodes.Single()._strName, main.ProjectNodes[0]._btPort, main.ProjectNodes[0]._btRetryCount });
            }
        }

        // Nodes > PLC settings lists the nodes Edit node's PLC Settings is enabled for (not Omron Host Link's or a universal serial driver's).
        [Fact]
        public void PlcSettingsListOnlyNodesWithPlcSettings()
        {
            using (var main = NewMain())
            {
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "OH1", _strProtocol = "Omron Host Link", _btPort = 2, _usAddress = 5, _btPLCCode = 38, _btType = 1 });
                main.AddProjectNode(FlexiNode("Press", 1));
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "Usd", _strProtocol = "Universal Serial Driver", _btPort = 2, _usAddress = 1, _btPLCCode = 0x74 });

                Assert.Equal(new[] { "Press..." }, NodeEntry(main, "PLC settings>Press").Owner.Items.Cast<ToolStripItem>().Select(i => i.Text));
            }
        }

        // The driver goes to the port of the project's Universal Serial Driver node (as the wizard adds it), COM2 here.
        [Fact]
        public void TheUniversalSerialDriverIsKeptForItsPort()
        {
            using (var main = NewMain())
            {
                main.AddProjectNode(FlexiNode("Press", 1));
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "Usd", _strProtocol = "Universal Serial Driver", _strPortName = "COM2", _btPort = 2, _usAddress = 1 });
                Menu(main, "OpenUniversalSerialDriver", f => Run(f, "btnUniversalDriverSettings_OK_Click"));
                var driver = main.SerialDrivers.UniversalSerialDriver;
                Assert.NotNull(driver);
                Assert.Equal(new object[] { (byte)2 }, main.SerialDrivers.SerialDriverPortList.ToArray());

                // Opened again it edits the same driver, which stays the one driver of COM2.
                Menu(main, "OpenUniversalSerialDriver", f => Run(f, "btnUniversalDriverSettings_OK_Click"));
                Assert.Same(driver, main.SerialDrivers.UniversalSerialDriver);
                Assert.Single(main.SerialDrivers.SerialDriverList);
            }
        }

        [Fact]
        public void NodeInformationShowsTheNodeAndKeepsAnAcceptedRename()
        {
            using (var main = NewMain())
            {
                main.ProjectNodes.Add(FlexiNode("Press", 1));
                main.ProjectNodes.Add(FlexiNode("Mixer", 2));
                string shown = null;
                Action<Form> rename(string pName) => f =>
                {
                    var ctl = f.Controls.OfType<ComponentList.NodeInformation>().Single();
                    shown = Get<TextBox>(ctl, "tbxNodeInformation_Name").Text + "@" + Get<TextBox>(ctl, "tbxNodeInformation_Address").Text + " " + Get<ComboBox>(ctl, "cmbNodeInformation_Protocol").Text;
                    Get<TextBox>(ctl, "tbxNodeInformation_Name").Text = pName;
                };

                // Each node is picked in turn from the Nodes menu's list.
                Assert.Empty(Menu(main, "Node information>Press", rename("Press2")));
                Assert.Equal("Press@1 FlexiLogics", shown);
                Assert.Empty(Menu(main, "Node information>Mixer", rename("Mixer2")));
                Assert.Equal("Mixer@2 FlexiLogics", shown);
                Assert.Equal(new[] { "Press2", "Mixer2" }, main.ProjectNodes.Select(n => n._strName));

                // A name another node has is refused; the node keeps its name.
                Assert.Single(Menu(main, "Node information>Mixer2", rename("Press2")));
                Assert.Equal("Mixer2@2 FlexiLogics", shown);
                Assert.Equal("Mixer2", main.ProjectNodes[1]._strName);
            }
        }

        // A node renamed in Node information takes its tags along: the Tag database lists them on the new name, and
        // Tags > Add tag refuses a second tag at their address on it.
        [Fact]
        public void ARenamedNodesTagsTakeItsNewName()
        {
            using (var main = NewMain())
            {
                main.ProjectNodes.Add(FlexiNode("Press", 1));
                Action<Form> add = f =>
                {
                    Get<ComboBox>(f, "cmbAddTag_NodeName").SelectedIndex = 1;
                    Get<NumericUpDown>(f, "nudAddTag_RegisterRange").Value = 12;
                    Get<TextBox>(f, "tbxAddTag_TagName").Text = "Speed" + main.ProjectNodes[0]._strName;
                    MainWindowDriver.Click(f, "btnAddTag_Ok_Click");
                };
                Assert.Empty(MainWindowDriver.Item(main, "Tags>Add tag", add));

                Menu(main, "Node information>Press", f => Get<TextBox>(f.Controls.OfType<ComponentList.NodeInformation>().Single(), "tbxNodeInformation_Name").Text = "Press2");

                string node = null;
                MainWindowDriver.Item(main, "Tags>Tag database", f => node = Get<ListView>(f, "lvTagForm_TagList").Items[0].SubItems[5].Text);
                Assert.Equal("Press2", node);
                Assert.Single(MainWindowDriver.Item(main, "Tags>Add tag", add));
                Assert.Single(ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true));
            }
        }

        [Fact]
        public void TheProjectRefusesANodeThatClashesWithAnother()
        {
            using (var main = NewMain())
            {
                Assert.Equal(ClassList.AddNode.ADD_SUCCESSFULL, main.AddProjectNode(FlexiNode("Press", 1)));
                Assert.Equal(ClassList.AddNode.NODE_NAME_PRESENT, main.AddProjectNode(FlexiNode("Press", 2)));
                Assert.Equal(ClassList.AddNode.NODE_IPADDR_PRESENT, main.AddProjectNode(FlexiNode("Mixer", 1)));
                var other = FlexiNode("Mixer", 2);
                other._strProtocol = "Modbus";
                Assert.Equal(ClassList.AddNode.DIFFERENT_PROTOCOL_ON_PORT, main.AddProjectNode(other));
                other._btPort = 2;
                Assert.Equal(ClassList.AddNode.ADD_SUCCESSFULL, main.AddProjectNode(other));
                Assert.Equal(2, main.ProjectNodes.Count);
            }
        }
        [Fact]
        public void ThePortSettingsGoIntoTheProjectFileAndComeBack()
        {
            var ds = new System.Data.DataSet("Project");
            using (var main = NewMain())
            {
                main.ProjectNodes.Add(FlexiNode("Press", 0));
                Menu(main, "PLC settings>Press", f =>
                {
                    Get<CheckBox>(f, "cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode").Checked = true;
                    Get<TextBox>(f, "tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D").Text = "40";
                    Get<RadioButton>(f, "rbtnPlcSpecificSetting_2ByteFormat_LowBHighB").Checked = true;
                    Run(f, "btnPlcSpecificSetting_Ok_Click");
                    // The closed dialog is collected before the project is saved: its finalizer clears its flags.
                    f.GetType().GetMethod("Finalize", ALL).Invoke(f, null);
                    GC.SuppressFinalize(f);
                });
                Menu(main, "OpenUniversalSerialDriver", f => Run(f, "btnUniversalDriverSettings_OK_Click"));
                main.SerialDrivers.UniversalSerialDriver._btNoOfBytesSTX = 2;
                main.GetType().GetMethod("SetPortProtocol", ALL).Invoke(main, new object[] { (byte)1, (byte)2 });
                main.GetType().GetMethod("WriteNodeHardware", ALL).Invoke(main, new object[] { ds });
            }
            // As SaveProject writes the file and OpenProject reads it.
            var file = new System.IO.StringWriter();
            ds.WriteXml(file);
            var read = new System.Data.DataSet();
            read.ReadXml(new System.IO.StringReader(file.ToString()));
            using (var main = NewMain())
            {
                main.GetType().GetMethod("ReadNodeHardware", ALL).Invoke(main, new object[] { read });
                Assert.Equal(2, main.PortProtocolTypes[1]);
                Assert.Equal(1, main.SpecialPLCFormats[2]);
                Assert.Equal(40, main.PortBroadcastSettings[1]._usPrizmTagStartAddr);
                Assert.True(main.PortBroadcastFlags[1][0]);
                Assert.Equal(2, main.SerialDrivers.UniversalSerialDriver._btNoOfBytesSTX);
                Assert.Equal(new object[] { (byte)1 }, main.SerialDrivers.SerialDriverPortList.ToArray());
            }
        }

        // Edit node of a 760E's Modbus TCP node keeps its IP address and PLC port through its PLC Settings' OK and an Update
        // with only its retry count changed.
        [Fact]
        public void EditNodeKeepsAModbusTcpNodesIpAddressAndPort()
        {
            using (var main = NewMain())
            {
                CommonConstants.ProductDataInfo.iProductID = 762;
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "MT2", _strProtocol = "Modbus TCP Client", _strModel = "Modbus TCP Client", _strPortName = "Ethernet", _btPort = 3, _usAddress = 1, _btPLCCode = 132, _btPLCModel = 1, _btType = 1, _btRetryCount = 3, _usResponseTime = 500, _usEthernetResponseTimeOut = 20, _uiEthernetIpAddress = 3232235836, _usEthernetPortNumber = 502 });
                Assert.Empty(Menu(main, "Edit node>MT2", f =>
                {
                    if (f is PlcSettings)
                    {
                        Run(f, "btnPlcSpecificSetting_Ok_Click");
                        return;
                    }
                    MainWindowDriver.Click(f, "btnAddNode_PlcSpecSettings_Click");
                    Get<TextBox>(f, "tbxAddNode_RetryCount").Text = "4";
                    MainWindowDriver.Click(f, "btnAddNode_Add_Click");
                }));
                var node = main.ProjectNodes.Single();
                Assert.Equal(new object[] { (byte)4, 3232235836u, (ushort)502 }, new object[] { node._btRetryCount, node._uiEthernetIpAddress, node._usEthernetPortNumber });
            }
        }

        // Edit node's Update of an Omron node with its model changed keeps the new model's name with its number.
        [Fact]
        public void EditNodeKeepsAChangedModelsName()
        {
            using (var main = NewMain())
            {
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "OMB", _strProtocol = "Omron Host Link", _strModel = "CQM1H", _strPortName = "COM2", _btPort = 2, _usAddress = 5, _btPLCCode = 38, _btPLCModel = 2, _btType = 1, _btRetryCount = 3, _usResponseTime = 500, _usInterframeDelay = 10 });
                Assert.Empty(Menu(main, "Edit node>OMB", f =>
                {
                    Get<ComboBox>(f, "cmbAddNode_Model").SelectedItem = "CPM2";
                    MainWindowDriver.Click(f, "btnAddNode_Add_Click");
                }));
                var node = main.ProjectNodes.Single();
                Assert.Equal("3 CPM2", node._btPLCModel + " " + node._strModel);
            }
        }

        // Edit node's Update of a 760E's Modbus TCP node keeps the response time, scan time and slave ID typed, where
        // Edit node shows them again.
        [Fact]
        public void EditNodeKeepsAModbusTcpNodesTimesAndSlaveId()
        {
            using (var main = NewMain())
            {
                CommonConstants.ProductDataInfo.iProductID = 762;
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "MTA", _strProtocol = "Modbus TCP Client", _strModel = "Modbus TCP Client", _strPortName = "Ethernet", _btPort = 3, _usAddress = 1, _btPLCCode = 132, _btPLCModel = 1, _btType = 1, _btRetryCount = 3, _usEthernetResponseTimeOut = 2000, _usEthernetScanTime = 50, _modbusSlaveID = 17, _uiEthernetIpAddress = 3232235836, _usEthernetPortNumber = 502 });
                string[] boxes = { "tbxAddNode_ResponseTimeOut", "tbxAddNode_InterframeDelay", "tbxAddNode_ModbusSlaveID" };
                string shown = null;
                Assert.Empty(Menu(main, "Edit node>MTA", f =>
                {
                    shown = string.Join(" ", boxes.Select(c => Get<TextBox>(f, c).Text));
                    Get<TextBox>(f, boxes[0]).Text = "2500";
                    Get<TextBox>(f, boxes[1]).Text = "80";
                    Get<TextBox>(f, boxes[2]).Text = "9";
                    MainWindowDriver.Click(f, "btnAddNode_Add_Click");
                }));
                Assert.Equal("2000 50 17", shown);
                Menu(main, "Edit node>MTA", f => shown = string.Join(" ", boxes.Select(c => Get<TextBox>(f, c).Text)));
                Assert.Equal("2500 80 9", shown);
            }
        }

        // A Modbus TCP node's PLC Settings (Edit node's button) show the byte and word orders picked when opened again,
        // and a second OK keeps them.
        [Fact]
        public void AModbusTcpNodesPlcSettingsFormatsAreShownAgainAndKept()
        {
            using (var main = NewMain())
            {
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "MTB", _strProtocol = "Modbus TCP Client", _strModel = "Modbus TCP Client", _strPortName = "Ethernet", _btPort = 3, _usAddress = 1, _btPLCCode = 132, _btPLCModel = 1, _btType = 1, _btRetryCount = 3, _usEthernetResponseTimeOut = 2000, _uiEthernetIpAddress = 3232235836, _usEthernetPortNumber = 502 });
                string shown = null;
                foreach (bool blPick in new[] { true, false })
                    Menu(main, "Edit node>MTB", f =>
                    {
                        if (!(f is PlcSettings))
                        {
                            MainWindowDriver.Click(f, "btnAddNode_PlcSpecSettings_Click");
                            return;
                        }
                        shown = Get<RadioButton>(f, "rbtnPlcSpecificSetting_2ByteFormat_LowBHighB").Checked + " " + Get<RadioButton>(f, "rbtnPlcSpecificSetting_4ByteFormat_LowWHighW").Checked;
                        if (blPick)
                            Get<RadioButton>(f, "rbtnPlcSpecificSetting_2ByteFormat_LowBHighB").Checked = Get<RadioButton>(f, "rbtnPlcSpecificSetting_4ByteFormat_LowWHighW").Checked = true;
                        Run(f, "btnPlcSpecificSetting_Ok_Click");
                    });
                Assert.Equal("True True", shown);
                var node = main.ProjectNodes.Single();
                Assert.Equal("1 1", node._btIntFormat + " " + node._btFloatFormat);
            }
        }

        // PLC Settings' OK of a FL050 node with a register type its model lacks (the default Internal Registers) adds no tag.
        [Fact]
        public void AFl050NodesPlcSettingsAddNoNamelessTag()
        {
            using (var main = NewMain())
            {
                var node = FlexiNode("FLA", 1);
                node._strModel = "FL050";
                node._btPLCModel = 2;
                node._usResponseTime = 500;
                main.AddProjectNode(node);
                Assert.Empty(Menu(main, "Edit node>FLA", f =>
                {
                    if (f is PlcSettings)
                        Run(f, "btnPlcSpecificSetting_Ok_Click");
                    else
                        MainWindowDriver.Click(f, "btnAddNode_PlcSpecSettings_Click");
                }));
                Assert.Empty(ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true));
            }
        }

        // The tag Nodes > PLC settings adds opens in Edit tag with its name and is renamed there.
        [Fact]
        public void APlcSettingsTagOpensInEditTagWithItsName()
        {
            using (var main = NewMain())
            {
                var node = FlexiNode("FL1", 1);
                node._btPLCModel = 1;
                main.AddProjectNode(node);
                Menu(main, "PLC settings>FL1", f => Run(f, "btnPlcSpecificSetting_Ok_Click"));
                string shown = null;
                Assert.Empty(MainWindowDriver.Item(main, "Tags>Tag database", f =>
                {
                    if (f is TagForm)
                    {
                        Get<ListView>(f, "lvTagForm_TagList").Items[0].Selected = true;
                        MainWindowDriver.Click(f, "TagFormEdit_Click");
                    }
                    else
                    {
                        shown = Get<TextBox>(f, "tbxAddTag_TagName").Text;
                        Get<TextBox>(f, "tbxAddTag_TagName").Text = "Setpoint";
                        MainWindowDriver.Click(f, "btnAddTag_Ok_Click");
                    }
                }));
                Assert.Equal("PLC Tag R0019 for Com 1 FL1", shown);
                var tag = Assert.Single(ProjectTagInformation.GetUserDefinedTagInformation(CommonConstants.SelectedProjectID, true, true));
                Assert.Equal("Setpoint R0019", tag._TagName + " " + tag._TagAddress);
            }
        }

        // Nodes > Add node (protocol file) opens on the PLC type with its first protocol and model chosen, so its Add
        // adds the node once a name and an address are typed, as the other Add node dialogs' Add does.
        [Fact]
        public void AddNodeByProtocolFileAddsTheNodeTypedWithoutATypeSwitch()
        {
            using (var main = NewMain())
            {
                Assert.Empty(Menu(main, "OpenAddNode", f =>
                {
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "Mixer";
                    Get<TextBox>(f, "tbxAddNode_Addr").Text = "4";
                    Get<Button>(f, "btnAddNode_Ok").PerformClick();
                }, false));
                var node = Assert.Single(main.ProjectNodes);
                Assert.Equal("Mixer 4 COM1 FlexiLogics", node._strName + " " + node._usAddress + " " + node._strPortName + " " + node._strProtocol);
            }
        }
    }
}
