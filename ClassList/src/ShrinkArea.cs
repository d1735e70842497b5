/*
 * Collapses and restores a horizontal band of a form. The constructor sorts the form's controls by
 * Y position into those inside the band and those below it. Toggle then hides the band's controls,
 * moves the lower ones up by the band height and shrinks the form, or reverses all three; Expanded
 * calls Toggle only when the requested state differs.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ClassList {
    public class ShrinkArea {
        private int _shrinkAreaHeight;
        private Form _shrinkAreaForm;
        private bool _shrinkAreaExpanded = true;
        private Hashtable _shrinkAreaControls = new Hashtable();
        private Hashtable _shrinkAreaBelowShrinkAreaControls = new Hashtable();

        /// <summary>
        /// Controls are sorted once here, so controls added to the form later are never hidden or
        /// moved.
        /// </summary>
        public ShrinkArea(Form pForm, int pShrinkAreaTop, int pShrinkAreaBottom) { //pShrinkAreaTop inclusive, pShrinkAreaBottom exclusive
            _shrinkAreaForm = pForm;
            _shrinkAreaHeight = pShrinkAreaBottom - pShrinkAreaTop;
            foreach (Control control in pForm.Controls) {
                if ((pShrinkAreaTop <= control.Location.Y) && (control.Location.Y < pShrinkAreaBottom)) {
                    _shrinkAreaControls.Add(control, null);
                }
                // Controls at or below the bottom edge move, and controls above the top stay put.
                if (!(control.Location.Y < pShrinkAreaBottom)) {
                    _shrinkAreaBelowShrinkAreaControls.Add(control, null);
                }
            }
        }

        public void Toggle() {
            // With top 40 and bottom 100 this is -60 when collapsing, so lower controls rise 60
            // and the form shrinks 60.
            int sizeToMove = _shrinkAreaExpanded ? -_shrinkAreaHeight : _shrinkAreaHeight;
            _shrinkAreaForm.SuspendLayout();
            foreach (Control control in _shrinkAreaForm.Controls) {
                if (_shrinkAreaControls.Contains(control)) {
                    control.Visible = !_shrinkAreaExpanded;
                }
                if (_shrinkAreaBelowShrinkAreaControls.Contains(control)) {
                    control.Top += sizeToMove;
                }
            }
            _shrinkAreaForm.Size = new Size(_shrinkAreaForm.Size.Width, _shrinkAreaForm.Size.Height + sizeToMove);
            _shrinkAreaForm.ResumeLayout();
            // The flag flips last because the visibility and offset steps above read the
            // pre-toggle state.
            _shrinkAreaExpanded = !_shrinkAreaExpanded;
        }

        public bool Expanded {
            get { return _shrinkAreaExpanded; }
            set {
                if (_shrinkAreaExpanded == value) {
                    return;
                }
                Toggle();
            }
        }
    }
}
