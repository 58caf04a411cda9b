namespace Common
{
	/// <summary>
	/// Crosspoint kinds a macro route command can set.
	/// </summary>
	public enum CrosspointType
	{
		NONE,
		MUTE,
		LINK,
		ENHANCED
	}
}
