/*
 * Checks the gateway memory dialog's labels against the numbers it is built with: the first
 * argument is the memory available and the second the memory used. Two tests build the dialog
 * directly and read its labels by control name. The third reaches it through the main window's
 * ShowGatewayMemory menu after adding one control word.
 */
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // The gateway memory status as the main window shows it (PrizmMDI.ShowGatewayMemory).
    public class Gwy_MemUsageTests
    {
        /// <summary>
        /// Gets the text a label shows, found by its control name through DialogDriver.Get.
        /// </summary>
        static string Shown(Gwy_MemUsage frm, string pstrLabel)
        {
            return Get<Label>(frm, pstrLabel).Text;
        }

        [Fact]
        public void UsedAndFreeMemoryAreShownInBytesKilobytesAndPercent()
        {
            // With 4096 available and 1024 used: free is 4096 − 1024 = 3072 bytes, used is 1024 /
            // 1024 = 1 KB, free is 3072 / 1024 = 3 KB, used is 1024 / 4096 = 25 % and free is 75
            // %.
            using (var frm = new Gwy_MemUsage(4096, 1024))
            {
                Show(frm);
                Assert.Equal("3072", Shown(frm, "lb_Bytes_Free"));
                Assert.Equal("1", Shown(frm, "lb_KB_Used"));
                Assert.Equal("3", Shown(frm, "lb_KB_Free"));
                Assert.Equal("25", Shown(frm, "lb_Per_Used"));
                Assert.Equal("75", Shown(frm, "lb_Per_Free"));
            }
        }

        [Fact]
        public void TheMainWindowShowsTheUnitsTagMemoryAsAvailableAndTheControlWordsAsUsed()
        {
            // The Prizm 545 has 4096 bytes of tag memory (Configure.xml); a control word takes two.
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 545;
            using (var main = new PrizmMDI())
            {
                main.GatewayControlWords.Add(new GwyContolWordInfo { iComPort = 1, iPlc_Code = 1, iNodeAddress = 1, strAddress = "D0010", strPrefix = "D" });
                string[] shown = null;
                // The labels are read inside the callback, on the form the menu opened, and copied
                // out for the assertion below.
                Menu(main, "ShowGatewayMemory", f => shown = new[] { Shown((Gwy_MemUsage)f, "lb_Bytes_Avail"), Shown((Gwy_MemUsage)f, "lb_Bytes_Used"), Shown((Gwy_MemUsage)f, "lb_Bytes_Free") });
                // One control word takes two bytes, so 4096 − 2 = 4094 bytes are free.
                Assert.Equal(new[] { "4096", "2", "4094" }, shown);
            }
        }

        [Fact]
        public void MoreUsedThanAvailableShowsNoFreeBytes()
        {
            // Here used (2048) exceeds available (1024). Free bytes show 0, not −1024, while the
            // used percentage is not capped: 2048 / 1024 × 100 = 200.
            using (var frm = new Gwy_MemUsage(1024, 2048))
            {
                Show(frm);
                Assert.Equal("0", Shown(frm, "lb_Bytes_Free"));
                Assert.Equal("200", Shown(frm, "lb_Per_Used"));
            }
        }
    }
}
