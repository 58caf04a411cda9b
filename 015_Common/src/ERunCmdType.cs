namespace Common
{
	/// <summary>
	/// What a macro run command starts.
	/// </summary>
	public enum ERunCmdType
	{
		MACRO,
		PRESET
	}
}
