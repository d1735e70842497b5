using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // D7: the grid configuration dialog the Draw menu opens, sending the sizes to the designer on OK.
    public class ConfigureGridTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, System.EventArgs.Empty });
        }

        [Fact]
        public void OkSendsTheEnteredSizesAndKeepsTheStoredOnes()
        {
            CommonConstants.ProductDataInfo.SzAlphanumericGridSize = new Size(3, 4);
            CommonConstants.ProductDataInfo.SzTouchGridSize = new Size(30, 25);
            Size sentAlpha = Size.Empty, sentTouch = Size.Empty;
            using (var dlg = new ConfigureGrid())
            {
                dlg._configureGridSetConfiguration += (a, t) => { sentAlpha = a; sentTouch = t; };
                dlg.Show();
                Field<NumericUpDown>(dlg, "nudConfigGrid_DisplayHorizontal").Value = 7;

                Click(dlg, "btnConfigGrid_OK_Click");

                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal(new Size(7, 4), sentAlpha);
            Assert.Equal(new Size(30, 25), sentTouch);
        }

        [Fact]
        public void CancelSendsNothing()
        {
            bool sent = false;
            using (var dlg = new ConfigureGrid())
            {
                dlg._configureGridSetConfiguration += (a, t) => sent = true;
                dlg.Show();
                Click(dlg, "btnConfigGrid_Cancel_Click");
                Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
            }
            Assert.False(sent);
        }
    }
}
