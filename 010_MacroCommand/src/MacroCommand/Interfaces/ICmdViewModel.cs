namespace MacroCommand.Interfaces
{
	/// <summary>
	/// One suggestion box of a macro command line: it can be told which of its choices is
	/// selected, and reports whether one is.
	/// </summary>
	public interface ICmdViewModel
	{
		void SetSelected(AbstractCmdComponent comp);

		void SetSelected(string compName);

		bool HasSelection();
	}
}
