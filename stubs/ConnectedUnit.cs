// Stand-in for the operator panel or PLC unit on the communication port, which Expansion > Product info
// (ProductInfo) asks for its device information frame and sends expansion firmware to. These machines have
// no unit: the frame holds what the open project knows, the unit's product id and its slots, with no firmware
// and no module reported; a download goes nowhere.
namespace Ixravik
{
    public static class ConnectedUnit
    {
        // The device information frame, laid out as ProductInfo.FillProductInfo reads it.
        public static byte[] ReadDeviceInformation(ushort pusProductID)
        {
            byte[] abtDeviceInfo = new byte[64];
            abtDeviceInfo[1] = (byte)(pusProductID & 0xFF);
            abtDeviceInfo[2] = (byte)(pusProductID >> 8);
            // A major firmware byte of 255 means "No Firmware": the unit's (byte 7) and each slot's (from byte 34).
            abtDeviceInfo[7] = 255;
            for (int i = 0; i < 8; i++)
                abtDeviceInfo[34 + 2 * i] = 255;
            return abtDeviceInfo;
        }

        // What the download of a firmware file to the unit reports.
        public static string Download(string pstrFile)
        {
            return "No unit connected: " + System.IO.Path.GetFileName(pstrFile) + " was not downloaded.";
        }
    }
}
