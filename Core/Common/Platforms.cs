namespace Common
{
	/// <summary>
	/// Device platforms a macro command editor can target.
	/// </summary>
	public enum Platforms
	{
		Unknown,
		TimpLite
	}
}
