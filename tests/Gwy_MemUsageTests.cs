using System.Windows.Forms;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // A14: the gateway memory status as the main window shows it (PrizmMDI.ShowGatewayMemory).
    public class Gwy_MemUsageTests
    {
        static string Shown(Gwy_MemUsage frm, string pstrLabel)
        {
            return Get<Label>(frm, pstrLabel).Text;
        }

        [Fact]
        public void UsedAndFreeMemoryAreShownInBytesKilobytesAndPercent()
        {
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
        public void MoreUsedThanAvailableShowsNoFreeBytes()
        {
            using (var frm = new Gwy_MemUsage(1024, 2048))
            {
                Show(frm);
                Assert.Equal("0", Shown(frm, "lb_Bytes_Free"));
                Assert.Equal("200", Shown(frm, "lb_Per_Used"));
            }
        }
    }
}
