/*
 * Exposes the mute settings of a ConnectionModel for binding. Each property reads and writes
 * straight through to the model passed to the constructor, so edits land in that model at once,
 * and no change notifications are raised.
 */
using Dialer.Models;
using ViewModelSupport;

namespace Dialer.ViewModels
{
	public class MuteButtonPageVM : ViewModelBase
	{
		public bool UseMicGroup { get => _connections.UseMicroGroup; set => _connections.UseMicroGroup = value; }
		public string MicGroupContent { get => _connections.MicroGroupName; set => _connections.MicroGroupName = value; }
		/// <summary>
		/// This is the inverse of the same UseMicroGroup flag, so setting it true sets UseMicGroup
		/// false, and the reverse.
		/// </summary>
		public bool UseCustomMicCommands { get => !_connections.UseMicroGroup; set => _connections.UseMicroGroup = !value; }
		public string MutePressContent { get => _connections.MutePressCommand; set => _connections.MutePressCommand = value; }
		public string MuteQueryContent { get => _connections.MuteQueryCommand; set => _connections.MuteQueryCommand = value; }
		public string MuteActiveContent { get => _connections.MuteActiveNotification; set => _connections.MuteActiveNotification = value; }
		public string MuteInactiveContent { get => _connections.MuteInActiveNotification; set => _connections.MuteInActiveNotification = value; }

		private ConnectionModel _connections;

		public MuteButtonPageVM(ConnectionModel connections)
		{
			_connections = connections;
		}
	}
}
