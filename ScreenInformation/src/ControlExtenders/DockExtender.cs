using System.Collections.Generic;
using System.Windows.Forms;

namespace ControlExtenders
{
    /// <summary>
    /// Lets panels and toolbars of a host window be torn off into floating windows and docked
    /// back. Attach registers a control; the returned Floaty is the window that carries it while
    /// it floats.
    /// </summary>
    public sealed class DockExtender
    {
        private readonly Control _dockHost;
        private readonly List<Floaty> _floaties = new List<Floaty>();

        public DockExtender(Control pDockHost)
        {
            _dockHost = pDockHost;
        }

        public IList<Floaty> Floaties
        {
            get { return _floaties; }
        }

        /// <summary>
        /// Attaches a container that is dragged by its own surface (toolbars).
        /// </summary>
        public Floaty Attach(ScrollableControl pContainer, Control pHandle)
        {
            return Attach(pContainer, pHandle, null);
        }

        /// <summary>
        /// Attaches a container; dragging pHandle away from its place floats it, and a
        /// double-click on pHandle or on the floating window docks it back. pSplitter, when
        /// given, is hidden while the container floats.
        /// </summary>
        public Floaty Attach(ScrollableControl pContainer, Control pHandle, Splitter pSplitter)
        {
            DockState state = new DockState();
            state.Container = pContainer;
            state.Handle = pHandle ?? pContainer;
            state.Splitter = pSplitter;
            state.OrgDockHost = _dockHost;
            state.OrgDockingParent = pContainer.Parent;
            state.OrgDockStyle = pContainer.Dock;
            state.OrgBounds = pContainer.Bounds;
            Floaty floaty = new Floaty(this, state);
            _floaties.Add(floaty);
            return floaty;
        }
    }
}
