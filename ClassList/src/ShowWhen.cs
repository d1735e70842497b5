namespace ClassList
{
    /// <summary>
    /// When a show/hide or flash animation acts (Shape.ShowHideOnOff, ShowHideWithinOutSide,
    /// FlashOnOff, FlashWithinOutside). The stored values are 1-based: value - 1 is the position
    /// in AnimationList's show-when lists ({ On, Off } for bit tags, { Within, Outside } for
    /// register tags).
    /// </summary>
    public enum ShowWhen : byte
    {
        On = 1,
        Off = 2,
        Within = 1,
        Outside = 2,
        Inside = Within,
        WITHIN = Within,
        INSIDE = Within,
        OUTSIDE = Outside,
    }
}
