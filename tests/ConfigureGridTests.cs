/*
 * Drives the grid configuration dialog, and the MDI's Configure Grid menu handler, by calling
 * their private members through reflection. OK should send the sizes through the dialog's
 * _configureGridSetConfiguration event, and Cancel should send nothing. The stored grid sizes in
 * CommonConstants.ProductDataInfo are static and shared, so each test sets them before a dialog
 * opens. The last test restores the alphanumeric size in a finally block.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // The grid configuration dialog the Draw menu opens, sending the sizes to the designer on OK.
    public class ConfigureGridTests
    {
        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, so
        /// the call throws a NullReferenceException instead of failing an assertion.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a private event handler by name, passing a null sender and EventArgs.Empty as a
        /// click would, without finding or pressing the button.
        /// </summary>
        static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, System.EventArgs.Empty });
        }

        [Fact]
        public void OkSendsTheEnteredSizesAndKeepsTheStoredOnes()
        {
            // The dialog starts from these stored sizes: with only the horizontal box changed,
            // alphanumeric (3, 4) becomes (7, 4), and the touch size (30, 25) comes back as
            // stored.
            CommonConstants.ProductDataInfo.SzAlphanumericGridSize = new Size(3, 4);
            CommonConstants.ProductDataInfo.SzTouchGridSize = new Size(30, 25);
            Size sentAlpha = Size.Empty, sentTouch = Size.Empty;
            using (var dlg = new ConfigureGrid())
            {
                dlg._configureGridSetConfiguration += (a, t) => { sentAlpha = a; sentTouch = t; };
                // Show is modeless, so the test keeps control and can set the box and invoke OK
                // itself, where ShowDialog would block.
                dlg.Show();
                Field<NumericUpDown>(dlg, "nudConfigGrid_DisplayHorizontal").Value = 7;

                Click(dlg, "btnConfigGrid_OK_Click");

                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            // Checked after the dialog is disposed: the handler copied the sizes into the locals
            // while OK ran.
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

        // Draw > Configure Grid, the custom grid released at another size, then Cancel: the grid is as it was.
        [Fact]
        public void CancelAfterTheCustomGridKeepsTheOldGrid()
        {
            // The size is static and shared by other tests, so it is saved here and put back in
            // the finally block.
            Size before = CommonConstants.ProductDataInfo.SzAlphanumericGridSize;
            CommonConstants.ProductDataInfo.SzAlphanumericGridSize = new Size(8, 8);
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            // The menu handler does not return while its dialogs are open, so this timer's Tick,
            // run by the dialogs' message loop, operates them every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in System.Windows.Forms.Application.OpenForms)
                {
                    if (f is CustomGrid)
                    {
                        ((CustomGrid)f).GridWidth = 20;
                        // The custom grid is given width 20, and then its mouse-up handler runs
                        // with null event arguments, as if the grid had been released at that
                        // size.
                        f.GetType().GetMethod("CustomGrid_MouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, null });
                    }
                    else if (f is ConfigureGrid) Click(f, "btnConfigGrid_Cancel_Click");
                    else continue;
                    // Only one form is handled per tick; forms of other types are passed over by
                    // the continue.
                    return;
                }
            };
            try
            {
                mdi.Show();
                timer.Start();
                Click(mdi, "msmiConfigureGrid_Click");
                // Cancel in the configuration dialog must leave the 8 x 8 size set above, even
                // though the custom grid was released at width 20.
                Assert.Equal(new Size(8, 8), CommonConstants.ProductDataInfo.SzAlphanumericGridSize);
            }
            finally { timer.Dispose(); mdi.Close(); CommonConstants.ProductDataInfo.SzAlphanumericGridSize = before; }
        }
    }
}
