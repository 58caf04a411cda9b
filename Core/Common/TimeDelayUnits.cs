namespace Common
{
	/// <summary>
	/// Units of a macro wait command.
	/// </summary>
	public enum TimeDelayUnits
	{
		MilliSeconds,
		Seconds
	}
}
