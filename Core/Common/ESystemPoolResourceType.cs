namespace Common
{
	/// <summary>
	/// Kinds of system pool resources; the macro tokens work on system objects.
	/// </summary>
	public enum ESystemPoolResourceType
	{
		SysObject
	}
}
