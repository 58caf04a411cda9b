namespace MacroCommand.Interfaces
{
	/// <summary>
	/// One suggestion box of a macro command line: it can be told which of its choices is
	/// selected, and reports whether one is. It tells its watchers (the command wizard) when a
	/// choice or value changes.
	/// </summary>
	public interface ICmdViewModel : System.ComponentModel.INotifyPropertyChanged
	{
		void SetSelected(AbstractCmdComponent comp);

		void SetSelected(string compName);

		bool HasSelection();
	}
}
