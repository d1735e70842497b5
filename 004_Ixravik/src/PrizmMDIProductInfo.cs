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
            // What the unit reports of itself (the device information frame, laid out as
            // ProductInfo.FillProductInfo reads it) comes over the unit's connection, which this
            // program has not: the frame holds what the open project knows, the unit's product id
            // and its slots, with no firmware and no module reported.
            byte[] abtDeviceInfo = new byte[64];
            ushort usProductID = (ushort)GetSelectedProductID();
            abtDeviceInfo[1] = (byte)(usProductID & 0xFF);
            abtDeviceInfo[2] = (byte)(usProductID >> 8);
            // A major firmware byte of 255 means "No Firmware": the unit's (byte 7) and each slot's (from byte 34).
            abtDeviceInfo[7] = 255;
            for (int i = 0; i < 8; i++)
                abtDeviceInfo[34 + 2 * i] = 255;
            using (ProductInfo frmInfo = new ProductInfo(ref abtDeviceInfo, GetExpansionSlotCount()))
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
