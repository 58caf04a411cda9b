namespace CommonUI.ViewModels
{
	/// <summary>
	/// An entry of a macro command: its kind and the text shown for it.
	/// </summary>
	public interface IMCmd
	{
		Common.IMCmdType IMCmdType { get; set; }

		string DisplayName { get; set; }
	}
}
