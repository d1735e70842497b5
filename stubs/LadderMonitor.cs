// Stand-in for the ladder monitor's link to a running PLC over USB (LadderMonitor), which the
// monitor dialog (ScreenInformation's LadderMonitorTagAddressUI) uses to write and force operands. These machines
// have no PLC: the stand-in builds each query as a frame of text and reports that no controller
// answered (no response, no USB data).
namespace ClassList
{
    public class LadderMonitor
    {
        private string _frame = string.Empty;

        public void MakeFrame_WriteCoilQuery(string tagAddress, int value) { _frame = "WC " + tagAddress + " " + value; }
        public void MakeFrame_ForceCoilQuery(string tagAddress, int value) { _frame = "FC " + tagAddress + " " + value; }
        public void MakeFrame_ReleaseCoilQuery(string tagAddress, int value) { _frame = "RC " + tagAddress + " " + value; }
        public void MakeFrame_ReleaseAllQuery() { _frame = "RA"; }
        public void MakeFrame_WriteRegisterQuery(string tagAddress, int value) { _frame = "WR " + tagAddress + " " + value; }
        public void MakeFrame_WriteRegisterQuery_Float(string tagAddress, byte highByte, byte lowByte) { _frame = "WF " + tagAddress + " " + highByte + " " + lowByte; }

        // No controller is connected: the frame built last goes nowhere.
        public void SendWriteQuery() { _frame = string.Empty; }

        public bool GetResponse_WriteQuery() { return false; }

        public bool ReadUSBData() { return false; }
    }
}
