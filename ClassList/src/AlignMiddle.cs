namespace ClassList
{
    /// <summary>
    /// How the screen designer centres the selected objects (Screen.AlignMiddleHorizontally,
    /// AlignMiddleVertically: on the screen; ..wrtShape: on the first selected object).
    /// </summary>
    public enum AlignMiddle
    {
        Horizontal = 0,
        Vertical = 1,
        HorizontalwrtShape = 2,
        VerticalwrtShape = 3,
    }
}
