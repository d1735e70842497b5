namespace ClassList
{
    /// <summary>
    /// Comparison of a wait-for-register task (Task.OperationType). The stored value is the
    /// index of the comparison in the task pages' combo: equal, not equal, less than, less than or
    /// equal, greater than, greater than or equal. The other names are aliases the pages use.
    /// </summary>
    public enum RegisterTagOperationType : byte
    {
        Equal = 0,
        NotEqual = 1,
        LessThan = 2,
        LessThanOrEqual = 3,
        GreaterThan = 4,
        GreaterThanOrEqual = 5,

        EqualTo = Equal,
        NotEqualTo = NotEqual,
        LessThanEqual = LessThanOrEqual,
        LessThanEqualTo = LessThanOrEqual,
        MoreThan = GreaterThan,
        GreaterThanEqual = GreaterThanOrEqual,
        GreaterThanEqualTo = GreaterThanOrEqual,
        MoreThanOrEqual = GreaterThanOrEqual,

        BT_EQUAL = Equal,
        BT_NOT_EQUAL = NotEqual,
        BT_LESS = LessThan,
        BT_LESS_OR_EQUAL = LessThanOrEqual,
        BT_GREATER = GreaterThan,
        BT_GREATER_OR_EQUAL = GreaterThanOrEqual,
    }
}
