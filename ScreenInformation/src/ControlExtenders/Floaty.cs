using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlExtenders
{
    /// <summary>
    /// The floating window of one attached container. While docked it stays hidden and the
    /// container sits in its original parent; while floating the container is moved into it.
    /// </summary>
    public sealed class Floaty : Form
    {
        /// <summary>
        /// Pixels the mouse must move with the button held on the handle before the container
        /// is torn off.
        /// </summary>
        private const int DragThreshold = 8;

        private readonly DockExtender _dockExtender;
        private DockState _dockState;
        private bool _isFloating;
        private bool _isHide;
        private bool _dragging;
        private Point _dragStart;

        internal Floaty(DockExtender pDockExtender, DockState pDockState)
        {
            _dockExtender = pDockExtender;
            _dockState = pDockState;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = pDockState.Container.Text;
            _dockState.Handle.MouseDown += Handle_MouseDown;
            _dockState.Handle.MouseMove += Handle_MouseMove;
            _dockState.Handle.MouseUp += Handle_MouseUp;
            _dockState.Handle.DoubleClick += Handle_DoubleClick;
        }

        /// <summary>
        /// When true, the container docks back inside its original parent (filling it as it did
        /// before), rather than being laid out by the host.
        /// </summary>
        public bool DockOnInside { get; set; }

        /// <summary>
        /// Whether the container is shown in this floating window.
        /// </summary>
        public bool IsFloating
        {
            get { return _isFloating; }
        }

        /// <summary>
        /// Whether the container has been hidden through Hide.
        /// </summary>
        public bool IsHide
        {
            get { return _isHide; }
        }

        /// <summary>
        /// A hidden/shown state the host saves and restores (for example while the window is
        /// minimised).
        /// </summary>
        public bool PrevState { get; set; }

        /// <summary>
        /// Shows the container again: the floating window when it floats, else the docked
        /// container.
        /// </summary>
        public new void Show()
        {
            _isHide = false;
            if (_isFloating)
            {
                _dockState.Container.Visible = true;
                if (!Visible)
                    base.Show(_dockState.OrgDockHost as Form);
            }
            else
            {
                _dockState.Container.Visible = true;
                if (_dockState.Splitter != null)
                    _dockState.Splitter.Visible = true;
            }
        }

        /// <summary>
        /// Hides the container wherever it is.
        /// </summary>
        public new void Hide()
        {
            _isHide = true;
            if (_isFloating)
                base.Hide();
            else
            {
                _dockState.Container.Visible = false;
                if (_dockState.Splitter != null)
                    _dockState.Splitter.Visible = false;
            }
        }

        /// <summary>
        /// Moves the container out of its parent into this window at the given screen position.
        /// </summary>
        public void MakeFloating(Point pScreenLocation)
        {
            if (_isFloating)
                return;
            Control container = _dockState.Container;
            _dockState.OrgDockingParent = container.Parent;
            _dockState.OrgDockStyle = container.Dock;
            _dockState.OrgBounds = container.Bounds;
            Size size = container.Size;
            if (_dockState.Splitter != null)
                _dockState.Splitter.Visible = false;
            if (container.Parent != null)
                container.Parent.Controls.Remove(container);
            ClientSize = size;
            Location = pScreenLocation;
            container.Dock = DockStyle.Fill;
            Controls.Add(container);
            _isFloating = true;
            if (!_isHide)
                base.Show(_dockState.OrgDockHost as Form);
        }

        /// <summary>
        /// Puts the container back where it was attached.
        /// </summary>
        public void DockBack()
        {
            if (!_isFloating)
                return;
            Control container = _dockState.Container;
            Controls.Remove(container);
            container.Dock = _dockState.OrgDockStyle;
            if (!DockOnInside || _dockState.OrgDockStyle == DockStyle.None)
                container.Bounds = _dockState.OrgBounds;
            if (_dockState.OrgDockingParent != null)
                _dockState.OrgDockingParent.Controls.Add(container);
            if (_dockState.Splitter != null)
                _dockState.Splitter.Visible = !_isHide;
            container.Visible = !_isHide;
            _isFloating = false;
            base.Hide();
        }

        private void Handle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !_isFloating)
            {
                _dragging = true;
                _dragStart = Control.MousePosition;
            }
        }

        private void Handle_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_dragging)
                return;
            Point now = Control.MousePosition;
            if (Math.Abs(now.X - _dragStart.X) > DragThreshold || Math.Abs(now.Y - _dragStart.Y) > DragThreshold)
            {
                _dragging = false;
                MakeFloating(new Point(now.X - 10, now.Y - 10));
            }
        }

        private void Handle_MouseUp(object sender, MouseEventArgs e)
        {
            _dragging = false;
        }

        private void Handle_DoubleClick(object sender, EventArgs e)
        {
            DockBack();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            DockBack();
        }

        /// <summary>
        /// Closing the floating window docks the container back instead of destroying it.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                DockBack();
            }
            base.OnFormClosing(e);
        }
    }
}
