/*
 * Tests for the screen designer form that read its private controls by reflection. Two tests build
 * the form for a C1240 project, show it, inspect controls and close it in a finally block. The
 * third runs the static Main on its own STA thread, polls open forms until the new designer
 * appears, calls its exit handler on that thread and expects the thread to finish.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    public class ScreenDesignerStartTests
    {
        /// <summary>
        /// Reads an instance field by name, public or not; an unknown name makes GetField return
        /// null, so GetValue throws NullReferenceException.
        /// </summary>
        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        [Fact]
        public void TheDesignerOpensWithItsStatesAndErrorListColumns()
        {
            // As ScreenMDI.Main: construct for a C1240 project, then show, which runs Load.
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                // Runs any queued window messages before the controls are checked.
                System.Windows.Forms.Application.DoEvents();

                var states = (ToolStripComboBox)Field(mdi, "tsCmbx_State");
                Assert.Equal(32, states.Items.Count);
                Assert.Equal(0, states.SelectedIndex);
                var errors = (ListView)Field(mdi, "lvScreenMDI_ErrorList");
                Assert.Equal(7, errors.Columns.Count);
                Assert.True(mdi.IsMdiContainer);
            }
            finally { mdi.Close(); }
        }

        // View > Toolbars > Button Wizard Toolbar hides and shows that toolbar.
        [Fact]
        public void TheButtonWizardToolbarFollowsItsViewItem()
        {
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                var item = (ToolStripMenuItem)Field(mdi, "msmiButtonWizardToolbar");
                var toolbar = (ToolStrip)Field(mdi, "tsSimpleButtonsProperties");
                // No message pump runs between these steps, so visibility must change while the
                // Checked setter is still running.
                item.Checked = false;
                Assert.False(toolbar.Visible);
                item.Checked = true;
                Assert.True(toolbar.Visible);
            }
            finally { mdi.Close(); }
        }

        // The designer as its own program (ScreenMDI.Main) ends at Screen > Exit.
        [Fact]
        public void TheDesignerOnItsOwnEndsAtExit()
        {
            ScreenMDI mdi = null;
            // Taken before Main starts so the poll below ignores designers left open by other
            // tests.
            var before = System.Windows.Forms.Application.OpenForms.OfType<ScreenMDI>().ToList();
            // Main is non-public, static and takes no arguments; a background thread cannot keep
            // the test process alive if it hangs.
            var program = new System.Threading.Thread(() => typeof(ScreenMDI).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null)) { IsBackground = true };
            // Windows Forms needs an STA thread, and the apartment state must be set before Start.
            program.SetApartmentState(System.Threading.ApartmentState.STA);
            program.Start();
            // Polls for up to 300 × 100 ms = 30 s; if no form appears, mdi stays null and the
            // Invoke below throws.
            for (int i = 0; i < 300 && mdi == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                mdi = System.Windows.Forms.Application.OpenForms.OfType<ScreenMDI>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
            }
            // Invoke runs the handler on the thread that created the form.
            mdi.Invoke((MethodInvoker)(() => DialogDriver.Run(mdi, "msmiExit_Click")));
            // Join returns true only if Main returns within 20 s.
            Assert.True(program.Join(20000));
        }
    }
}
