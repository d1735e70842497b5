namespace ClassList
{
    /// <summary>
    /// Position in the property grid's yes/no list (List._listOfBoolValues = { "No", "Yes" })
    /// of the flash/show-hide/colour selections: "No" is 0.
    /// </summary>
    public enum FlashType : byte
    {
        FALSE = 0,
    }
}
