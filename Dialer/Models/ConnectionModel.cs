using static CommonUI.Enumerations;
using Dialer.Helpers;

namespace Dialer.Models
{
    /// <summary>
    /// One saved connection to a room device: how to reach it (Telnet over IP or a serial port),
    /// its login, the phone type it drives, and the device commands the dialer sends for volume,
    /// mute and the custom buttons. Saved in Connections.xml.
    /// </summary>
    public class ConnectionModel : ViewModelSupport.ViewModelBase
    {
        private string _connectionName;
        private bool _isConnected;

        public int Id { get; set; }

        public string ConnectionName
        {
            get { return _connectionName; }
            set
            {
                _connectionName = value;
                RaisePropertyChanged("ConnectionName");
            }
        }

        public EDialerConnectionMethod ConnectionMethod { get; set; }

        public EDialerPhoneType PhoneType { get; set; }

        /// <summary>
        /// The device's IP address for Telnet, or the COM port name for a serial connection.
        /// </summary>
        public string ConnectionIP { get; set; } = string.Empty;

        public int ConnectionPort { get; set; } = 23;

        public string DeviceUserName { get; set; } = string.Empty;

        public string DevicePassword { get; set; } = string.Empty;

        public bool IsEPN { get; set; }

        public string Telco_VoIP_Label { get; set; }

        public string Telco_VoIP_EPN_Label { get; set; }

        public bool AutoConnect { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool IsConnected
        {
            get { return _isConnected; }
            set
            {
                _isConnected = value;
                RaisePropertyChanged("IsConnected");
            }
        }

        public List<VolumeControlCommand> LstVolumeControlCommands { get; set; } = new List<VolumeControlCommand>();

        public List<CustomDialerCommand> LstCustomCommands { get; set; } = new List<CustomDialerCommand>();

        public bool UseSpeakerGroup { get; set; }

        public string SpearkerGroupName { get; set; }

        public bool UseMicroGroup { get; set; }

        public string MicroGroupName { get; set; }

        public string MutePressCommand { get; set; }

        public string MuteQueryCommand { get; set; }

        public string MuteActiveNotification { get; set; }

        public string MuteInActiveNotification { get; set; }

        public string VolumeSliderQueryMin { get; set; }

        public string VolumeSliderQueryMax { get; set; }

        public string VolumeSliderQueryCurrent { get; set; }
    }
}
