using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // A3: the add node dialog as the main window opens it (PrizmMDI.OpenAddNodeDlgNew): a node record for the project.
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
    }
}
