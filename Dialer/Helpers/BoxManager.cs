/*
 * Keeps one connection to an audio box, over a Telnet-style TCP socket or a serial port, and turns
 * the box's text replies into line state, application state and notifications for the UI.
 * Socket_Connect picks the transport and stores a copy of the connection settings.
 * Socket_SendMessage, GetConnectionKey and the reply parser all read that copy. Bytes from either
 * transport go into one queue until the joined text ends with the "=>" prompt, and
 * AnalyzeTelvevanBoxMessage then splits the batch into single replies. Mute, do-not-disturb and
 * volume replies raise SpecialNotificationReceivedEvent, while state replies update the single
 * line built by AddNewLine and raise MessageReceivedEvent with the decided EAppDialerState;
 * AddNewLine must run before replies arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dialer.Models;
using C1Logger;
using CommonUI;

using static CommonUI.Enumerations;
using MacroCommand.CommandComponents;
using CommonUI.Models;
using CommonUI.ViewModels;
using Ninject;

namespace Dialer.Helpers
{
    /// <summary>
    /// Offers both a lazily created shared INSTANCE and a public constructor. Each object built by
    /// the constructor subscribes to its own socket and serial port, so lines, settings and queue
    /// are shared only among callers that use the same object.
    /// </summary>
    public class BoxManager : IDisposable
    {
        #region public fields

        public event BoxEventHandler MessageReceivedEvent;
        /// <summary>
        /// Raised by Socket_OnlineChanged for TCP in both directions. For serial, Socket_Connect
        /// raises it directly with Online true once the port starts listening.
        /// </summary>
        public event BoxEventHandler OnlineStateChangedEvent;
        /// <summary>
        /// Raised when the socket reports a send error; the args carry the socket's message text,
        /// while the packet bytes only go to the log.
        /// </summary>
        public event BoxEventHandler ErrorMessageReceivedEvent;
        /// <summary>
        /// Raised once per mute, do-not-disturb or volume reply. Such replies skip the line state
        /// parsing further down in AnalyzeTelvevanBoxMessage.
        /// </summary>
        public event BoxSpecialNotificationsEventHandler SpecialNotificationReceivedEvent;

        /// <summary>
        /// Double-checked locking: the first null test skips the lock once the object exists, and
        /// the second stops two threads that both saw null from each building one. _This is
        /// volatile so a thread reading it outside the lock sees the assigned reference.
        /// </summary>
        public static BoxManager INSTANCE
        {
            get
            {
                if (_This == null)
                {
                    lock (_LockObject)
                    {
                        if (_This == null)
                            _This = new BoxManager();
                    }
                }
                return _This;
            }
        }

        /// <summary>
        /// Lowest gain for the volume control. Socket_Connect resets it to -25, and
        /// AnalyzeTelvevanBoxMessage overwrites it from a MIN query reply or a LEVEL MIN_GAIN
        /// reply.
        /// </summary>
        public double VolumeMinValue
        {
            get { return _dVolumeMinValue; }
            set { _dVolumeMinValue = value; }
        }

        /// <summary>
        /// Highest gain for the volume control. Socket_Connect resets it to 25, and MAX query or
        /// LEVEL MAX_GAIN replies overwrite it.
        /// </summary>
        public double VolumeMaxValue
        {
            get { return _dVolumeMaxValue; }
            set { _dVolumeMaxValue = value; }
        }

        /// <summary>
        /// While this is not empty, the parser treats replies containing "RAMP &lt;name&gt;" or "EP
        /// &lt;name&gt;" as speaker volume replies. An empty name turns both checks off.
        /// </summary>
        public string SpeakerGroupName
        {
            get { return _spearkerGroupName; }
            set { _spearkerGroupName = value; }
        }

        /// <summary>
        /// Builds the fixed mute replies "EP &lt;name&gt; LEVEL MUTE 1" and "EP &lt;name&gt; LEVEL
        /// MUTE 0". These match in addition to the configured mute notification texts.
        /// </summary>
        public string MicroGroupName
        {
            get { return _microGroupName; }
            set { _microGroupName = value; }
        }

        /// <summary>
        /// Reads and writes here take _enAppStateLocker. The parser and DialingTimeOutTelco assign
        /// _enAppState directly, so the lock only orders accesses made through this property and
        /// SetAppState.
        /// </summary>
        public EAppDialerState AppState
        {
            get
            {
                lock (_enAppStateLocker)
                {
                    return _enAppState;              
                }
            }
            set
            {
                lock (_enAppStateLocker)
                {
                    _enAppState = value;
                }
            }
        }

        /// <summary>
        /// The parser reads the backing field directly and compares it with CallForwarding and DND
        /// to choose between the normal and the modal states. Socket_OnlineChanged sets the field
        /// to CallForwarding when the connection drops.
        /// </summary>
        public ECustomUserUIactions CustomUserUIaction
        {
            get
            {
                lock (_enCustomUserUIactionLocker)
                {
                    return _enCustomUserUIaction;                
                }
            }
            set
            {
                lock (_enCustomUserUIactionLocker)
                {
                    
                    _enCustomUserUIaction = value;
                }
            }       
        }

        /// <summary>
        /// Set to true when ParseBoxMessage reports a connection indicator change. Nothing in this
        /// class sets it back to false, so a reader must clear it through the setter.
        /// </summary>
        public bool UpdateConnectionIndicator
        {
            get { return _bUpdateConnectionIndicator; }
            set { _bUpdateConnectionIndicator = value; }
        }

        /// <summary>
        /// Party id from the last IsLineOffHookState call made at the start of the parser's
        /// non-idle branch. It is -1 until the first such call.
        /// </summary>
        public int OffHookLinePartyId
        {
            get { return iOffHookLinePartyId; }
            set { iOffHookLinePartyId = value; }
        }

        #endregion

        #region private fields

        private static volatile BoxManager _This = null;
        /// <summary>
        /// Lock object used only by INSTANCE to guard creating the shared object.
        /// </summary>
        private static readonly object _LockObject = new object();

        /// <summary>
        /// Private copy made by Socket_Connect, and null until then. The volume, notification and
        /// key values used for sending and parsing are read from here.
        /// </summary>
        private ConnectionModel _ConnectionObj;
        /// <summary>
        /// The same defaults that Socket_Connect restores on every connect.
        /// </summary>
        private double _dVolumeMinValue = -25;
        private double _dVolumeMaxValue = 25;
        private string _spearkerGroupName = string.Empty;
        private string _microGroupName = string.Empty;
        /// <summary>
        /// Guards _enAppState for the AppState property and SetAppState.
        /// </summary>
        readonly object _enAppStateLocker = new object();
        private EAppDialerState _enAppState;

        /// <summary>
        /// Guards _enCustomUserUIaction for the CustomUserUIaction property.
        /// </summary>
        readonly object _enCustomUserUIactionLocker = new object();
        private ECustomUserUIactions _enCustomUserUIaction;

        private bool _bUpdateConnectionIndicator = false;

        /// <summary>
        /// Holds at most one line, because AddNewLine clears the list before adding. The parser,
        /// DialingTimeOutTelco and the call forwarding getters read index 0 directly.
        /// </summary>
        private List<LineModel> _lstLines = new List<LineModel>();

        private int iOffHookLinePartyId = -1;

        /// <summary>
        /// Shared logger. Every catch block in this class logs there and continues, or returns a
        /// failure value.
        /// </summary>
        private Logger _logger = Logger.Log;
        private Queue<string> _CommandsQueue = new Queue<string>(); //очередь для хранения пришедших в разных фрагментах команд
        /// <summary>
        /// Port names from the last successful GetAvailiableSerialPorts call.
        /// GetSerialPortIndexByName searches only this list, so it returns -1 until that call has
        /// run.
        /// </summary>
        private List<string> _lstSerialPorts = new List<string>();

        #endregion

        #region Communication Protocol changes

        /// <summary>
        /// Created with the object so the constructor can subscribe to its events. Sends and
        /// connects go through it only when the connection method is VoIP.
        /// </summary>
        private LorneDexTelnetSocketModel _Socket = new LorneDexTelnetSocketModel();

        // SerialPort class implementation for Telvevan -- #Serial Port Message Response
        private SerialPortManager _SerialPort;

        #endregion

        #region public methods
        /// <summary>
        /// Wires the transport events once, so both transports feed the same queue and parser for
        /// the whole life of the object.
        /// </summary>
        public BoxManager()
        {
      
            // Received data goes to Socket_BinarySocketMessageReceived, send errors go to
            // Socket_ErrorSendingPacket, and online changes go to Socket_OnlineChanged.
            _Socket.BinarySocketMessageReceived += Socket_BinarySocketMessageReceived;
            _Socket.ErrorSendingPacket += Socket_ErrorSendingPacket;
            _Socket.OnlineChanged += Socket_OnlineChanged;

            try
            { // Can't guarantee the serial port is able to be initialized, so will catch error and log as well.
                // If this throws, _SerialPort stays null. The VoIP branch of Socket_Connect checks
                // for null, while serial calls elsewhere throw and their catch blocks log the
                // exception.
                _SerialPort = new SerialPortManager();
                _SerialPort.NewSerialDataRecieved += Serial_PortMessageRecieved;
            }
            catch (Exception e)
            {
                // The constructor still completes, so the TCP path stays usable without a serial
                // port.
                _logger.LogIt(ELogLevels.Error, e.ToString());
            }
            _logger.LogIt(ELogLevels.Info, "LorneDex Socket event handlers initialized.");
        }

        /// <summary>
        /// iLineId and iLinePartyId are 0-based list indexes, and ids out of range change nothing.
        /// Setting NO_ACTIVE_CALL also clears the party's number, sets its digit to -1 and its
        /// duration to 0, which lets GetFreePartyLineNumber offer that party again.
        /// </summary>
        public bool SetLinePartyState(int iLineId, int iLinePartyId, ELinePartyState enState)
        {
            if (_lstLines != null && _lstLines.Count > iLineId)
            {
                if (_lstLines[iLineId].LstLineParties != null && _lstLines[iLineId].LstLineParties.Count > iLinePartyId)
                {
                    if (enState == ELinePartyState.NO_ACTIVE_CALL)
                    {
                        _lstLines[iLineId].LstLineParties[iLinePartyId].CallParty = string.Empty;
                        _lstLines[iLineId].LstLineParties[iLinePartyId].Digit = -1;
                        _lstLines[iLineId].LstLineParties[iLinePartyId].LinePartyActiveDuration = 0;
                    }
                    _lstLines[iLineId].LstLineParties[iLinePartyId].LinePartyState = enState;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns -1 both for ids out of range and for a party cleared by SetLinePartyState, so -1
        /// alone does not tell these cases apart.
        /// </summary>
        public long GetLinePartyDigit(int iLineId, int iLinePartyId)
        {
            if (_lstLines != null && _lstLines.Count > iLineId)
            {
                if (_lstLines[iLineId].LstLineParties != null && _lstLines[iLineId].LstLineParties.Count > iLinePartyId)
                {
                    return _lstLines[iLineId].LstLineParties[iLinePartyId].Digit;
                }
            }
            return -1;
        }

        /// <summary>
        /// Reads the party's LinePartyStatePreviouse. Ids out of range give eUnknown.
        /// </summary>
        public ELinePartyState GetLinePartyPreviouseState(int iLineId, int iLinePartyId)
        {
            if (_lstLines != null && _lstLines.Count > iLineId)
            {
                if (_lstLines[iLineId].LstLineParties != null && _lstLines[iLineId].LstLineParties.Count > iLinePartyId)
                {
                    return _lstLines[iLineId].LstLineParties[iLinePartyId].LinePartyStatePreviouse;
                }
            }
            return ELinePartyState.eUnknown;
        }

        /// <summary>
        /// Replaces any existing lines with one new line, so its ID is always 1. For example,
        /// iLinePartiesCount 3 gives one line with three parties, and 0 gives a line with no
        /// parties. Returns false only when the list is null.
        /// </summary>
        public bool AddNewLine(int iLinePartiesCount)
        {
            if (_lstLines != null)
            {
                _lstLines.Clear();
                LineModel newLine =
                    new LineModel()
                    {
                        ID = _lstLines.Count + 1
                    };
                for (int i = 0; i < iLinePartiesCount; i++)
                {
                    newLine.AddNewLineParty();
                }
                _lstLines.Add(newLine);
                return true;
            }
            return false;
        }

        /// <summary>
        /// -1 means the list is null, which is not the same as 0 lines before AddNewLine has run.
        /// </summary>
        public int GetLinesCount()
        {
            if (_lstLines != null)
            {
                return _lstLines.Count;
            }
            return -1;
        }

        /// <summary>
        /// Takes a 0-based index, unlike the 1-based ids of the call forwarding getters below.
        /// </summary>
        public int GetLinesPartiesCount(int iLineId)
        {
            if (_lstLines != null && _lstLines.Count > iLineId)
            {
                return _lstLines[iLineId].LstLineParties.Count;
            }
            return -1;
        }

        public int GetFreePartyLineNumber()
        {
            int iPartyLineNumber = -1;
            if (_lstLines != null && _lstLines.Count > 0)
            {
                iPartyLineNumber = 1;
                bool bFreePartyLineNumberExist = false;
                foreach (LinePartyModel item in _lstLines[0].LstLineParties)
                {
                    if (item.LinePartyState == ELinePartyState.NO_ACTIVE_CALL)
                    {
                        bFreePartyLineNumberExist = true;
                        break;
                    }
                    iPartyLineNumber++;
                }
                if (!bFreePartyLineNumberExist)
                {
                    iPartyLineNumber = -1;
                }
            }
            return iPartyLineNumber;
        }

        /// <summary>
        /// Copies only the mute, volume query and volume command texts into the stored settings,
        /// leaving address, method, labels and phone type as Socket_Connect set them. Before
        /// Socket_Connect has run it does nothing.
        /// </summary>
        public void UpdateConnectionParameters(ConnectionModel item)
        {
            try
            {
                if (_ConnectionObj != null)
                {
                    _ConnectionObj.MuteActiveNotification = item.MuteActiveNotification;
                    _ConnectionObj.MuteInActiveNotification = item.MuteInActiveNotification;
                    _ConnectionObj.VolumeSliderQueryCurrent = item.VolumeSliderQueryCurrent;
                    _ConnectionObj.VolumeSliderQueryMin = item.VolumeSliderQueryMin;
                    _ConnectionObj.VolumeSliderQueryMax = item.VolumeSliderQueryMax;
                    // Both lists use index 0 for volume down and index 1 for volume up, the order
                    // Socket_Connect builds. An item with fewer than two commands throws here, and
                    // the catch below logs it.
                    if (_ConnectionObj.LstVolumeControlCommands.Count > 1)
                    {
                        _ConnectionObj.LstVolumeControlCommands[0].VolumeCommandPress = item.LstVolumeControlCommands[0].VolumeCommandPress;
                        _ConnectionObj.LstVolumeControlCommands[0].VolumeCommandRelease = item.LstVolumeControlCommands[0].VolumeCommandRelease;
                        _ConnectionObj.LstVolumeControlCommands[0].VolumeSliderChangedNotification = item.LstVolumeControlCommands[0].VolumeSliderChangedNotification;
                        _ConnectionObj.LstVolumeControlCommands[1].VolumeCommandPress = item.LstVolumeControlCommands[1].VolumeCommandPress;
                        _ConnectionObj.LstVolumeControlCommands[1].VolumeCommandRelease = item.LstVolumeControlCommands[1].VolumeCommandRelease;
                        _ConnectionObj.LstVolumeControlCommands[1].VolumeSliderChangedNotification = item.LstVolumeControlCommands[1].VolumeSliderChangedNotification;
                    }
                }
            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, exp.ToString());
            }
        }

        public bool Socket_Connect(ConnectionModel item)
        {
            try
            {
                this._ConnectionObj = new ConnectionModel();

                this._ConnectionObj.Id = item.Id;
                this._ConnectionObj.ConnectionMethod = item.ConnectionMethod;
                this._ConnectionObj.ConnectionName = item.ConnectionName;
                this._ConnectionObj.ConnectionIP = item.ConnectionIP;
                this._ConnectionObj.ConnectionPort = item.ConnectionPort;
                this._ConnectionObj.Telco_VoIP_EPN_Label = item.Telco_VoIP_EPN_Label;
                this._ConnectionObj.MuteActiveNotification = item.MuteActiveNotification;
                this._ConnectionObj.MuteInActiveNotification = item.MuteInActiveNotification;
                this._ConnectionObj.IsEPN = item.IsEPN;
                this._ConnectionObj.Telco_VoIP_Label = item.Telco_VoIP_Label;
                this._ConnectionObj.VolumeSliderQueryCurrent = item.VolumeSliderQueryCurrent;
                this._ConnectionObj.VolumeSliderQueryMin = item.VolumeSliderQueryMin;
                this._ConnectionObj.VolumeSliderQueryMax = item.VolumeSliderQueryMax;

                // The volume range is reset on every connect; MIN and MAX replies from the box
                // narrow or widen it afterwards.
                this._dVolumeMinValue = -25;
                this._dVolumeMaxValue = 25;
                // The commands are rebuilt with fixed types: index 0 becomes Down and index 1
                // becomes Up, whatever CmdType item carried. UpdateConnectionParameters and the
                // slider check in the parser rely on this order.
                if (item.LstVolumeControlCommands.Count > 1)
                {
                    VolumeControlCommand commandVolDown = new VolumeControlCommand()
                    {
                        CmdType = EVolumeCommandType.Down,
                        VolumeCommandPress = item.LstVolumeControlCommands[0].VolumeCommandPress,
                        VolumeCommandRelease = item.LstVolumeControlCommands[0].VolumeCommandRelease,
                        VolumeSliderChangedNotification = item.LstVolumeControlCommands[0].VolumeSliderChangedNotification
                    };
                    VolumeControlCommand commandVolUp = new VolumeControlCommand()
                    {
                        CmdType = EVolumeCommandType.Up,
                        VolumeCommandPress = item.LstVolumeControlCommands[1].VolumeCommandPress,
                        VolumeCommandRelease = item.LstVolumeControlCommands[1].VolumeCommandRelease,
                        VolumeSliderChangedNotification = item.LstVolumeControlCommands[1].VolumeSliderChangedNotification
                    };
                    List<VolumeControlCommand> lstvolumeControlCommands = new List<VolumeControlCommand>();
                    lstvolumeControlCommands.Add(commandVolDown);
                    lstvolumeControlCommands.Add(commandVolUp);

                    this._ConnectionObj.LstVolumeControlCommands = lstvolumeControlCommands;
                }

                // PhoneType decides which placeholder Socket_SendMessage replaces, which key
                // GetConnectionKey builds with EPN on, and which parser handles state replies.
                this._ConnectionObj.PhoneType = item.PhoneType;

                if (item.ConnectionMethod == EDialerConnectionMethod.VoIP)

                {
                    //Check to see if the IP is a valid IP Address or the Name and Password contain valid entries

                    if (item.ConnectionIP == "0.0.0.0")
                        return true;

                    if (item.ConnectionIP == string.Empty || item.DeviceUserName == string.Empty || item.DevicePassword == string.Empty)
                    {
                        _logger.LogIt(ELogLevels.Error, "Cannot connect. Connection credentials are invalid.");
                        return false;
                    }

                    // Added to ensure that when user changes connection methods/serial settings, the *old* Serial Port (if active) is stopped prior to attempting to re-establish a TCP Connection.
                    // Otherwise, the TCP connection will be blocked until serial port is closed
                    if (_SerialPort != null)
                    {
                        try
                        {
                            _SerialPort.StopListening();
                        }
                        catch (Exception e)
                        {
                            _logger.LogIt(ELogLevels.Error, "Cannot stop listening on Serial Port before connecting by using Ethernet");
                        }
                    }


                    // The socket gets the stored copy. User name and password come straight from
                    // item and are not kept in _ConnectionObj.
                    _Socket.ConnectionInfo = this._ConnectionObj;
                    _Socket.IP_Address = item.ConnectionIP;
                    _Socket.Port = item.ConnectionPort;
                    _Socket.User = item.DeviceUserName;
                    _Socket.Password = item.DevicePassword;
                    // Unless Connect throws, the method returns true here; the online state
                    // reaches subscribers through Socket_OnlineChanged.
                    _Socket.Connect();
                }
                else
                {
                    // Close TCP Connection if attempting to connect with Serial Port. Otherwise user can only change methods when App is closed and re-opened.
                    if (_Socket.Connected == true)
                        _Socket.Disconnect(this, false);

                    // For the serial method, ConnectionIP carries the COM port name instead of an
                    // address.
                    _logger.LogIt(ELogLevels.Info, "Connecting to COM port: " + item.ConnectionIP);
                    _SerialPort.CurrentSerialSettings.PortName = item.ConnectionIP;
                    _SerialPort.StartListening();
                    // Online true is raised right after StartListening, without any reply from the
                    // box. The constructor wires no online event for the serial port.
                    BoxEventArgs e = new BoxEventArgs();
                    e.Online = true;
                    OnlineStateChanged(e);
                }

            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, exp.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disconnects the socket and then disposes the serial port; item is not read. The first
        /// exception skips the remaining step and gives false.
        /// </summary>
        public bool Socket_Disconnect(ConnectionModel item)
        {
            try
            {
                _Socket.Disconnect(this, true);
                _SerialPort.Dispose();// Close and unsubscribe from serial port
            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, exp.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces the line key in the command, picks the transport from the stored connection
        /// method and writes one line. Returns true only when a transport took the message. Returns
        /// false with no stored settings, a disconnected socket, a failed send or any exception.
        /// </summary>
        public bool Socket_SendMessage(string sMsg, bool bCheckKey = true)
        {
            try
            {
                string sMessageTemplate;

                if (_ConnectionObj != null)
                {
                    // Commands arrive with the placeholder key "EP UA 1 " or "EP TELCO_RX 1 ", and
                    // the one matching the phone type is replaced with GetConnectionKey's result.
                    // For example, with EPN on, a VoIP dialer and label 2, "EP UA 1 <cmd>" becomes
                    // "EP UA 2 <cmd>". Without EPN and with label X, it becomes "EP X <cmd>".
                    // Passing bCheckKey false sends the text unchanged.
                    if (bCheckKey)
                    {
                        string sConnectionKey = GetConnectionKey();
                        if (!string.IsNullOrEmpty(sConnectionKey))
                        {
                            if (_ConnectionObj.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER)
                            { sMsg = sMsg.Replace("EP UA 1 ", sConnectionKey); }
                            else
                            { sMsg = sMsg.Replace("EP TELCO_RX 1 ", sConnectionKey); }
                        }
                    }
                    if (_ConnectionObj.ConnectionMethod == EDialerConnectionMethod.VoIP)
                    {
                        if (_Socket.Connected == true)
                        {
                            // Encoded as ASCII with the platform newline appended, so any
                            // non-ASCII character goes out as '?'.
                            if (!_Socket.SendMessage(Encoding.ASCII.GetBytes(sMsg + Environment.NewLine)))
                            {
                                _logger.LogIt(ELogLevels.Error, $"Could not send message: {sMsg}");
                                return false;
                            }
                            _logger.LogIt(ELogLevels.Info, "MESSAGE SENT: " + sMsg);
                            return true;
                        }
                        else
                        {
                            // Falls through to the final return false.
                            _logger.LogIt(ELogLevels.Warning, "Socket is not connected. Could not send message: " + sMsg);
                        }
                    }
                    else
                    {
                        // The serial path logs the message as sent and returns true unless
                        // SendMessage throws; it has no result to check.
                        _SerialPort.SendMessage(sMsg);
                        _logger.LogIt(ELogLevels.Info, "MESSAGE SENT (RS-232): " + sMsg);
                        return true;
                    }
                }
                else
                {
                    _logger.LogIt(ELogLevels.Error, "Connection object is empty. Failed to send data");
                }
            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, exp.ToString());
                return false;
            }
            return false;
        }

        /// <summary>
        /// The out list is empty on failure, and the cache then keeps its previous content. On
        /// success the same names are also cached in _lstSerialPorts.
        /// </summary>
        public void GetAvailiableSerialPorts(out List<string> lstSerialPorts)
        {
            lstSerialPorts = new List<string>();
            try
            {
                string[] aarstSerialPorts = _SerialPort.CurrentSerialSettings.PortNameCollection;
                lstSerialPorts = aarstSerialPorts.ToList();
                _lstSerialPorts = aarstSerialPorts.ToList();
            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, exp.ToString());
            }
        }

        /// <summary>
        /// Case-insensitive search in the cached list, returning the 0-based position or -1. For
        /// example, with the cache [COM1, COM3], "com3" gives 1.
        /// </summary>
        public int GetSerialPortIndexByName(string sSerialName)
        {
            int iIndex = -1;

            try
            {
                int iIndexIterator = 0;
                foreach (string item in _lstSerialPorts)
                {
                    if (string.Compare(sSerialName, item, true) == 0)
                    {
                        iIndex = iIndexIterator;
                        break;
                    }
                    iIndexIterator++;
                }
                return iIndex;
            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, exp.ToString());
                return -1;
            }
        }

        /// <summary>
        /// Marks party 0 of line 0 as OFFERED and sets the state to Dialing. The field is
        /// written directly without taking the lock. It throws into the catch if no line exists.
        /// </summary>
        public void DialingTimeOutTelco(string sCallParty)
        {
            try
            {
                BoxEventArgs e = new BoxEventArgs();
                this._lstLines[0].LstLineParties[0].LinePartyState = ELinePartyState.OutboundCallPlaceQueued;
                this._lstLines[0].LstLineParties[0].CallParty = sCallParty;
                _enAppState = EAppDialerState.Dialing;
                e.LineInfo = this._lstLines[0];
                // The event carries the state read back through the locked getter right after the
                // direct write.
                e.AppState = AppState;
                OnAppStateChanged(e);
            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, exp.ToString());
            }
        }



        #region CORE PromptMessageRecieved
        // Made public so it can be accessed from the emulator. Original private in concept.
        public void AnalyzeTelvevanBoxMessage(string sMsg)
        {
            try
            {
                // Handles each reply of a prompt-terminated batch in order. Special notifications
                // are raised per reply as they match, while MessageReceivedEvent is raised at most
                // once, at the end, if any state reply was parsed.
                BoxEventArgs argToRaiseEvent = new BoxEventArgs();
                argToRaiseEvent.Message = sMsg;

                // iLinePartyId only receives ParseBoxMessage's out value. bNewEvent decides
                // whether the final event is raised.
                int iLinePartyId = -1;
                bool bNewEvent = false;
                bool bConnectionIndicatorChanged = false;
                
                // In register Or Unregister mode can occur to receive more then one message so split received answer to single commands
                string[] messages = System.Text.RegularExpressions.Regex.Split(sMsg, "=>|(?<![A-Za-z])E=>"); // "E=>" ends a message only where no letter of the reply precedes it

				_lstLines[0].CallForwardingNotification = false;
                _lstLines[0].CallForwardingErrorMsg = "";
                foreach (string message in messages)
                {
                    // Pieces that are empty or contain only spaces, such as the one after the last
                    // "=>", are skipped.
                    if (string.IsNullOrWhiteSpace(message?.Trim(' ')))
                        continue;
                    _logger.LogIt(ELogLevels.Info, "Receive message: " + message);
                    // The special checks run only once Socket_Connect has stored settings. Each
                    // match raises its event and moves to the next reply, so such a reply never
                    // reaches the state parsing below.
                    if (_ConnectionObj != null)
                    {
                        BoxSpecialNotificationsEventArgs argBoxSpecialNotifications = new BoxSpecialNotificationsEventArgs();
                        // Trimmed of spaces only; the special checks compare or search this form,
                        // while the state parsing below trims the raw reply again.
                        string sMessage = message.Trim(' ');
                        //Mute notifications
                        if (string.Compare(_ConnectionObj.MuteActiveNotification, sMessage, true) == 0 || string.Compare("EP " + MicroGroupName + " LEVEL MUTE 1", sMessage, true) == 0)
                        {
                            // Either the configured text or the fixed "EP <MicroGroupName> LEVEL
                            // MUTE 1" form matches; both are compared with the whole reply,
                            // ignoring case.
                            argBoxSpecialNotifications.BoxSpecialNotifications = EBoxSpecialNotifications.MicMuted;
                            argBoxSpecialNotifications.Message = sMessage;
                            OnSpecialNotificationReceived(argBoxSpecialNotifications);
                            continue; // go next message
                        }
                        if (string.Compare(_ConnectionObj.MuteInActiveNotification, sMessage, true) == 0 || string.Compare("EP " + MicroGroupName + " LEVEL MUTE 0", sMessage, true) == 0)
                        {
                            // The same rule for the unmuted state, using LEVEL MUTE 0.
                            argBoxSpecialNotifications.BoxSpecialNotifications = EBoxSpecialNotifications.MicActive;
                            argBoxSpecialNotifications.Message = sMessage;
                            OnSpecialNotificationReceived(argBoxSpecialNotifications);
                            continue; // go next message
                        }
                        //Do not disturb notifications
                        string sKeyDND = CmdProvider.GetKeyDNDCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER).Replace("EP UA 1 ", GetConnectionKey());
                        // The DND key uses the VoIP form of the command with this connection's key
                        // in place of "EP UA 1 ", whatever the phone type. The reply must equal
                        // that key plus " 0", " 1" or " 2", ignoring case, giving DNDNotSet,
                        // DNDMute or DNDReject.
                        if (string.Compare(sKeyDND + " 0", sMessage, true) == 0)
                        {
                            argBoxSpecialNotifications.BoxSpecialNotifications = EBoxSpecialNotifications.DNDNotSet;
                            OnSpecialNotificationReceived(argBoxSpecialNotifications);
                            continue; // go next message
                        }
                        if (string.Compare(sKeyDND + " 1", sMessage, true) == 0)
                        {
                            argBoxSpecialNotifications.BoxSpecialNotifications = EBoxSpecialNotifications.DNDMute;
                            OnSpecialNotificationReceived(argBoxSpecialNotifications);
                            continue; // go next message
                        }
                        if (string.Compare(sKeyDND + " 2", sMessage, true) == 0)
                        {
                            argBoxSpecialNotifications.BoxSpecialNotifications = EBoxSpecialNotifications.DNDReject;
                            OnSpecialNotificationReceived(argBoxSpecialNotifications);
                            continue; // go next message
                        }

                        //Query Volume notification part 1 (81.0.1 matrix default)
                        if (String.IsNullOrEmpty(_ConnectionObj.VolumeSliderQueryMin) == false)
                        {
                            // Contains is case-sensitive, so only replies holding the uppercase
                            // form of the configured query match. The value is the last
                            // space-separated word. A reply with one word, or with a last word
                            // that is not a number, is dropped without an event and without
                            // reaching later checks.
                            if (sMessage.Contains(_ConnectionObj.VolumeSliderQueryMin.ToUpper())) //#QueryVolume #MIN #<>
                            {
                                string[] sArgs = sMessage.Split(' ');
                                if (sArgs.Count() <= 1)
                                    continue;
                                double volumeValue;
                                if (double.TryParse(sArgs.Last(), out volumeValue) == false)
                                    continue;
                                // For example, a reply ending in " -30" sets the minimum to -30.
                                // TryParse uses the current culture.
                                _dVolumeMinValue = volumeValue;
                                _logger.LogIt(ELogLevels.Info, $"Volume MIN value parsed: {_dVolumeMinValue}");
                                continue; // go next message
                            }
                        }
                        //Query Volume notofication part 2 (81.0.1 matrix default)
                        if (String.IsNullOrEmpty(_ConnectionObj.VolumeSliderQueryMax) == false)
                        {
                            // Same handling as the minimum query, applied to the maximum.
                            if (sMessage.Contains(_ConnectionObj.VolumeSliderQueryMax.ToUpper())) //#QueryVolume #MAX #<>
                            {
                                string[] sArgs = sMessage.Split(' ');
                                if (sArgs.Count() <= 1)
                                    continue;
                                double volumeValue;
                                if (double.TryParse(sArgs.Last(), out volumeValue) == false)
                                    continue;
                                _dVolumeMaxValue = volumeValue;
                                _logger.LogIt(ELogLevels.Info, $"Volume MAX value parsed: {_dVolumeMaxValue}");
                                continue; // go next message
                            }
                        }

                        // Split once here for the MAX_GAIN and MIN_GAIN checks, which read the
                        // last word.
                        string[] args = sMessage.Split(' ');
                        //Query Volume notification MAX_GAIN
                        if (sMessage.Contains("LEVEL MAX_GAIN")) //#QueryVolume #MAX_GAIN #<>
                        {
                            // For example, "... LEVEL MAX_GAIN 12" sets the maximum to 12. A last
                            // word that is not a number drops the reply.
                            double volumeValue;
                            if (double.TryParse(args.Last(), out volumeValue) == false)
                                continue;
                            _dVolumeMaxValue = volumeValue;
                            _logger.LogIt(ELogLevels.Info, $"Volume MAX value parsed: {_dVolumeMaxValue}");
                            continue; // go next message
                        }
                        //Query Volume notification MIN_GAIN
                        if (sMessage.Contains("LEVEL MIN_GAIN")) //#QueryVolume #MIN_GAIN #<>
                        {
                            // The same rule as MAX_GAIN, applied to the minimum.
                            double volumeValue;
                            if (double.TryParse(args.Last(), out volumeValue) == false)
                                continue;
                            _dVolumeMinValue = volumeValue;
                            _logger.LogIt(ELogLevels.Info, $"Volume Min value parsed: {_dVolumeMinValue}");
                            continue; // go next message
                        }



                        // Speaker replies are recognised only once a speaker group name has been
                        // set.
                        if (SpeakerGroupName != string.Empty)
                        {
                            //We must detect the local  ramp before detect the gain in order to awoid to take the EP ddled 0 and conferr the volume Value changed
                            if (sMessage.Contains("RAMP " + SpeakerGroupName))
                            {
                                // Unlike the gain branch below, the ramp reply is forwarded as
                                // received.
                                argBoxSpecialNotifications.BoxSpecialNotifications = EBoxSpecialNotifications.VolumeSliderChanged;
                                argBoxSpecialNotifications.Message = sMessage;
                                OnSpecialNotificationReceived(argBoxSpecialNotifications);
                                continue; // go next message
                            }
                            if (sMessage.Contains("EP " + SpeakerGroupName))
                            {
                                string sGainValue = sMessage.Replace("EP " + SpeakerGroupName + " LEVEL GAIN ", "");
                                try
                                {
                                    string[] aarValue1 = sGainValue.Split(' ');
                                    if (aarValue1.Length != 0)
                                    {
                                        double dVal = Convert.ToDouble(aarValue1[0]);
                                        // Puts the value into a fixed five-word text so it is the
                                        // fourth word, the same layout the other gain branches
                                        // build. For example, -12.5 gives "PART1 PART2 PART3 -12.5
                                        // PART5", formatted in the current culture.
                                        string szMessage = "PART1 PART2 PART3 " + dVal.ToString() + " PART5";

                                        argBoxSpecialNotifications.BoxSpecialNotifications = EBoxSpecialNotifications.VolumeSliderChanged;
                                        argBoxSpecialNotifications.Message = szMessage;
                                        OnSpecialNotificationReceived(argBoxSpecialNotifications);

                                        continue; // go next message
                                    }
                                }
                                catch (Exception exp)
                                {
                                    _logger.LogIt(ELogLevels.Error, "Receive the Query Volume Command but we cannot parse value: " + sGainValue);
                                    _logger.LogIt(ELogLevels.Error, exp.ToString());
                                }
                            }
                        }//In order to be able to go forwards with the volume up or down control Message Instancition;
                        // Only the volume-down notification text at index 0 is used to recognise
                        // slider replies, and its text before the first '*' is the prefix. For
                        // example, "EP X LEVEL GAIN *" gives the prefix "EP X LEVEL GAIN ", and
                        // the reply "EP X LEVEL GAIN -6 DB" then yields -6.
                        if (_ConnectionObj.LstVolumeControlCommands.Count > 1)
                        {
                            if (!string.IsNullOrEmpty(_ConnectionObj.LstVolumeControlCommands[0].VolumeSliderChangedNotification))
                            {
                                int iParameterIndex = _ConnectionObj.LstVolumeControlCommands[0].VolumeSliderChangedNotification.IndexOf('*');
                                // A '*' at position 0, or no '*' at all, turns off both this check
                                // and the Telco ramp check below.
                                if (iParameterIndex > 0)
                                {
                                    if (sMessage.Contains(_ConnectionObj.LstVolumeControlCommands[0].VolumeSliderChangedNotification.Substring(0, iParameterIndex)))
                                    {
                                        string sGainValue = sMessage.Replace(_ConnectionObj.LstVolumeControlCommands[0].VolumeSliderChangedNotification.Substring(0, iParameterIndex), "").Trim();
                                        try
                                        {
                                            string[] aarValue1 = sGainValue.Split(' ');
                                            if (aarValue1.Length != 0)
                                            {
                                                double dVal = Convert.ToDouble(aarValue1[0]);
                                                string szMessage = "PART1 PART2 PART3 " + dVal.ToString() + " PART5";

                                                argBoxSpecialNotifications.BoxSpecialNotifications = EBoxSpecialNotifications.VolumeSliderChanged;
                                                argBoxSpecialNotifications.Message = szMessage;
                                                OnSpecialNotificationReceived(argBoxSpecialNotifications);
                                                continue; // go next message
                                            }
                                        }
                                        catch (Exception exp)
                                        {
                                            _logger.LogIt(ELogLevels.Error, "Receive the Query Volume Command but we cannot parse value: " + sGainValue);
                                            _logger.LogIt(ELogLevels.Error, exp.ToString());
                                        }
                                    }
                                    //Telco case 
                                    //We must detect first if the ramp  correspond to our output before detect the gain
                                    if (sMessage.Contains("RAMP OUTPUT " + (_ConnectionObj.IsEPN ? _ConnectionObj.Telco_VoIP_EPN_Label : _ConnectionObj.Telco_VoIP_Label)))
                                    {
                                        // The output label is Telco_VoIP_EPN_Label when EPN is on
                                        // and Telco_VoIP_Label otherwise. A matching ramp reply is
                                        // forwarded unchanged.
                                        argBoxSpecialNotifications.BoxSpecialNotifications = EBoxSpecialNotifications.VolumeSliderChanged;
                                        argBoxSpecialNotifications.Message = sMessage;
                                        OnSpecialNotificationReceived(argBoxSpecialNotifications);
                                        continue; // go next message
                                    }
                                }
                            }

                        }
                        //Query Volume notification part 3 (81.0.1 matrix default)
                        if (!string.IsNullOrEmpty(_ConnectionObj.VolumeSliderQueryCurrent))//#QueryVolume #<> #<>
                        {
                            // IndexOf returning 0 means the reply starts with the configured
                            // current-volume query, using a culture-sensitive comparison. The
                            // rest, trimmed, gives the value in its first word.
                            if (sMessage.IndexOf(_ConnectionObj.VolumeSliderQueryCurrent) == 0)
                            {
                                // Replace removes every occurrence of the query text, not only the
                                // leading one.
                                string sGainValue = sMessage.Replace(_ConnectionObj.VolumeSliderQueryCurrent, "").Trim();
                                try
                                {
                                    string[] aarValue1 = sGainValue.Split(' ');
                                    if (aarValue1.Length != 0)
                                    {
                                        double dVal = Convert.ToDouble(aarValue1[0]);
                                        string szMessage = "PART1 PART2 PART3 " + dVal.ToString() + " PART5";

                                        argBoxSpecialNotifications.BoxSpecialNotifications = EBoxSpecialNotifications.VolumeSliderChanged;
                                        argBoxSpecialNotifications.Message = szMessage;
                                        OnSpecialNotificationReceived(argBoxSpecialNotifications);
                                        continue; // go next message
                                    }
                                }
                                catch (Exception exp)
                                {
                                    _logger.LogIt(ELogLevels.Error, "Receive the Query Volume Command but we cannot parse value: " + sGainValue);
                                    _logger.LogIt(ELogLevels.Error, exp.ToString());
                                }
                            }
                        }

                    }


                    // Reached for every reply that no special check took, and for all replies when
                    // no settings are stored. The words are read as "EP <type> <id> ...".
                    string[] aarValues = message.Trim(' ').Split(' ');
                    if (aarValues.Count() >= 2)
                    {
                        string sConnectionId = GetConnectionKey();
                        if (!string.IsNullOrEmpty(sConnectionId))
                        {
                            // Rebuilds the reply's key in the same form GetConnectionKey returns
                            // and skips replies with another key. For example, with EPN on and
                            // label 2, "EP UA 2 ..." gives "EP UA 2 " and is kept, while "EP UA 3
                            // ..." is skipped. Without EPN the key is the first two words, such as
                            // "EP X ".
                            StringBuilder sbConnectionId = new StringBuilder();
                            sbConnectionId.Append(aarValues[0]); //EP
                            sbConnectionId.Append(" ");
                            sbConnectionId.Append(aarValues[1]); //TELCO_RX or UA
                            if (_ConnectionObj != null)
                                if (_ConnectionObj.IsEPN)
                                {
                                    sbConnectionId.Append(" ");
                                    sbConnectionId.Append(aarValues[2]); //EPN
                                }
                            sbConnectionId.Append(" ");

                            if (string.Compare(sConnectionId, sbConnectionId.ToString(), true) != 0)
                                continue;
                        }
                        else
                        {
                            // An empty key, as when no settings are stored, keeps only replies
                            // whose third word is "1".
                            if (string.Compare(aarValues[2], "1", true) != 0)
                                continue;
                        }

                        //если сообщение от пульта
                        if (string.Compare(aarValues[1], "UA", true) == 0 || (!_ConnectionObj.IsEPN && string.Compare(aarValues[1], _ConnectionObj.Telco_VoIP_Label, true) ==0 )) //_CHECK RECEIVED EMULATED */UA*1 _STATE MESSAGES
                        {
                            //парсим его и изменяем объекты 
                            if (_ConnectionObj.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER && CmdProvider.ParseBoxMessage(message.Trim(' '), _lstLines, _ConnectionObj, out iLinePartyId, out bConnectionIndicatorChanged)) //#CORE #ParseMessage
                            {
                                // Reached when ParseBoxMessage, which runs only for VoIP dialer
                                // connections, accepted a UA reply or, without EPN, a reply on the
                                // plain label. It has updated _lstLines in place.
                                bNewEvent = true;
                                if (bConnectionIndicatorChanged)
                                {
                                    _bUpdateConnectionIndicator = true;
                                }
                                if (_lstLines[0].IsLineIdleState()) //#DEF #1Line CUT
                                {
                                    _enAppState = EAppDialerState.Idle;
                                }
                                else
                                {
                                    // The out argument is the field behind OffHookLinePartyId, so
                                    // every non-idle state reply refreshes it.
                                    if (_lstLines[0].IsLineOffHookState(out iOffHookLinePartyId))
                                    {
                                        if (_enCustomUserUIaction != ECustomUserUIactions.CallForwarding)
                                        {
                                            _enAppState = EAppDialerState.Dialing;
                                        }
                                        else
                                        {
                                            _enAppState = EAppDialerState.MODAL_CALL_FORWARDING;//Off-Hook received after I have announced that I am attempting call forwarding..
                                        }
                                    }
                                    if (_lstLines[0].IsLineInActiveState())
                                    {
                                        if (_enCustomUserUIaction == ECustomUserUIactions.CallForwarding || _enCustomUserUIaction == ECustomUserUIactions.DND)
                                        {
                                            _enAppState = EAppDialerState.MODAL_CALL_FORWARDING_DND;
                                        }
                                        else if (_enAppState == EAppDialerState.Dialing)
                                        {
                                            // This local hides the field, so the second off-hook
                                            // check leaves OffHookLinePartyId as the earlier check
                                            // set it.
                                            int iOffHookLinePartyId = 0;
                                            if (!_lstLines[0].IsLineOffHookState(out iOffHookLinePartyId))
                                            {
                                                _enAppState = EAppDialerState.MODAL_CALL_FORWARDING_DND;
                                            }
                                        }
                                    }
                                }
                                // Logged for each parsed reply, so a batch can log several
                                // decisions while only the state after the last one reaches
                                // subscribers.
                                _logger.LogIt(ELogLevels.Info, "Decided state: " + EnumDescription.GetDescription(_enAppState));
                            }
                        }
						//если сообщение от телефона (TELCO)
						if (string.Compare(aarValues[1], "TELCO_RX", true) == 0 || (!_ConnectionObj.IsEPN && string.Compare(aarValues[1], _ConnectionObj.Telco_VoIP_Label, true) == 0) ) //_CHECK RECEIVED EMULATED */TELCO_RX*1 _STATE MESSAGES
                        {
                            // Only Telco phone types parse here, and without EPN a reply on the
                            // plain label can satisfy both this and the UA condition.
                            // ParseBoxMessageTelco updates _lstLines in place.
                            if (_ConnectionObj.PhoneType == EDialerPhoneType.Telco && CmdProvider.ParseBoxMessageTelco(message.Trim(' '), _lstLines, _ConnectionObj)) //#CORE #ParseMessage
                            {
                                bNewEvent = true;
                                //это мы определяем какой  TELCO  после Dial, мы получаем сообщение о статусе линии
                                //и на основе данных ответа о состоянии линии определяем состояние логики программы
                                if (_lstLines[0].IsLineIdleState()) //#DEF #1Party CUT
                                {
                                    _enAppState = EAppDialerState.Idle;
                                }
                                else if (_lstLines[0].IsLineInActiveState())
                                {
                                    _enAppState = EAppDialerState.Dialing;
                                }
                                else
                                {
                                    _enAppState = EAppDialerState.Incoming;
                                }
                                _logger.LogIt(ELogLevels.Info, "Telco Decided state: " + EnumDescription.GetDescription(_enAppState));
                            }
                        }
                    }
                }
                //assign newly received parameters as parent for the UI model
                if (bNewEvent == true)
                {
                    argToRaiseEvent.LineInfo = _lstLines[0];
                    argToRaiseEvent.AppState = AppState;
                    if (_lstLines[0].CallForwardingNotification == true) //sets CallForwardingNotification property if the last recieved notification (sMsg) resulted in call forwarding notification from the box
                    {
                        argToRaiseEvent.CallFrwrdNotification = true;
                    }
                    else
                    {
                        argToRaiseEvent.CallFrwrdNotification = false;
                    }
                    OnAppStateChanged(argToRaiseEvent);
                }
            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, "Exception happened in AnalyzeTelvevanBoxMessage method.");
                _logger.LogIt(ELogLevels.Error, exp.ToString());
            }
        }
        #endregion

        /// <summary>
        /// The same locked write as the AppState setter; Socket_OnlineChanged uses it to set
        /// DISCONNECTED.
        /// </summary>
        public void SetAppState(EAppDialerState appState)
        {
            try
            {
                lock (_enAppStateLocker)
                {
                    _enAppState = appState;
                }
            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, exp.ToString());
            }

        }

        public ECallForwardingType GetCurrentCallForwardingType(int iLineId = 1)
        {
            if (_lstLines != null && _lstLines.Count > 0)
            {
                return _lstLines[iLineId - 1].CallForwardingType;
            }
            return ECallForwardingType.None;
        }
        /// <summary>
        /// The bound check compares a 1-based id with Count. With the single line kept by
        /// AddNewLine, the default id 1 passes the check and that line's number is returned.
        /// </summary>
        public string GetCallForwardingNumber(int iLineId = 1)
        {
            if (_lstLines != null && _lstLines.Count >= iLineId)
            {
                return _lstLines[iLineId - 1].CallForwardingNumber;
            }
            // An empty string also results before AddNewLine has run.
            return "";
        }

        #endregion


        #region private methods

        // Re-Implemented Original functions to accommodate new Communication Protocol Support



        #region Socket Interface (Communication Protocol) -- #LorneDexTelnetInterface  #CommunicationProtocol

        /// <summary>
        /// Online StateChanged event handler
        /// This is called when the online state of the client socket connection changes. When it goes offline the state is reset to DISCONNECTED.
        /// </summary>
        /// <param name="online"></param>
        private void Socket_OnlineChanged(bool online)
        {
            _logger.LogIt(ELogLevels.Info, $"ONLINE STATUS CHANGED to: {(online ? "ONLINE" : "OFFLINE")}");
            if (!online)
            {
                SetAppState(EAppDialerState.DISCONNECTED);
                // Dropping the connection also sets the custom action to CallForwarding, written
                // without its lock. After reconnecting, an off-hook reply then leads to
                // MODAL_CALL_FORWARDING until the action is changed.
                _enCustomUserUIaction = ECustomUserUIactions.CallForwarding;
            }
            // Subscribers get this event for both online and offline changes.
            BoxEventArgs e = new BoxEventArgs();
            e.Online = online;
            OnlineStateChanged(e);//delegate the event to all subscribers
        }

        /// <summary>
        /// Socket sending Error Event handler. This is called whenever a message is sent and the client socket connection's state is NOT 'Connected'
        /// </summary>
        /// <param name="packet"></param>
        /// <param name="message"></param>
        /// 
        private void Socket_ErrorSendingPacket(byte[] packet, string message)
        {
            string sError = string.Empty;
            if (packet != null)
            {
                // The packet is decoded as ASCII only for the log line below.
                sError = Encoding.ASCII.GetString(packet);

            }
            _logger.LogIt(ELogLevels.Error, $"ERROR: {message}. DATA: {sError}");
            BoxEventArgs e = new BoxEventArgs();
            e.Message = message;
            OnErrorMessageReceived(e);//delegate the event to all subscribers
        }

        /// <summary>
        ///  Callback fired **by Socket Client Read Event** when there is new data received.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="message"></param>
		private void Socket_BinarySocketMessageReceived(object sender, byte[] message)
		{
            //"Receive message:EP tfspk01 Mute=1" should be parsed sucessfully  from "EP tfspk01 Mute=<1>"  message and "Receive message:EP tfspk01 Mute=0" from  "EP tfspk01 Mute=<0>" message
 
            string sResponse = Encoding.ASCII.GetString(message);
            _logger.LogIt(ELogLevels.Info, "MESSAGE RECEIVED: " + sResponse);
            string sMsgToParse = string.Empty;
            try
            {
                // A reply can arrive split over several reads, so each fragment is queued and
                // nothing is parsed until the joined text ends with the prompt. The serial handler
                // uses the same queue.
                _CommandsQueue.Enqueue(sResponse);
                if (IsMsgReadyToParsing(out sMsgToParse)) //We got answer as Ready, parse all single commands now
                {
                    _logger.LogIt(ELogLevels.Info, "Prompt received. Msg to proceed: '" + sMsgToParse + "'");
                }
                else
                    return;
            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, exp.ToString());
                return;
            }
            // Parsing runs outside the try, and AnalyzeTelvevanBoxMessage catches and logs its own
            // exceptions.
            AnalyzeTelvevanBoxMessage(sMsgToParse);
        }
        #endregion

        #region Serial Port Interface (Communication Protocol) -- #SerialPort #CommunicationProtocol
        private void Serial_PortMessageRecieved(object sender, SerialDataEventArgs e)
        {
            //"Receive message:EP tfspk01 Mute=1" should be parsed sucessfully  from "EP tfspk01 Mute=<1>"  message and "Receive message:EP tfspk01 Mute=0" from  "EP tfspk01 Mute=<0>" message

            string sResponse = Encoding.ASCII.GetString(e.Data);
            _logger.LogIt(ELogLevels.Info, "MESSAGE RECEIVED (RS-232): " + sResponse);
            string sMsgToParse = string.Empty;
            try
            {
                // Same path as the socket handler. Socket_Connect stops the serial listener before
                // a TCP connect and disconnects the socket before a serial one, so fragments from
                // the two transports are not queued together while only one transport is open.
                _CommandsQueue.Enqueue(sResponse);
                if (IsMsgReadyToParsing(out sMsgToParse)) //We got answer as Ready, parse all single commands now
                {
                    _logger.LogIt(ELogLevels.Info, "Prompt received. Msg to proceed: '" + sMsgToParse + "'");
                }
                else
                    return;
            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, exp.ToString());
                return;
            }
            AnalyzeTelvevanBoxMessage(sMsgToParse);
        }
        #endregion

        /// <summary>
        /// Get  Connection Key (phone connection/line number) depend and EPN mode On/Off
        /// </summary>
        /// <returns></returns>
        private string GetConnectionKey()
        {
            string sConnectionKey = string.Empty;
            try
            {
                // Keys end with a space so they can replace the "EP UA 1 " or "EP TELCO_RX 1 "
                // placeholder in place. With EPN on and label 4, a Telco key is "EP TELCO_RX 4 ".
                // Without EPN and with label X, the key is "EP X " for both phone types, and it is
                // empty when no settings are stored.
                if (_ConnectionObj != null)
                {
                    if (_ConnectionObj.IsEPN)
                    {
                        if (_ConnectionObj.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER)
                        {
                            sConnectionKey = "EP UA " + _ConnectionObj.Telco_VoIP_EPN_Label + " ";
                        }
                        else
                        {
                            sConnectionKey = "EP TELCO_RX " + _ConnectionObj.Telco_VoIP_EPN_Label + " ";
                        }
                    }
                    else
                    {
                        sConnectionKey = "EP " + _ConnectionObj.Telco_VoIP_Label + " ";
                    }
                }
            }
            catch (Exception exp)
            {
                _logger.LogIt(ELogLevels.Error, exp.ToString());
                return string.Empty;
            }
            return sConnectionKey;
        }

        private bool IsMsgReadyToParsing(out string sResultMsg)
        {
            //We should check the full message in the queue to 
            //detect = if we got the whole message to parse.
            //The <CR>/=> is prompt - after that prompt we will know,
            //that we got the message on the full. (There can be few commands gotsomething)
            sResultMsg = "";
            // Joins all queued fragments in arrival order, removes CR and LF and trims spaces. For
            // example, "EP UA 1 STA" followed by "TE IDLE\r\n=>" gives "EP UA 1 STATE IDLE=>".
            // While the text does not end with the prompt, the fragments stay queued and the next
            // one is added to them.
            StringBuilder sbResp = new StringBuilder();
            string[] aarCommandsQueueStr = new string[_CommandsQueue.Count];
            _CommandsQueue.CopyTo(aarCommandsQueueStr, 0);
            for (int iIndex = 0; iIndex < aarCommandsQueueStr.Length; iIndex++)
            {
                sbResp.Append(aarCommandsQueueStr[iIndex]);
            }
            sResultMsg = sbResp.ToString();
            // Line breaks are removed rather than replaced with spaces, so text on either side of
            // a CRLF joins directly.
            sResultMsg = sResultMsg.Replace("\r", "");
            sResultMsg = sResultMsg.Replace("\n", "");
            sResultMsg = sResultMsg.Trim(' ');
            // Only the end of the joined text is checked. A prompt in the middle followed by
            // partial text waits until a later fragment ends with one, and then the whole text is
            // parsed as one batch and the queue is emptied.
            if (sResultMsg.EndsWith("=>"))
            {
                _CommandsQueue.Clear();
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion


        #region events raiser


        /// <summary>
        /// Raises MessageReceivedEvent on the calling thread; subclasses can override these raisers
        /// to change or extend how events are delivered.
        /// </summary>
        protected virtual void OnAppStateChanged(BoxEventArgs e)
        {
            MessageReceivedEvent?.Invoke(this, e);
        }

        protected virtual void OnlineStateChanged(BoxEventArgs e)
        {
            OnlineStateChangedEvent?.Invoke(this, e);
        }

        protected virtual void OnErrorMessageReceived(BoxEventArgs e)
        {
            ErrorMessageReceivedEvent?.Invoke(this, e);
        }

        protected virtual void OnSpecialNotificationReceived(BoxSpecialNotificationsEventArgs e)
        {
            SpecialNotificationReceivedEvent?.Invoke(this, e);
        }


        #endregion

        #region IDisposable Support
        public void Dispose()
        {
            // Disposes the stored settings and the serial port, then disconnects the socket. Each
            // step is skipped when its object is null.
            _ConnectionObj?.Dispose();
            _SerialPort?.Dispose();
            _Socket?.Disconnect(this, true);
        }
        #endregion
    }

}
