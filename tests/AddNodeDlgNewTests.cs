using System;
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
    // The add node dialog as the main window opens it (PrizmMDI.OpenAddNodeDlgNew): a node record for the project.
    public class AddNodeDlgNewTests
    {
        static AddNodeDlgNew NewDialog(List<CommonConstants.NodeInfo> pNodes)
        {
            InProgramFolder();
            var frm = new AddNodeDlgNew();
            frm.ProductID = 760;
            frm._addnodeDlgAddNodeInformation += delegate(CommonConstants.NodeInfo pInfo)
            {
                if (pNodes.Exists(n => n._strName == pInfo._strName))
                    return ClassList.AddNode.NODE_NAME_PRESENT;
                pNodes.Add(pInfo);
                return ClassList.AddNode.ADD_SUCCESSFULL;
            };
            frm._addnodeDlgIsNodePresent += pstrName => pNodes.Exists(n => n._strName == pstrName);
            frm._addNodeIsTagAddPresent += (pstrAddress, pTag) => false;
            frm._addNodeAddTagData += (pTag, pBlock, pblUndefined, piUndefinedID) => { };
            frm._addnodeDlgGetEthernetSettingsInfo += () => new CommonConstants.EthernetSettings();
            frm._isOldToshibaInverterNodePresent += () => false;
            frm._addNodeSetHardwareInformation += (pbtPort, pbtProtocol) => { };
            frm._addNodeTotalNoOfNodes += () => pNodes.Count;
            frm._addNodeLastNodeAddress += () => pNodes.Count;
            frm._getHWStructProtocolOnPortValue += pbtPort => 2;
            frm._getProtocolLastAdderess += delegate(byte pbtPort, out int piAddress) { piAddress = 0; return false; };
            return frm;
        }

        static void ChooseFlexiLogics(AddNodeDlgNew frm, int piModel)
        {
            Get<ComboBox>(frm, "cmbAddNode_Port").SelectedIndex = 0;
            var protocols = Get<ComboBox>(frm, "cmbAddNode_Protocol");
            protocols.SelectedIndex = protocols.FindStringExact("FlexiLogics");
            Get<ComboBox>(frm, "cmbAddNode_Model").SelectedIndex = piModel;
        }

        [Fact]
        public void ABlankNameOrANameTheProjectHasAddsNoNode()
        {
            var nodes = new List<CommonConstants.NodeInfo> { new CommonConstants.NodeInfo { _strName = "Press" } };
            using (var frm = NewDialog(nodes))
            {
                Show(frm);
                ChooseFlexiLogics(frm, 0);
                var name = Get<TextBox>(frm, "tbxAddNode_Name");

                name.Text = "";
                Assert.Single(Run(frm, "btnAddNode_Add_Click"));
                name.Text = "Press";
                Assert.Single(Run(frm, "btnAddNode_Add_Click"));

                Assert.Single(nodes);
            }
        }

        // Nodes > Add node's Serial Printer on a free port (COM2) is set up as its protocol tree entry sets it up: Add waits
        // for the Port Settings link's OK, then makes the printer the port's (its entry 1 and its settings). Add node opens
        // again on it, and a node on that port is refused.
        [Fact]
        public void AddNodeSetsUpASerialPrinterOnAFreePort()
        {
            InProgramFolder();
            using (var main = new PrizmMDI())
            {
                Action<Form, string> choose = (f, pstrProtocol) =>
                {
                    var protocols = Get<ComboBox>(f, "cmbAddNode_Protocol");
                    protocols.SelectedIndex = protocols.FindStringExact(pstrProtocol);
                };
                var messages = Item(main, "Nodes>Add node...", f =>
                {
                    if (f is PortSettings)
                    {
                        Get<ComboBox>(f, "cmbBaudRate").SelectedItem = "19200";
                        Click(f, "btnOK_Click");
                        return;
                    }
                    Get<ComboBox>(f, "cmbAddNode_Port").SelectedIndex = 1;
                    choose(f, "Serial Printer");
                    Assert.False(Get<Button>(f, "btnAddNode_Add").Enabled);
                    Click(f, "llAddNode_PortSettings_Click");
                    Assert.True(Get<Button>(f, "btnAddNode_Add").Enabled);
                    Click(f, "btnAddNode_Add_Click");
                    // A PLC chosen then shows its communication settings again, and Add.
                    choose(f, "FlexiLogics");
                    Assert.True(Get<GroupBox>(f, "gbxAddNode_Communication").Visible && !Get<LinkLabel>(f, "llAddNode_PortSettings").Visible && Get<Button>(f, "btnAddNode_Add").Enabled);
                });
                Assert.Empty(messages);
                Assert.Equal("[2, 1]", string.Join(",", main.PortProtocolTypes));
                Assert.Equal(2, main.PrinterPorts[Port.Port2]._btBaudRate);

                string shown = null;
                messages = Item(main, "Nodes>Add node...", f =>
                {
                    var link = Get<LinkLabel>(f, "llAddNode_PortSettings");   // shown whole: Mono draws no text taller than its label
                    shown = Get<ComboBox>(f, "cmbAddNode_Port").Text + " " + Get<ComboBox>(f, "cmbAddNode_Protocol").Text + " " + (link.Visible && link.PreferredSize.Height <= link.Height) + " " + Get<Button>(f, "btnAddNode_Add").Enabled;
                    choose(f, "Omron Host Link");
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "Press";
                    Click(f, "btnAddNode_Add_Click");
                });
                Assert.Equal("Com2 Serial Printer True False", shown);
                Assert.Contains("Another protocol is already used on this port.", Assert.Single(messages));
                Assert.Empty(main.ProjectNodes);
            }
        }

        // Port Settings' OK of a Serial Printer on COM2, then Close of Add node: COM2 stays free (no protocol entry, no
        // printer settings), and a FlexiLogics node is then added there.
        [Fact]
        public void APrinterSetUpButNotAddedLeavesItsPortFree()
        {
            InProgramFolder();
            using (var main = new PrizmMDI())
            {
                Action<Form, string> choose = (f, pstrProtocol) =>
                {
                    Get<ComboBox>(f, "cmbAddNode_Port").SelectedIndex = 1;
                    var protocols = Get<ComboBox>(f, "cmbAddNode_Protocol");
                    protocols.SelectedIndex = protocols.FindStringExact(pstrProtocol);
                };
                var messages = Item(main, "Nodes>Add node...", f =>
                {
                    if (f is PortSettings)
                    {
                        Get<ComboBox>(f, "cmbBaudRate").SelectedItem = "38400";
                        Click(f, "btnOK_Click");
                        return;
                    }
                    choose(f, "Serial Printer");
                    Click(f, "llAddNode_PortSettings_Click");
                    Click(f, "btnAddNode_Cancel_Click");
                });
                Assert.Empty(main.PortProtocolTypes);
                Assert.Empty(main.PrinterPorts);
                messages.AddRange(Item(main, "Nodes>Add node...", f =>
                {
                    choose(f, "FlexiLogics");
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "FL2";
                    Click(f, "btnAddNode_Add_Click");
                }));
                Assert.Empty(messages);
                Assert.Equal("FL2 2 187", string.Join(" ", main.ProjectNodes.Select(n => n._strName + " " + n._btPort + " " + n._btPLCCode)));
            }
        }

        // Nodes > Add node adds what it shows: with no protocol picked (IBM Communication, also after a port change drops a
        // picked FlexiLogics) Add and Apply are disabled; Omron Host Link picked then is the node added.
        [Fact]
        public void AfterAPortChangeAddWaitsForAProtocolAndAddsThatOne()
        {
            InProgramFolder();
            using (var main = new PrizmMDI())
            {
                var shown = new List<string>();
                var messages = Item(main, "Nodes>Add node...", f =>
                {
                    var protocols = Get<ComboBox>(f, "cmbAddNode_Protocol");
                    System.Action look = () => shown.Add(protocols.Text + " " + Get<Button>(f, "btnAddNode_Add").Enabled + " " + Get<Button>(f, "btnAddNode_Apply").Enabled);
                    look();
                    protocols.SelectedIndex = protocols.FindStringExact("FlexiLogics");
                    Get<ComboBox>(f, "cmbAddNode_Port").SelectedIndex = 1;
                    look();
                    protocols.SelectedIndex = protocols.FindStringExact("Omron Host Link");
                    look();
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "OM1";
                    Click(f, "btnAddNode_Add_Click");
                });
                Assert.Empty(messages);
                Assert.Equal(new[] { "IBM Communication False False", "IBM Communication False False", "Omron Host Link True True" }, shown);
                Assert.Equal("OM1 2 38 Omron Host Link", string.Join(" ", main.ProjectNodes.Select(n => n._strName + " " + n._btPort + " " + n._btPLCCode + " " + n._strProtocol)));
            }
        }

        // A Serial Printer on a port that holds a node (COM1's FlexiLogics node) is refused at its Port Settings link, in Add node
        // and in Add node (port and protocol), with the message a node of another protocol gets there: the port stays the PLC's.
        [Fact]
        public void ASerialPrinterIsRefusedOnAPortWithANode()
        {
            InProgramFolder();
            using (var main = new PrizmMDI())
            {
                main.AddProjectNode(new CommonConstants.NodeInfo { _strName = "FL1", _strProtocol = "FlexiLogics", _btPort = 1, _usAddress = 1, _btPLCCode = 187, _btType = 1 });
                main.PortProtocolTypes[1] = 2;
                var messages = new List<string>();
                foreach (string strDialog in new[] { "Nodes>Add node...", "Nodes>Add node (port" })
                    messages.AddRange(Item(main, strDialog, f =>
                    {
                        if (f is PortSettings)
                        {
                            Click(f, "btnOK_Click");
                            return;
                        }
                        Get<ComboBox>(f, "cmbAddNode_Port").SelectedIndex = 0;
                        var protocols = Get<ComboBox>(f, "cmbAddNode_Protocol");
                        if (f is AddNodeDlg)
                        {
                            var tree = Get<TreeView>(f, "tvAddNode_ProtocolList");
                            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Serial Printer");
                            Get<CheckBox>(f, "checkBox5").Checked = true;
                        }
                        else
                            protocols.SelectedIndex = protocols.FindStringExact("Serial Printer");
                        Click(f, "llAddNode_PortSettings_Click");
                    }));
                Assert.Equal(2, messages.Count(m => m.EndsWith(": Another protocol is already used on this port.")));
                Assert.Equal("[1, 2]", string.Join(",", main.PortProtocolTypes));
                Assert.Empty(main.PrinterPorts);
            }
        }

        // Nodes > Add node, Add node (port and protocol) and Add node (protocol file)'s settings read one baud and parity
        // order: Omron Host Link on COM1 shows 9600 and Odd in the first two, FlexiLogics 9600 and None in the third, and
        // 19200 (19.2k) picked in each is kept as one index.
        [Fact]
        public void EachNodeDialogShowsItsProtocolsDefaultAndKeeps19200AsOneIndex()
        {
            InProgramFolder();
            using (var main = new PrizmMDI())
            {
                var shown = new List<string>();
                Action<Form, string, string> pick = (f, pstrPrefix, pstrBaud) =>
                {
                    var baud = Get<ComboBox>(f, pstrPrefix + "BaudRate");
                    shown.Add(baud.Text + " " + Get<ComboBox>(f, pstrPrefix + "Parity").Text);
                    baud.SelectedItem = pstrBaud;
                };
                Item(main, "Nodes>Add node...", f =>
                {
                    var protocols = Get<ComboBox>(f, "cmbAddNode_Protocol");
                    protocols.SelectedIndex = protocols.FindStringExact("Omron Host Link");
                    pick(f, "cmbAddNode_", "19200");
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "Press";
                    Run(f, "btnAddNode_Add_Click");
                });
                Item(main, "Nodes>Add node (port", f =>
                {
                    Run(f, "cmbAddNode_Protocol_Click");
                    var tree = Get<TreeView>(f, "tvAddNode_ProtocolList");
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Omron Host Link").Nodes[0];
                    pick(f, "cmbAddNode_", "19.2k");
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "Mixer";
                    Run(f, "btnAddNode_Add_Click");
                });
                Item(main, "Nodes>Add node (protocol", f =>
                {
                    if (f is CommSettings)
                    {
                        pick(f, "cmb", "19200");
                        f.DialogResult = DialogResult.OK;
                        return;
                    }
                    Get<ComboBox>(f, "cmbAddNode_Port").SelectedItem = "COM2";
                    Get<RadioButton>(f, "rbtnAddNode_PLC").Checked = true;
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "Valve";
                    Get<TextBox>(f, "tbxAddNode_Addr").Text = "7";
                    Click(f, "btnAddNode_CommSettings_Click");
                    Run(f, "btnAddNode_Ok_Click");
                });

                Assert.Equal(new[] { "9600 Odd", "9600 Odd", "9600 None" }, shown);
                Assert.Equal(3, main.ProjectNodes.Count);
                Assert.Single(main.ProjectNodes.Select(n => n._btBaudRate).Distinct());
            }
        }

        // On a Prizm 545 (no Ethernet), Add node of a FlexiLogics node on COM1 lets its communication settings be set and keeps them.
        [Fact]
        public void A545sSerialNodeGetsTheCommunicationSettingsSet()
        {
            InProgramFolder(545);
            using (var main = new PrizmMDI())
            {
                bool blEnabled = false;
                Assert.Empty(Item(main, "Nodes>Add node...", f =>
                {
                    Get<ComboBox>(f, "cmbAddNode_Port").SelectedIndex = 0;
                    var protocols = Get<ComboBox>(f, "cmbAddNode_Protocol");
                    protocols.SelectedIndex = protocols.FindStringExact("FlexiLogics");
                    blEnabled = Get<GroupBox>(f, "gbxAddNode_Communication").Enabled;
                    Get<ComboBox>(f, "cmbAddNode_BaudRate").SelectedItem = "19200";
                    Get<ComboBox>(f, "cmbAddNode_Parity").SelectedItem = "Even";
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "FLA";
                    Click(f, "btnAddNode_Add_Click");
                }));
                Assert.True(blEnabled);
                // 19200 and Even as the node keeps them: indices of the dialog's lists.
                var node = main.ProjectNodes.Single();
                Assert.Equal("1 2 1", node._btPort + " " + node._btBaudRate + " " + node._btParity);
            }
        }

        // Nodes > Add node of a 760E's Modbus TCP Client node adds it with the slave ID box as it opens (1); an ID past 255
        // is answered with a message, and the dialog adds no node.
        [Fact]
        public void AModbusTcpNodeIsAddedWithTheSlaveIdAsItOpensAndAnIdPast255IsRefused()
        {
            InProgramFolder(762);
            using (var main = new PrizmMDI())
            {
                var messages = Item(main, "Nodes>Add node...", f =>
                {
                    Get<ComboBox>(f, "cmbAddNode_Port").SelectedIndex = 2;
                    var protocols = Get<ComboBox>(f, "cmbAddNode_Protocol");
                    protocols.SelectedIndex = protocols.FindStringExact("Modbus TCP Client");
                    Click(f, "btnAddNode_Add_Click");
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "MT2";
                    Get<TextBox>(f, "tbxAddNode_ModbusSlaveID").Text = "300";
                    Click(f, "btnAddNode_Add_Click");
                });
                Assert.Contains("The slave ID must be from 0 to 255.", Assert.Single(messages));
                Assert.Equal(1, main.ProjectNodes.Single()._modbusSlaveID);
            }
        }

        // On a unit with COM1, COM2 and an expansion port but no Ethernet (ModelNo 760), FlexiLogics nodes added on the
        // expansion port, the port list's third entry, by Add node and by Add node (port and protocol) go on port 4 with its
        // settings (9600), the second at the next address there; not on Ethernet's port 3.
        [Fact]
        public void ExpansionPortNodesOfAUnitWithoutEthernetGoOnPort4()
        {
            InProgramFolder(760);
            using (var main = new PrizmMDI())
            {
                var messages = Item(main, "Nodes>Add node...", f =>
                {
                    Get<ComboBox>(f, "cmbAddNode_Port").SelectedItem = "ExpansionPort[Serial]";
                    var protocols = Get<ComboBox>(f, "cmbAddNode_Protocol");
                    protocols.SelectedIndex = protocols.FindStringExact("FlexiLogics");
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "EX1";
                    Click(f, "btnAddNode_Add_Click");
                });
                messages.AddRange(Item(main, "Nodes>Add node (port", f =>
                {
                    Get<ComboBox>(f, "cmbAddNode_Port").SelectedItem = "ExpansionPort[Serial]";
                    Run(f, "cmbAddNode_Protocol_Click");
                    var tree = Get<TreeView>(f, "tvAddNode_ProtocolList");
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "FlexiLogics").Nodes[0];
                    Get<TextBox>(f, "tbxAddNode_Name").Text = "EX2";
                    Click(f, "btnAddNode_Add_Click");
                }));
                Assert.Empty(messages);
                Assert.Equal("EX1 4 1 1, EX2 4 2 1", string.Join(", ", main.ProjectNodes.Select(n => n._strName + " " + n._btPort + " " + n._usAddress + " " + n._btBaudRate)));
            }
        }
    }
}
