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
            // What the unit on the communication port reports of itself (stand-in: stubs/ConnectedUnit.cs).
            byte[] abtDeviceInfo = ConnectedUnit.ReadDeviceInformation((ushort)GetSelectedProductID());
            using (ProductInfo frmInfo = new ProductInfo(ref abtDeviceInfo, GetExpansionSlotCount()))
            {
                // A download goes to the unit over the communication port.
                frmInfo._downloadExpansion += delegate(DownloadType pType, ProgressBar pProgress, StatusStrip pStatus, Label pLabel, byte[] pbtFrame, string pstrFile)
                {
                    pLabel.Text = ConnectedUnit.Download(pstrFile);
                };
                frmInfo._downloadExpansionAnalogModule += delegate(DownloadType pType, ProgressBar pProgress, StatusStrip pStatus, Label pLabel, byte[] pbtFrame, string pstrFile1, string pstrFile2, byte pbtFirst, byte pbtSecond)
                {
                    pLabel.Text = ConnectedUnit.Download(pstrFile1);
                };
                frmInfo.ShowDialog(this);
            }
        }
    }
}
