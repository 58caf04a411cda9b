/*
 * Holds one audio channel's settings (gain, an ID, two names, mute and a user gain range) together
 * with the location path that addresses it in an object tree. Every property setter clamps the
 * value to fixed limits, checks it against a step size and then raises a change notification
 * unless notifications are switched off. The object is converted to and from a binary packet
 * payload (via C1Packet) and to and from XML, and unknown XML attributes and elements are kept so
 * they come back out on save. Location-based lookups and the get/set-by-property-ID calls first
 * match the requested path against this object's own path and pass deeper paths to child hooks,
 * which this class leaves empty.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Globalization;
using CommonResources;

namespace DmsProtocol_V1
{
  public class CChannel : IRRoomRObj, INotifyPropertyChanged
  {
    /// <summary>
    /// Backing values for all properties except the location. The setters validate before writing
    /// here, while Equals, ToXml and GetPayloadData read these fields directly.
    /// </summary>
    private SChannel _Channel = new SChannel();
    private CLocationID _LocationID = new CLocationID();
    protected List<XElement> _UnknownNodes = new List<XElement>(); //these nodes will come back in the XML the same way they went in
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); //attributes will come back in the XML the same way they went in
    /// <summary>
    /// Read by OnPropertyChanged. SetPayloadData and FromXml switch it off while loading many
    /// fields and back on at the end. SetSendNotification also sets it and passes the same value to
    /// the location.
    /// </summary>
    protected bool _SendNotification = true;

    public CChannel()
    {
      // The struct's strings start out null. They are set directly here, without the setters or
      // their notifications, before SetDefaultValues runs.
      _Channel.ChannelName = string.Empty;
      _Channel.ChannelSecondaryName = string.Empty;
      SetDefaultValues();
    }
    
    /// <summary>
    /// Defaults are applied first, then SetValues copies each field through the setters. The
    /// location becomes a new CLocationID built from the source's location rather than a shared
    /// reference.
    /// </summary>
    public CChannel(CChannel channel) : this()
    {
      SetValues(channel);
    }

    /// <summary>
    /// isCopy is false, so the ID, both names and the location are read from the payload as well.
    /// The success flag from SetPayloadData is not kept, and fields not reached before a failure
    /// keep their defaults.
    /// </summary>
    public CChannel(C1Packet.SPayload payload) : this()
    {
      SetPayloadData(payload, false, true);
    }

    /// <summary>
    /// The byte array is parsed as a complete packet payload starting at offset 0, and the result
    /// is loaded as in the payload constructor.
    /// </summary>
    public CChannel(byte[] data) : this()
    {
      UInt32 index = 0;
      C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(data, ref index);
      SetPayloadData(tempPayload, false, true);
    }

    ~CChannel()
    {
    }

    /// <summary>
    /// Value container for the channel's fields. The getters, setters, Equals, ToXml and
    /// GetPayloadData read and write it field by field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SChannel
    {
      public decimal Gain;
      public UInt32 ID;
      public string ChannelName;
      public string ChannelSecondaryName;
      public byte Mute;
      public decimal GainMin;
      public decimal GainMax;
    }
    
    [DisplayName("Gain")]
    public decimal Gain
    {
      get { return _Channel.Gain; }
      // The value is clamped to the fixed Gain_Min..Gain_Max range, not to the user's
      // GainMin/GainMax, and then checked against the 0.5 step. For example, 25 becomes 20 and is
      // stored. 3.2 stays in range but 3200 % 500 = 200, so it is rejected and the old gain is
      // kept without any error.
      set
      {
        if (value != _Channel.Gain)
        {
          decimal tempValue = value;
          if (tempValue > Gain_Max)
            tempValue = Gain_Max;
          if (tempValue < Gain_Min)
            tempValue = Gain_Min;

          if (IsValidGain(tempValue))
            _Channel.Gain = tempValue;
        }
        // Raised even when the value was unchanged or rejected, so listeners cannot tell from the
        // event whether the value moved.
        if (_SendNotification)
          OnPropertyChanged("Gain");
      }
    }

    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    /// <summary>
    /// With ID_Min 0, ID_Max UInt32.MaxValue and a step of 1, the clamp and the check never change
    /// or reject an ID.
    /// </summary>
    public UInt32 ID
    {
      get { return _Channel.ID; }
      set
      {
        if (value != _Channel.ID)
        {
          UInt32 tempValue = value;
          if (tempValue > ID_Max)
            tempValue = ID_Max;
          if (tempValue < ID_Min)
            tempValue = ID_Min;

          if (IsValidID(tempValue))
            _Channel.ID = tempValue;
        }
        if (_SendNotification)
          OnPropertyChanged("ID");
      }
    }
    /// <summary>The channel's name as callers read it; it is the ChannelName.</summary>
    public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

    /// <summary>
    /// Not clamped: a name longer than 64 characters, or null, is rejected whole and the old name
    /// stays. The Name alias raises "Name" in addition to this property's "ChannelName".
    /// </summary>
    public string ChannelName
    {
      get { return _Channel.ChannelName; }
      set
      {
        if (value != _Channel.ChannelName)
        {
          string tempValue = value;

          if (IsValidChannelName(tempValue))
            _Channel.ChannelName = tempValue;
        }
        if (_SendNotification)
          OnPropertyChanged("ChannelName");
      }
    }

    public string ChannelSecondaryName
    {
      get { return _Channel.ChannelSecondaryName; }
      set
      {
        if (value != _Channel.ChannelSecondaryName)
        {
          string tempValue = value;

          if (IsValidChannelSecondaryName(tempValue))
            _Channel.ChannelSecondaryName = tempValue;
        }
        if (_SendNotification)
          OnPropertyChanged("ChannelSecondaryName");
      }
    }

    /// <summary>
    /// Clamped to 0..2, so 5 is stored as 2.
    /// </summary>
    [DisplayName("Mute")]
    [DisplayType(typeof(EOnOff))]
    [UtahCmdLang(UtahCmdLangControl.Toggleable)]
    public byte Mute
    {
      get { return _Channel.Mute; }
      set
      {
        if (value != _Channel.Mute)
        {
          byte tempValue = value;
          if (tempValue > Mute_Max)
            tempValue = Mute_Max;
          if (tempValue < Mute_Min)
            tempValue = Mute_Min;

          if (IsValidMute(tempValue))
            _Channel.Mute = tempValue;
        }
        if (_SendNotification)
          OnPropertyChanged("Mute");
      }
    }

    /// <summary>
    /// Same range and 0.5 step as Gain. Nothing here keeps GainMin at or below GainMax, and Gain is
    /// not limited by either one.
    /// </summary>
    [DisplayName("GainMin")]
    public decimal GainMin
    {
      get { return _Channel.GainMin; }
      set
      {
        if (value != _Channel.GainMin)
        {
          decimal tempValue = value;
          if (tempValue > GainMin_Max)
            tempValue = GainMin_Max;
          if (tempValue < GainMin_Min)
            tempValue = GainMin_Min;

          if (IsValidGainMin(tempValue))
            _Channel.GainMin = tempValue;
        }
        if (_SendNotification)
          OnPropertyChanged("GainMin");
      }
    }

    [DisplayName("GainMax")]
    public decimal GainMax
    {
      get { return _Channel.GainMax; }
      set
      {
        if (value != _Channel.GainMax)
        {
          decimal tempValue = value;
          if (tempValue > GainMax_Max)
            tempValue = GainMax_Max;
          if (tempValue < GainMax_Min)
            tempValue = GainMax_Min;

          if (IsValidGainMax(tempValue))
            _Channel.GainMax = tempValue;
        }
        if (_SendNotification)
          OnPropertyChanged("GainMax");
      }
    }

    /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
    public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
    public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
    /// <summary>
    /// Stores the given reference as is, with no copy, no validation and no notification.
    /// RoomLocationID and StackLocationID read and write this same object.
    /// </summary>
    public CLocationID LocationID
    {
      get { return _LocationID; }
      set { _LocationID = value; }
    }
    
    /// <summary>
    /// Per-property metadata. The PropertyID values (2, 154, 195–199) are also written as literal
    /// case labels in GetValue and SetValue, so changing an ID here needs the matching change
    /// there.
    /// </summary>
    public static decimal Gain_Max { get { return 20.000M; } }
    public static decimal Gain_Min { get { return -65.000M; } }
    public static decimal Gain_Default { get { return 0.000M; } }
    public static decimal Gain_Increment { get { return 0.500M; } }
    public static byte Gain_Precision { get { return 2; } }
    public static bool Gain_ReadOnly { get { return false; } }
    public static UInt32 Gain_ArrayCount { get { return 0; } }
    public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }
    public static UInt32 Gain_PropertyID { get { return 2; } }

    public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
    public static UInt32 ID_Min { get { return 0; } }
    public static UInt32 ID_Default { get { return 0; } }
    public static UInt32 ID_Increment { get { return 1; } }
    public static byte ID_Precision { get { return 1; } }
    public static bool ID_ReadOnly { get { return false; } }
    public static UInt32 ID_ArrayCount { get { return 0; } }
    public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
    public static UInt32 ID_PropertyID { get { return 154; } }

    /// <summary>
    /// Used as a length bound in characters (UTF-16 code units), not as a count of encoded bytes.
    /// </summary>
    public static UInt32 ChannelName_Max { get { return 64; } }
    public static UInt32 ChannelName_Min { get { return 0; } }
    public static string ChannelName_Default { get { return "0"; } }
    public static UInt32 ChannelName_Increment { get { return 0; } }
    public static byte ChannelName_Precision { get { return 1; } }
    public static bool ChannelName_ReadOnly { get { return false; } }
    public static UInt32 ChannelName_ArrayCount { get { return 0; } }
    public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }
    public static UInt32 ChannelName_PropertyID { get { return 195; } }

    public static UInt32 ChannelSecondaryName_Max { get { return 64; } }
    public static UInt32 ChannelSecondaryName_Min { get { return 0; } }
    public static string ChannelSecondaryName_Default { get { return "0"; } }
    public static UInt32 ChannelSecondaryName_Increment { get { return 0; } }
    public static byte ChannelSecondaryName_Precision { get { return 1; } }
    public static bool ChannelSecondaryName_ReadOnly { get { return false; } }
    public static UInt32 ChannelSecondaryName_ArrayCount { get { return 0; } }
    public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }
    public static UInt32 ChannelSecondaryName_PropertyID { get { return 196; } }

    public static byte Mute_Max { get{ return 2; } }
    public static byte Mute_Min { get { return 0; } }
    public static byte Mute_Default { get { return 0; } }
    public static byte Mute_Increment { get { return 1; } }
    public static byte Mute_Precision { get { return 1; } }
    public static bool Mute_ReadOnly { get { return false; } }
    public static UInt32 Mute_ArrayCount { get { return 0; } }
    public static string Mute_Description { get { return "0 = off and 1 = on"; } }
    public static UInt32 Mute_PropertyID { get { return 197; } }

    public static decimal GainMin_Max { get { return 20.000M; } }
    public static decimal GainMin_Min { get { return -65.000M; } }
    public static decimal GainMin_Default { get { return -65.000M; } }
    public static decimal GainMin_Increment{ get { return 0.500M; } }
    public static byte GainMin_Precision { get { return 2; } }
    public static bool GainMin_ReadOnly { get { return false; } }
    public static UInt32 GainMin_ArrayCount { get { return 0; } }
    public static string GainMin_Description { get { return "User specified minimum gain"; } }
    public static UInt32 GainMin_PropertyID { get { return 198; } }

    public static decimal GainMax_Max { get { return 20.000M; } }
    public static decimal GainMax_Min { get { return -65.000M; } }
    public static decimal GainMax_Default { get { return 20; } }
    public static decimal GainMax_Increment{ get { return 0.500M; } }
    public static byte GainMax_Precision { get { return 2; } }
    public static bool GainMax_ReadOnly { get { return false; } }
    public static UInt32 GainMax_ArrayCount { get { return 0; } }
    public static string GainMax_Description { get { return "User specified max gain"; } }
    public static UInt32 GainMax_PropertyID { get { return 199; } }

    /// <summary>The user's gain limits (GainMin, GainMax) under the names callers use.</summary>
    public decimal MinGain { get { return GainMin; } set { GainMin = value; } }
    public decimal MaxGain { get { return GainMax; } set { GainMax = value; } }
    public static UInt32 MinGainPropertyID { get { return GainMin_PropertyID; } }
    public static UInt32 MaxGainPropertyID { get { return GainMax_PropertyID; } }

    /// <summary>
    /// Each field goes through its setter, so listeners already attached get one notification per
    /// field. The location is reset in place rather than replaced.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      Gain = 0.000M;
      ID = 0;
      ChannelName = "";
      ChannelSecondaryName = "";
      Mute = 0;
      GainMin = -65.000M;
      GainMax = 20;
      LocationID.SetDefaultValues();
    }

    /// <summary>
    /// The values pass through this object's setters, so they are clamped and validated again and
    /// each one raises a notification.
    /// </summary>
    public void SetValues(CChannel channel)
    {
      Gain = channel.Gain;
      ID = channel.ID;
      ChannelName = channel.ChannelName;
      ChannelSecondaryName = channel.ChannelSecondaryName;
      Mute = channel.Mute;
      GainMin = channel.GainMin;
      GainMax = channel.GainMax;
      LocationID = new CLocationID(channel.LocationID);
    }

    /// <summary>
    /// Compares only the stored values and the location. Preserved unknown XML and the notification
    /// flag are not part of equality.
    /// </summary>
    public override bool Equals(Object other)
    {
      return other as CChannel != null &&
            _Channel.Gain == (other as CChannel)._Channel.Gain && 
            _Channel.ID == (other as CChannel)._Channel.ID && 
            _Channel.ChannelName == (other as CChannel)._Channel.ChannelName && 
            _Channel.ChannelSecondaryName == (other as CChannel)._Channel.ChannelSecondaryName && 
            _Channel.Mute == (other as CChannel)._Channel.Mute && 
            _Channel.GainMin == (other as CChannel)._Channel.GainMin && 
            _Channel.GainMax == (other as CChannel)._Channel.GainMax && 
            _LocationID.Equals((other as CChannel)._LocationID);
    }

    //Have to add this since Equals is overridden
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      if(IsValidGain(_Channel.Gain))
          return true;
      if(IsValidID(_Channel.ID))
          return true;
      if(IsValidChannelName(_Channel.ChannelName))
          return true;
      if(IsValidChannelSecondaryName(_Channel.ChannelSecondaryName))
          return true;
      if(IsValidMute(_Channel.Mute))
          return true;
      if(IsValidGainMin(_Channel.GainMin))
          return true;
      if(IsValidGainMax(_Channel.GainMax))
          return true;

      return false;
    }

    /// <summary>
    /// Builds a binary record with the fields in this order: Gain, ID, name, secondary name, Mute,
    /// GainMin, GainMax, location. SetPayloadData reads them back in the same order. Returns false
    /// if any step throws; the payload has still been initialised.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool retVal = true;

      //initialize the payload and let it set the type
      C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Channel, 10);
      try
      {
        C1Packet.SPayload tempChannelName = C1Packet.CreateStringPayload(_Channel.ChannelName, 0);
        C1Packet.SPayload tempChannelSecondaryName = C1Packet.CreateStringPayload(_Channel.ChannelSecondaryName, 0);
        C1Packet.SPayload tempLocationID;
        _LocationID.GetPayloadData(out tempLocationID);

        UInt32 index = 0;
        // The 20 covers a 16-byte Gain slot plus a 4-byte ID. The 1 is Mute and the two 16s are
        // the GainMin and GainMax slots. For example, with 10-byte and 8-byte name records and a
        // 30-byte location, the total is 20+10+8+1+16+16+30 = 101.
        UInt32 totalSize = 20 + tempChannelName.Header.PayloadLength + tempChannelSecondaryName.Header.PayloadLength + 1 + 16 + 16 + tempLocationID.Header.PayloadLength;
        payload.Payload = new byte[totalSize];

        // A float is 4 bytes, so only the first 4 bytes of the 16-byte slot are written. The other
        // 12 stay zero from the new array. Every value on the 0.5 step between -65 and 20 converts
        // to float exactly.
        BitConverter.GetBytes((float)_Channel.Gain).CopyTo(payload.Payload, index); index += 16;
        // The ID sits at offset 16, directly after the Gain slot, in the machine's byte order as
        // produced by BitConverter.
        BitConverter.GetBytes(_Channel.ID).CopyTo(payload.Payload, index); index += 4;
        // The offset moves by Header.PayloadLength. That length must equal the number of bytes
        // PayloadToByteArray writes, or every later field lands at the wrong offset.
        C1Packet.PayloadToByteArray(tempChannelName).CopyTo(payload.Payload, index); index += tempChannelName.Header.PayloadLength;
        C1Packet.PayloadToByteArray(tempChannelSecondaryName).CopyTo(payload.Payload, index); index += tempChannelSecondaryName.Header.PayloadLength;
        payload.Payload[index++] = _Channel.Mute;
        BitConverter.GetBytes((float)_Channel.GainMin).CopyTo(payload.Payload, index); index += 16;
        BitConverter.GetBytes((float)_Channel.GainMax).CopyTo(payload.Payload, index); index += 16;
        // Nothing follows the location in the record.
        C1Packet.PayloadToByteArray(tempLocationID).CopyTo(payload.Payload, index); index += tempLocationID.Header.PayloadLength;

        // Runs only after all bytes are written, so the header reflects the finished Payload
        // array.
        C1Packet.CalculatePayloadLength(ref payload);

      }
      catch
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// isCopy skips the ID, both names and the location but still reads past their bytes.
    /// sendNotifications=false stops per-field events and raises one "Channel" event when loading
    /// finishes. Returns false for a payload of another type or if reading throws.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool retVal = true;
      // A payload of another type is rejected before any field or the notification flag is
      // touched.
      if (payload.Header.PayloadType == (ushort)Constants.EDataType.Channel)
      {
        try
        {
          // The flag is only ever turned off here, never on. If notifications were already
          // disabled through SetSendNotification, a true argument leaves them disabled.
          if (!sendNotifications)
            _SendNotification = false;
          UInt32 index = 0;
          // The float in the first 4 bytes of the slot is converted to decimal and then goes
          // through the setter. Out-of-range values are clamped and off-step values are dropped.
          Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
          // The offset advance after this if is a separate statement, so the 4 ID bytes are
          // skipped even when isCopy leaves the ID alone.
          if (!isCopy)
            ID = BitConverter.ToUInt32(payload.Payload, (int)index); index += 4;
          // ByteArrayToPayload moves the index past the nested record whether or not the name is
          // used, so the later fields stay aligned.
          C1Packet.SPayload tempChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
          if (!isCopy)
            ChannelName = Encoding.UTF8.GetString(tempChannelName.Payload);
          C1Packet.SPayload tempChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
          if (!isCopy)
            ChannelSecondaryName = Encoding.UTF8.GetString(tempChannelSecondaryName.Payload);
          // Mute is a single byte read at the current offset, followed by the two 16-byte
          // gain-limit slots.
          Mute = payload.Payload[index++];
          GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
          GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
          C1Packet.SPayload tempLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
          // The location gets the same sendNotifications value, so its own events are held back
          // together with this object's.
          if (!isCopy)
            LocationID.SetPayloadData(tempLocationID, isCopy, sendNotifications);

          // This reset sits inside the try, so an exception partway through leaves
          // _SendNotification false until something sets it again.
          if (!sendNotifications)
          {
            _SendNotification = true;
            OnPropertyChanged("Channel");
          }
        }
        catch
        {
          retVal = false;
        }
      }
      else
      {
        retVal = false;
      }
      return retVal;
    }

    public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
    /// <summary>
    /// Does nothing when addNode is false. Otherwise it replaces the location path with the parent
    /// nodes plus one node for this channel. For example, a 2-node parent path gives a 3-node path
    /// ending in this channel.
    /// </summary>
    public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
    {
      if (addNode)
      {
        //adding in the node of the object to the end
        CIDNode thisNode = new CIDNode();
        // Takes the ID at the time of the call. A later change to ID does not update the path.
        thisNode.ObjectID = ID;
        thisNode.Type = (uint)Constants.EDataType.Channel;
        CIDNode[] copyArray = new CIDNode[nodes.Length + 1];
        C1Packet.SPayload tempPayloadID;
        for (int i = 0; i < nodes.Length; ++i)
        {
          copyArray[i] = nodes[i];
        }
        // This channel's own node is always the last element, which GetLocalObject relies on when
        // it treats the path length as this object's depth.
        copyArray[copyArray.Length - 1] = thisNode;
        LocationID.VersionNumber = 1;
        LocationID.IDNode = copyArray;
        // The location is serialised only so its header length can be stored as TotalSize.
        LocationID.GetPayloadData(out tempPayloadID);
        LocationID.TotalSize = tempPayloadID.Header.PayloadLength;

      }
    }

    //if the child has a child it will call out to the next level GetLocalObject
    /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
    public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
    public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
    public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
    /// <summary>
    /// Matches when this object's path is a prefix of the requested path. For example, with an own
    /// path [A,B], a request for [A,B] returns this, [A,B,C] goes to GetLocalObjectFromChild, and
    /// [A] or [A,X] returns null.
    /// </summary>
    public virtual object GetLocalObject(CLocationID locationid)
    {
      object retObj = null;

      CLocationID tempLocationID = LocationID;
      // Checking the lengths first keeps the loop index inside both arrays.
      if (tempLocationID.IDNode.Length <= locationid.IDNode.Length)
      {
        bool equal = true;
        for (UInt16 i = 0; i < tempLocationID.IDNode.Length; ++i)
        {
          if (!(tempLocationID.IDNode[i].Equals(locationid.IDNode[i])))
          {
            equal = false;
            break;
          }
        }
        if (equal)
        {
          // A longer request points below this object and goes to the child hook, which returns
          // null in this class.
          if (locationid.IDNode.Length > tempLocationID.IDNode.Length)
          {
            retObj = GetLocalObjectFromChild(locationid);
          }
          else
          {
            retObj = this;
          }
        }
      }

      return retObj;
    }

    //Most are not going to override this, there's not much point as it is probably best to either solicit a new copy of the object via GetLocalObject
    //or to just cue a refresh command; however, the opportunity is there
    //Also, setting local objects will send OnPropertyChange notifications
    public virtual bool SetLocalObject(CLocationID locationid, object obj)
    {
      bool retVal = false;

      // Uses the same prefix rule as GetLocalObject. An exact match copies obj's values into this
      // object, a deeper path goes to SetLocalObjectToChild, and anything else returns false.
      CLocationID tempLocationID = LocationID;
      if (tempLocationID.IDNode.Length <= locationid.IDNode.Length)
      {
        bool equal = true;
        for (UInt16 i = 0; i < tempLocationID.IDNode.Length; ++i)
        {
          if (tempLocationID.IDNode[i] != locationid.IDNode[i])
          {
            equal = false;
            break;
          }
        }
        if (equal)
        {
          if (locationid.IDNode.Length > tempLocationID.IDNode.Length)
          {
            retVal = SetLocalObjectToChild(locationid, obj);
          }
          else if (obj as CChannel != null)
          {
            // SetValues also replaces this object's location with one built from obj's location.
            SetValues((CChannel)obj);
            retVal = true;
          }
        }
      }

      return retVal;
    }

    public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
    {
      object retVal = null;

      // dynamic lets the else branch call GetValue on whatever object the child hook returns. That
      // call is bound at run time and throws if the object has no matching method.
      dynamic localObject = GetLocalObject(locationid);
      if (localObject != null)
      {
        if (localObject as CChannel != null)
        {
          // Property IDs with no case leave the result null.
          switch (propertyid)
          {
            case 2:
              {
                retVal = Gain;
                break;
              }
            case 154:
              {
                retVal = ID;
                break;
              }
            case 195:
              {
                retVal = ChannelName;
                break;
              }
            case 196:
              {
                retVal = ChannelSecondaryName;
                break;
              }
            case 197:
              {
                retVal = Mute;
                break;
              }
            case 198:
              {
                retVal = GainMin;
                break;
              }
            case 199:
              {
                retVal = GainMax;
                break;
              }
          }
        }
        else
        {
          // Passes the same path and property ID on, so the resolved object does its own lookup
          // from the full path.
          retVal = localObject.GetValue(locationid, propertyid);
        }
      }

      return retVal;
    }

    public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
    public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
    public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
    {
      bool retVal = false;

      // Values are converted with Convert, whose string parsing uses the current culture, unlike
      // FromXml. A value that cannot be converted throws to the caller.
      dynamic localObject = GetLocalObject(locationid);
      if (localObject != null)
      {
        if (localObject as CChannel != null)
        {
          switch (propertyid)
          {
            case 2:
              {
                Gain = Convert.ToDecimal(value);
                break;
              }
            case 154:
              {
                ID = Convert.ToUInt32(value);
                break;
              }
            case 195:
              {
                ChannelName = Convert.ToString(value);
                break;
              }
            case 196:
              {
                ChannelSecondaryName = Convert.ToString(value);
                break;
              }
            case 197:
              {
                Mute = Convert.ToByte(value);
                break;
              }
            case 198:
              {
                GainMin = Convert.ToDecimal(value);
                break;
              }
            case 199:
              {
                GainMax = Convert.ToDecimal(value);
                break;
              }
          }
          // Set for any property ID once the path resolves to a channel, even when the ID has no
          // case or the setter rejected the value. True therefore only means the path was found.
          retVal = true;
        }
        else
        {
          retVal = localObject.SetValue(locationid, propertyid, value);
        }
      }

      return retVal;
    }

    public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
    {
      bool retVal = true;

      try
      {
        // With no name the element is "Channel"; otherwise it is name plus "_Channel". The element
        // is added as a child of rootNode, whereas FromXml expects the channel element itself.
        XElement newNode = new XElement(name == "" ? "Channel" : name + "_Channel");
        
        newNode.SetAttributeValue("XmlArrayIndex", index);
      
        // Values come from the backing fields without notifications. LINQ to XML formats decimals
        // independently of culture, which matches the en-US parsing in FromXml.
        newNode.SetAttributeValue("Gain", _Channel.Gain);
        newNode.SetAttributeValue("ID", _Channel.ID);
        newNode.SetAttributeValue("ChannelName", _Channel.ChannelName);
        newNode.SetAttributeValue("ChannelSecondaryName", _Channel.ChannelSecondaryName);
        newNode.SetAttributeValue("Mute", _Channel.Mute);
        newNode.SetAttributeValue("GainMin", _Channel.GainMin);
        newNode.SetAttributeValue("GainMax", _Channel.GainMax);
      
        // Written after the known attributes; an unknown attribute with a known name would
        // overwrite it.
        foreach (XAttribute node in _UnknownAttributes)
        {
          newNode.SetAttributeValue(node.Name, node.Value);
        }
      
        // On failure the method returns before anything is added, so rootNode is left untouched.
        retVal = LocationID.ToXml(ref newNode, "LocationID");
        if (!retVal)
          return retVal;
        
        foreach (XElement node in _UnknownNodes)
        {
          // LINQ to XML clones an element that already has a parent, so the preserved nodes stay
          // in their source tree.
          newNode.Add(node);
        }

        rootNode.Add(newNode);
      }
      catch
      {
        retVal = false;
      }

      return retVal;
    }

    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
      bool retVal = true;
      // Cleared first so that loading again does not pile up unknown XML from earlier documents.
      _UnknownAttributes.Clear();
      _UnknownNodes.Clear();

      // FromXml has no catch, so a parse exception leaves notifications off when they were turned
      // off here.
      if (!sendNotifications)
        _SendNotification = false;

      foreach (XAttribute node in rootNode.Attributes())
      {
        switch (node.Name.LocalName)
        {
          case "Gain":
            // Decimal values are parsed with en-US formatting so the decimal point is read the
            // same way on every machine. The setter still clamps and validates the result.
            Gain = Convert.ToDecimal(node.Value, new CultureInfo("en-US"));
            break;
          case "ID":
            // isCopy keeps this object's identity (ID and names) and takes only the settings.
            if(!isCopy)
              ID = Convert.ToUInt32(node.Value);
            break;
          case "ChannelName":
            if (!isCopy)
              ChannelName = Convert.ToString(node.Value);
            break;
          case "ChannelSecondaryName":
            if (!isCopy)
              ChannelSecondaryName = Convert.ToString(node.Value);
            break;
          case "Mute":
            Mute = Convert.ToByte(node.Value);
            break;
          case "GainMin":
            GainMin = Convert.ToDecimal(node.Value, new CultureInfo("en-US"));
            break;
          case "GainMax":
            GainMax = Convert.ToDecimal(node.Value, new CultureInfo("en-US"));
            break;
          case "XmlArrayIndex":
            // Parsed and then discarded. A non-numeric value still throws.
            Convert.ToUInt32(node.Value);
            break;
          // Keeps the attribute as it is so ToXml writes it back out.
          default:
            _UnknownAttributes.Add(node);
            break;
        }
      }

      // Only LocationID elements are interpreted; the rest are kept for ToXml. Both element names
      // are accepted as the location.
      foreach (XElement node in rootNode.Elements())
      {
        switch (node.Name.LocalName)
        {
          case "LocationID":
          case "LocationID_LocationID":
            // The location is skipped when isCopy is set, and otherwise applied with notifications
            // on, even when sendNotifications would say otherwise. A failure returns early and leaves
            // _SendNotification false.
            if (!isCopy)
              retVal = LocationID.FromXml(node, "", false, true);
            if (!retVal)
              return retVal;
            break;
          default:
            _UnknownNodes.Add(node);
            break;
        }
      }

      // Turns notifications back on even if they were disabled before the call, then raises one
      // summary event.
      if (!sendNotifications)
      {
        _SendNotification = true;
        OnPropertyChanged("Channel");
      }

      return retVal;
    }

    public virtual void ClearExtraNodes()
    {
      // After this, ToXml writes only the known fields, here and in the location.
      _UnknownNodes.Clear();
      _UnknownAttributes.Clear();
      LocationID.ClearExtraNodes();
    }

    public virtual void SetSendNotification(bool send = true)
    {
      // Also passed to the location, so the two stay in step; setting _SendNotification directly
      // would not reach the location.
      _SendNotification = send;
      _LocationID.SetSendNotification(send);
    }

    #region IsValid Functions
    protected bool IsValidGain(decimal gain)
    {
      bool valid = true;

      // Values are scaled to thousandths as Int64 so the range and step checks use whole numbers.
      // For example, 7.5 gives 7500 % 500 = 0 and is valid, while 7.25 gives 7250 % 500 = 250 and
      // is invalid. Convert.ToInt64 rounds, so differences below 0.0005 are lost.
      if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000))
      {
        valid = false;
      }
      else if (Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0 && gain != Gain_Max)
      {
        valid = false;
      }

      return valid;
    }

    protected bool IsValidID(UInt32 id)
    {
      bool valid = true;

      // With these limits and a step of 1, every UInt32 passes.
      if (id < ID_Min || id > ID_Max)
      {
        valid = false;
      }
      else if (id % ID_Increment != 0 && id != ID_Max)
      {
        valid = false;
      }

      return valid;
    }

    protected bool IsValidChannelName(string channelname)
    {
      bool valid = true;

      // Null and any length from 0 to 64 pass; the content of the string is not checked.
      if (channelname == null || channelname.Length < ChannelName_Min || channelname.Length > ChannelName_Max)
      {
        valid = false;
      }

      return valid;
    }

    protected bool IsValidChannelSecondaryName(string channelsecondaryname)
    {
      bool valid = true;

      if (channelsecondaryname == null || channelsecondaryname.Length < ChannelSecondaryName_Min || channelsecondaryname.Length > ChannelSecondaryName_Max)
      {
        valid = false;
      }

      return valid;
    }

    protected bool IsValidMute(byte mute)
    {
      bool valid = true;

      // 0, 1 and 2 pass.
      if (mute < Mute_Min || mute > Mute_Max)
      {
        valid = false;
      }
      else if (mute % Mute_Increment != 0 && mute != Mute_Max)
      {
        valid = false;
      }

      return valid;
    }

    protected bool IsValidGainMin(decimal gainmin)
    {
      bool valid = true;

      if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000))
      {
        valid = false;
      }
      else if (Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0 && gainmin != GainMin_Max)
      {
        valid = false;
      }

      return valid;
    }

    protected bool IsValidGainMax(decimal gainmax)
    {
      bool valid = true;

      if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min * 1000) || Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000))
      {
        valid = false;
      }
      else if (Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(GainMax_Increment * 1000) != 0 && gainmax != GainMax_Max)
      {
        valid = false;
      }

      return valid;
    }
    #endregion

    public bool LocationIDEquals(CLocationID other)
    {
      return _LocationID.Equals(other);
    }

    protected virtual object GetLocalObjectFromChild(CLocationID locationid)
    {
      // This class has no children, so deeper paths resolve to null. Subclasses with children
      // override this hook.
      return null;
    }

    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
    {
      // Returns false so that setting a deeper path fails unless a subclass handles it.
      return false;
    }

    #region INotifyPropertyChanged Members

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Notifies listeners that a single property of this object has changed.
    /// </summary>
    /// <param name="name">The name of the property that has changed.</param>
    protected virtual void OnPropertyChanged(string name)
    {
      // The flag is checked here as well, so the Name alias, which calls this without checking, is
      // still silenced while notifications are off.
      if (PropertyChanged != null && _SendNotification)
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    #endregion
  }
}
