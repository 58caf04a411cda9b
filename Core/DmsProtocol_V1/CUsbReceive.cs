using PelreTix;
using System; /*Common Language Runtime Alias*/
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;

using CommonResources;


namespace DmsProtocol_V1
{
    /// <summary>
    /// Defines a C# version of a SUsbReceive.
    /// This channel object represents a set of USB audio receive connections on a Utah device, intended for local playback or use in other communications systems.
    /// </summary>
    /// <version>
    /// Utah Version: 1.8.65 
    /// </version>
    [DisplayName(@"UsbReceive")]
    [RmrTypeMap(typeof(CUsbReceive))]

    public class CUsbReceive : IRRoomRObj, IRChannel, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable
    {
        #region Member Variables -------------------------------------------------------------


        private SUsbReceive _UsbReceive;

        private CLocationID _LocationID = new CLocationID();

        #region Unknown Variables
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        protected Boolean _SendNotification = true;
        #endregion
        #region Constructors -----------------------------------------------------------------

        /// <summary>
        /// This constructor never calls ExtInitializer, so InputMeter and AudioPresence remain
        /// null. In that state, assigning a non-null CommandConsumer or calling the meter methods
        /// dereferences null.
        /// </summary>
        public CUsbReceive()
        {
            // The struct's strings start as null. Name has a minimum length of 1, so the
            // empty-string Name set by SetDefaultValues is rejected. These lines are what leave
            // Name empty rather than null.
            _UsbReceive.ChannelName = string.Empty;
            _UsbReceive.ChannelSecondaryName = string.Empty;
            _UsbReceive.Name = string.Empty;
            SetDefaultValues();
        }

        public CUsbReceive(CUsbReceive usbreceive)
            : this()
        {
            // ExtInitializer runs only after the values are loaded. This way the initial load
            // raises no device commands, because the handler that sends them is not yet attached.
            SetValues(usbreceive);
            ExtInitializer();
        }

        public CUsbReceive(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        public CUsbReceive(Byte[] data)
            : this()
        {
            UInt32 ptr = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref ptr);
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        // destructor
        ~CUsbReceive()
        {
        }
        #endregion
        #region Public Interface -------------------------------------------------------------
       

        #region Properties -------------------------------------------------------------------
 
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <value>
        /// ID Max Value: 4294967295
        /// ID Min Value: 0
        /// ID Default Value: 0
        /// ID Precision: 1
        /// ID Increment: 1
        /// ID units are count. 
        /// </value>
        public UInt32 ID
        {
            get
            { 
                return _UsbReceive.ID; 
            }
            set
            {
                if (value != _UsbReceive.ID)
                {
                    UInt32 id = value;
                    if (id > 4294967295)
                        id =  4294967295;
                    if (id < 0)
                        id = 0;
                    if (IsValidID(id))
                        _UsbReceive.ID = id;
                }
                if(_SendNotification)     
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <value>
        /// ChannelName Default Value: 0
        /// </value>
        public String ChannelName
        {
            get
            { 
                return _UsbReceive.ChannelName; 
            }
            set
            {
                if (value != _UsbReceive.ChannelName)
                {
                    String channelname = value;
                    if (IsValidChannelName(channelname))
                        _UsbReceive.ChannelName = channelname;
                }
                if(_SendNotification)     
                    OnPropertyChanged("ChannelName");
            }
        }

        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <value>
        /// ChannelSecondaryName Default Value: 0
        /// </value>
        public String ChannelSecondaryName
        {
            get
            { 
                return _UsbReceive.ChannelSecondaryName; 
            }
            set
            {
                if (value != _UsbReceive.ChannelSecondaryName)
                {
                    String channelsecondaryname = value;
                    if (IsValidChannelSecondaryName(channelsecondaryname))
                        _UsbReceive.ChannelSecondaryName = channelsecondaryname;
                }
                if(_SendNotification)     
                    OnPropertyChanged("ChannelSecondaryName");
            }
        }

        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <value>
        /// ModelID Max Value: 4000000000
        /// ModelID Min Value: 0
        /// ModelID Default Value: 0
        /// ModelID Precision: 1
        /// ModelID Increment: 1
        /// ModelID units are count. 
        /// </value>
        public UInt32 ModelID
        {
            get
            { 
                return _UsbReceive.ModelID; 
            }
            set
            {
                if (value != _UsbReceive.ModelID)
                {
                    UInt32 modelid = value;
                    if (modelid > 4000000000)
                        modelid =  4000000000;
                    if (modelid < 0)
                        modelid = 0;
                    if (IsValidModelID(modelid))
                        _UsbReceive.ModelID = modelid;
                }
                if(_SendNotification)     
                    OnPropertyChanged("ModelID");
            }
        }

        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        /// <value>
        /// Name Max Value: 64
        /// Name Min Value: 1
        /// Name Default Value: 0
        /// Name Precision: 1
        /// Name Increment: 1
        /// </value>
        public String Name
        {
            get
            { 
                return _UsbReceive.Name; 
            }
            set
            {
                if (value != _UsbReceive.Name)
                {
                    String name = value;
                    if (IsValidName(name))
                        _UsbReceive.Name = name;
                }
                if(_SendNotification)     
                    OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Displays the Mute property as on or off.
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff UtahCmdLang language for Toggleable
        /// </value>
        [DisplayName(@"Mute")]
        [DisplayType(typeof(EOnOff))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public Byte Mute
        {
            get
            { 
                return _UsbReceive.Mute; 
            }
            set
            {
                // A value equal to the current one, or outside 0..2, leaves Mute unchanged. The
                // change event is still raised.
                if (value != _UsbReceive.Mute)
                    if (IsValidMute(value))
                    {
                        // The value 2 is a toggle request and is never stored. For example, 0
                        // becomes 1, and 1 becomes 0.
                        if( value == 2 )
                        {
                            if(_UsbReceive.Mute == 0)
                                _UsbReceive.Mute++;
                            else
                                _UsbReceive.Mute--;
                        }
                        else
                        {
                            _UsbReceive.Mute = value;
                        }
                    }
                if(_SendNotification)     
                    OnPropertyChanged("Mute");
            }
        }

        /// <summary>
        /// Displays the Gain property.
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff Gain Max Value: +2.0 dB
        /// ColumnApplyOnOff Gain Min Value: -6.5 dB
        /// ColumnApplyOnOff Gain Default Value: + 0.0 dB
        /// ColumnApplyOnOff Gain Precision: 2
        /// ColumnApplyOnOff Gain Increment: + 0.5 dB
        /// ColumnApplyOnOff units are dB. 
        /// </value>
        [DisplayName(@"Gain")]
        public System.Decimal Gain
        {
            get
            { 
                return _UsbReceive.Gain; 
            }
            set
            {
                if (value != _UsbReceive.Gain)
                {
                    System.Decimal gain = value;
                    // Out-of-range input is clamped before validation. For example, 3.0 becomes
                    // 2.0 and is stored. A value inside the range that is off the 0.5 dB grid,
                    // such as 0.3, fails IsValidGain, so the old value stays.
                    if(gain > 2) 
                        gain = 2;
                    if(gain < -6.5M) 
                        gain = -6.5M;
                    if (IsValidGain(gain))
                        _UsbReceive.Gain = gain;
                }
                // This fires even when the value was rejected or unchanged, so listeners can get
                // events that carry no change.
                if(_SendNotification)     
                    OnPropertyChanged("Gain");
            }
        }

        /// <summary>
        /// GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff GainMax Max Value: +2.0 dB
        /// ColumnApplyOnOff GainMax Min Value: -6.5 dB
        /// ColumnApplyOnOff GainMax Default Value: + 2.0 dB
        /// ColumnApplyOnOff GainMax Precision: 2
        /// ColumnApplyOnOff GainMax Increment: + 0.5 dB
        /// ColumnApplyOnOff GainMax units are dB. 
        /// </value>
        [DisplayName(@"GainMax")]
        public System.Decimal GainMax
        {
            get
            { 
                return _UsbReceive.GainMax; 
            }
            set
            {
                if (value != _UsbReceive.GainMax)
                {
                    System.Decimal gainmax = value;
                    if(gainmax > 2) 
                        gainmax = 2;
                    if(gainmax < -6.5M) 
                        gainmax = -6.5M;
                    if (IsValidGainMax(gainmax))
                        _UsbReceive.GainMax = gainmax;
                }
                if(_SendNotification)     
                    OnPropertyChanged("GainMax");
            }
        }

        /// <summary>
        /// GainMin will limit the minimum level of gain within the object to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax.
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff GainMin Max Value: +2.0 dB
        /// ColumnApplyOnOff GainMin Min Value: -6.5 dB
        /// ColumnApplyOnOff GainMin Default Value: -6.5 dB
        /// ColumnApplyOnOff GainMin Precision: 2
        /// ColumnApplyOnOff GainMin Increment: + 0.5 dB
        /// ColumnApplyOnOff GainMin units are dB. 
        /// </value>
        [DisplayName(@"GainMin")]
        public System.Decimal GainMin
        {
            get
            { 
                return _UsbReceive.GainMin; 
            }
            set
            {
                if (value != _UsbReceive.GainMin)
                {
                    System.Decimal gainmin = value;
                    if(gainmin > 2) 
                        gainmin = 2;
                    if(gainmin < -6.5M) 
                        gainmin = -6.5M;
                    if (IsValidGainMin(gainmin))
                        _UsbReceive.GainMin = gainmin;
                }
                if(_SendNotification)     
                    OnPropertyChanged("GainMin");
            }
        }
        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The channel's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        #endregion
        #region Default Value & Range Properties ---------------------------------------------
        /// <summary>
        /// ID Max Value: 4294967295
        /// </summary>
        /// <value>
        /// ID Max Value: 4294967295
        /// ID Min Value: 0
        /// ID Default Value: 0
        /// ID Precision: 1
        /// ID Increment: 1
        /// ID units are count. 
        /// </value>
        public static UInt32 ID_Max
        {
            get { return 4294967295; }
        }

        /// <summary>
        /// ID Min Value: 0
        /// </summary>
        /// <value>
        /// ID Max Value: 4294967295
        /// ID Min Value: 0
        /// ID Default Value: 0
        /// ID Precision: 1
        /// ID Increment: 1
        /// ID units are count. 
        /// </value>
        public static UInt32 ID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ID Default Value: 0
        /// </summary>
        /// <value>
        /// ID Max Value: 4294967295
        /// ID Min Value: 0
        /// ID Default Value: 0
        /// ID Precision: 1
        /// ID Increment: 1
        /// ID units are count. 
        /// </value>
        public static UInt32 ID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ID Increment: 1
        /// </summary>
        /// <value>
        /// ID Max Value: 4294967295
        /// ID Min Value: 0
        /// ID Default Value: 0
        /// ID Precision: 1
        /// ID Increment: 1
        /// ID units are count. 
        /// </value>
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ID Precision: 1
        /// </summary>
        /// <value>
        /// ID Max Value: 4294967295
        /// ID Min Value: 0
        /// ID Default Value: 0
        /// ID Precision: 1
        /// ID Increment: 1
        /// ID units are count. 
        /// </value>
        public static Byte ID_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <value>
        /// ID Max Value: 4294967295
        /// ID Min Value: 0
        /// ID Default Value: 0
        /// ID Precision: 1
        /// ID Increment: 1
        /// ID units are count. 
        /// </value>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
    
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <value>
        /// ID Max Value: 4294967295
        /// ID Min Value: 0
        /// ID Default Value: 0
        /// ID Precision: 1
        /// ID Increment: 1
        /// ID units are count. 
        /// </value>
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
    
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <value>
        /// ID Max Value: 4294967295
        /// ID Min Value: 0
        /// ID Default Value: 0
        /// ID Precision: 1
        /// ID Increment: 1
        /// ID units are count. 
        /// </value>
        public static String ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
    
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <value>
        /// ID Max Value: 4294967295
        /// ID Min Value: 0
        /// ID Default Value: 0
        /// ID Precision: 1
        /// ID Increment: 1
        /// ID units are count. 
        /// </value>
        public static UInt32 ID_PropertyID
        {
            get { return 154; }
        }
        /// <summary>
        /// ChannelName Max Length: 64
        /// </summary>
        /// <value>
        /// ChannelName Default Value: 0
        /// </value>
        public static UInt32 ChannelName_Max
        {
            get { return 64; }
        }

        /// <summary>
        /// ChannelName Min Length: 0
        /// </summary>
        /// <value>
        /// ChannelName Default Value: 0
        /// </value>
        public static UInt32 ChannelName_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ChannelName Default Value: 0
        /// </summary>
        /// <value>
        /// ChannelName Default Value: 0
        /// </value>
        public static String ChannelName_Default
        {
            get { return "0"; }
        }

        /// <summary>
        /// ChannelName Increment Length: 0
        /// </summary>
        /// <value>
        /// ChannelName Default Value: 0
        /// </value>
        public static UInt32 ChannelName_Increment
        {
            get { return 0; }
        }

        /// <summary>
        /// ChannelName Precision: 1
        /// </summary>
        /// <value>
        /// ChannelName Default Value: 0
        /// </value>
        public static Byte ChannelName_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <value>
        /// ChannelName Default Value: 0
        /// </value>
        public static bool ChannelName_ReadOnly
        {
            get { return false; }
        }
    
        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <value>
        /// ChannelName Default Value: 0
        /// </value>
        public static UInt32 ChannelName_ArrayCount
        {
            get { return 0; }
        }
    
        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <value>
        /// ChannelName Default Value: 0
        /// </value>
        public static String ChannelName_Description
        {
            get { return "Channel name property with max len 64"; }
        }
    
        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <value>
        /// ChannelName Default Value: 0
        /// </value>
        public static UInt32 ChannelName_PropertyID
        {
            get { return 195; }
        }
        /// <summary>
        /// ChannelSecondaryName Max Length: 64
        /// </summary>
        /// <value>
        /// ChannelSecondaryName Default Value: 0
        /// </value>
        public static UInt32 ChannelSecondaryName_Max
        {
            get { return 64; }
        }

        /// <summary>
        /// ChannelSecondaryName Min Length: 0
        /// </summary>
        /// <value>
        /// ChannelSecondaryName Default Value: 0
        /// </value>
        public static UInt32 ChannelSecondaryName_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ChannelSecondaryName Default Value: 0
        /// </summary>
        /// <value>
        /// ChannelSecondaryName Default Value: 0
        /// </value>
        public static String ChannelSecondaryName_Default
        {
            get { return "0"; }
        }

        /// <summary>
        /// ChannelSecondaryName Increment Length: 0
        /// </summary>
        /// <value>
        /// ChannelSecondaryName Default Value: 0
        /// </value>
        public static UInt32 ChannelSecondaryName_Increment
        {
            get { return 0; }
        }

        /// <summary>
        /// ChannelSecondaryName Precision: 1
        /// </summary>
        /// <value>
        /// ChannelSecondaryName Default Value: 0
        /// </value>
        public static Byte ChannelSecondaryName_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <value>
        /// ChannelSecondaryName Default Value: 0
        /// </value>
        public static bool ChannelSecondaryName_ReadOnly
        {
            get { return false; }
        }
    
        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <value>
        /// ChannelSecondaryName Default Value: 0
        /// </value>
        public static UInt32 ChannelSecondaryName_ArrayCount
        {
            get { return 0; }
        }
    
        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <value>
        /// ChannelSecondaryName Default Value: 0
        /// </value>
        public static String ChannelSecondaryName_Description
        {
            get { return "Secondary name of a channel"; }
        }
    
        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <value>
        /// ChannelSecondaryName Default Value: 0
        /// </value>
        public static UInt32 ChannelSecondaryName_PropertyID
        {
            get { return 196; }
        }
        /// <summary>
        /// ModelID Max Value: 4000000000
        /// </summary>
        /// <value>
        /// ModelID Max Value: 4000000000
        /// ModelID Min Value: 0
        /// ModelID Default Value: 0
        /// ModelID Precision: 1
        /// ModelID Increment: 1
        /// ModelID units are count. 
        /// </value>
        public static UInt32 ModelID_Max
        {
            get { return 4000000000; }
        }

        /// <summary>
        /// ModelID Min Value: 0
        /// </summary>
        /// <value>
        /// ModelID Max Value: 4000000000
        /// ModelID Min Value: 0
        /// ModelID Default Value: 0
        /// ModelID Precision: 1
        /// ModelID Increment: 1
        /// ModelID units are count. 
        /// </value>
        public static UInt32 ModelID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ModelID Default Value: 0
        /// </summary>
        /// <value>
        /// ModelID Max Value: 4000000000
        /// ModelID Min Value: 0
        /// ModelID Default Value: 0
        /// ModelID Precision: 1
        /// ModelID Increment: 1
        /// ModelID units are count. 
        /// </value>
        public static UInt32 ModelID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ModelID Increment: 1
        /// </summary>
        /// <value>
        /// ModelID Max Value: 4000000000
        /// ModelID Min Value: 0
        /// ModelID Default Value: 0
        /// ModelID Precision: 1
        /// ModelID Increment: 1
        /// ModelID units are count. 
        /// </value>
        public static UInt32 ModelID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ModelID Precision: 1
        /// </summary>
        /// <value>
        /// ModelID Max Value: 4000000000
        /// ModelID Min Value: 0
        /// ModelID Default Value: 0
        /// ModelID Precision: 1
        /// ModelID Increment: 1
        /// ModelID units are count. 
        /// </value>
        public static Byte ModelID_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <value>
        /// ModelID Max Value: 4000000000
        /// ModelID Min Value: 0
        /// ModelID Default Value: 0
        /// ModelID Precision: 1
        /// ModelID Increment: 1
        /// ModelID units are count. 
        /// </value>
        public static bool ModelID_ReadOnly
        {
            get { return false; }
        }
    
        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <value>
        /// ModelID Max Value: 4000000000
        /// ModelID Min Value: 0
        /// ModelID Default Value: 0
        /// ModelID Precision: 1
        /// ModelID Increment: 1
        /// ModelID units are count. 
        /// </value>
        public static UInt32 ModelID_ArrayCount
        {
            get { return 0; }
        }
    
        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <value>
        /// ModelID Max Value: 4000000000
        /// ModelID Min Value: 0
        /// ModelID Default Value: 0
        /// ModelID Precision: 1
        /// ModelID Increment: 1
        /// ModelID units are count. 
        /// </value>
        public static String ModelID_Description
        {
            get { return "ID of the parent object (logical component for example)"; }
        }
    
        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <value>
        /// ModelID Max Value: 4000000000
        /// ModelID Min Value: 0
        /// ModelID Default Value: 0
        /// ModelID Precision: 1
        /// ModelID Increment: 1
        /// ModelID units are count. 
        /// </value>
        public static UInt32 ModelID_PropertyID
        {
            get { return 232; }
        }
        /// <summary>
        /// Name Max Length: 64
        /// </summary>
        /// <value>
        /// Name Default Value: 0
        /// </value>
        public static UInt32 Name_Max
        {
            get { return 64; }
        }

        /// <summary>
        /// Name Min Length: 1
        /// </summary>
        /// <value>
        /// Name Default Value: 0
        /// </value>
        public static UInt32 Name_Min
        {
            get { return 1; }
        }

        /// <summary>
        /// Name Default Value: 0
        /// </summary>
        /// <value>
        /// Name Default Value: 0
        /// </value>
        public static String Name_Default
        {
            get { return "0"; }
        }

        /// <summary>
        /// Name Increment Length: 1
        /// </summary>
        /// <value>
        /// Name Default Value: 0
        /// </value>
        public static UInt32 Name_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Name Precision: 1
        /// </summary>
        /// <value>
        /// Name Default Value: 0
        /// </value>
        public static Byte Name_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        /// <value>
        /// Name Default Value: 0
        /// </value>
        public static bool Name_ReadOnly
        {
            get { return false; }
        }
    
        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        /// <value>
        /// Name Default Value: 0
        /// </value>
        public static UInt32 Name_ArrayCount
        {
            get { return 0; }
        }
    
        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        /// <value>
        /// Name Default Value: 0
        /// </value>
        public static String Name_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }
    
        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        /// <value>
        /// Name Default Value: 0
        /// </value>
        public static UInt32 Name_PropertyID
        {
            get { return 65582; }
        }
        /// <summary>
        /// Mute Max Value: 2
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff UtahCmdLang language for Toggleable
        /// Mute Max Value: 2
        /// Mute Min Value: 0
        /// Mute Default Value: 0
        /// Mute Precision: 1
        /// Mute Increment: 1
        /// </value>
        public static Byte Mute_Max
        {
            get { return 2; }
        }

        /// <summary>
        /// Mute Min Value: 0
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff UtahCmdLang language for Toggleable
        /// Mute Max Value: 2
        /// Mute Min Value: 0
        /// Mute Default Value: 0
        /// Mute Precision: 1
        /// Mute Increment: 1
        /// </value>
        public static Byte Mute_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Mute Default Value: 0
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff UtahCmdLang language for Toggleable
        /// Mute Max Value: 2
        /// Mute Min Value: 0
        /// Mute Default Value: 0
        /// Mute Precision: 1
        /// Mute Increment: 1
        /// </value>
        public static Byte Mute_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// Mute Increment: 1
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff UtahCmdLang language for Toggleable
        /// Mute Max Value: 2
        /// Mute Min Value: 0
        /// Mute Default Value: 0
        /// Mute Precision: 1
        /// Mute Increment: 1
        /// </value>
        public static Byte Mute_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Mute Precision: 1
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff UtahCmdLang language for Toggleable
        /// Mute Max Value: 2
        /// Mute Min Value: 0
        /// Mute Default Value: 0
        /// Mute Precision: 1
        /// Mute Increment: 1
        /// </value>
        public static Byte Mute_Precision
        {
            get { return 1; }
        }
        /// <summary>
        /// Displays the Mute property as on or off.
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff UtahCmdLang language for Toggleable
        /// Mute Max Value: 2
        /// Mute Min Value: 0
        /// Mute Default Value: 0
        /// Mute Precision: 1
        /// Mute Increment: 1
        /// </value>
        public static bool Mute_ReadOnly
        {
            get { return false; }
        }
    
        /// <summary>
        /// Displays the Mute property as on or off.
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff UtahCmdLang language for Toggleable
        /// Mute Max Value: 2
        /// Mute Min Value: 0
        /// Mute Default Value: 0
        /// Mute Precision: 1
        /// Mute Increment: 1
        /// </value>
        public static UInt32 Mute_ArrayCount
        {
            get { return 0; }
        }
    
        /// <summary>
        /// Displays the Mute property as on or off.
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff UtahCmdLang language for Toggleable
        /// Mute Max Value: 2
        /// Mute Min Value: 0
        /// Mute Default Value: 0
        /// Mute Precision: 1
        /// Mute Increment: 1
        /// </value>
        public static String Mute_Description
        {
            get { return "Mute is used to halt the audio flow within the object. 0 = off, 1 = on, 2 = toggle (used in commands only)."; }
        }
    
        /// <summary>
        /// Displays the Mute property as on or off.
        /// </summary>
        /// <value>
        /// ColumnApplyOnOff UtahCmdLang language for Toggleable
        /// Mute Max Value: 2
        /// Mute Min Value: 0
        /// Mute Default Value: 0
        /// Mute Precision: 1
        /// Mute Increment: 1
        /// </value>
        public static UInt32 Mute_PropertyID
        {
            get { return 65583; }
        }
        /// <summary>
        /// Gain Max Value: +2.0 dB
        /// </summary>
        /// <value>
        /// Gain Max Value: +2.0 dB
        /// Gain Min Value: -6.5 dB
        /// Gain Default Value: + 0.0 dB
        /// Gain Precision: 2
        /// Gain Increment: + 0.5 dB
        /// Gain units are dB. 
        /// </value>
        public static System.Decimal Gain_Max
        {
            get { return 2; }
        }

        /// <summary>
        /// Gain Min Value: -6.5 dB
        /// </summary>
        /// <value>
        /// Gain Max Value: +2.0 dB
        /// Gain Min Value: -6.5 dB
        /// Gain Default Value: + 0.0 dB
        /// Gain Precision: 2
        /// Gain Increment: + 0.5 dB
        /// Gain units are dB. 
        /// </value>
        public static System.Decimal Gain_Min
        {
            get { return -6.5M; }
        }

        /// <summary>
        /// Gain Default Value: + 0.0 dB
        /// </summary>
        /// <value>
        /// Gain Max Value: +2.0 dB
        /// Gain Min Value: -6.5 dB
        /// Gain Default Value: + 0.0 dB
        /// Gain Precision: 2
        /// Gain Increment: + 0.5 dB
        /// Gain units are dB. 
        /// </value>
        public static System.Decimal Gain_Default
        {
            get { return 0.000M; }
        }

        /// <summary>
        /// Gain Increment: + 0.5 dB
        /// </summary>
        /// <value>
        /// Gain Max Value: +2.0 dB
        /// Gain Min Value: -6.5 dB
        /// Gain Default Value: + 0.0 dB
        /// Gain Precision: 2
        /// Gain Increment: + 0.5 dB
        /// Gain units are dB. 
        /// </value>
        public static System.Decimal Gain_Increment
        {
            get { return 0.5M; }
        }

        /// <summary>
        /// Gain Precision: 2
        /// </summary>
        /// <value>
        /// Gain Max Value: +2.0 dB
        /// Gain Min Value: -6.5 dB
        /// Gain Default Value: + 0.0 dB
        /// Gain Precision: 2
        /// Gain Increment: + 0.5 dB
        /// Gain units are dB. 
        /// </value>
        public static Byte Gain_Precision
        {
            get { return 2; }
        }
        /// <summary>
        /// Displays the Gain property.
        /// </summary>
        /// <value>
        /// Gain Max Value: +2.0 dB
        /// Gain Min Value: -6.5 dB
        /// Gain Default Value: + 0.0 dB
        /// Gain Precision: 2
        /// Gain Increment: + 0.5 dB
        /// Gain units are dB. 
        /// </value>
        public static bool Gain_ReadOnly
        {
            get { return false; }
        }
    
        /// <summary>
        /// Displays the Gain property.
        /// </summary>
        /// <value>
        /// Gain Max Value: +2.0 dB
        /// Gain Min Value: -6.5 dB
        /// Gain Default Value: + 0.0 dB
        /// Gain Precision: 2
        /// Gain Increment: + 0.5 dB
        /// Gain units are dB. 
        /// </value>
        public static UInt32 Gain_ArrayCount
        {
            get { return 0; }
        }
    
        /// <summary>
        /// Displays the Gain property.
        /// </summary>
        /// <value>
        /// Gain Max Value: +2.0 dB
        /// Gain Min Value: -6.5 dB
        /// Gain Default Value: + 0.0 dB
        /// Gain Precision: 2
        /// Gain Increment: + 0.5 dB
        /// Gain units are dB. 
        /// </value>
        public static String Gain_Description
        {
            get { return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin."; }
        }
    
        /// <summary>
        /// Displays the Gain property.
        /// </summary>
        /// <value>
        /// Gain Max Value: +2.0 dB
        /// Gain Min Value: -6.5 dB
        /// Gain Default Value: + 0.0 dB
        /// Gain Precision: 2
        /// Gain Increment: + 0.5 dB
        /// Gain units are dB. 
        /// </value>
        public static UInt32 Gain_PropertyID
        {
            get { return 65584; }
        }
        /// <summary>
        /// GainMax Max Value: +2.0 dB
        /// </summary>
        /// <value>
        /// GainMax Max Value: +2.0 dB
        /// GainMax Min Value: -6.5 dB
        /// GainMax Default Value: + 2.0 dB
        /// GainMax Precision: 2
        /// GainMax Increment: + 0.5 dB
        /// GainMax units are dB. 
        /// </value>
        public static System.Decimal GainMax_Max
        {
            get { return 2; }
        }

        /// <summary>
        /// GainMax Min Value: -6.5 dB
        /// </summary>
        /// <value>
        /// GainMax Max Value: +2.0 dB
        /// GainMax Min Value: -6.5 dB
        /// GainMax Default Value: + 2.0 dB
        /// GainMax Precision: 2
        /// GainMax Increment: + 0.5 dB
        /// GainMax units are dB. 
        /// </value>
        public static System.Decimal GainMax_Min
        {
            get { return -6.5M; }
        }

        /// <summary>
        /// GainMax Default Value: + 2.0 dB
        /// </summary>
        /// <value>
        /// GainMax Max Value: +2.0 dB
        /// GainMax Min Value: -6.5 dB
        /// GainMax Default Value: + 2.0 dB
        /// GainMax Precision: 2
        /// GainMax Increment: + 0.5 dB
        /// GainMax units are dB. 
        /// </value>
        public static System.Decimal GainMax_Default
        {
            get { return 2.000M; }
        }

        /// <summary>
        /// GainMax Increment: + 0.5 dB
        /// </summary>
        /// <value>
        /// GainMax Max Value: +2.0 dB
        /// GainMax Min Value: -6.5 dB
        /// GainMax Default Value: + 2.0 dB
        /// GainMax Precision: 2
        /// GainMax Increment: + 0.5 dB
        /// GainMax units are dB. 
        /// </value>
        public static System.Decimal GainMax_Increment
        {
            get { return 0.5M; }
        }

        /// <summary>
        /// GainMax Precision: 2
        /// </summary>
        /// <value>
        /// GainMax Max Value: +2.0 dB
        /// GainMax Min Value: -6.5 dB
        /// GainMax Default Value: + 2.0 dB
        /// GainMax Precision: 2
        /// GainMax Increment: + 0.5 dB
        /// GainMax units are dB. 
        /// </value>
        public static Byte GainMax_Precision
        {
            get { return 2; }
        }
        /// <summary>
        /// GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.
        /// </summary>
        /// <value>
        /// GainMax Max Value: +2.0 dB
        /// GainMax Min Value: -6.5 dB
        /// GainMax Default Value: + 2.0 dB
        /// GainMax Precision: 2
        /// GainMax Increment: + 0.5 dB
        /// GainMax units are dB. 
        /// </value>
        public static bool GainMax_ReadOnly
        {
            get { return false; }
        }
    
        /// <summary>
        /// GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.
        /// </summary>
        /// <value>
        /// GainMax Max Value: +2.0 dB
        /// GainMax Min Value: -6.5 dB
        /// GainMax Default Value: + 2.0 dB
        /// GainMax Precision: 2
        /// GainMax Increment: + 0.5 dB
        /// GainMax units are dB. 
        /// </value>
        public static UInt32 GainMax_ArrayCount
        {
            get { return 0; }
        }
    
        /// <summary>
        /// GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.
        /// </summary>
        /// <value>
        /// GainMax Max Value: +2.0 dB
        /// GainMax Min Value: -6.5 dB
        /// GainMax Default Value: + 2.0 dB
        /// GainMax Precision: 2
        /// GainMax Increment: + 0.5 dB
        /// GainMax units are dB. 
        /// </value>
        public static String GainMax_Description
        {
            get { return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin."; }
        }
    
        /// <summary>
        /// GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.
        /// </summary>
        /// <value>
        /// GainMax Max Value: +2.0 dB
        /// GainMax Min Value: -6.5 dB
        /// GainMax Default Value: + 2.0 dB
        /// GainMax Precision: 2
        /// GainMax Increment: + 0.5 dB
        /// GainMax units are dB. 
        /// </value>
        public static UInt32 GainMax_PropertyID
        {
            get { return 65585; }
        }
        /// <summary>
        /// GainMin Max Value: +2.0 dB
        /// </summary>
        /// <value>
        /// GainMin Max Value: +2.0 dB
        /// GainMin Min Value: -6.5 dB
        /// GainMin Default Value: -6.5 dB
        /// GainMin Precision: 2
        /// GainMin Increment: + 0.5 dB
        /// GainMin units are dB. 
        /// </value>
        public static System.Decimal GainMin_Max
        {
            get { return 2; }
        }

        /// <summary>
        /// GainMin Min Value: -6.5 dB
        /// </summary>
        /// <value>
        /// GainMin Max Value: +2.0 dB
        /// GainMin Min Value: -6.5 dB
        /// GainMin Default Value: -6.5 dB
        /// GainMin Precision: 2
        /// GainMin Increment: + 0.5 dB
        /// GainMin units are dB. 
        /// </value>
        public static System.Decimal GainMin_Min
        {
            get { return -6.5M; }
        }

        /// <summary>
        /// GainMin Default Value: -6.5 dB
        /// </summary>
        /// <value>
        /// GainMin Max Value: +2.0 dB
        /// GainMin Min Value: -6.5 dB
        /// GainMin Default Value: -6.5 dB
        /// GainMin Precision: 2
        /// GainMin Increment: + 0.5 dB
        /// GainMin units are dB. 
        /// </value>
        public static System.Decimal GainMin_Default
        {
            get { return -6.500M; }
        }

        /// <summary>
        /// GainMin Increment: + 0.5 dB
        /// </summary>
        /// <value>
        /// GainMin Max Value: +2.0 dB
        /// GainMin Min Value: -6.5 dB
        /// GainMin Default Value: -6.5 dB
        /// GainMin Precision: 2
        /// GainMin Increment: + 0.5 dB
        /// GainMin units are dB. 
        /// </value>
        public static System.Decimal GainMin_Increment
        {
            get { return 0.5M; }
        }

        /// <summary>
        /// GainMin Precision: 2
        /// </summary>
        /// <value>
        /// GainMin Max Value: +2.0 dB
        /// GainMin Min Value: -6.5 dB
        /// GainMin Default Value: -6.5 dB
        /// GainMin Precision: 2
        /// GainMin Increment: + 0.5 dB
        /// GainMin units are dB. 
        /// </value>
        public static Byte GainMin_Precision
        {
            get { return 2; }
        }
        /// <summary>
        /// GainMin will limit the minimum level of gain within the object to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax.
        /// </summary>
        /// <value>
        /// GainMin Max Value: +2.0 dB
        /// GainMin Min Value: -6.5 dB
        /// GainMin Default Value: -6.5 dB
        /// GainMin Precision: 2
        /// GainMin Increment: + 0.5 dB
        /// GainMin units are dB. 
        /// </value>
        public static bool GainMin_ReadOnly
        {
            get { return false; }
        }
    
        /// <summary>
        /// GainMin will limit the minimum level of gain within the object to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax.
        /// </summary>
        /// <value>
        /// GainMin Max Value: +2.0 dB
        /// GainMin Min Value: -6.5 dB
        /// GainMin Default Value: -6.5 dB
        /// GainMin Precision: 2
        /// GainMin Increment: + 0.5 dB
        /// GainMin units are dB. 
        /// </value>
        public static UInt32 GainMin_ArrayCount
        {
            get { return 0; }
        }
    
        /// <summary>
        /// GainMin will limit the minimum level of gain within the object to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax.
        /// </summary>
        /// <value>
        /// GainMin Max Value: +2.0 dB
        /// GainMin Min Value: -6.5 dB
        /// GainMin Default Value: -6.5 dB
        /// GainMin Precision: 2
        /// GainMin Increment: + 0.5 dB
        /// GainMin units are dB. 
        /// </value>
        public static String GainMin_Description
        {
            get { return "GainMin will limit the minimum level of gain within the object to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax."; }
        }
    
        /// <summary>
        /// GainMin will limit the minimum level of gain within the object to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax.
        /// </summary>
        /// <value>
        /// GainMin Max Value: +2.0 dB
        /// GainMin Min Value: -6.5 dB
        /// GainMin Default Value: -6.5 dB
        /// GainMin Precision: 2
        /// GainMin Increment: + 0.5 dB
        /// GainMin units are dB. 
        /// </value>
        public static UInt32 GainMin_PropertyID
        {
            get { return 65586; }
        }
        #endregion

        public virtual void SetDefaultValues()
        {
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            ModelID = 0;
            // The empty string fails IsValidName (minimum length 1), so Name keeps its prior
            // value.
            Name = "";
            Mute = 0;
            Gain = 0.000M;
            GainMax = 2.000M;
            GainMin = -6.500M;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CUsbReceive usbreceive)
        {
            ID = usbreceive.ID;
            ChannelName = usbreceive.ChannelName;
            ChannelSecondaryName = usbreceive.ChannelSecondaryName;
            ModelID = usbreceive.ModelID;
            Name = usbreceive.Name;
            Mute = usbreceive.Mute;
            Gain = usbreceive.Gain;
            GainMax = usbreceive.GainMax;
            GainMin = usbreceive.GainMin;
            // Takes a copy of the other object's location, so the two objects do not share one
            // instance.
            LocationID = new CLocationID( usbreceive.LocationID );
            RoomLocationID = new CLocationID(usbreceive.RoomLocationID);
        }

        public override bool Equals(Object other)
        {
            return (other is CUsbReceive) &&
                        (this._UsbReceive.ID == ((CUsbReceive)other)._UsbReceive.ID) &&
                        (this._UsbReceive.ChannelName == ((CUsbReceive)other)._UsbReceive.ChannelName) &&
                        (this._UsbReceive.ChannelSecondaryName == ((CUsbReceive)other)._UsbReceive.ChannelSecondaryName) &&
                        (this._UsbReceive.ModelID == ((CUsbReceive)other)._UsbReceive.ModelID) &&
                        (this._UsbReceive.Name == ((CUsbReceive)other)._UsbReceive.Name) &&
                        (this._UsbReceive.Mute == ((CUsbReceive)other)._UsbReceive.Mute) &&
                        (this._UsbReceive.Gain == ((CUsbReceive)other)._UsbReceive.Gain) &&
                        (this._UsbReceive.GainMax == ((CUsbReceive)other)._UsbReceive.GainMax) &&
                        (this._UsbReceive.GainMin == ((CUsbReceive)other)._UsbReceive.GainMin) &&
                        this._LocationID.Equals(((CUsbReceive)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (this.IsValidID(_UsbReceive.ID)) &&
                (this.IsValidChannelName(_UsbReceive.ChannelName)) &&
                (this.IsValidChannelSecondaryName(_UsbReceive.ChannelSecondaryName)) &&
                (this.IsValidModelID(_UsbReceive.ModelID)) &&
                (this.IsValidName(_UsbReceive.Name)) &&
                (this.IsValidMute(_UsbReceive.Mute)) &&
                (this.IsValidGain(_UsbReceive.Gain)) &&
                (this.IsValidGainMax(_UsbReceive.GainMax)) &&
                (this.IsValidGainMin(_UsbReceive.GainMin)) &&
    true;
        }


        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.UsbReceive, 10);

            try
            {
                // create the payloads for the strings
                C1Packet.SPayload _ChannelName = C1Packet.CreateStringPayload(_UsbReceive.ChannelName);
                C1Packet.SPayload _ChannelSecondaryName = C1Packet.CreateStringPayload(_UsbReceive.ChannelSecondaryName);
                C1Packet.SPayload _Name = C1Packet.CreateStringPayload(_UsbReceive.Name);

                // create the payloads for the objects
                C1Packet.SPayload _LocationID;
                this._LocationID.GetPayloadData(out _LocationID);

                UInt32 ptr = 0;
                // This total must equal the bytes written below: 4 + 4 for the IDs, 1 for Mute, 3
                // × 16 for the gains, plus the full encoded length of each nested string or
                // location payload. Any mismatch overruns the array, and the catch turns that into
                // a false result.
                UInt32 length = 4/* ID */ + _ChannelName.Header.PayloadLength + _ChannelSecondaryName.Header.PayloadLength + 4/* ModelID */ + _Name.Header.PayloadLength + 1/* Mute */ + 16/* Gain */ + 16/* GainMax */ + 16/* GainMin */ + _LocationID.Header.PayloadLength;
                payload.Payload = new Byte[length];

                // copy the values to the payload
                BitConverter.GetBytes(_UsbReceive.ID).CopyTo(payload.Payload, ptr);
                ptr += 4;
  
                C1Packet.PayloadToByteArray(_ChannelName).CopyTo(payload.Payload, ptr);
                ptr += _ChannelName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(_ChannelSecondaryName).CopyTo(payload.Payload, ptr);
                ptr += _ChannelSecondaryName.Header.PayloadLength;
                BitConverter.GetBytes(_UsbReceive.ModelID).CopyTo(payload.Payload, ptr);
                ptr += 4;
  
                C1Packet.PayloadToByteArray(_Name).CopyTo(payload.Payload, ptr);
                ptr += _Name.Header.PayloadLength;
               
                // Insert the enum into the data stream
                payload.Payload[ptr++] = _UsbReceive.Mute;

                // Convert the decimal to float and copy to the payload
                BitConverter.GetBytes((float)_UsbReceive.Gain).CopyTo(payload.Payload, ptr );
                // The float takes 4 bytes of the 16-byte slot. The other 12 bytes stay zero from
                // the array allocation, so readers must skip the full 16.
                ptr += 16;

                // Convert the decimal to float and copy to the payload
                BitConverter.GetBytes((float)_UsbReceive.GainMax).CopyTo(payload.Payload, ptr );
                ptr += 16;

                // Convert the decimal to float and copy to the payload
                BitConverter.GetBytes((float)_UsbReceive.GainMin).CopyTo(payload.Payload, ptr );
                ptr += 16;
 
                C1Packet.PayloadToByteArray(_LocationID).CopyTo(payload.Payload, ptr);
                ptr += _LocationID.Header.PayloadLength;

                // Update the length prefix value
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                result = false;
            }

            return result;
        }

		/// <summary>
		/// Reads fields in exactly the order GetPayloadData writes them, so the two methods must
		/// change together. With isCopy set, ID, the names, ModelID and LocationID are read past
		/// but not applied, while Mute and the three gains are still applied. Returns false for any
		/// payload type other than 1015.
		/// </summary>
		public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy= false, Boolean sendNotifications = true)
        {
            bool result = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.UsbReceive)
            {
                try
                {
                     // While notifications are off, each property setter stays silent. A single
                     // "UsbReceive" change is raised at the end instead.
                     if( !sendNotifications ) 
                        _SendNotification = false;

                    UInt32 ptr = 0;
  
                    if( !isCopy )
                        ID = BitConverter.ToUInt32(payload.Payload, (int)ptr);
                    ptr += 4;
  
                    C1Packet.SPayload _ChannelName = C1Packet.ByteArrayToPayload( payload.Payload, ref ptr );
                    if( !isCopy )
                        ChannelName = Encoding.UTF8.GetString( _ChannelName.Payload );
                    C1Packet.SPayload _ChannelSecondaryName = C1Packet.ByteArrayToPayload( payload.Payload, ref ptr );
                    if( !isCopy )
                        ChannelSecondaryName = Encoding.UTF8.GetString( _ChannelSecondaryName.Payload );
                    if( !isCopy )
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)ptr);
                    ptr += 4;
  
                    C1Packet.SPayload _Name = C1Packet.ByteArrayToPayload( payload.Payload, ref ptr );
                    if( !isCopy )
                        Name = Encoding.UTF8.GetString( _Name.Payload );
                    
                    // Extract the enum from the incoming data stream
                    Mute = payload.Payload[ptr++];  
                
                    // Read the float from the payload and convert it to decimal
                    Gain = (System.Decimal)BitConverter.ToSingle(payload.Payload, (int)ptr);
                    // Each gain has a 16-byte slot, and only its first 4 bytes are read as a
                    // float. This matches the writer's 16-byte advance.
                    ptr += 16;
                    
                    // Read the float from the payload and convert it to decimal
                    GainMax = (System.Decimal)BitConverter.ToSingle(payload.Payload, (int)ptr);
                    ptr += 16;
                    
                    // Read the float from the payload and convert it to decimal
                    GainMin = (System.Decimal)BitConverter.ToSingle(payload.Payload, (int)ptr);
                    ptr += 16;
                
                    C1Packet.SPayload _LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    if( !isCopy )
                        LocationID.SetPayloadData( _LocationID, isCopy, sendNotifications );
                    
                    // The one "UsbReceive" event makes the command handler send gain, min, max and
                    // mute together, rather than one command per field.
                    if( !sendNotifications ) 
                    {
                        _SendNotification = true;
                        OnPropertyChanged("UsbReceive");
                    }
                }
                catch
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }


        #region Location Methods ------------------------------------------------------------

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the channel its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
        /// <summary>
        /// Builds this object's location path by copying the parent path and appending a node for
        /// this object: its ID, with type 1015. For example, a parent path of length 2 becomes
        /// length 3.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, Boolean addNode = true)
        {
            if (addNode)
            {
                CIDNode newnode = new CIDNode();
                newnode.ObjectID = this.ID;
                newnode.Type = 1015; // Intended to reference the Hash value of this class (protocol type).
                
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for( int n=0; n<nodes.Length; n++)
                    newnodes[n] = nodes[n];

                // Add self to node tree
                newnodes[newnodes.Length-1] = newnode;

                // TotalSize is computed after IDNode is replaced, so it reflects the new node
                // count.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;

                // Update the len
                C1Packet.SPayload lid;
                LocationID.GetPayloadData( out lid );
                LocationID.TotalSize = lid.Header.PayloadLength;
            }
        }


        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches when this object's path is a prefix of the requested path. Equal length means
        /// this object is the target; a longer request goes to the children, and this class has
        /// none, so it returns null. A shorter request returns null.
        /// </summary>
        public virtual Object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this channel too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            Object result = null;

            // check if locationid is for me or for my children
            CLocationID mylocationid = LocationID;
            if (mylocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                // check if my locationid matches the same depth of the passed in locationid
                bool match = true;
                for (UInt16 n = 0; n < mylocationid.IDNode.Length; n++)
                {
                    if (!mylocationid.IDNode[n].Equals(locationid.IDNode[n]))
                    {
                        match = false;
                        break;
                    }
                }

                // if locationid matches my locationid
                if (match)
                {
                    // if the locationid depth is more than mine, the object I am looking for is a child
                    if (locationid.IDNode.Length > mylocationid.IDNode.Length)
                    {
                        // get local object from child
                        result = this.GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // this is my locationid
                        result = this;
                    }
                }
            }

            return result;
        }

		public virtual Boolean SetLocalObject(CLocationID locationid, Object obj)
        {
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool result = false;

            // check if locationid is for me or for my children
            CLocationID mylocationid = LocationID;
            if (mylocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                // check if my locationid matches the same depth of the passed in locationid
                bool match = true;
                for (UInt16 n = 0; n < mylocationid.IDNode.Length; n++)
                {
                    if (!mylocationid.IDNode[n].Equals(locationid.IDNode[n]))
                    {
                        match = false;
                        break;
                    }
                }

                // if locationid matches my locationid
                if (match)
                {
                    // if the locationid depth is more than mine, the object I am looking for is a child
                    if (locationid.IDNode.Length > mylocationid.IDNode.Length)
                    {
                        // set local object to child
                        result = this.SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CUsbReceive)
                    {
                        // this is for me
                        this.SetValues((CUsbReceive)obj);
                        result = true;
                    }
                }
            }

            return result;
        }
        
        public virtual object GetValue( CLocationID locationid, UInt32 propertyid)
        {
            object result = null;
            dynamic obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CUsbReceive)
                {
                    switch (propertyid)
                    {
                        // These IDs are the same numbers as the *_PropertyID getters and must stay
                        // in step with them.
                        case 154:
                        result = ID;
                        break;
                        case 195:
                        result = ChannelName;
                        break;
                        case 196:
                        result = ChannelSecondaryName;
                        break;
                        case 232:
                        result = ModelID;
                        break;
                        case 0:    // Name ID of the other objects, read by the translator to name a route's end
                        case 65582:
                        result = Name;
                        break;
                        // Mute and gain are also read under 197 and 2, the IDs the channel strip sends.
                        case 197:
                        case 65583:
                        result = Mute;
                        break;
                        case 2:
                        case 65584:
                        result = Gain;
                        break;
                        case 65585:
                        result = GainMax;
                        break;
                        case 65586:
                        result = GainMin;
                        break;
    default:
                        break;
                    }
                }
                else
                {
                    result = obj.GetValue(locationid, propertyid);
                }
            }

            return result;

        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue( CLocationID locationid, UInt32 propertyid, object value)
        {
            bool result = false;
            dynamic obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CUsbReceive)
                {
                    switch (propertyid)
                    {
                        case 154:
                        ID = Convert.ToUInt32(value);
                        break;
                        case 195:
                        ChannelName = Convert.ToString(value);
                        break;
                        case 196:
                        ChannelSecondaryName = Convert.ToString(value);
                        break;
                        case 232:
                        ModelID = Convert.ToUInt32(value);
                        break;
                        case 0:    // Name ID of the other objects, as GetValue answers it
                        case 65582:
                        Name = Convert.ToString(value);
                        break;
                        // Mute and gain are also set under 197 and 2, the IDs the channel strip sends.
                        case 197:
                        case 65583:
                        Mute = Convert.ToByte(value);
                        break;
                        case 2:
                        case 65584:
                        Gain = Convert.ToDecimal(value);
                        break;
                        case 65585:
                        GainMax = Convert.ToDecimal(value);
                        break;
                        case 65586:
                        GainMin = Convert.ToDecimal(value);
                        break;
    default:
                        break;
                    }
                    // Reports true even for an unknown property ID or a value the setter rejected.
                    // Convert failures throw to the caller.
                    result = true;
                }
                else
                {
                    result = obj.SetValue(locationid, propertyid, value);
                }
            }

            return result;
        }
        #endregion
        #region Serialization Methods -------------------------------------------------------
       
				public virtual Boolean ToXml(ref XElement rootNode, String name = "", UInt32 index = 0)
        {
            bool result = true;

            try
            {
                // A non-empty name is used as a prefix. For example, "Input" gives the element
                // name "Input_UsbReceive".
                XElement node = new XElement(name == "" ? "UsbReceive" : name + "_UsbReceive");

                node.SetAttributeValue("XmlArrayIndex", index);
  
                node.SetAttributeValue("ID", _UsbReceive.ID);   
  
                node.SetAttributeValue("ChannelName", _UsbReceive.ChannelName);   
  
                node.SetAttributeValue("ChannelSecondaryName", _UsbReceive.ChannelSecondaryName);   
  
                node.SetAttributeValue("ModelID", _UsbReceive.ModelID);   
  
                node.SetAttributeValue("Name", _UsbReceive.Name);   
  
                node.SetAttributeValue("Mute", _UsbReceive.Mute);   
  
                node.SetAttributeValue("Gain", _UsbReceive.Gain);     
  
                node.SetAttributeValue("GainMax", _UsbReceive.GainMax);     
  
                node.SetAttributeValue("GainMin", _UsbReceive.GainMin);   
  
                // Add any unknown attributes back in
                foreach (XAttribute attrib in this._UnknownAttributes)
                {
                    node.SetAttributeValue(attrib.Name, attrib.Value);
                }

                
                // If the location fails to serialise, the method returns before the node is added
                // to rootNode.
                result = LocationID.ToXml(ref node, "LocationID");
                result &= RoomLocationID.ToXml(ref node, "RoomLocationID");
                if( result == false ) return result;
  
								// Add any unknown nodes back in
                foreach (XElement child in this._UnknownNodes)
                {
                    node.Add(child);
                }
  
                rootNode.Add(node);
            }
            catch
            {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// Clears the previous unknowns first, so they reflect only this element. With isCopy set,
        /// identity attributes (ID, names, ModelID) are skipped, while Mute and the gains are still
        /// applied.
        /// </summary>
        public virtual Boolean FromXml( XElement rootNode, String name = "", Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean result = true;

            // clear out the unknowns
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if( !sendNotifications ) 
                _SendNotification = false;

            string nm;
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                nm = attrib.Name.LocalName;
                switch (nm)
                {
                    case "ID":
						if( isCopy )
							break;
                        ID = Convert.ToUInt32(attrib.Value);
                        break;
                    case "ChannelName":
						if( isCopy )
							break;
                        ChannelName = Convert.ToString(attrib.Value);
                        break;
                    case "ChannelSecondaryName":
						if( isCopy )
							break;
                        ChannelSecondaryName = Convert.ToString(attrib.Value);
                        break;
                    case "ModelID":
						if( isCopy )
							break;
                        ModelID = Convert.ToUInt32(attrib.Value);
                        break;
                    case "Name":
						if( isCopy )
							break;
                        Name = Convert.ToString(attrib.Value);
                        break;
                    case "Mute":
                        Mute = Convert.ToByte(attrib.Value);
                        break;
                    case "Gain":
                        // A fixed en-US culture reads "0.5" the same way on every machine locale.
                        Gain = Convert.ToDecimal(attrib.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        GainMax = Convert.ToDecimal(attrib.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "GainMin":
                        GainMin = Convert.ToDecimal(attrib.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "XmlArrayIndex": // this is an array index marker, and can safely be ignored
						// The index is parsed only so that a non-numeric value throws. Its value
						// is discarded.
						Convert.ToUInt32(attrib.Value);
						break;
                    default:
                        // add this to the collection of unknowns
                        _UnknownAttributes.Add(attrib);
                        break;
                }
            }
 
            foreach (XElement child in rootNode.Nodes())
            {
                nm = child.Name.LocalName;
                switch (nm)
                {
                    case "RoomLocationID_LocationID":
                        result = RoomLocationID.FromXml(child, "", false, true);
                        if (!result) { return result; }
                        break;
                    case "LocationID":
                      // A failed location read returns immediately, and the notification restore
                      // below is skipped.
                      result = LocationID.FromXml(child, "", false, true );
                      if( result == false ) return result;
                      break;
                    // LocationID.ToXml with the name "LocationID" writes "LocationID_LocationID".
                    // Both spellings are read so either form loads.
                    case "LocationID_LocationID":
                      result = LocationID.FromXml(child, "", false, true );
                      if( result == false ) return result;
                      break;
                    default:
                      // add this node to the list of unknowns
                      _UnknownNodes.Add(child);
                      break;
                }
            }      

            if( !sendNotifications ) 
            {
                _SendNotification = true;
                OnPropertyChanged("UsbReceive");
            }


            return result;
        }

        // make derived classes override possibly
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            // propogate down to any containers
            LocationID.ClearExtraNodes();
        }
        #endregion
        #region Misc Funcitons ---------------------------------------------------------------

        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;

            // propogate down to any containers
            _LocationID.SetSendNotification(send);
        }
        #endregion
        #endregion
        #region Private Interface -------------------------------------------------------------

        #region Property Filters -------------------------------------------------------------
		protected Boolean IsValidID(UInt32 id)
        {
            bool result = true;

            // Check range
            if ((id < ID_Min) ||
                (id > ID_Max))
            {
                result = false;
            }
            // Check increment- make sure the value is at the right level of granularity
            else if((id % ID_Increment) != 0 && id != ID_Max)
            {
                result = false;
            }

            return result;
        }

		protected Boolean IsValidChannelName(String channelname)
        {
            bool result = true;

            // Check length
            if (channelname == null ||
                channelname.Length < ChannelName_Min ||
                channelname.Length > ChannelName_Max)
            {
                result = false;
            }
            
            return result;
        }

		protected Boolean IsValidChannelSecondaryName(String channelsecondaryname)
        {
            bool result = true;

            // Check length
            if (channelsecondaryname == null ||
                channelsecondaryname.Length < ChannelSecondaryName_Min ||
                channelsecondaryname.Length > ChannelSecondaryName_Max)
            {
                result = false;
            }
            
            return result;
        }

		protected Boolean IsValidModelID(UInt32 modelid)
        {
            bool result = true;

            // Check range
            if ((modelid < ModelID_Min) ||
                (modelid > ModelID_Max))
            {
                result = false;
            }
            // Check increment- make sure the value is at the right level of granularity
            else if((modelid % ModelID_Increment) != 0 && modelid != ModelID_Max)
            {
                result = false;
            }

            return result;
        }

		protected Boolean IsValidName(String name)
        {
            bool result = true;

            // Check length
            if (name == null ||
                name.Length < Name_Min ||
                name.Length > Name_Max)
            {
                result = false;
            }
            
            return result;
        }

		protected Boolean IsValidMute(Byte mute)
        {
            bool result = true;

            // Check range
            if ((mute < Mute_Min) ||
                (mute > Mute_Max))
            {
                result = false;
            }
            // Check increment- make sure the value is at the right level of granularity
            else if((mute % Mute_Increment) != 0 && mute != Mute_Max)
            {
                result = false;
            }

            return result;
        }

		/// <summary>
		/// Compares in thousandths, as whole numbers. For example, -6.5 becomes -6500, and -6500 %
		/// 500 = 0, so it passes. 0.25 becomes 250, and 250 % 500 = 250, so it fails. Gain_Max is
		/// accepted even if it were off the grid.
		/// </summary>
		protected Boolean IsValidGain(Decimal gain)
        {
            bool result = true;

            // Check range - convert decimal to long for exact comparison
            if ((Convert.ToInt64( gain * 1000 ) < Convert.ToInt64( Gain_Min * 1000 )) ||
                (Convert.ToInt64( gain * 1000 ) > Convert.ToInt64( Gain_Max * 1000 ))) 
            {
                result = false;
            }
            // Check increment - make sure the difference from the min 
            // value is an increment of the increment value
            else if ((Convert.ToInt64( gain * 1000) % Convert.ToInt64( Gain_Increment * 1000)) != 0 && 
                     gain != Gain_Max )
            {
                result = false;
            }

            return result;
        }

		protected Boolean IsValidGainMax(Decimal gainmax)
        {
            bool result = true;

            // Check range - convert decimal to long for exact comparison
            if ((Convert.ToInt64( gainmax * 1000 ) < Convert.ToInt64( GainMax_Min * 1000 )) ||
                (Convert.ToInt64( gainmax * 1000 ) > Convert.ToInt64( GainMax_Max * 1000 ))) 
            {
                result = false;
            }
            // Check increment - make sure the difference from the min 
            // value is an increment of the increment value
            else if ((Convert.ToInt64( gainmax * 1000) % Convert.ToInt64( GainMax_Increment * 1000)) != 0 && 
                     gainmax != GainMax_Max )
            {
                result = false;
            }

            return result;
        }

		protected Boolean IsValidGainMin(Decimal gainmin)
        {
            bool result = true;

            // Check range - convert decimal to long for exact comparison
            if ((Convert.ToInt64( gainmin * 1000 ) < Convert.ToInt64( GainMin_Min * 1000 )) ||
                (Convert.ToInt64( gainmin * 1000 ) > Convert.ToInt64( GainMin_Max * 1000 ))) 
            {
                result = false;
            }
            // Check increment - make sure the difference from the min 
            // value is an increment of the increment value
            else if ((Convert.ToInt64( gainmin * 1000) % Convert.ToInt64( GainMin_Increment * 1000)) != 0 && 
                     gainmin != GainMin_Max )
            {
                result = false;
            }

            return result;
        }
        #endregion
        
        #region Location/Routing Methods ----------------------------------------------------
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
        {
            Object result = null;
            // base class has no childen
            return result;
        }
        protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            bool result = false;
            // base class has no childen
            return result;

        }
        #endregion
        #region IChannel Implementation ------------------------------------------------
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
          if( (PropertyChanged != null) && _SendNotification )
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public override String ToString()
        {
            // Example output: "Mic ( 5|1015 )". An empty ChannelName falls back to the type name.
            String result = ChannelName;
            if (result == String.Empty)
            {
                result = base.ToString();
            }
            else
            {
                result += " ( ";
                for (int n = 0; n < LocationID.IDNode.Length; n++)
                {
                    result += String.Format( "{0}|{1} ", LocationID.IDNode[n].ObjectID, LocationID.IDNode[n].Type );
                }
                result += ")";
            }
            return result;
        }

        public CUsbReceive(XElement UsbReceiveElement)
            : this()
        {
            // The "ObjectType" attribute selects the type to build. The result is cast to
            // CUsbReceive, so any other type throws.
            SetValues((CUsbReceive)SerializeHelper.XElementToChannelHelper(UsbReceiveElement, (String)UsbReceiveElement.Attribute("ObjectType")));
            ExtInitializer();
        }
		/// <summary>
		/// Extended Initalizer to be called after all constructors and inital values have been set
		/// </summary>
		protected virtual void ExtInitializer()
		{
				// Every property change from here on can become a device command, subject to
				// AllowSendingCommands and EditMode.
				this.PropertyChanged += CUsbReceive_PropertyChanged;

				// Make sure the AllowSendingCommands flag is on
				AllowSendingCommands = true;
				
				GroupName = String.Empty;
				
				// The meter and presence objects hold the current LocationID object. Replacing
				// LocationID later, for example through SetValues, does not update them.
				InputMeter = new CMeter(LocationID, EMeterType.eUsbRx, MeterManager) { Level = -99 };              
                InputMeter.PropertyChanged += InputMeter_PropertyChanged;
                
                AudioPresence = new CAudioPresence( LocationID, MeterManager ) { PresenceValue = 0 };
                AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }

        protected void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (
                 (e.PropertyName == "PresenceValue")
               )
            {
                    OnPropertyChanged("AudioPresenceValue");
            }
        }
        
        protected void InputMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (
                 (e.PropertyName == "Level")
               )
            {
                    OnPropertyChanged("InputMeterLevel");
            }
        }
        
        /// <summary>
        /// Commands go out only in MacroRecord or Runtime mode and only with a consumer attached.
        /// Only Gain, GainMin, GainMax, Mute and the batch "UsbReceive" event are forwarded; name
        /// and ID changes are never sent.
        /// </summary>
        private void CUsbReceive_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    
                    if (CommandConsumer != null)
                    {
                        CUsbReceive changedObject = sender as CUsbReceive;
                        
                        if (changedObject != null)
                        {
                            IRCommand command;

                            switch (e.PropertyName)
                            {    
                        case "Gain":
                            command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObject.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, changedObject.Gain);
                            CommandConsumer.SendCommand(command);
                            break;
                        case "GainMin":
                            command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObject.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, changedObject.GainMin);
                            CommandConsumer.SendCommand(command);
                            break;
                        case "GainMax":
                            command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObject.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, changedObject.GainMax);
                            CommandConsumer.SendCommand(command);
                            break;
                        case "Mute":
                            command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObject.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, changedObject.Mute);
                            CommandConsumer.SendCommand(command);
                            break;
                        // For a batch event, all four controllable values are sent in the same
                        // order as the single-property cases.
                        case "UsbReceive":
                            // general changed property that is being issued by the channel (used for many items changing at once or batch load type operations)
                            command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObject.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, changedObject.Gain);
                            CommandConsumer.SendCommand(command);
                            command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObject.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, changedObject.GainMin);
                            CommandConsumer.SendCommand(command);
                            command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObject.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, changedObject.GainMax);
                            CommandConsumer.SendCommand(command);
                            command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, changedObject.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, changedObject.Mute);
                            CommandConsumer.SendCommand(command);
                            break;
                        }
						}
                        
                    }
                }
            }
        }


        #endregion
        #region IRRoutableChannel Implementation ----------------------------------------------

        public virtual ERoutableType RoutableType
        {
            get { return ERoutableType.UsbRx; }
        }

        #endregion
        #region IRRoomRObj Implementation -----------------------------------------------------
        

        public EEditMode EditMode { get; set; }

        public Boolean CanEditRuntime { get; set; }

        public bool AllowSendingCommands { get; set; }

        public String GroupName { get; set; }

        public UInt32 GroupID { get; set; }

        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set
            {
                // Hands the consumer's meter manager to both meters. This requires ExtInitializer
                // to have already created them.
                _commandConsumer = value;

                if (_commandConsumer != null)
                {
                    InputMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        protected ICommandConsumer _commandConsumer;

        #region IRClipboard Implementation ----------------------------------------------------

        // string used with the windows clipboard
        // when the string is used in a copy type operation
        protected string ClipboardFormatString
        {
            // Example: "Utah_CUsbReceive_v1" when VersionNumber is 1.
            get { return "Utah_" + this.GetType().Name + "_v" + LocationID.VersionNumber.ToString(); }
        }

        public bool CanPasteFromClipboard()
        {
            return false;
        }

        public void CopyToClipboard()
        {
            C1Packet.SPayload data;
            GetPayloadData(out data);
        }

        public void DefaultChannel()
        {
            // Restores every default except ChannelName, which is kept.
            String OldChannelName = ChannelName;
            this.SetDefaultValues();
            ChannelName = OldChannelName;
        }

        public void PasteFromClipboard()
        {
        }
        #endregion

		/// <summary>
		/// Gets the input level meter
		/// </summary>
		/// <summary>The input level meter (InputMeter).</summary>
		public CMeter LevelInMeter { get { return InputMeter; } }

		public CMeter InputMeter 
		{ 
			get;
			protected set;
		}

		/// <summary>
		/// Gets or sets the audio presence indicator
		/// </summary>
		public CAudioPresence AudioPresence 
		{ 
			get;
			protected set;
		}

		public void SetAudioPresence(CAudioPresence audioPresence)
		{
			this.AudioPresence.PresenceValue = audioPresence.PresenceValue;
		}


        public void SetGatePresence(CGatePresence gatePresence)
        {
            // we don't have gates
        }

		public void SetMeter(CMeter meter)
		{
			// Meter updates of any other type are ignored.
			if (meter.MeterType == EMeterType.eUsbRx)
			{
				InputMeter.Level = meter.Level;
			}
		}

		public Boolean MetersEnable
		{
			set
			{
				if (MeterManager != null)
				{
					CMeter[] m = new CMeter[1];
					// A fresh meter carrying only the location and type identifies which meter to
					// add or remove.
					m[0] = new CMeter { LocationID = InputMeter.LocationID, MeterType = InputMeter.MeterType };

					if (value == true)
					{
						MeterManager.AddMeters(m);
					}
					else
					{
					  MeterManager.RemoveMeters(m);
					}
				}
			}
		}

		/// <summary>
		/// Gets the Meter Manager object from the consumer
		/// </summary>
		public IMeterManagerExt MeterManager { get { if (CommandConsumer != null) { return CommandConsumer.MeterMgr; } else { return null; } } }
		

        #region IRBaseObj Implementation ------------------------------------------------------
        public virtual Constants.EDataType DataType
        {
            get { return Constants.EDataType.UsbReceive; }
        }

        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload;
                GetPayloadData(out payload);
                return payload;
            }
            set
            {
                SetPayloadData(value, false);
            }
        }

        public virtual XElement Serialize()
        {
            XElement rmrObj = new XElement("RmRObj",
                new XAttribute("RmRType", "CUsbReceive"),
                new XAttribute("ObjectType", "DmsProtocol_V1.CUsbReceive"));

            rmrObj.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return rmrObj;
        }

        public Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy)
        {
            return SetPayloadData(payload, isCopy, true);
        }
        #endregion

        #region IDisposable Implementation ----------------------------------------------------
        public virtual void Dispose()
        {
        // Detaches the handlers attached in ExtInitializer. This requires the meters to exist.
        this.PropertyChanged -= CUsbReceive_PropertyChanged;
        AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        InputMeter.PropertyChanged -= InputMeter_PropertyChanged;
        }
        #endregion
        #endregion
        #endregion
////////////////////////////////////////////////////////////////////////////////////////////////
        #region Structures
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SUsbReceive
        {
            public UInt32 ID;

            public String ChannelName;

            public String ChannelSecondaryName;

            public UInt32 ModelID;

            public String Name;

            // On/Off for audio objects - set of flags for other objects
            public Byte Mute;

            // dB of gain - set to zero for non-audio objects
            public System.Decimal Gain;

            // max gain allowed by this object
            public System.Decimal GainMax;

            // min gain allowed by this object
            public System.Decimal GainMin;

        }
        #endregion
    }
}
