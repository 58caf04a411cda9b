/*
 * Command view model that carries a channel location: unlike the other command models, the caller
 * chooses the command type at construction, and the display name is exposed only through the IMCmd
 * interface.
 */
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
	public class ChannelCmd : IMCmd, System.ComponentModel.INotifyPropertyChanged
	{
		private Common.IMCmdType cmdType;
		private string displayName = string.Empty;
		public ChannelCmd(Common.IMCmdType iMCmdType, string displayName)
		{
			cmdType = iMCmdType;
			this.displayName = displayName;
		}

		public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
		public Common.IMCmdType IMCmdType { get => cmdType; set => cmdType = value; }
		string? IMCmd.DisplayName { get => displayName; set => displayName = value; }

		public CLocationID CLocation { get; set; }

	}
}
