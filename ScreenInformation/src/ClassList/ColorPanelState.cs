namespace ClassList
{
    /// <summary>
    /// How a colour or pattern panel of the pickers (ColorDialog, PatternDialog, KeypadStyle) is
    /// drawn: hovered, pressed or left, in the names each picker uses.
    /// </summary>
    public enum ColorPanelState
    {
        ON_MOUSE_LEAVE = 0,
        ON_MOUSE_HOVER = 1,
        ON_MOUSE_DOWN = 2,
        released = ON_MOUSE_LEAVE,
        highlight = ON_MOUSE_HOVER,
        pressed = ON_MOUSE_DOWN,
        NOT_SELECTED = ON_MOUSE_LEAVE,
        SELECTED = ON_MOUSE_HOVER,
        CLICKED = ON_MOUSE_DOWN
    }
}
