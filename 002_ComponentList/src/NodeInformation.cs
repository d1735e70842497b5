using System.Windows.Forms;

namespace ComponentList
{
	public partial class NodeInformation : UserControl
	{
		public NodeInformation()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Overwrites any entered name and address; type, port, protocol and model stay unchanged.
		/// </summary>
		public void SetDefaultProperties()
		{
			this.tbxNodeInformation_Name.Text = "node1";
			this.tbxNodeInformation_Address.Text = "12";
		}
	}
}
