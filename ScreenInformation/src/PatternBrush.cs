namespace ScreenInformation
{
	/// <summary>
	/// The stored fill pattern numbers of the shapes: 0 is no fill, 1 to 7 are the patterns in the
	/// order of the pattern palette. The pattern editors map the dialog's HatchStyle codes back to
	/// these numbers (Percent70 14 gives 1, ..., SmallGrid 48 gives 7).
	/// </summary>
	public enum PatternBrush
	{
		None = 0,
		Percent70 = 1,
		Percent80 = 2,
		Percent10 = 3,
		Percent50 = 4,
		LightHorizontal = 5,
		LightVertical = 6,
		SmallGrid = 7
	}
}
