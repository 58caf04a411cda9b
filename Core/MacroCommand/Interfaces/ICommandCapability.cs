namespace MacroCommand.Interfaces
{
	/// <summary>
	/// What a platform editor allows for one command verb and noun.
	/// </summary>
	public interface ICommandCapability
	{
		bool MultiLocation { get; }

		bool GroupsInSrcLocation { get; }

		bool AllowMultipleProperties { get; }

		bool AllowReadOnlyProperties { get; }
	}
}
