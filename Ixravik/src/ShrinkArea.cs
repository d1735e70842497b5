using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
namespace Ixravik
{

	internal class ShrinkArea
	{

		private int _shrinkAreaHeight;
		private Form _shrinkAreaForm;

		private bool _shrinkAreaExpanded = true;
		private Hashtable _shrinkAreaControls = new Hashtable();
		private Hashtable _shrinkAreaBelowShrinkAreaControls = new Hashtable();

		public ShrinkArea()
		{
		}

		public ShrinkArea(Form pForm, int pShrinkAreaTop, int pShrinkAreaBottom)
		{
			//create a new, expanded shrinkarea
			_shrinkAreaForm = pForm;
			// Band covers Y in [top, bottom); e.g. top 120, bottom 200 gives height 80, the
			// distance both to move lower controls and to resize the form.
			_shrinkAreaHeight = pShrinkAreaBottom - pShrinkAreaTop;

			// Only direct children of the form are captured, once; controls added later are never
			// hidden or moved.
			foreach (Control arControl in pForm.Controls) {
				//if the control is within the shrink area then store its reference
				if (arControl.Location.Y >= pShrinkAreaTop && arControl.Location.Y < pShrinkAreaBottom)
					_shrinkAreaControls.Add(arControl, null);

				//because the shrink area uses some dynamic resiging the controls below it must be stored too
				if (arControl.Location.Y >= pShrinkAreaBottom)
					_shrinkAreaBelowShrinkAreaControls.Add(arControl, null);
			}
		}

		public void Toggle()
		{
			//shrink the area (decide wether to shrink or expand)
			int arAmount = _shrinkAreaExpanded ? -_shrinkAreaHeight : _shrinkAreaHeight;
			// Layout is suspended so moves, visibility and resize are applied together.
			_shrinkAreaForm.SuspendLayout();

			foreach (Control arControl in _shrinkAreaForm.Controls) {
				//change the visibility of the controls in the shrink area
				if (_shrinkAreaControls.Contains(arControl))
					arControl.Visible = !_shrinkAreaExpanded;

				//if control is below the shrink area then move it
				if (_shrinkAreaBelowShrinkAreaControls.Contains(arControl))
					arControl.Top += arAmount;
			}

			_shrinkAreaForm.Size = new Size(_shrinkAreaForm.Size.Width, _shrinkAreaForm.Size.Height + arAmount);
			_shrinkAreaForm.ResumeLayout();

			//toggle state
			_shrinkAreaExpanded = !_shrinkAreaExpanded;
		}

		public bool Expanded {
			get { return _shrinkAreaExpanded; }
			set {
				// Setting the current state is a no-op; Toggle would otherwise invert it.
				if (_shrinkAreaExpanded == value)
					return;
				Toggle();
			}
		}
	}
}
