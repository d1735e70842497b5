namespace ScreenInformation
{
    /// <summary>
    /// Kind of the operand the ladder monitor dialog edits: 0 a bit address (written as a coil,
    /// value 0 or 1), 1 a value of the operand's data type (LadderMonitorTagAddressUI).
    /// </summary>
    public enum OperandValueType
    {
        Type_Address = 0,
        Type_DefaultValue = 1,
    }

    /// <summary>Ladder shape ids the monitor dialog tells apart (its shapeID argument).</summary>
    public enum ShapeType
    {
        SHAPE_RETURN = 1,
    }
}
