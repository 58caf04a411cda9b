namespace MacroCommand.Interfaces
{
	/// <summary>
	/// A capability for commands with several locations; it also says whether groups may be a
	/// destination.
	/// </summary>
	public interface IMultiLocCapability : ICommandCapability
	{
		bool GroupsInDestLocation { get; }
	}
}
