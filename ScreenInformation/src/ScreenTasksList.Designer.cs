using System.Windows.Forms;

namespace ScreenInformation
{
	public partial class ScreenTasksList : Form
	{
		public delegate void UpdateTagList();
	}
}
