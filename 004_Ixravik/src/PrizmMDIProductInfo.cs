using System;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>Product information and expansion firmware download (ProductInfo); builds together with ProductInfo.</summary>
    public partial class PrizmMDI
    {
        partial void OpenProductInfo(ref bool pblOpened)
        {
            pblOpened = true;
            using (ProductInfo frmInfo = new ProductInfo())
            {
                // A download goes to the unit over the communication port; this program has no
                // connection to a unit.
                frmInfo._downloadExpansion += delegate(DownloadType pType, ProgressBar pProgress, StatusStrip pStatus, Label pLabel, byte[] pbtFrame, string pstrFile)
                {
                    pLabel.Text = "No unit connected: " + System.IO.Path.GetFileName(pstrFile) + " was not downloaded.";
                };
                frmInfo._downloadExpansionAnalogModule += delegate(DownloadType pType, ProgressBar pProgress, StatusStrip pStatus, Label pLabel, byte[] pbtFrame, string pstrFile1, string pstrFile2, byte pbtFirst, byte pbtSecond)
                {
                    pLabel.Text = "No unit connected: " + System.IO.Path.GetFileName(pstrFile1) + " was not downloaded.";
                };
                frmInfo.ShowDialog(this);
            }
        }
    }
}
