/*
 * Command view model for a value choice: the command type is fixed to Value at construction, the
 * display name is reachable only via IMCmd, and Value holds any object, initially null.
 */
namespace CommonUI.ViewModels
{
	public class ValueCmd : IMCmd, System.ComponentModel.INotifyPropertyChanged
	{
		private Common.IMCmdType cmdType;
		private string displayName = string.Empty;
		public ValueCmd(string displayName)
		{
			this.cmdType = Common.IMCmdType.Value;
			this.displayName = displayName;
		}

		public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

		public Common.IMCmdType IMCmdType { get => this.cmdType; set => this.cmdType = value; }
		string? IMCmd.DisplayName { get => this.displayName; set => this.displayName = value; }
		public object Value { get; set; }
	}
}
