/*
 * Command view model for base commands: the constructor fixes the command type to Base and stores
 * the display name, which is reachable only through the IMCmd interface.
 */
namespace CommonUI.ViewModels
{
	public class BaseCmd : IMCmd, System.ComponentModel.INotifyPropertyChanged
	{
		private Common.IMCmdType cmdType;
		private string displayName = string.Empty;

		public BaseCmd(string displayName)
		{
			this.cmdType = Common.IMCmdType.Base;
			this.displayName = displayName;
		}

		public Common.IMCmdType IMCmdType { get => this.cmdType; set => this.cmdType = value; }
		string? IMCmd.DisplayName { get => this.displayName; set => this.displayName = value; }

		public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
	}
}
