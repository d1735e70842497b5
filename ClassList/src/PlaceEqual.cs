namespace ClassList
{
    /// <summary>Direction in which the screen designer spaces the selected objects evenly.</summary>
    public enum PlaceEqual
    {
        Horizontal = 0,
        Vertical = 1,
    }
}
