using System.Reflection;
using System.Windows.Forms;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    public class ScreenDesignerStartTests
    {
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
    }
}
