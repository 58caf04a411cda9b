/*
 * Holds one Bluetooth device's settings as a change-notifying object and moves them between three
 * forms: a binary C1Packet payload, XML, and property-id lookups addressed by a CLocationID path.
 * Scalar values live in one private struct, and loaders, copies and callers write them through
 * property setters that clamp, validate and raise PropertyChanged while the shared
 * _SendNotification flag allows it. The object owns two receive children and one transmit child.
 * Serialization, path lookup, notification switching and extra-XML clearing all visit receive 0,
 * then receive 1, then transmit. Constructors load data first and only then call ExtInitializer,
 * whose handler turns selected property changes into commands for a CommandConsumer.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace DmsProtocol_V1
{
  #region CBluetoothDeviceProps

  /// <summary>
  /// The class used for setting and getting Bluetooth Device properties.
  /// </summary>
  public class CBluetoothDeviceProps : IRRoomRObj, INotifyPropertyChanged, IPlinkDeviceProps, IDisposable
  {
    #region Members

    /// <summary>
    /// Backing storage for every scalar property; the properties read and write these fields
    /// directly. GetPayloadData writes the byte layout field by field, not from this struct's
    /// memory. Reordering fields here therefore leaves the wire format unchanged, while reordering
    /// the writes there changes it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct SBluetoothDeviceProps
    {
      public string Name;
      public string SerialNumber;
      public string MacAddress;
      public uint ID;
      public uint ModelID;
      public byte PLinkOrder;
      public uint LocateTimeout;
      public ushort OutOfRangeTimeout;
      public ushort NoAudioTimeout;
      public bool OutOfRangeEnable;
      public bool NoAudioEnable;
      public bool Disable;
      public byte FWPLinkOrder;
      public string PLinkDeviceTypeName;
      public ushort VirtualConnectorIndex;
      public string PairName;
      public string PairedDeviceName;
    }

    /// <summary>
    /// Single instance of the struct. Equals, GetPayloadData and ToXml read it directly rather than
    /// through the getters.
    /// </summary>
    private SBluetoothDeviceProps _BluetoothDeviceProps;

    /// <summary>
    /// XML child elements that FromXml did not recognise. ToXml appends them back, so unknown
    /// content survives a read-write round trip until ClearExtraNodes empties the list.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    /// <summary>
    /// Unrecognised attributes of this element, kept the same way; ToXml re-emits them after the
    /// known attributes.
    /// </summary>
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Gate for notifications: setters and OnPropertyChanged raise PropertyChanged only while it is
    /// true. SetPayloadData and FromXml lower it during a bulk load, and SetSendNotification sets
    /// it here and in every child.
    /// </summary>
    protected bool _SendNotification = true;

    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor. No change handler is attached here, so an object built this way
    /// forwards no commands until ExtInitializer is called.
    /// </summary>
    public CBluetoothDeviceProps()
    {
      // The string fields start empty rather than null, so the getters never return null, even
      // before SetDefaultValues runs.
      _BluetoothDeviceProps.Name = string.Empty;
      _BluetoothDeviceProps.SerialNumber = string.Empty;
      _BluetoothDeviceProps.MacAddress = string.Empty;
      _BluetoothDeviceProps.PLinkDeviceTypeName = string.Empty;
      _BluetoothDeviceProps.PairName = string.Empty;
      _BluetoothDeviceProps.PairedDeviceName = string.Empty;
      // The receive array already exists because field initializers run before the constructor
      // body. Each slot gets a fresh object built from a default one.
      _BluetoothReceive[0] = new CBluetoothReceive(new CBluetoothReceive());
      _BluetoothReceive[1] = new CBluetoothReceive(new CBluetoothReceive());

      // Runs through the setters. PropertyChanged has no subscribers yet, so no events leave the
      // object during construction.
      SetDefaultValues();
    }

    public CBluetoothDeviceProps(CBluetoothDeviceProps bluetoothdeviceprops) : this()
    {
      // SetValues copies the source before ExtInitializer subscribes the handler, so the copy
      // itself sends no commands.
      SetValues(bluetoothdeviceprops);
      ExtInitializer();
    }

    public CBluetoothDeviceProps(C1Packet.SPayload payload) : this()
    {
      // With isCopy false, Name, ID, ModelID and LocationID are taken from the payload as well. If
      // the payload type does not match, SetPayloadData returns false and the object keeps its
      // defaults.
      SetPayloadData(payload, false, true);
      ExtInitializer();
    }

    public CBluetoothDeviceProps(byte[] data) : this()
    {
      // Parsing starts at byte 0. ByteArrayToPayload advances index past the outer payload it
      // reads, and index is not used afterwards.
      uint index = 0;
      C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
      SetPayloadData(payload, false, true);
      ExtInitializer();
    }

    /// <summary>
    /// The finalizer does nothing; the handler subscription is removed only in Dispose.
    /// </summary>
    ~CBluetoothDeviceProps()
    {
    }

    #endregion


    #region Properties

    public string Name
    {
      get
      {
        return _BluetoothDeviceProps.Name;
      }
      // Every setter in this class follows one pattern. A differing value is clamped to its range
      // where one exists, then validated, and stored only if valid. The notification is raised
      // afterwards whether the value changed, was rejected or was already identical. For example,
      // a 300-character name fails IsValidName (maximum 256), so Name keeps its old value, yet
      // "Name" is still announced.
      set
      {
        if (value != _BluetoothDeviceProps.Name)
        {
          string newValue = value;
          if (IsValidName(newValue))
          {
            _BluetoothDeviceProps.Name = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("Name");
        }
      }
    }

    public string SerialNumber
    {
      get
      {
        return _BluetoothDeviceProps.SerialNumber;
      }
      set
      {
        if (value != _BluetoothDeviceProps.SerialNumber)
        {
          string newValue = value;
          // Accepts 0 to 20 characters. A 21-character value or null leaves the stored serial
          // number as it was.
          if (IsValidSerialNumber(newValue))
          {
            _BluetoothDeviceProps.SerialNumber = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("SerialNumber");
        }
      }
    }

    public string MacAddress
    {
      get
      {
        return _BluetoothDeviceProps.MacAddress;
      }
      set
      {
        if (value != _BluetoothDeviceProps.MacAddress)
        {
          string newValue = value;
          // Only non-null and a length of at most 20 characters are checked; the content's format
          // is not examined.
          if (IsValidMacAddress(newValue))
          {
            _BluetoothDeviceProps.MacAddress = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("MacAddress");
        }
      }
    }

    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    public uint ID
    {
      get
      {
        return _BluetoothDeviceProps.ID;
      }
      set
      {
        if (value != _BluetoothDeviceProps.ID)
        {
          uint newValue = value;
          if (newValue > uint.MaxValue) newValue = uint.MaxValue;
          if (newValue < 0) newValue = 0;
          // Every uint lies within ID_Min..ID_Max and the step is 1, so any differing value is
          // stored.
          if (IsValidID(newValue))
          {
            _BluetoothDeviceProps.ID = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }

    public uint ModelID
    {
      get
      {
        return _BluetoothDeviceProps.ModelID;
      }
      set
      {
        if (value != _BluetoothDeviceProps.ModelID)
        {
          uint newValue = value;
          // Values above 4,000,000,000 are clamped, not rejected: 4,100,000,000 is stored as
          // 4,000,000,000.
          if (newValue > 4000000000) newValue = 4000000000;
          if (newValue < 0) newValue = 0;
          if (IsValidModelID(newValue))
          {
            _BluetoothDeviceProps.ModelID = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("ModelID");
        }
      }
    }

    public byte PLinkOrder
    {
      get
      {
        return _BluetoothDeviceProps.PLinkOrder;
      }
      set
      {
        if (value != _BluetoothDeviceProps.PLinkOrder)
        {
          byte newValue = value;
          // Clamped, not rejected: 40 becomes 32 and is then stored.
          if (newValue > 32) newValue = 32;
          if (newValue < 0) newValue = 0;
          if (IsValidPLinkOrder(newValue))
          {
            _BluetoothDeviceProps.PLinkOrder = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("PLinkOrder");
        }
      }
    }

    public uint LocateTimeout
    {
      get
      {
        return _BluetoothDeviceProps.LocateTimeout;
      }
      set
      {
        if (value != _BluetoothDeviceProps.LocateTimeout)
        {
          uint newValue = value;
          // Range 1..60. A value of 0 becomes 1 and 90 becomes 60 before validation, so after
          // clamping the check in IsValidLocateTimeout always passes.
          if (newValue > 60) newValue = 60;
          if (newValue < 1) newValue = 1;
          if (IsValidLocateTimeout(newValue))
          {
            _BluetoothDeviceProps.LocateTimeout = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("LocateTimeout");
        }
      }
    }

    public ushort OutOfRangeTimeout
    {
      get
      {
        return _BluetoothDeviceProps.OutOfRangeTimeout;
      }
      set
      {
        if (value != _BluetoothDeviceProps.OutOfRangeTimeout)
        {
          ushort newValue = value;
          // Range 1..3600: 5000 is stored as 3600, and 0 as 1.
          if (newValue > 3600) newValue = 3600;
          if (newValue < 1) newValue = 1;
          if (IsValidOutOfRangeTimeout(newValue))
          {
            _BluetoothDeviceProps.OutOfRangeTimeout = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("OutOfRangeTimeout");
        }
      }
    }

    public ushort NoAudioTimeout
    {
      get
      {
        return _BluetoothDeviceProps.NoAudioTimeout;
      }
      set
      {
        if (value != _BluetoothDeviceProps.NoAudioTimeout)
        {
          ushort newValue = value;
          // Same 1..3600 range as OutOfRangeTimeout, but SetDefaultValues starts it at 900 rather
          // than 60.
          if (newValue > 3600) newValue = 3600;
          if (newValue < 1) newValue = 1;
          if (IsValidNoAudioTimeout(newValue))
          {
            _BluetoothDeviceProps.NoAudioTimeout = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("NoAudioTimeout");
        }
      }
    }

    public bool OutOfRangeEnable
    {
      get
      {
        return _BluetoothDeviceProps.OutOfRangeEnable;
      }
      set
      {
        if (value != _BluetoothDeviceProps.OutOfRangeEnable)
        {
          bool newValue = value;
          // The boolean validators always return true, so any differing value is stored.
          if (IsValidOutOfRangeEnable(newValue))
          {
            _BluetoothDeviceProps.OutOfRangeEnable = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("OutOfRangeEnable");
        }
      }
    }

    public bool NoAudioEnable
    {
      get
      {
        return _BluetoothDeviceProps.NoAudioEnable;
      }
      set
      {
        if (value != _BluetoothDeviceProps.NoAudioEnable)
        {
          bool newValue = value;
          if (IsValidNoAudioEnable(newValue))
          {
            _BluetoothDeviceProps.NoAudioEnable = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("NoAudioEnable");
        }
      }
    }

    public bool Disable
    {
      get
      {
        return _BluetoothDeviceProps.Disable;
      }
      set
      {
        if (value != _BluetoothDeviceProps.Disable)
        {
          bool newValue = value;
          if (IsValidDisable(newValue))
          {
            _BluetoothDeviceProps.Disable = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("Disable");
        }
      }
    }


    public byte FWPLinkOrder
    {
      get
      {
        return _BluetoothDeviceProps.FWPLinkOrder;
      }
      set
      {
        if (value != _BluetoothDeviceProps.FWPLinkOrder)
        {
          byte newValue = value;
          // Same 0..32 clamp as PLinkOrder. The explicit int view for IPlinkDeviceProps near the
          // end of the class funnels into this setter.
          if (newValue > 32) newValue = 32;
          if (newValue < 0) newValue = 0;
          if (IsValidFWPLinkOrder(newValue))
          {
            _BluetoothDeviceProps.FWPLinkOrder = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("FWPLinkOrder");
        }
      }
    }
    public string PLinkDeviceTypeName
    {
      get
      {
        return _BluetoothDeviceProps.PLinkDeviceTypeName;
      }
      set
      {
        if (value != _BluetoothDeviceProps.PLinkDeviceTypeName)
        {
          string newValue = value;
          // Up to 256 characters; null leaves the stored value as it was.
          if (IsValidPLinkDeviceTypeName(newValue))
          {
            _BluetoothDeviceProps.PLinkDeviceTypeName = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("PLinkDeviceTypeName");
        }
      }
    }
    public ushort VirtualConnectorIndex
    {
      get
      {
        return _BluetoothDeviceProps.VirtualConnectorIndex;
      }
      set
      {
        if (value != _BluetoothDeviceProps.VirtualConnectorIndex)
        {
          ushort newValue = value;
          // Capped at 5000: 6000 becomes 5000.
          if (newValue > 5000) newValue = 5000;
          if (newValue < 0) newValue = 0;
          if (IsValidVirtualConnectorIndex(newValue))
          {
            _BluetoothDeviceProps.VirtualConnectorIndex = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("VirtualConnectorIndex");
        }
      }
    }
    public string PairName
    {
      get
      {
        return _BluetoothDeviceProps.PairName;
      }
      set
      {
        if (value != _BluetoothDeviceProps.PairName)
        {
          string newValue = value;
          // PairName is one of the three properties whose changes the change handler forwards as a
          // command.
          if (IsValidPairName(newValue))
          {
            _BluetoothDeviceProps.PairName = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("PairName");
        }
      }
    }

    public string PairedDeviceName
    {
      get
      {
        return _BluetoothDeviceProps.PairedDeviceName;
      }
      set
      {
        if (value != _BluetoothDeviceProps.PairedDeviceName)
        {
          string newValue = value;
          // Up to 256 characters. Unlike PairName, changes here are not forwarded as commands.
          if (IsValidPairedDeviceName(newValue))
          {
            _BluetoothDeviceProps.PairedDeviceName = newValue;
          }
        }
        if (_SendNotification)
        {
          OnPropertyChanged("PairedDeviceName");
        }
      }
    }

    /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
    public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
    public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
    /// <summary>
    /// The setter stores the given reference itself, so the caller and this object then share one
    /// CLocationID. SetValues avoids this by wrapping the source's location in a new CLocationID.
    /// </summary>
    public CLocationID LocationID
    {
      get
      {
        return _LocationID;
      }
      set
      {
        _LocationID = value;
      }
    }
    /// <summary>
    /// This object's path. SetLocationNodes fills it, and GetLocalObject, the payload, XML and the
    /// command handler all use it.
    /// </summary>
    private CLocationID _LocationID = new CLocationID();

    /// <summary>
    /// The getter hands out the live array, so callers can replace its entries in place, as
    /// SetValues and SetDefaultValues do.
    /// </summary>
    public CBluetoothReceive[] BluetoothReceive
    {
      get
      {
        return _BluetoothReceive;
      }
      set
      {
        // A new array of the current length (two) is filled from value, starting at index 0. The
        // elements are references, so the receive objects themselves are shared with the caller's
        // array. A longer value array makes CopyTo throw, and a shorter one leaves the trailing
        // slots null.
        _BluetoothReceive = new CBluetoothReceive[_BluetoothReceive.Length];
        value.CopyTo(_BluetoothReceive, 0);
      }
    }

    public CBluetoothReceive GetBluetoothReceive(uint index)
    {
      // Returns slot 0 or 1; any other index yields null instead of throwing.
      CBluetoothReceive result = null;
      if (index >= 0 && index < 2)
      {
        result = _BluetoothReceive[index];
      }
      return result;
    }

    public bool SetBluetoothReceive(uint index, CBluetoothReceive bluetoothreceive)
    {
      // Returns false for an index of 2 or more and leaves the array unchanged. The given object
      // is stored as passed, not copied, and null is accepted.
      bool result = false;
      if (index >= 0 && index < 2)
      {
        _BluetoothReceive[index] = bluetoothreceive;
        result = true;
      }
      return result;
    }
    /// <summary>
    /// Fixed at two entries. The XML and payload code address them as 0 and 1, and GetPayloadData
    /// calls them left and right.
    /// </summary>
    private CBluetoothReceive[] _BluetoothReceive = new CBluetoothReceive[2];

    public CBluetoothTransmit BluetoothTransmit
    {
      get
      {
        return _BluetoothTransmit;
      }
      set
      {
        _BluetoothTransmit = value;
      }
    }
    /// <summary>
    /// Owned transmit child, initialised the same way as the receive slots.
    /// </summary>
    private CBluetoothTransmit _BluetoothTransmit = new CBluetoothTransmit(new CBluetoothTransmit());

    #region Property Attribute Values

    /// <summary>
    /// Static metadata per property: range, default, step, precision, read-only flag, array count,
    /// description and property id. The validators read the Min, Max and Increment values. The
    /// PropertyID values are the keys for GetValue, SetValue and the command handler, and the
    /// switch cases there repeat the same numbers, so both places must change together.
    /// </summary>
    public static uint Name_Max { get { return 256; } }
    public static uint Name_Min { get { return 0; } }
    public static string Name_Default { get { return "1"; } }
    public static uint Name_Increment { get { return 1; } }
    public static byte Name_Precision { get { return 1; } }
    public static bool Name_ReadOnly { get { return false; } }
    public static uint Name_ArrayCount { get { return 0; } }
    public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
    public static uint Name_PropertyID { get { return 0; } }

    public static uint SerialNumber_Max { get { return 20; } }
    public static uint SerialNumber_Min { get { return 0; } }
    public static string SerialNumber_Default { get { return "0"; } }
    public static uint SerialNumber_Increment { get { return 1; } }
    public static byte SerialNumber_Precision { get { return 1; } }
    public static bool SerialNumber_ReadOnly { get { return true; } }
    public static uint SerialNumber_ArrayCount { get { return 0; } }
    public static string SerialNumber_Description { get { return "SerialNumber returns the serial number of the object."; } }
    public static uint SerialNumber_PropertyID { get { return 108; } }

    public static uint MacAddress_Max { get { return 20; } }
    public static uint MacAddress_Min { get { return 0; } }
    public static string MacAddress_Default { get { return "0"; } }
    public static uint MacAddress_Increment { get { return 1; } }
    public static byte MacAddress_Precision { get { return 1; } }
    public static bool MacAddress_ReadOnly { get { return false; } }
    public static uint MacAddress_ArrayCount { get { return 0; } }
    public static string MacAddress_Description { get { return "MacAddress will hold the Mac address of the ethernet port of the device."; } }
    public static uint MacAddress_PropertyID { get { return 118; } }

    public static uint ID_Max { get { return uint.MaxValue; } }
    public static uint ID_Min { get { return 0; } }
    public static uint ID_Default { get { return 0; } }
    public static uint ID_Increment { get { return 1; } }
    public static byte ID_Precision { get { return 1; } }
    public static bool ID_ReadOnly { get { return false; } }
    public static uint ID_ArrayCount { get { return 0; } }
    public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
    public static uint ID_PropertyID { get { return 154; } }

    public static uint ModelID_Max { get { return 4000000000; } }
    public static uint ModelID_Min { get { return 0; } }
    public static uint ModelID_Default { get { return 0; } }
    public static uint ModelID_Increment { get { return 1; } }
    public static byte ModelID_Precision { get { return 1; } }
    public static bool ModelID_ReadOnly { get { return false; } }
    public static uint ModelID_ArrayCount { get { return 0; } }
    public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
    public static uint ModelID_PropertyID { get { return 232; } }

    public static byte PLinkOrder_Max { get { return 32; } }
    public static byte PLinkOrder_Min { get { return 0; } }
    public static byte PLinkOrder_Default { get { return 0; } }
    public static byte PLinkOrder_Increment { get { return 1; } }
    public static byte PLinkOrder_Precision { get { return 1; } }
    public static bool PLinkOrder_ReadOnly { get { return false; } }
    public static uint PLinkOrder_ArrayCount { get { return 0; } }
    public static string PLinkOrder_Description { get { return "Physical index of the plink device (connection index)"; } }
    public static uint PLinkOrder_PropertyID { get { return 238; } }

    /// <summary>
    /// Alias names without the underscore that forward to the underscored members; Disable and
    /// PairName follow the same pattern.
    /// </summary>
    public static uint LocateTimeoutMax { get { return LocateTimeout_Max; } }
    public static uint LocateTimeout_Max { get { return 60; } }
    public static uint LocateTimeoutMin { get { return LocateTimeout_Min; } }
    public static uint LocateTimeout_Min { get { return 1; } }
    public static uint LocateTimeout_Default { get { return 30; } }
    public static uint LocateTimeoutIncrement { get { return LocateTimeout_Increment; } }
    public static uint LocateTimeout_Increment { get { return 1; } }
    public static byte LocateTimeout_Precision { get { return 1; } }
    public static bool LocateTimeout_ReadOnly { get { return false; } }
    public static uint LocateTimeout_ArrayCount { get { return 0; } }
    public static string LocateTimeout_Description { get { return "Property for the Locate command time out"; } }
    public static uint LocateTimeoutPropertyID { get { return LocateTimeout_PropertyID; } }
    public static uint LocateTimeout_PropertyID { get { return 258; } }

    public static ushort OutOfRangeTimeout_Max { get { return 3600; } }
    public static ushort OutOfRangeTimeout_Min { get { return 1; } }
    public static ushort OutOfRangeTimeout_Default { get { return 60; } }
    public static ushort OutOfRangeTimeout_Increment { get { return 1; } }
    public static byte OutOfRangeTimeout_Precision { get { return 1; } }
    public static bool OutOfRangeTimeout_ReadOnly { get { return false; } }
    public static uint OutOfRangeTimeout_ArrayCount { get { return 0; } }
    public static string OutOfRangeTimeout_Description { get { return "OutOfRangeTimeout will hold the timeout for when the device goes out of range"; } }
    public static uint OutOfRangeTimeout_PropertyID { get { return 283; } }

    public static ushort NoAudioTimeout_Max { get { return 3600; } }
    public static ushort NoAudioTimeout_Min { get { return 1; } }
    public static ushort NoAudioTimeout_Default { get { return 900; } }
    public static ushort NoAudioTimeout_Increment { get { return 1; } }
    public static byte NoAudioTimeout_Precision { get { return 1; } }
    public static bool NoAudioTimeout_ReadOnly { get { return false; } }
    public static uint NoAudioTimeout_ArrayCount { get { return 0; } }
    public static string NoAudioTimeout_Description { get { return "NoAudioTimeout will hold the timeout when there is no audio"; } }
    public static uint NoAudioTimeout_PropertyID { get { return 284; } }

    /// <summary>
    /// For the boolean properties Min, Max and Increment are booleans too, and no validator reads
    /// them.
    /// </summary>
    public static bool OutOfRangeEnable_Max { get { return true; } }
    public static bool OutOfRangeEnable_Min { get { return false; } }
    public static bool OutOfRangeEnable_Default { get { return false; } }
    public static bool OutOfRangeEnable_Increment { get { return true; } }
    public static byte OutOfRangeEnable_Precision { get { return 1; } }
    public static bool OutOfRangeEnable_ReadOnly { get { return false; } }
    public static uint OutOfRangeEnable_ArrayCount { get { return 0; } }
    public static string OutOfRangeEnable_Description { get { return "OutOfRangeEnable will state whether or not to use the out of range timeout."; } }
    public static uint OutOfRangeEnable_PropertyID { get { return 285; } }

    public static bool NoAudioEnable_Max { get { return true; } }
    public static bool NoAudioEnable_Min { get { return false; } }
    public static bool NoAudioEnable_Default { get { return false; } }
    public static bool NoAudioEnable_Increment { get { return true; } }
    public static byte NoAudioEnable_Precision { get { return 1; } }
    public static bool NoAudioEnable_ReadOnly { get { return false; } }
    public static uint NoAudioEnable_ArrayCount { get { return 0; } }
    public static string NoAudioEnable_Description { get { return "NoAudioEnable will state whether or not to use the no audio timeout."; } }
    public static uint NoAudioEnable_PropertyID { get { return 286; } }

    public static bool Disable_Max { get { return true; } }
    public static bool Disable_Min { get { return false; } }
    public static bool Disable_Default { get { return false; } }
    public static bool Disable_Increment { get { return true; } }
    public static byte Disable_Precision { get { return 1; } }
    public static bool Disable_ReadOnly { get { return false; } }
    public static uint Disable_ArrayCount { get { return 0; } }
    public static string Disable_Description { get { return "Disable is true when the item should be disabled, false otherwise."; } }
    public static uint DisablePropertyID { get { return Disable_PropertyID; } }
    public static uint Disable_PropertyID { get { return 287; } }

    public static byte FWPLinkOrder_Max { get { return 32; } }
    public static byte FWPLinkOrder_Min { get { return 0; } }
    public static byte FWPLinkOrder_Default { get { return 0; } }
    public static byte FWPLinkOrder_Increment { get { return 1; } }
    public static byte FWPLinkOrder_Precision { get { return 1; } }
    public static bool FWPLinkOrder_ReadOnly { get { return false; } }
    public static uint FWPLinkOrder_ArrayCount { get { return 0; } }
    public static string FWPLinkOrder_Description { get { return "The index of the Plink device in the chain"; } }
    public static uint FWPLinkOrder_PropertyID { get { return 66309; } }

    public static uint PLinkDeviceTypeName_Max { get { return 256; } }
    public static uint PLinkDeviceTypeName_Min { get { return 0; } }
    public static string PLinkDeviceTypeName_Default { get { return "0"; } }
    public static uint PLinkDeviceTypeName_Increment { get { return 1; } }
    public static byte PLinkDeviceTypeName_Precision { get { return 1; } }
    public static bool PLinkDeviceTypeName_ReadOnly { get { return false; } }
    public static uint PLinkDeviceTypeName_ArrayCount { get { return 0; } }
    public static string PLinkDeviceTypeName_Description { get { return "Name of the plink device type.  Carried by convenience"; } }
    public static uint PLinkDeviceTypeName_PropertyID { get { return 66310; } }

    public static ushort VirtualConnectorIndex_Max { get { return 5000; } }
    public static ushort VirtualConnectorIndex_Min { get { return 0; } }
    public static ushort VirtualConnectorIndex_Default { get { return 0; } }
    public static ushort VirtualConnectorIndex_Increment { get { return 1; } }
    public static byte VirtualConnectorIndex_Precision { get { return 1; } }
    public static bool VirtualConnectorIndex_ReadOnly { get { return false; } }
    public static uint VirtualConnectorIndex_ArrayCount { get { return 0; } }
    public static string VirtualConnectorIndex_Description { get { return "Virtual Connector Index of this BF mic on this device"; } }
    public static uint VirtualConnectorIndex_PropertyID { get { return 66312; } }

    public static uint PairNameMax { get { return PairName_Max; } }
    public static uint PairName_Max { get { return 256; } }
    public static uint PairName_Min { get { return 0; } }
    public static string PairName_Default { get { return "1"; } }
    public static uint PairName_Increment { get { return 1; } }
    public static byte PairName_Precision { get { return 1; } }
    public static bool PairName_ReadOnly { get { return false; } }
    public static uint PairName_ArrayCount { get { return 0; } }
    public static string PairName_Description { get { return "PairName is the user defined name that will be used for people to pair with the device."; } }
    public static uint PairNamePropertyID { get { return PairName_PropertyID; } }
    public static uint PairName_PropertyID { get { return 66322; } }

    public static uint PairedDeviceName_Max { get { return 256; } }
    public static uint PairedDeviceName_Min { get { return 0; } }
    public static string PairedDeviceName_Default { get { return "1"; } }
    public static uint PairedDeviceName_Increment { get { return 1; } }
    public static byte PairedDeviceName_Precision { get { return 1; } }
    public static bool PairedDeviceName_ReadOnly { get { return false; } }
    public static uint PairedDeviceName_ArrayCount { get { return 0; } }
    public static string PairedDeviceName_Description { get { return "PairedDeviceName is the name of the device that is paired with the bluetooth device."; } }
    public static uint PairedDeviceName_PropertyID { get { return 66323; } }

    #endregion
    #endregion

    #region Methods

    /// <summary>
    /// Resets every value through the setters, so each assignment is clamped, validated and
    /// announced if notifications are on and someone is subscribed. Calling it on a live object
    /// with the handler attached can therefore send PairName, Disable and LocateTimeout commands.
    /// Missing receive slots are recreated before their own reset, and the children get fixed IDs:
    /// receive 0 and 1, transmit 1.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      Name = "";
      SerialNumber = "";
      MacAddress = "";
      ID = 0;
      ModelID = 0;
      PLinkOrder = 0;
      // The numeric defaults are written as literals here and match the _Default metadata values
      // 30, 60 and 900.
      LocateTimeout = 30;
      OutOfRangeTimeout = 60;
      NoAudioTimeout = 900;
      OutOfRangeEnable = false;
      NoAudioEnable = false;
      Disable = false;
      FWPLinkOrder = 0;
      PLinkDeviceTypeName = "";

      VirtualConnectorIndex = 0;

      PairName = "";
      PairedDeviceName = "";

      LocationID.SetDefaultValues();
      // A slot emptied through SetBluetoothReceive or the array property is rebuilt here, so the
      // calls that follow cannot hit null.
      if (_BluetoothReceive[0] == null)
      {
        _BluetoothReceive[0] = new CBluetoothReceive();
      }
      _BluetoothReceive[0].SetDefaultValues();
      // IDs are assigned after each child's own reset, so that reset cannot overwrite them.
      BluetoothReceive[0].ID = 0;
      if (_BluetoothReceive[1] == null)
      {
        _BluetoothReceive[1] = new CBluetoothReceive();
      }
      _BluetoothReceive[1].SetDefaultValues();
      BluetoothReceive[1].ID = 1;
      BluetoothTransmit.SetDefaultValues();
      BluetoothTransmit.ID = 1;
    }

    /// <summary>
    /// Copies every value from the source through this object's setters, so the copy raises one
    /// notification per property while notifications are on. The source must not be null. ID is
    /// copied as well, so afterwards both objects report the same ID.
    /// </summary>
    public void SetValues(CBluetoothDeviceProps bluetoothdeviceprops)
    {
      Name = bluetoothdeviceprops.Name;
      SerialNumber = bluetoothdeviceprops.SerialNumber;
      MacAddress = bluetoothdeviceprops.MacAddress;
      ID = bluetoothdeviceprops.ID;
      ModelID = bluetoothdeviceprops.ModelID;
      PLinkOrder = bluetoothdeviceprops.PLinkOrder;
      LocateTimeout = bluetoothdeviceprops.LocateTimeout;
      OutOfRangeTimeout = bluetoothdeviceprops.OutOfRangeTimeout;
      NoAudioTimeout = bluetoothdeviceprops.NoAudioTimeout;
      OutOfRangeEnable = bluetoothdeviceprops.OutOfRangeEnable;
      NoAudioEnable = bluetoothdeviceprops.NoAudioEnable;
      Disable = bluetoothdeviceprops.Disable;
      FWPLinkOrder = bluetoothdeviceprops.FWPLinkOrder;
      PLinkDeviceTypeName = bluetoothdeviceprops.PLinkDeviceTypeName;
      VirtualConnectorIndex = bluetoothdeviceprops.VirtualConnectorIndex;
      PairName = bluetoothdeviceprops.PairName;
      PairedDeviceName = bluetoothdeviceprops.PairedDeviceName;

      // Children are rebuilt from the source's children with their copy constructors, so this
      // object never holds the source's child instances. The receive entries are written into this
      // object's existing array through the getter.
      LocationID = new CLocationID(bluetoothdeviceprops.LocationID);
      BluetoothReceive[0] = new CBluetoothReceive(bluetoothdeviceprops.BluetoothReceive[0]);
      BluetoothReceive[1] = new CBluetoothReceive(bluetoothdeviceprops.BluetoothReceive[1]);
      BluetoothTransmit = new CBluetoothTransmit(bluetoothdeviceprops.BluetoothTransmit);
    }

    //Equals method
    public override bool Equals(object other)
    {
      // Two objects are equal when every stored scalar matches and the location and all three
      // children report Equals. A null or differently typed argument fails the first test and
      // yields false. Strings are compared by ordinal content through ==.
      return other is CBluetoothDeviceProps
          && _BluetoothDeviceProps.Name == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.Name
          && _BluetoothDeviceProps.SerialNumber == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.SerialNumber
          && _BluetoothDeviceProps.MacAddress == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.MacAddress
          && _BluetoothDeviceProps.ID == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.ID
          && _BluetoothDeviceProps.ModelID == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.ModelID
          && _BluetoothDeviceProps.PLinkOrder == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.PLinkOrder
          && _BluetoothDeviceProps.LocateTimeout == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.LocateTimeout
          && _BluetoothDeviceProps.OutOfRangeTimeout == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.OutOfRangeTimeout
          && _BluetoothDeviceProps.NoAudioTimeout == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.NoAudioTimeout
          && _BluetoothDeviceProps.OutOfRangeEnable == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.OutOfRangeEnable
          && _BluetoothDeviceProps.NoAudioEnable == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.NoAudioEnable
          && _BluetoothDeviceProps.Disable == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.Disable
          && _BluetoothDeviceProps.FWPLinkOrder == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.FWPLinkOrder
          && _BluetoothDeviceProps.PLinkDeviceTypeName == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.PLinkDeviceTypeName
          && _BluetoothDeviceProps.VirtualConnectorIndex == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.VirtualConnectorIndex
          && _BluetoothDeviceProps.PairName == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.PairName
          && _BluetoothDeviceProps.PairedDeviceName == ((CBluetoothDeviceProps)other)._BluetoothDeviceProps.PairedDeviceName
          && _LocationID.Equals(((CBluetoothDeviceProps)other)._LocationID)
          && _BluetoothReceive[0].Equals(((CBluetoothDeviceProps)other)._BluetoothReceive[0])
          && _BluetoothReceive[1].Equals(((CBluetoothDeviceProps)other)._BluetoothReceive[1])
          && _BluetoothTransmit.Equals(((CBluetoothDeviceProps)other)._BluetoothTransmit);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return IsValidName(_BluetoothDeviceProps.Name)
          || IsValidSerialNumber(_BluetoothDeviceProps.SerialNumber)
          || IsValidMacAddress(_BluetoothDeviceProps.MacAddress)
          || IsValidID(_BluetoothDeviceProps.ID)
          || IsValidModelID(_BluetoothDeviceProps.ModelID)
          || IsValidPLinkOrder(_BluetoothDeviceProps.PLinkOrder)
          || IsValidLocateTimeout(_BluetoothDeviceProps.LocateTimeout)
          || IsValidOutOfRangeTimeout(_BluetoothDeviceProps.OutOfRangeTimeout)
          || IsValidNoAudioTimeout(_BluetoothDeviceProps.NoAudioTimeout)
          || IsValidOutOfRangeEnable(_BluetoothDeviceProps.OutOfRangeEnable)
          || IsValidNoAudioEnable(_BluetoothDeviceProps.NoAudioEnable)
          || IsValidDisable(_BluetoothDeviceProps.Disable)
          || IsValidFWPLinkOrder(_BluetoothDeviceProps.FWPLinkOrder)
          || IsValidPLinkDeviceTypeName(_BluetoothDeviceProps.PLinkDeviceTypeName)
          || IsValidVirtualConnectorIndex(_BluetoothDeviceProps.VirtualConnectorIndex) 
          || IsValidPairName(_BluetoothDeviceProps.PairName)
          || IsValidPairedDeviceName(_BluetoothDeviceProps.PairedDeviceName)
          ;
    }

    /// <summary>
    /// Serialises into a payload of type BluetoothDeviceProps, in a fixed order that SetPayloadData
    /// reads back. The order is: three string sub-payloads (Name, SerialNumber, MacAddress); 21
    /// bytes of fixed-size fields from ID to FWPLinkOrder; the PLinkDeviceTypeName string; the
    /// 2-byte VirtualConnectorIndex; the PairName and PairedDeviceName strings; and finally the
    /// LocationID, receive 0, receive 1 and transmit sub-payloads. Any exception makes it return
    /// false, with payload partly filled.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool result = true;
      C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.BluetoothDeviceProps, 10);
      try
      {
        // Each string and child is serialised first because the outer buffer size depends on their
        // lengths.
        C1Packet.SPayload strpayload1;
        C1Packet.SPayload strpayload2;
        C1Packet.SPayload strpayload3;
        C1Packet.SPayload strpayload4;
        C1Packet.SPayload strpayload5;
        C1Packet.SPayload strpayload6;
        strpayload1 = C1Packet.CreateStringPayload(_BluetoothDeviceProps.Name);
        strpayload2 = C1Packet.CreateStringPayload(_BluetoothDeviceProps.SerialNumber);
        strpayload3 = C1Packet.CreateStringPayload(_BluetoothDeviceProps.MacAddress);
        strpayload4 = C1Packet.CreateStringPayload(_BluetoothDeviceProps.PLinkDeviceTypeName);
        strpayload5 = C1Packet.CreateStringPayload(_BluetoothDeviceProps.PairName);
        strpayload6 = C1Packet.CreateStringPayload(_BluetoothDeviceProps.PairedDeviceName);
        C1Packet.SPayload LocationID_payload;
        _LocationID.GetPayloadData(out LocationID_payload);
        C1Packet.SPayload BluetoothReceive_Left_payload;
        _BluetoothReceive[0].GetPayloadData(out BluetoothReceive_Left_payload);
        C1Packet.SPayload BluetoothReceive_Right_payload;
        _BluetoothReceive[1].GetPayloadData(out BluetoothReceive_Right_payload);
        C1Packet.SPayload BluetoothTransmit_payload;
        _BluetoothTransmit.GetPayloadData(out BluetoothTransmit_payload);
        uint offset = 0;
        // Sum of all parts: six string lengths and four child lengths, plus 23 bytes of scalars (4
        // ID, 4 ModelID, 1 PLinkOrder, 4 LocateTimeout, 2 + 2 timeouts, three 1-byte booleans, 1
        // FWPLinkOrder, 2 VirtualConnectorIndex). Each sub-payload is copied at offset, and offset
        // then advances by its header's PayloadLength. The copied length and the advance must
        // agree, or later fields land on top of each other.
        uint totallength = strpayload1.Header.PayloadLength + strpayload2.Header.PayloadLength + strpayload3.Header.PayloadLength + 4 + 4 + sizeof(byte) + 4 + 2 + 2 + sizeof(bool) + sizeof(bool) + sizeof(bool) + sizeof(byte) + strpayload4.Header.PayloadLength + 2 + strpayload5.Header.PayloadLength + strpayload6.Header.PayloadLength + LocationID_payload.Header.PayloadLength + BluetoothReceive_Left_payload.Header.PayloadLength + BluetoothReceive_Right_payload.Header.PayloadLength + BluetoothTransmit_payload.Header.PayloadLength;
        payload.Payload = new byte[totallength];
        C1Packet.PayloadToByteArray(strpayload1).CopyTo(payload.Payload, offset);
        offset += strpayload1.Header.PayloadLength;
        C1Packet.PayloadToByteArray(strpayload2).CopyTo(payload.Payload, offset);
        offset += strpayload2.Header.PayloadLength;
        C1Packet.PayloadToByteArray(strpayload3).CopyTo(payload.Payload, offset);
        offset += strpayload3.Header.PayloadLength;
        // BitConverter writes in the host's byte order; on a little-endian host, ID 5 becomes the
        // bytes 05 00 00 00.
        BitConverter.GetBytes(_BluetoothDeviceProps.ID).CopyTo(payload.Payload, offset);
        offset += 4;
        BitConverter.GetBytes(_BluetoothDeviceProps.ModelID).CopyTo(payload.Payload, offset);
        offset += 4;
        // Single-byte fields are stored directly, and offset is post-incremented.
        payload.Payload[offset++] = _BluetoothDeviceProps.PLinkOrder;
        BitConverter.GetBytes(_BluetoothDeviceProps.LocateTimeout).CopyTo(payload.Payload, offset);
        offset += 4;
        BitConverter.GetBytes(_BluetoothDeviceProps.OutOfRangeTimeout).CopyTo(payload.Payload, offset);
        offset += 2;
        BitConverter.GetBytes(_BluetoothDeviceProps.NoAudioTimeout).CopyTo(payload.Payload, offset);
        offset += 2;
        // A C# bool takes one byte here, written as 1 for true and 0 for false.
        BitConverter.GetBytes(_BluetoothDeviceProps.OutOfRangeEnable).CopyTo(payload.Payload, offset);
        offset += sizeof(bool);
        BitConverter.GetBytes(_BluetoothDeviceProps.NoAudioEnable).CopyTo(payload.Payload, offset);
        offset += sizeof(bool);
        BitConverter.GetBytes(_BluetoothDeviceProps.Disable).CopyTo(payload.Payload, offset);
        offset += sizeof(bool);
        payload.Payload[offset++] = _BluetoothDeviceProps.FWPLinkOrder;
        C1Packet.PayloadToByteArray(strpayload4).CopyTo(payload.Payload, offset);
        offset += strpayload4.Header.PayloadLength;
        BitConverter.GetBytes(_BluetoothDeviceProps.VirtualConnectorIndex).CopyTo(payload.Payload, offset);
        offset += 2;
        C1Packet.PayloadToByteArray(strpayload5).CopyTo(payload.Payload, offset);
        offset += strpayload5.Header.PayloadLength;
        C1Packet.PayloadToByteArray(strpayload6).CopyTo(payload.Payload, offset);
        offset += strpayload6.Header.PayloadLength;
        C1Packet.PayloadToByteArray(LocationID_payload).CopyTo(payload.Payload, offset);
        offset += LocationID_payload.Header.PayloadLength;
        C1Packet.PayloadToByteArray(BluetoothReceive_Left_payload).CopyTo(payload.Payload, offset);
        offset += BluetoothReceive_Left_payload.Header.PayloadLength;
        C1Packet.PayloadToByteArray(BluetoothReceive_Right_payload).CopyTo(payload.Payload, offset);
        offset += BluetoothReceive_Right_payload.Header.PayloadLength;
        C1Packet.PayloadToByteArray(BluetoothTransmit_payload).CopyTo(payload.Payload, offset);
        offset += BluetoothTransmit_payload.Header.PayloadLength;
        // Runs last, once the buffer is complete, so whatever it computes sees the finished
        // payload.
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Reads the layout written by GetPayloadData in the same order. Each field goes through its
    /// setter, so clamps and validation apply to incoming data: a LocateTimeout of 0 on the wire is
    /// stored as 1. A payload of another type returns false before anything changes. An exception
    /// while parsing returns false, with the fields read so far already applied.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool result = true;
      //Check the payload type
      if (payload.Header.PayloadType == (ushort)Constants.EDataType.BluetoothDeviceProps)
      {
        try
        {
          // With sendNotifications false, the per-field events are suppressed and one aggregate
          // "BluetoothDeviceProps" event is raised at the end instead. With true, the flag is left
          // as it was, and each setter announces itself.
          if (!sendNotifications)
          {
            _SendNotification = false;
          }
          uint offset = 0;
          // ByteArrayToPayload reads a sub-payload at offset and advances offset past it, which
          // keeps the fixed-size reads that follow aligned.
          C1Packet.SPayload strpayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          // With isCopy true the name is skipped, but its bytes are still consumed. ID, ModelID
          // and LocationID are skipped the same way, so a copy keeps its own identity and path
          // while taking the remaining settings.
          if (!isCopy)
          {
            Name = System.Text.Encoding.UTF8.GetString(strpayload1.Payload);
          }
          C1Packet.SPayload strpayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          SerialNumber = System.Text.Encoding.UTF8.GetString(strpayload2.Payload);
          C1Packet.SPayload strpayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          MacAddress = System.Text.Encoding.UTF8.GetString(strpayload3.Payload);
          if (!isCopy)
          {
            ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
          }
          // The offset advances whether or not ID was applied. Moving this step inside the if
          // would misalign every later field in copy mode.
          offset += 4;
          if (!isCopy)
          {
            ModelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
          }
          offset += 4;
          PLinkOrder = payload.Payload[offset++];
          LocateTimeout = BitConverter.ToUInt32(payload.Payload, (int)offset); offset += 4;
          OutOfRangeTimeout = BitConverter.ToUInt16(payload.Payload, (int)offset); offset += 2;
          NoAudioTimeout = BitConverter.ToUInt16(payload.Payload, (int)offset); offset += 2;
          OutOfRangeEnable = BitConverter.ToBoolean(payload.Payload, (int)offset); offset += sizeof(bool);
          NoAudioEnable = BitConverter.ToBoolean(payload.Payload, (int)offset); offset += sizeof(bool);
          Disable = BitConverter.ToBoolean(payload.Payload, (int)offset); offset += sizeof(bool);
          FWPLinkOrder = payload.Payload[offset++];
          C1Packet.SPayload strpayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          PLinkDeviceTypeName = System.Text.Encoding.UTF8.GetString(strpayload4.Payload);
          VirtualConnectorIndex = BitConverter.ToUInt16(payload.Payload, (int)offset); offset += 2;
          C1Packet.SPayload strpayload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          PairName = System.Text.Encoding.UTF8.GetString(strpayload5.Payload);
          C1Packet.SPayload strpayload6 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          PairedDeviceName = System.Text.Encoding.UTF8.GetString(strpayload6.Payload);
          C1Packet.SPayload idnodelist_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          if (!isCopy)
          {
            // LocationID is parsed but not applied in copy mode. The children always receive
            // isCopy and sendNotifications and apply them themselves.
            LocationID.SetPayloadData(idnodelist_payload, isCopy, sendNotifications);
          }
          C1Packet.SPayload bluetoothreceive_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          // Receive 0, receive 1 and transmit must be read in the same order GetPayloadData wrote
          // them.
          BluetoothReceive[0].SetPayloadData(bluetoothreceive_payload, isCopy, sendNotifications);
          C1Packet.SPayload bluetoothreceive_payload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          BluetoothReceive[1].SetPayloadData(bluetoothreceive_payload1, isCopy, sendNotifications);
          C1Packet.SPayload bluetoothtransmit_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          BluetoothTransmit.SetPayloadData(bluetoothtransmit_payload, isCopy, sendNotifications);
          if (!sendNotifications)
          {
            // Notifications are re-enabled before the aggregate event so that OnPropertyChanged
            // does not suppress it. The change handler answers that name by sending PairName,
            // Disable and LocateTimeout together.
            _SendNotification = true;
            OnPropertyChanged("BluetoothDeviceProps");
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

    /// <summary>
    /// Alias for stack placement that forwards unchanged to SetLocationNodes.
    /// </summary>
    public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
    /// <summary>
    /// Builds this object's path by appending its own node to the parent path, then hands the
    /// result to every child with addNode true. With addNode false, the current LocationID path is
    /// passed down unchanged, re-propagating it without altering this level. Example: parent nodes
    /// [A, B] and ID 3 give [A, B, (BluetoothDeviceProps, 3)], and the three children are called
    /// with that three-node array.
    /// </summary>
    public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
    {
      if (addNode == true)
      {
        //Add the current node
        CIDNode thisnode = new CIDNode();
        // The node records the ID at the time of this call. A later ID change does not update the
        // path until this method runs again.
        thisnode.ObjectID = ID;
        thisnode.Type = (uint)Constants.EDataType.BluetoothDeviceProps;
        // A new array is built so the caller's nodes array is not modified; nodes must be non-null
        // on this branch.
        CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
        for (int i = 0; i < nodes.Length; i++)
        {
          newnodes[i] = nodes[i];
        }
        newnodes[newnodes.Length - 1] = thisnode;
        LocationID.VersionNumber = 1;
        LocationID.IDNode = newnodes;
        C1Packet.SPayload idnode_payload;
        // TotalSize is computed after IDNode and VersionNumber are assigned, because it is the
        // serialised length of the updated location.
        LocationID.GetPayloadData(out idnode_payload);
        LocationID.TotalSize = idnode_payload.Header.PayloadLength;
      }

      foreach (CBluetoothReceive item in _BluetoothReceive)
      {
        item.SetLocationNodes(LocationID.IDNode, true);
      }
      _BluetoothTransmit.SetLocationNodes(LocationID.IDNode, true);
    }

    /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
    public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
    public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
    public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
    /// <summary>
    /// Resolves a path by prefix match. The requested path must be at least as long as this
    /// object's path and agree on every one of its nodes. An exact-length match returns this
    /// object, a longer path goes to the children, and anything else returns null. Example: with an
    /// own path of 3 nodes, a 4-node request sharing the first 3 goes to GetLocalObjectFromChild,
    /// while a 2-node request returns null.
    /// </summary>
    public virtual object GetLocalObject(CLocationID locationid)
    {
      object result = null;
      CLocationID mylocid = LocationID;
      //Check the size of the location
      if (mylocid.IDNode.Length <= locationid.IDNode.Length)
      {
        //Check to make sure the first node ids are all equal before 
        bool equal = true;
        for (ushort i = 0; i < mylocid.IDNode.Length; i++)
        {
          if (!mylocid.IDNode[i].Equals(locationid.IDNode[i]))
          {
            equal = false;
            break;
          }
        }
        //If we hit a mismatch then just move on 
        if (equal)
        {
          //If the size is greater than this device then find it
          if (locationid.IDNode.Length > mylocid.IDNode.Length)
          {
            result = GetLocalObjectFromChild(locationid);
          }
          else
          {
            result = this;
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Same prefix walk as GetLocalObject. On an exact match, only a CBluetoothDeviceProps is
    /// accepted, and its values are copied in with SetValues, which also replaces this object's ID
    /// and, through a new CLocationID, its path. Any other object type returns false.
    /// </summary>
    public virtual bool SetLocalObject(CLocationID locationid, object obj)
    {
      bool result = false;
      CLocationID mylocid = LocationID;
      //Check the size of the location
      if (mylocid.IDNode.Length <= locationid.IDNode.Length)
      {
        //Check to make sure the first node ids are all equal before 
        bool equal = true;
        for (ushort i = 0; i < mylocid.IDNode.Length; i++)
        {
          if (mylocid.IDNode[i] != locationid.IDNode[i])
          {
            equal = false;
            break;
          }
        }
        //If we hit a mismatch then just move on 
        if (equal)
        {
          //If the size is greater than this device then set it
          if (locationid.IDNode.Length > mylocid.IDNode.Length)
          {
            result = SetLocalObjectToChild(locationid, obj);
          }
          else if (obj is CBluetoothDeviceProps)
          {
            SetValues((CBluetoothDeviceProps)obj);
            result = true;
          }
        }
      }
      return result;
    }

    /// <summary>
    /// When the path ends at this object, the property id picks one field using the numbers in the
    /// _PropertyID metadata and returns it boxed; for example, 258 gives LocateTimeout as a uint.
    /// An unknown id gives null. When the path ends at a child, the call is forwarded through
    /// dynamic binding, so the child must provide a matching GetValue at run time. An unresolved
    /// path returns null.
    /// </summary>
    public virtual object GetValue(CLocationID locationid, uint propertyid)
    {
      object result = null;
      dynamic localobj = GetLocalObject(locationid);
      if (localobj != null)
      {
        if (localobj is CBluetoothDeviceProps)
        {
          switch (propertyid)
          {
            case 0: result = Name; break;
            case 108: result = SerialNumber; break;
            case 118: result = MacAddress; break;
            case 154: result = ID; break;
            case 232: result = ModelID; break;
            case 238: result = PLinkOrder; break;
            case 258: result = LocateTimeout; break;
            case 283: result = OutOfRangeTimeout; break;
            case 284: result = NoAudioTimeout; break;
            case 285: result = OutOfRangeEnable; break;
            case 286: result = NoAudioEnable; break;
            case 287: result = Disable; break;
            case 66309: result = FWPLinkOrder; break;
            case 66310: result = PLinkDeviceTypeName; break;
            case 66312: result = VirtualConnectorIndex; break;
            case 66322: result = PairName; break;
            case 66323: result = PairedDeviceName; break;
            default: break;
          }
        }
        else
        {
          result = localobj.GetValue(locationid, propertyid);
        }
      }
      return result;
    }

    /// <summary>
    /// Room-level aliases that forward unchanged to SetValue and GetValue.
    /// </summary>
    public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
    public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
    /// <summary>
    /// Mirror of GetValue. The value is converted with Convert to the property's type and assigned
    /// through the setter, so "45" for id 258 stores 45 and 120 is clamped to 60. Once the path
    /// ends here, the result is true for any id, even an unknown id or a value the setter rejects.
    /// Conversion failures, such as Convert.ToByte(300), throw OverflowException out of this
    /// method.
    /// </summary>
    public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
    {
      bool result = false;
      dynamic localobj = GetLocalObject(locationid);
      if (localobj != null)
      {
        if (localobj is CBluetoothDeviceProps)
        {
          switch (propertyid)
          {
            case 0: Name = Convert.ToString(value); break;
            case 108: SerialNumber = Convert.ToString(value); break;
            case 118: MacAddress = Convert.ToString(value); break;
            case 154: ID = Convert.ToUInt32(value); break;
            case 232: ModelID = Convert.ToUInt32(value); break;
            case 238: PLinkOrder = Convert.ToByte(value); break;
            case 258: LocateTimeout = Convert.ToUInt32(value); break;
            case 283: OutOfRangeTimeout = Convert.ToUInt16(value); break;
            case 284: NoAudioTimeout = Convert.ToUInt16(value); break;
            case 285: OutOfRangeEnable = Convert.ToBoolean(value); break;
            case 286: NoAudioEnable = Convert.ToBoolean(value); break;
            case 287: Disable = Convert.ToBoolean(value); break;
            case 66309: FWPLinkOrder = Convert.ToByte(value); break;
            case 66310: PLinkDeviceTypeName = Convert.ToString(value); break;
            case 66312: VirtualConnectorIndex = Convert.ToUInt16(value); break;
            case 66322: PairName = Convert.ToString(value); break;
            case 66323: PairedDeviceName = Convert.ToString(value); break;
            default: break;
          }
          result = true;
        }
        else
        {
          result = localobj.SetValue(locationid, propertyid, value);
        }
      }
      return result;
    }

    /// <summary>
    /// Writes one element that carries every scalar as an attribute, followed by any preserved
    /// unknown attributes. It then nests the location, both receive children (tagged with
    /// XmlArrayIndex 0 and 1), the transmit child and the preserved unknown elements. The element
    /// is attached to rootNode only at the very end, so a failing child or an exception leaves
    /// rootNode unchanged and returns false.
    /// </summary>
    public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
    {
      bool result = true;
      try
      {
        // The element is named "BluetoothDeviceProps", or prefixed when a name is given: "Stack"
        // gives "Stack_BluetoothDeviceProps".
        var xElement = new XElement((name == "" ? "BluetoothDeviceProps" : name + "_BluetoothDeviceProps"));
        xElement.SetAttributeValue("XmlArrayIndex", index);
        xElement.SetAttributeValue("Name", _BluetoothDeviceProps.Name);
        xElement.SetAttributeValue("SerialNumber", _BluetoothDeviceProps.SerialNumber);
        xElement.SetAttributeValue("MacAddress", _BluetoothDeviceProps.MacAddress);
        xElement.SetAttributeValue("ID", _BluetoothDeviceProps.ID);
        xElement.SetAttributeValue("ModelID", _BluetoothDeviceProps.ModelID);
        xElement.SetAttributeValue("PLinkOrder", _BluetoothDeviceProps.PLinkOrder);
        xElement.SetAttributeValue("LocateTimeout", _BluetoothDeviceProps.LocateTimeout);
        xElement.SetAttributeValue("OutOfRangeTimeout", _BluetoothDeviceProps.OutOfRangeTimeout);
        xElement.SetAttributeValue("NoAudioTimeout", _BluetoothDeviceProps.NoAudioTimeout);
        xElement.SetAttributeValue("OutOfRangeEnable", _BluetoothDeviceProps.OutOfRangeEnable);
        xElement.SetAttributeValue("NoAudioEnable", _BluetoothDeviceProps.NoAudioEnable);
        xElement.SetAttributeValue("Disable", _BluetoothDeviceProps.Disable);
        xElement.SetAttributeValue("FWPLinkOrder", _BluetoothDeviceProps.FWPLinkOrder);
        xElement.SetAttributeValue("PLinkDeviceTypeName", _BluetoothDeviceProps.PLinkDeviceTypeName);

        xElement.SetAttributeValue("VirtualConnectorIndex", _BluetoothDeviceProps.VirtualConnectorIndex);

        xElement.SetAttributeValue("PairName", _BluetoothDeviceProps.PairName);
        xElement.SetAttributeValue("PairedDeviceName", _BluetoothDeviceProps.PairedDeviceName);

        // Unknown attributes come after the known ones. SetAttributeValue replaces an existing
        // attribute of the same name rather than duplicating it.
        foreach (XAttribute item in _UnknownAttributes)
        {
          xElement.SetAttributeValue(item.Name, item.Value);
        }
        result = LocationID.ToXml(ref xElement, "LocationID");
        if (!result) return result;
        // The index written here is the value FromXml reads back to choose the receive slot.
        result = BluetoothReceive[0].ToXml(ref xElement, "BluetoothReceive", 0);
        if (!result) return result;
        result = BluetoothReceive[1].ToXml(ref xElement, "BluetoothReceive", 1);
        if (!result) return result;
        result = BluetoothTransmit.ToXml(ref xElement, "BluetoothTransmit");
        if (!result) return result;
        foreach (XElement item in _UnknownNodes)
        {
          xElement.Add(item);
        }
        rootNode.Add(xElement);
      }
      catch
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Reads attributes by local name into the setters, so values are clamped and validated as with
    /// any assignment, and keeps anything unrecognised for the next ToXml. With isCopy true, the
    /// Name, ID and ModelID attributes are ignored. Child elements are always read with isCopy
    /// false, so LocationID is still taken from the XML in that case. Notification suppression
    /// works as in SetPayloadData, ending with one aggregate event.
    /// </summary>
    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
      bool result = true;
      uint XmlArrayIndex = 0;
      // Unknown content from an earlier read is dropped first, so only this element's extras are
      // preserved.
      _UnknownAttributes.Clear();
      _UnknownNodes.Clear();
      if (!sendNotifications)
      {
        _SendNotification = false;
      }
      foreach (XAttribute xAttribute in rootNode.Attributes())
      {
        switch (xAttribute.Name.LocalName)
        {
          case "Name":
            if (isCopy) break;
            Name = Convert.ToString(xAttribute.Value);
            break;
          case "SerialNumber":
            SerialNumber = Convert.ToString(xAttribute.Value);
            break;
          case "MacAddress":
            MacAddress = Convert.ToString(xAttribute.Value);
            break;
          case "ID":
            if (isCopy) break;
            // A non-numeric value such as "abc" makes Convert throw FormatException, which is not
            // caught in this method.
            ID = Convert.ToUInt32(xAttribute.Value);
            break;
          case "ModelID":
            if (isCopy) break;
            ModelID = Convert.ToUInt32(xAttribute.Value);
            break;
          case "PLinkOrder":
            PLinkOrder = Convert.ToByte(xAttribute.Value);
            break;
          case "LocateTimeout":
            LocateTimeout = Convert.ToUInt32(xAttribute.Value);
            break;
          case "OutOfRangeTimeout":
            OutOfRangeTimeout = Convert.ToUInt16(xAttribute.Value);
            break;
          case "NoAudioTimeout":
            NoAudioTimeout = Convert.ToUInt16(xAttribute.Value);
            break;
          case "OutOfRangeEnable":
            // Convert.ToBoolean accepts "True" or "False" in any letter case; "1" or "0" throws
            // FormatException.
            OutOfRangeEnable = Convert.ToBoolean(xAttribute.Value);
            break;
          case "NoAudioEnable":
            NoAudioEnable = Convert.ToBoolean(xAttribute.Value);
            break;
          case "Disable":
            Disable = Convert.ToBoolean(xAttribute.Value);
            break;
          case "FWPLinkOrder":
            FWPLinkOrder = Convert.ToByte(xAttribute.Value);
            break;
          case "PLinkDeviceTypeName":
            PLinkDeviceTypeName = Convert.ToString(xAttribute.Value);
            break;
          case "VirtualConnectorIndex":
            VirtualConnectorIndex = Convert.ToUInt16(xAttribute.Value);
            break;
          case "PairName":
            PairName = Convert.ToString(xAttribute.Value);
            break;
          case "PairedDeviceName":
            PairedDeviceName = Convert.ToString(xAttribute.Value);
            break;
          case "XmlArrayIndex":
            XmlArrayIndex = Convert.ToUInt32(xAttribute.Value);
            break;
          default:
            _UnknownAttributes.Add(xAttribute);
            break;
        }
      }
      foreach (XElement xElement in rootNode.Nodes())
      {
        switch (xElement.Name.LocalName)
        {
          case "LocationID":
          // Both the plain tag name and the doubled one are accepted for each child.
          case "LocationID_LocationID":
            result = LocationID.FromXml(xElement, "", false);
            // A child failure stops the read at once and returns false, after the attributes have
            // already been applied.
            if (!result) return result;
            break;
          case "BluetoothReceive":
          case "BluetoothReceive_BluetoothReceive":
            // The child's own XmlArrayIndex attribute selects slot 0 or 1. A missing attribute
            // makes FirstOrDefault return null and .Value throw, and an index of 2 or more throws
            // IndexOutOfRangeException; neither is caught.
            XmlArrayIndex = Convert.ToUInt32(xElement.Attributes("XmlArrayIndex").FirstOrDefault().Value);
            result = BluetoothReceive[XmlArrayIndex].FromXml(xElement, "", false);
            if (!result) return result;
            break;
          case "BluetoothTransmit":
          case "BluetoothTransmit_BluetoothTransmit":
            result = BluetoothTransmit.FromXml(xElement, "", false);
            if (!result) return result;
            break;
          default:
            _UnknownNodes.Add(xElement);
            break;
        }
      }
      if (!sendNotifications)
      {
        _SendNotification = true;
        OnPropertyChanged("BluetoothDeviceProps");
      }
      return result;
    }

    /// <summary>
    /// Drops preserved unknown XML here and in every child, so the next ToXml writes only known
    /// content.
    /// </summary>
    public virtual void ClearExtraNodes()
    {
      _UnknownNodes.Clear();
      _UnknownAttributes.Clear();
      LocationID.ClearExtraNodes();
      BluetoothReceive[0].ClearExtraNodes();
      BluetoothReceive[1].ClearExtraNodes();
      BluetoothTransmit.ClearExtraNodes();
    }

    /// <summary>
    /// Switches notifications for the whole subtree at once. Unlike the bulk loaders, it raises no
    /// aggregate event when turning them back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
      _LocationID.SetSendNotification(send);
      for (int i = 0; i < _BluetoothReceive.Length; i++)
      {
        _BluetoothReceive[i].SetSendNotification(send);
      }
      _BluetoothTransmit.SetSendNotification(send);
    }

    #region Validation Methods

    /// <summary>
    /// String validators reject null and check length only. With Name_Min 0 and Name_Max 256, ""
    /// and a 256-character name pass, and 257 characters fail.
    /// </summary>
    protected bool IsValidName(string name)
    {
      bool result = true;
      if ((name == null) || ((name.Length < Name_Min) || (name.Length > Name_Max)))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidSerialNumber(string serialnumber)
    {
      bool result = true;
      if ((serialnumber == null) || ((serialnumber.Length < SerialNumber_Min) || (serialnumber.Length > SerialNumber_Max)))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidMacAddress(string macaddress)
    {
      bool result = true;
      if ((macaddress == null) || ((macaddress.Length < MacAddress_Min) || (macaddress.Length > MacAddress_Max)))
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// With ID_Increment 1, id % 1 is always 0, so any uint passes. The exception for the maximum
    /// only matters for steps larger than 1.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool result = true;
      if ((id < ID_Min) || (id > ID_Max))
      {
        result = false;
      }
      else if ((id % ID_Increment != 0) && (id != ID_Max))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidModelID(uint modelid)
    {
      bool result = true;
      if ((modelid < ModelID_Min) || (modelid > ModelID_Max))
      {
        result = false;
      }
      else if ((modelid % ModelID_Increment != 0) && (modelid != ModelID_Max))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidPLinkOrder(byte plinkorder)
    {
      bool result = true;
      if ((plinkorder < PLinkOrder_Min) || (plinkorder > PLinkOrder_Max))
      {
        result = false;
      }
      else if ((plinkorder % PLinkOrder_Increment != 0) && (plinkorder != PLinkOrder_Max))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidLocateTimeout(uint locatetimeout)
    {
      bool result = true;
      // Timeout steps are counted from the minimum. With a minimum of 1 and a step of 1, (v - 1) %
      // 1 is 0 for every v in 1..60.
      if ((locatetimeout < LocateTimeout_Min) || (locatetimeout > LocateTimeout_Max))
      {
        result = false;
      }
      else if (((locatetimeout - LocateTimeout_Min) % LocateTimeout_Increment != 0) && (locatetimeout != LocateTimeout_Max))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidOutOfRangeTimeout(ushort outofrangetimeout)
    {
      bool result = true;
      if ((outofrangetimeout < OutOfRangeTimeout_Min) || (outofrangetimeout > OutOfRangeTimeout_Max))
      {
        result = false;
      }
      else if (((outofrangetimeout - OutOfRangeTimeout_Min) % OutOfRangeTimeout_Increment != 0) && (outofrangetimeout != OutOfRangeTimeout_Max))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidNoAudioTimeout(ushort noaudiotimeout)
    {
      bool result = true;
      if ((noaudiotimeout < NoAudioTimeout_Min) || (noaudiotimeout > NoAudioTimeout_Max))
      {
        result = false;
      }
      else if (((noaudiotimeout - NoAudioTimeout_Min) % NoAudioTimeout_Increment != 0) && (noaudiotimeout != NoAudioTimeout_Max))
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// The boolean properties accept either value.
    /// </summary>
    protected bool IsValidOutOfRangeEnable(bool outofrangeenable)
    {
      return true;
    }

    protected bool IsValidNoAudioEnable(bool noaudioenable)
    {
      return true;
    }

    protected bool IsValidDisable(bool disable)
    {
      return true;
    }

    protected bool IsValidFWPLinkOrder(byte fwplinkorder)
    {
      bool result = true;
      if ((fwplinkorder < FWPLinkOrder_Min) || (fwplinkorder > FWPLinkOrder_Max))
      {
        result = false;
      }
      else if ((fwplinkorder % FWPLinkOrder_Increment != 0) && (fwplinkorder != FWPLinkOrder_Max))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidPLinkDeviceTypeName(string plinkdevicetypename)
    {
      bool result = true;
      if ((plinkdevicetypename == null) || ((plinkdevicetypename.Length < PLinkDeviceTypeName_Min) || (plinkdevicetypename.Length > PLinkDeviceTypeName_Max)))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidVirtualConnectorIndex(ushort virtualconnectorindex)
    {
      bool result = true;
      if ((virtualconnectorindex < VirtualConnectorIndex_Min) || (virtualconnectorindex > VirtualConnectorIndex_Max))
      {
        result = false;
      }
      else if ((virtualconnectorindex % VirtualConnectorIndex_Increment != 0) && (virtualconnectorindex != VirtualConnectorIndex_Max))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidPairName(string pairname)
    {
      bool result = true;
      if ((pairname == null) || ((pairname.Length < PairName_Min) || (pairname.Length > PairName_Max)))
      {
        result = false;
      }
      return result;
    }

    protected bool IsValidPairedDeviceName(string paireddevicename)
    {
      bool result = true;
      if ((paireddevicename == null) || ((paireddevicename.Length < PairedDeviceName_Min) || (paireddevicename.Length > PairedDeviceName_Max)))
      {
        result = false;
      }
      return result;
    }

    #endregion

    #region Array Comparison Methods

    public bool LocationIDEquals(CLocationID other)
    {
      return _LocationID.Equals(other);
    }

    /// <summary>
    /// Arrays of different length are unequal; otherwise entries are compared pairwise with Equals,
    /// and the first mismatch returns false. other must be non-null.
    /// </summary>
    public bool BluetoothReceiveEquals(CBluetoothReceive[] other)
    {
      bool result = true;
      if (_BluetoothReceive.Length != other.Length)
        return false;
      for (int i = 0; i < other.Length; i++)
      {
        result = _BluetoothReceive[i].Equals(other[i]);
        if (!result)
          break;
      }
      return result;
    }

    public bool BluetoothTransmitEquals(CBluetoothTransmit other)
    {
      return _BluetoothTransmit.Equals(other);
    }


    #endregion

    /// <summary>
    /// Children are asked in the order receive 0, receive 1, transmit, and the first non-null
    /// answer wins. If two children claim the same path, the earlier one is returned.
    /// </summary>
    protected virtual object GetLocalObjectFromChild(CLocationID locationid)
    {
      object result = null;
      if (result == null)
      {
        for (int i = 0; i < _BluetoothReceive.Length; i++)
        {
          result = _BluetoothReceive[i].GetLocalObject(locationid);
          if (result != null) break;
        }
      }
      if (result == null)
      {
        result = _BluetoothTransmit.GetLocalObject(locationid);
      }
      return result;
    }

    /// <summary>
    /// Same order as the lookup; the first child that reports success ends the search.
    /// </summary>
    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
    {
      bool result = false;
      if (!result)
      {
        for (int i = 0; i < _BluetoothReceive.Length; i++)
        {
          result = _BluetoothReceive[i].SetLocalObject(locationid, obj);
          if (result) break;
        }
      }
      if (!result)
      {
        result = _BluetoothTransmit.SetLocalObject(locationid, obj);
      }
      return result;
    }

    #endregion

    #region Events

    /// <summary>
    /// Declared virtual, so a derived class can override the event accessors.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Checks both for subscribers and for _SendNotification, so direct calls, such as the
    /// aggregate event in SetPayloadData, also obey the flag.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null)
      {
        if (_SendNotification)
        {
          PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
      }
    }
    #endregion
    #region Extension

    /// <summary>
    /// Builds a device from a template, then overrides its identity fields. ID is set to
    /// virtualConnectorIndex, so both usually report the same number, but clamping differs: 6000
    /// gives ID 6000 and VirtualConnectorIndex 5000. SerialNumber defaults to empty, so the
    /// template's serial number is replaced unless one is passed. The handler is attached only
    /// after all assignments.
    /// </summary>
    public CBluetoothDeviceProps(CBluetoothDeviceProps btDevicePropsObj, uint modelID, string pLinkDeviceName, ushort virtualConnectorIndex, byte pLinkOrder
       , string serialNumber = "") : this()
    {
      SetValues(btDevicePropsObj);

      ModelID = modelID;
      ID = virtualConnectorIndex;
      Name = pLinkDeviceName;
      VirtualConnectorIndex = virtualConnectorIndex;
      PLinkOrder = pLinkOrder;
      SerialNumber = serialNumber;

      ExtInitializer();
    }

    /// <summary>
    /// Each call adds another subscription. Calling it twice makes each qualifying change send its
    /// command twice, and Dispose removes only one subscription.
    /// </summary>
    public void ExtInitializer()
    {
      PropertyChanged += new PropertyChangedEventHandler(CBluetoothDeviceProps_PropertyChanged);
    }

    /// <summary>
    /// Forwards a subset of changes as commands, only when sending is allowed, the edit mode is
    /// MacroRecord or Runtime, and a CommandConsumer is set. PairName, Disable and LocateTimeout
    /// each send one command with their property id and data type. The aggregate
    /// "BluetoothDeviceProps" name sends all three, and other names are ignored. Because setters
    /// announce even unchanged values, assigning the current LocateTimeout again still sends a
    /// command.
    /// </summary>
    void CBluetoothDeviceProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (this.AllowSendingCommands)
      {
        if ((this.EditMode == EEditMode.MacroRecord) || (this.EditMode == EEditMode.Runtime))
        {
          if (this.CommandConsumer != null)
          {
            // The values and path come from the sender, while the group id and group name come
            // from this object.
            var obj = sender as CBluetoothDeviceProps;
            if (obj != null)
            {
              IRCommand addCommand;
              switch (e.PropertyName)
              {
                case "PairName": 
                  addCommand = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID ,
                    CBluetoothDeviceProps.PairName_PropertyID, Constants.EDataType.UTF8_String, obj.PairName);
                  this.CommandConsumer.SendCommand(addCommand);
                  break;
               case "Disable":
                  addCommand = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, 
                    CBluetoothDeviceProps.Disable_PropertyID, Constants.EDataType.Boolean, obj.Disable);
                  this.CommandConsumer.SendCommand(addCommand);
                  break;
                case "LocateTimeout":
                  addCommand = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, 
                    CBluetoothDeviceProps.LocateTimeout_PropertyID, Constants.EDataType.UInt_32, obj.LocateTimeout);
                  this.CommandConsumer.SendCommand(addCommand);
                  break;
                case "BluetoothDeviceProps":
                  addCommand = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID ,
                    CBluetoothDeviceProps.PairName_PropertyID, Constants.EDataType.UTF8_String, obj.PairName);

                  this.CommandConsumer.SendCommand(addCommand);
                  addCommand = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, 
                    CBluetoothDeviceProps.Disable_PropertyID, Constants.EDataType.Boolean, obj.Disable);
                  this.CommandConsumer.SendCommand(addCommand);
                  addCommand = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, 
                    CBluetoothDeviceProps.LocateTimeout_PropertyID, Constants.EDataType.UInt_32, obj.LocateTimeout);
                  this.CommandConsumer.SendCommand(addCommand);
                  break;
                default:
                  break;
              }
            }
          }
        }
      }
    }

    public EEditMode EditMode { get; set; }

    public bool CanEditRuntime { get; set; }

    /// <summary>
    /// EditMode, AllowSendingCommands, GroupName, GroupID and CommandConsumer are plain settings
    /// read by the change handler. AllowSendingCommands starts false, so no commands are sent until
    /// a caller enables it.
    /// </summary>
    public bool AllowSendingCommands { get; set; }
    public string GroupName { get; set; }
    public uint GroupID { get; set; }
    public ICommandConsumer CommandConsumer { get; set; }

    /// <summary>
    /// The getter serialises anew on every read. The setter loads with isCopy false and per-field
    /// notifications, so every field is replaced, ID and path included.
    /// </summary>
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
        SetPayloadData(value, isCopy: false, sendNotifications: true);
      }
    }

    /// <summary>
    /// Fixed for this class: always the Bluetooth expander product, regardless of stored values.
    /// </summary>
    public string DeviceTypeName
    {
      get { return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.Bluetooth_Expander); }
    }

    public PlinkDeviceInfo.PlinkProductID PLinkProductID
    {
      get
      {
        return PlinkDeviceInfo.PlinkProductID.Bluetooth_Expander;
      }
    }

    /// <summary>
    /// Both read the first node of the path, so LocationID needs at least one node, as set by
    /// SetLocationNodes.
    /// </summary>
    public uint CP2DeviceType { get { return this.LocationID.IDNode[0].Type; } }
    public uint CP2DeviceID { get { return this.LocationID.IDNode[0].ObjectID; } }

    #region IPlinkDeviceProps

    /// <summary>
    /// Explicit int view for IPlinkDeviceProps. The cast to byte keeps the low 8 bits before the
    /// setter clamps, so 260 becomes 4, 300 becomes 44 and then 32, and -1 becomes 255 and then 32.
    /// </summary>
    int IPlinkDeviceProps.FWPLinkOrder
    {
      get
      {
        return this.FWPLinkOrder;
      }
      set
      {
        this.FWPLinkOrder = (byte)value;
      }
    }

    #endregion

    /// <summary>
    /// Only unsubscribes this object's own change handler; children and other subscribers are left
    /// as they are.
    /// </summary>
    public void Dispose()
    {
      this.PropertyChanged -= CBluetoothDeviceProps_PropertyChanged;
    }
    #endregion
  }

  #endregion
}
