namespace DmsProtocol_V1
{
	/// <summary>
	/// Property access ids; eAccessIdNotUsed marks a command that names no property (property ids
	/// start at 1).
	/// </summary>
	public enum EAccessId : byte
	{
		eAccessIdNotUsed = 0
	}
}
