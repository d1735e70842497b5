namespace ClassList
{
    /// <summary>
    /// Position in the trend/XY plot minimum and maximum lists (TagList._Min = { "Min", "Tag" },
    /// TagList._Max = { "Max", "Tag" }): a fixed value or a value read from a tag.
    /// </summary>
    public enum Normal_Expression_Addresses
    {
        NORMAL = 0,
        EXPRESSION = 1,
    }
}
