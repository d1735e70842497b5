/*
 * Shows one node's settings and reads some of them back. SetNodeInformation fills the text boxes,
 * radio buttons and one-item combo boxes from a NodeInfo, and GetNodeInformation copies only the
 * edited name and address back into the caller's NodeInfo.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ComponentList
{
	public partial class NodeInformation : UserControl
	{
		public NodeInformation()
		{
			InitializeComponent();
		}

		public void SetDefaultProperties()
		{
			this.tbxNodeInformation_Name.Text = "node1";
			this.tbxNodeInformation_Address.Text = "12";
		}

		/// <summary>
		/// Shows a node: name, address, type (PLC unit or Prizm unit), port, protocol and model.
		/// </summary>
		public void SetNodeInformation(ClassList.CommonConstants.NodeInfo pNode)
		{
			this.tbxNodeInformation_Name.Text = pNode._strName;
			this.tbxNodeInformation_Address.Text = pNode._usAddress.ToString();
			// A nonzero type checks PLC Unit and zero checks Prizm Unit, so exactly one is always
			// set.
			this.rbtnNodeInformation_PLCUnit.Checked = pNode._btType != 0;
			this.rbtnNodeInformation_PrizmUnit.Checked = pNode._btType == 0;
			foreach (KeyValuePair<ComboBox, string> item in new Dictionary<ComboBox, string> { { cmbNodeInformation_Port, pNode._strPortName }, { cmbNodeInformation_Protocol, pNode._strProtocol }, { cmbNodeInformation_Model, pNode._strModel } })
			{
				item.Key.Items.Clear();
				// Null becomes an empty item, so index 0 below always exists.
				item.Key.Items.Add(item.Value ?? string.Empty);
				item.Key.SelectedIndex = 0;
			}
		}

		/// <summary>The name and address entered for the node shown.</summary>
		public void GetNodeInformation(ref ClassList.CommonConstants.NodeInfo pNode)
		{
			ushort usAddress;
			pNode._strName = this.tbxNodeInformation_Name.Text.Trim();
			// The address is left unchanged when the text isn't a ushort, e.g. "70000" or "abc".
			if (ushort.TryParse(this.tbxNodeInformation_Address.Text, out usAddress))
				pNode._usAddress = usAddress;
		}
	}
}
