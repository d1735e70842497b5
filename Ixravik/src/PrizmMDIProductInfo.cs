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
            // What the unit on the communication port reports of itself (stand-in: stubs/ConnectedUnit.cs): its
            // slots hold the modules configured in the project (Expansion, Configure PLC).
            ushort[] ausModules = new ushort[PlcModuleList.Count];
            for (int i = 0; i < ausModules.Length; i++)
                ausModules[i] = (ushort)((CommonConstants.PlcModuleInfo)PlcModuleList[i]).intModuleType;
            byte[] abtDeviceInfo = ConnectedUnit.ReadDeviceInformation((ushort)GetSelectedProductID(), ausModules);
            using (ProductInfo frmInfo = new ProductInfo(ref abtDeviceInfo, GetExpansionSlotCount()))
            {
                // A download goes to the unit over the communication port; when it ends the port is free again.
                frmInfo._downloadExpansion += delegate(DownloadType pType, ProgressBar pProgress, StatusStrip pStatus, Label pLabel, byte[] pbtFrame, string pstrFile)
                {
                    pLabel.Text = ConnectedUnit.Download(pbtFrame, pstrFile);
                    CommonConstants.communicationStatus = 0;
                };
                frmInfo._downloadExpansionAnalogModule += delegate(DownloadType pType, ProgressBar pProgress, StatusStrip pStatus, Label pLabel, byte[] pbtFrame, string pstrFile1, string pstrFile2, byte pbtFirst, byte pbtSecond)
                {
                    pLabel.Text = ConnectedUnit.Download(pbtFrame, pstrFile1, pstrFile2);
                    CommonConstants.communicationStatus = 0;
                };
                frmInfo.ShowDialog(this);
            }
        }
    }
}
