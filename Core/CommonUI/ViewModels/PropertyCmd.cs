/*
 * Command view model for a property choice: it fixes the command type to Property, stores the
 * display name for the IMCmd interface, and holds the reflected PropertyInfo, which stays null
 * until assigned.
 */
namespace CommonUI.ViewModels
{
	public class PropertyCmd : IMCmd, System.ComponentModel.INotifyPropertyChanged
	{
		private Common.IMCmdType cmdType;
		private string displayName = string.Empty;
		public PropertyCmd(string displayName)
		{
			this.cmdType = Common.IMCmdType.Property;
			this.displayName = displayName;
		}

		public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

		public Common.IMCmdType IMCmdType { get => this.cmdType; set => this.cmdType = value; }
		string? IMCmd.DisplayName { get => this.displayName; set => this.displayName = value; }

		public System.Reflection.PropertyInfo PropertyInfo { get; set; }
	}
}
