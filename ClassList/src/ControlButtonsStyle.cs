namespace ClassList
{
    /// <summary>
    /// Kinds of the simple (control) buttons as the button property grid tells them apart; each
    /// value is the button shape's DrawingObjects code (SimpleButtonProperties gets the shape id).
    /// The three multi-colour buttons are the value-writing buttons, the only ones with a data
    /// type and a number; the two switch buttons are the add/subtract tags buttons, the only ones
    /// with tags A and B; the select button is the print button, the one without a tag.
    /// </summary>
    public enum ControlButtonsStyle : byte
    {
        MultiColorSetButton = (byte)DrawingObjects.DrawingObjects_InputNumeric,
        MultiColorToggle = (byte)DrawingObjects.DrawingObjects_InputName,
        MultiColorMomentary = (byte)DrawingObjects.DrawingObjects_InputLocale,
        SwitchVariable = (byte)DrawingObjects.DrawingObjects_AddTags,
        SwitchHex = (byte)DrawingObjects.DrawingObjects_SubtractTags,
        SelectButton = (byte)DrawingObjects.SimpleButtonPrint,
    }
}
