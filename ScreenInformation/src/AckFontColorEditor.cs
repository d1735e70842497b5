/*
 * Declares an empty UITypeEditor subclass that overrides nothing from its base.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using ClassList;

namespace ScreenInformation
{
	public class AckFontColorEditor : UITypeEditor
	{
	}
}
