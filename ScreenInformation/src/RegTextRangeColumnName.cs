namespace ScreenInformation
{
	/// <summary>
	/// The columns of the register text range grid, in the order RegisterTextRange_Load adds them
	/// (cell indices 0, 1 and 2).
	/// </summary>
	public enum RegTextRangeColumnName
	{
		LowLimit = 0,
		HighLimit = 1,
		Text = 2
	}
}
