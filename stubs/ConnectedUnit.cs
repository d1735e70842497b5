// Stand-in for the operator panel or PLC unit on the communication port, which Expansion > Product info
// (ProductInfo) asks for its device information frame and sends expansion firmware to. These machines have
// no unit: the frame reports the open project's unit and the modules its project configures in their slots,
// with no firmware; a download reads the chosen file and reports what the unit received.
namespace Ixravik
{
    public static class ConnectedUnit
    {
        // The device information frame, laid out as ProductInfo.FillProductInfo reads it; pausModules holds the
        // product id of the module in each slot (0: none), slot 1 first.
        public static byte[] ReadDeviceInformation(ushort pusProductID, ushort[] pausModules)
        {
            byte[] abtDeviceInfo = new byte[64];
            abtDeviceInfo[1] = (byte)(pusProductID & 0xFF);
            abtDeviceInfo[2] = (byte)(pusProductID >> 8);
            // A major firmware byte of 255 means "No Firmware": the unit's (byte 7) and each slot's (from byte 34).
            abtDeviceInfo[7] = 255;
            for (int i = 0; i < 8; i++)
            {
                abtDeviceInfo[34 + 2 * i] = 255;
                if (i >= pausModules.Length || pausModules[i] == 0)
                    continue;
                // A slot with a module: its boot block (byte 10 on, 0 is an empty slot) and its id (word from byte 18).
                abtDeviceInfo[10 + i] = 1;
                abtDeviceInfo[18 + 2 * i] = (byte)(pausModules[i] & 0xFF);
                abtDeviceInfo[19 + 2 * i] = (byte)(pausModules[i] >> 8);
            }
            return abtDeviceInfo;
        }

        // The download of firmware files to the module of the setup frame (byte 8 module id, byte 9 slot): the
        // unit receives each file whole.
        public static string Download(byte[] pbtSetupFrame, params string[] pastrFiles)
        {
            string strReport = "Slot " + pbtSetupFrame[9] + " (module " + pbtSetupFrame[8] + ") received";
            foreach (string strFile in pastrFiles)
                strReport += " " + System.IO.Path.GetFileName(strFile) + " (" + System.IO.File.ReadAllBytes(strFile).Length + " bytes)";
            return strReport + ".";
        }
    }
}
