namespace ClassList
{
    /// <summary>
    /// Which dimension the screen designer makes equal for the selected objects
    /// (Screen.MakeEqualHeight, MakeEqualWidth, MakeEqualSize).
    /// </summary>
    public enum MakeEqual
    {
        Height = 0,
        Width = 1,
        Size = 2,
    }
}
