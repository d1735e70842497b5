/*
 * Declares the plain data types used for docking: a struct that bundles a docked control with its
 * container and splitter and with its earlier parent, host, dock style and bounds, and three enums
 * that name dock sides and permitted borders or locations.
 */
namespace ControlExtenders
{
    #region Namespace: ControlExtenders

    internal struct DockState
    {
        public System.Windows.Forms.ScrollableControl Container;
        public System.Windows.Forms.Control Handle;
        public System.Windows.Forms.Splitter Splitter;
        public System.Windows.Forms.Control OrgDockingParent;
        public System.Windows.Forms.Control OrgDockHost;
        public System.Windows.Forms.DockStyle OrgDockStyle;
        public System.Drawing.Rectangle OrgBounds;

    } //end of struct DockState

    #endregion

}

namespace ScreenInformation
{
    #region Namespace: ScreenInformation

    /// <summary>
    /// Numbering starts at 1, so a zero or default value matches no named location.
    /// </summary>
    public enum DockLocation : byte
    {
        Top = 1,
        Left = 2,
        Bottom = 3,
        Right = 4,
        Floating = 5,

    } //end of enum DockLocation

    [System.Flags]
    public enum AllowedBorders : int
    {
        None = 0,
        Top = 1<<0,
        Left = 1<<1,
        Bottom = 1<<2,
        Right = 1<<3,
        /// <summary>
        /// All combines the four single-bit values, giving 15.
        /// </summary>
        All = Top | Left | Bottom | Right,

    } //end of enum AllowedBorders

    [System.Flags]
    public enum AllowedDockLocation : byte
    {
        Top = 1<<0,
        Left = 1<<1,
        Bottom = 1<<2,
        Right = 1<<3,
        /// <summary>
        /// With no zero member, an empty combination has no name; all five bits together give 31.
        /// </summary>
        Floating = 1<<4,

    } //end of enum AllowedDockLocation

    #endregion

}
