/*
 * Shows import progress: set SetStep to the screen total first to reset the bar and counter, then
 * call increment once per imported screen, and call fill to force the bar to full.
 */
#region

using System.Windows.Forms;

#endregion

namespace Ixravik {
    public partial class ImportScreenProgressStatus : Form {
        private int _importScreenPStatusiTotScreens = 0;
        private int _importScreenPStatusiCount = 0;

        public ImportScreenProgressStatus() {
            InitializeComponent();
        }

        public int SetStep {
            set {
                pgbScreens.Value = 0;
                _importScreenPStatusiTotScreens = 0;
                _importScreenPStatusiCount = 0;

                _importScreenPStatusiTotScreens = value;

                // Integer division, so 3 screens gives a step of 33.
                pgbScreens.Step = 100/_importScreenPStatusiTotScreens;

                lblcount.Text = _importScreenPStatusiCount + " Of " +
                                _importScreenPStatusiTotScreens;
            }
        }

        public void increment() {
            pgbScreens.Increment(pgbScreens.Step);
            _importScreenPStatusiCount++;
            // Recomputes the bar from the count, so 2 of 3 gives 200/3 = 66, replacing the value
            // the step increment just set.
            pgbScreens.Value = 100*_importScreenPStatusiCount/
                               _importScreenPStatusiTotScreens;
            lblcount.Text = _importScreenPStatusiCount + " Of " +
                            _importScreenPStatusiTotScreens;
            Refresh();
        }

        public void fill() {
            pgbScreens.Value = 100;
        }
    }
}
