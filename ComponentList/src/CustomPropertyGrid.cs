using System.Windows.Forms;

namespace ComponentList
{
    /// <summary>
    /// Property grid of the screen designer. Ctrl+C and Ctrl+V pressed while the grid has the
    /// focus are handed to the host through _CustPGridCopyScreenObject and
    /// _CustPGridPasteScreenObject, so they copy and paste screen objects; a handler returns true
    /// when it has dealt with the key. Without a handler the grid handles the key itself.
    /// </summary>
    public class CustomPropertyGrid : PropertyGrid
    {
        public delegate bool CustPGridCopyScreenObject();
        public event CustPGridCopyScreenObject _CustPGridCopyScreenObject;

        public delegate bool CustPGridPasteScreenObject();
        public event CustPGridPasteScreenObject _CustPGridPasteScreenObject;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.C) && _CustPGridCopyScreenObject != null)
            {
                if (_CustPGridCopyScreenObject())
                    return true;
            }
            else if (keyData == (Keys.Control | Keys.V) && _CustPGridPasteScreenObject != null)
            {
                if (_CustPGridPasteScreenObject())
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
