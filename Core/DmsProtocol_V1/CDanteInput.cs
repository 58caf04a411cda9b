/*
 * Holds one input channel's ID, two names, parent model ID and two addresses, and moves them
 * between three forms: a binary C1Packet payload, an XML element, and property-ID reads and writes
 * addressed by a CLocationID path. Every address-based call first resolves the path through
 * GetLocalObject, which accepts the room address as an exact match or the LocationID as a prefix,
 * and passes longer paths to an overridable child hook. The setters validate or clamp each value
 * and raise change events through one shared _SendNotification flag. The bulk loaders switch that
 * flag off while loading and finish with a single "DanteInput" event. SetLocationNodes reads the
 * current ID, so ID must be set before it is called.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
  [DisplayName("DanteInput")]
  [RmrTypeMap(typeof(CDanteInput))]
  public class CDanteInput : IRRoomRObj, IRChannel, IRInput
  {
    /// <summary>
    /// Groups the four scalar values that travel in the payload. The two LocationID objects are
    /// kept in separate fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SDanteInput
    {
      public uint ID;                    // ID is a value that will uniquely identify an object.
      public string ChannelName;         // Channel name property with max len 64
      public string ChannelSecondaryName; // Secondary name of a channel
      public uint ModelID;               // ID of the parent object (logical component for example)
    };

    /// <summary>
    /// Backing store for the ID, ChannelName, ChannelSecondaryName and ModelID properties. Equals,
    /// ToXml and GetPayloadData read it directly, without going through the getters.
    /// </summary>
    private SDanteInput _DanteInput;
    private CLocationID _LocationID = new CLocationID();
    /// <summary>
    /// XML child elements and attributes that FromXml did not recognise are kept here, so that
    /// ToXml can write them back unchanged.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Shared gate for every change event. OnPropertyChanged raises nothing while it is false.
    /// </summary>
    protected bool _SendNotification = true;

    public CDanteInput()
    {
      // The struct's string fields start out null. Making them empty first means SetDefaultValues'
      // assignment of "" compares equal and leaves them empty.
      _DanteInput.ChannelName = String.Empty;
      _DanteInput.ChannelSecondaryName = String.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// SetValues builds new CLocationID instances from the source, so the copy does not share
    /// address objects with the original.
    /// </summary>
    public CDanteInput(CDanteInput danteinput)
      : this() { SetValues(danteinput); }

    public CDanteInput(C1Packet.SPayload payload)
      : this() { SetPayloadData(payload); }

    public CDanteInput(byte[] data) 
      : this()
    {
      // Parsing starts at offset 0, so the array must begin with a DanteInput payload. If the
      // payload type differs, SetPayloadData returns false and the defaults stay in place.
      UInt32 index = 0;
      C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
      SetPayloadData(payload);
    }

    ~CDanteInput()
    {
    }


    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    public UInt32 ID
    {
      get { return _DanteInput.ID; }
      // A value that is unchanged or fails IsValidID leaves the field as it is. The "ID" event is
      // still raised in every case while notifications are on.
      set
      {
        if (value != _DanteInput.ID)
        {
          UInt32 valueTemp = value;
          if (valueTemp > UInt32.MaxValue) { valueTemp = UInt32.MaxValue; }
          if (valueTemp < UInt32.MinValue) { valueTemp = UInt32.MinValue; }
          if (IsValidID(valueTemp)) { _DanteInput.ID = valueTemp; }
        }

        if (_SendNotification) { OnPropertyChanged("ID"); }
      }
    }

    /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
    public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

    public string ChannelName
    {
      get { return _DanteInput.ChannelName; }
      // A null name, or one longer than ChannelName_Max (64 characters), is ignored and the old
      // name is kept. For example, assigning a 65-character string leaves the previous value.
      set
      {
        if (value != _DanteInput.ChannelName)
        {
          string stringTemp = value;
          if (IsValidChannelName(stringTemp)) { _DanteInput.ChannelName = stringTemp; }
        }

        if (_SendNotification) { OnPropertyChanged("ChannelName"); }
      }
    }

    public string ChannelSecondaryName
    {
      get { return _DanteInput.ChannelSecondaryName; }
      set
      {
        if (value != _DanteInput.ChannelSecondaryName)
        {
          string stringTemp = value;
          if (IsValidChannelSecondaryName(stringTemp)) { _DanteInput.ChannelSecondaryName = stringTemp; }
        }

        if (_SendNotification) { OnPropertyChanged("ChannelSecondaryName"); }
      }
    }

    public UInt32 ModelID
    {
      get { return _DanteInput.ModelID; }
      // Values above ModelID_Max are clamped rather than rejected. For example, 4294967295 is
      // stored as 4000000000.
      set
      {
        if (value != _DanteInput.ModelID)
        {
          UInt32 valueTemp = value;
          if (valueTemp > ModelID_Max) { valueTemp = ModelID_Max; }
          if (valueTemp < ModelID_Min) { valueTemp = ModelID_Min; }
          if (IsValidModelID(valueTemp)) { _DanteInput.ModelID = valueTemp; }
        }

        if (_SendNotification) { OnPropertyChanged("ModelID"); }
      }
    }

    private CLocationID _RoomLocationID = new CLocationID();
    /// <summary>
    /// The input's address in the configuration it is placed in (below the configuration's
    /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
    /// </summary>
    public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
    public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
    /// <summary>
    /// The setter stores the reference without copying, so the caller and this input share the
    /// object. StackLocationID refers to the same object.
    /// </summary>
    public CLocationID LocationID
    {
      get { return _LocationID; }
      set { _LocationID = value; }
    }


    /// <summary>
    /// Per-property metadata. For number properties, Max and Min bound the value. The PropertyID
    /// constants 0x9A, 0xC3, 0xC4 and 0xE8 are the decimal case labels 154, 195, 196 and 232 in
    /// GetValue and SetValue.
    /// </summary>
    public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
    public static UInt32 ID_Min { get { return UInt32.MinValue; } }
    public static UInt32 ID_Default { get { return 0; } }
    public static UInt32 ID_Increment { get { return 1; } }
    public static byte ID_Precision { get { return 1; } }
    public static bool ID_ReadOnly { get { return false; } }
    public static UInt32 ID_ArrayCount { get { return 0; } }
    public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
    public static UInt32 ID_PropertyID { get { return 0x9A; } }

    /// <summary>
    /// For the string properties, Max and Min are character-length limits, which IsValidChannelName
    /// and IsValidChannelSecondaryName apply to the string's Length.
    /// </summary>
    public static UInt32 ChannelName_Max { get { return 64; } }
    public static UInt32 ChannelName_Min { get { return UInt32.MinValue; } }
    public static string ChannelName_Default { get { return "0"; } }
    public static UInt32 ChannelName_Increment { get { return UInt32.MinValue; } } // string type 
    public static byte ChannelName_Precision { get { return 1; } }
    public static bool ChannelName_ReadOnly { get { return false; } }
    public static UInt32 ChannelName_ArrayCount { get { return 0; } }
    public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }
    public static UInt32 ChannelName_PropertyID { get { return 0xC3; } }

    public static UInt32 ChannelSecondaryName_Max { get { return 64; } }
    public static UInt32 ChannelSecondaryName_Min { get { return UInt32.MinValue; } }
    public static string ChannelSecondaryName_Default { get { return "0"; } }
    public static UInt32 ChannelSecondaryName_Increment { get { return UInt32.MinValue; } } // string type 
    public static byte ChannelSecondaryName_Precision { get { return 1; } }
    public static bool ChannelSecondaryName_ReadOnly { get { return false; } }
    public static UInt32 ChannelSecondaryName_ArrayCount { get { return 0; } }
    public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }
    public static UInt32 ChannelSecondaryName_PropertyID { get { return 0xC4; } }

    /// <summary>
    /// The ModelID setter clamps to this upper bound before validating.
    /// </summary>
    public static UInt32 ModelID_Max { get { return 4000000000; } }
    public static UInt32 ModelID_Min { get { return UInt32.MinValue; } }
    public static UInt32 ModelID_Default { get { return 0; } }
    public static UInt32 ModelID_Increment { get { return 1; } }
    public static byte ModelID_Precision { get { return 1; } }
    public static bool ModelID_ReadOnly { get { return false; } }
    public static UInt32 ModelID_ArrayCount { get { return 0; } }
    public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
    public static UInt32 ModelID_PropertyID { get { return 0xE8; } }


    /// <summary>
    /// Goes through the setters, so each assignment raises its event if anyone is subscribed.
    /// RoomLocationID is not reset here.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      ID = 0;
      ChannelName = "";
      ChannelSecondaryName = "";
      ModelID = 0;
      LocationID.SetDefaultValues();
    }

    /// <summary>
    /// Copies the scalars through the setters, so the same validation and clamping applies. The
    /// source must not be null.
    /// </summary>
    public void SetValues(CDanteInput danteinput)
    {
      ID = danteinput.ID;
      ChannelName = danteinput.ChannelName;
      ChannelSecondaryName = danteinput.ChannelSecondaryName;
      ModelID = danteinput.ModelID;
      LocationID = new CLocationID(danteinput.LocationID);
      RoomLocationID = new CLocationID(danteinput.RoomLocationID);
    }


    /// <summary>
    /// Compares the four stored values and LocationID only. RoomLocationID and the preserved
    /// unknown XML do not take part.
    /// </summary>
    public override bool Equals(object other)
    {
      return (other is CDanteInput) &&
          (_DanteInput.ID == ((CDanteInput)other)._DanteInput.ID) &&
          (_DanteInput.ChannelName == ((CDanteInput)other)._DanteInput.ChannelName) &&
          (_DanteInput.ChannelSecondaryName == ((CDanteInput)other)._DanteInput.ChannelSecondaryName) &&
          (_DanteInput.ModelID == ((CDanteInput)other)._DanteInput.ModelID) &&
          _LocationID.Equals(((CDanteInput)other)._LocationID);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return IsValidID(_DanteInput.ID) ||
          IsValidChannelName(_DanteInput.ChannelName) ||
          IsValidChannelSecondaryName(_DanteInput.ChannelSecondaryName) ||
          IsValidModelID(_DanteInput.ModelID);
    }

    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool isValid = true;
      // Starts a payload whose type is EDataType.DanteInput. The body is filled in below and its
      // length is then recalculated.
      C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DanteInput, 10);

      try
      {
        // Each string is wrapped in its own sub-payload. SetPayloadData reads the string back from
        // that sub-payload.
        C1Packet.SPayload channelName = C1Packet.CreateStringPayload(_DanteInput.ChannelName, 0);
        C1Packet.SPayload channelSecondaryName = C1Packet.CreateStringPayload(_DanteInput.ChannelSecondaryName, 0);
        C1Packet.SPayload locationID;
        LocationID.GetPayloadData(out locationID);

        UInt32 currentIndex = 0;
        // Field order: 4-byte ID, channel-name sub-payload, secondary-name sub-payload, 4-byte
        // ModelID, LocationID sub-payload. SetPayloadData reads in exactly this order, so the two
        // must change together.
        UInt32 totalLength = sizeof(UInt32) + channelName.Header.PayloadLength + channelSecondaryName.Header.PayloadLength + sizeof(UInt32) + locationID.Header.PayloadLength;

        payload.Payload = new byte[totalLength];

        // BitConverter writes in the machine's byte order, and SetPayloadData reads the value back
        // the same way.
        BitConverter.GetBytes(_DanteInput.ID).CopyTo(payload.Payload, currentIndex);
        currentIndex += sizeof(UInt32);

        C1Packet.PayloadToByteArray(channelName).CopyTo(payload.Payload, currentIndex);
        currentIndex += channelName.Header.PayloadLength;

        C1Packet.PayloadToByteArray(channelSecondaryName).CopyTo(payload.Payload, currentIndex);
        currentIndex += channelSecondaryName.Header.PayloadLength;

        BitConverter.GetBytes(_DanteInput.ModelID).CopyTo(payload.Payload, currentIndex);
        currentIndex += sizeof(UInt32);

        C1Packet.PayloadToByteArray(locationID).CopyTo(payload.Payload, currentIndex);
        currentIndex += locationID.Header.PayloadLength;

        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        isValid = false;
      }

      return isValid;
    }

    /// <summary>
    /// With isCopy true, every field is still parsed but none is stored. The call then only checks
    /// that the payload has the right layout, and the current values are kept.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool isValid = true;

      // A payload of any other type is rejected without touching the object.
      if (payload.Header.PayloadType == (ushort)Constants.EDataType.DanteInput)
      {
        try
        {
          // Notifications are turned off for the whole batch. They are turned back on at the end
          // with a single "DanteInput" change event. If an exception is thrown partway through,
          // the catch turns _SendNotification back on.
          if (!sendNotifications) { _SendNotification = false; }

          UInt32 currentIndex = 0;

          if (false == isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)currentIndex); }
          currentIndex += sizeof(UInt32);

          // ByteArrayToPayload advances currentIndex by ref past the sub-payload it reads, so the
          // next field starts at the right offset.
          C1Packet.SPayload channelName = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
          if (false == isCopy) { ChannelName = Encoding.UTF8.GetString(channelName.Payload); }

          C1Packet.SPayload channelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
          if (false == isCopy) { ChannelSecondaryName = Encoding.UTF8.GetString(channelSecondaryName.Payload); }

          // currentIndex has been moved past both string sub-payloads by this point, so ModelID is
          // read from the offset that follows them.
          if (false == isCopy) { ModelID = BitConverter.ToUInt32(payload.Payload, (int)currentIndex); }
          currentIndex += sizeof(UInt32);

          C1Packet.SPayload thisLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
          if (false == isCopy) { LocationID.SetPayloadData(thisLocationID, isCopy, sendNotifications); }

          // The flag is set to true here whatever its value was before the call, and the single
          // batch event is then raised.
          if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("DanteInput"); }
        }
        catch 
        {
          isValid = false;
          if (!sendNotifications) { _SendNotification = true; }
        }
      }
      else
      {
        isValid = false;
      }

      return isValid;
    }

    /// <summary>
    /// The stack address and the plain LocationID are the same thing, so this only forwards.
    /// </summary>
    public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
    /// <summary>Gives the input its room address below the configuration's nodes.</summary>
    public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, Constants.EDataType.DanteInput, ID); } }
    /// <summary>
    /// Builds the address as the parent path plus one node for this input, holding the current ID
    /// and type 1073. For example, a 2-node parent path gives a 3-node address with this input
    /// last. With addNode false, nothing changes.
    /// </summary>
    public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
    {
      if (true == addNode)
      {
        CIDNode thisNode = new CIDNode();
        thisNode.ObjectID = ID;
        thisNode.Type = 1073;

        CIDNode[] allNodes = new CIDNode[nodes.Length + 1];
        for (int i = 0; i < nodes.Length; ++i) { allNodes[i] = nodes[i]; }
        allNodes[allNodes.Length - 1] = thisNode;

        LocationID.VersionNumber = 1;
        LocationID.IDNode = allNodes;

        // The address is serialised here only to learn its length, which is stored as TotalSize.
        C1Packet.SPayload locationIDPayload;
        LocationID.GetPayloadData(out locationIDPayload);
        LocationID.TotalSize = locationIDPayload.Header.PayloadLength;
      }
    }
    /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
    public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
    public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
    public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
    /// <summary>
    /// Checks the room address first, as an exact match. Then it checks whether LocationID is a
    /// prefix of the request. A request equal to LocationID returns this, a longer one goes to
    /// GetLocalObjectFromChild, and a shorter or differing one returns null. For example, with this
    /// input at [A,B], [A,B] gives this, [A,B,C] goes to the child hook, and [A] gives null.
    /// </summary>
    public virtual object GetLocalObject(CLocationID locationid)
    {
      object obj = null;
      // Its room address names this input too.
      if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
      CLocationID thisLoc = LocationID;

      // A request shorter than this input's own address can never match, and this check also keeps
      // the loop below from indexing past the end of the requested path.
      if (thisLoc.IDNode.Length <= locationid.IDNode.Length)
      {
        bool isEqual = true;

        for (UInt16 i = 0; i < thisLoc.IDNode.Length; ++i)
        {
          if (false == thisLoc.IDNode[i].Equals(locationid.IDNode[i]))
          {
            isEqual = false;
            break;
          }
        }

        if (isEqual)
        {
          if (locationid.IDNode.Length > thisLoc.IDNode.Length)
          {
            obj = GetLocalObjectFromChild(locationid);
          }
          else
          {
            obj = this;
          }
        }
      }

      return obj;
    }
    /// <summary>
    /// Follows the same matching as GetLocalObject. A room-address match is swapped for LocationID
    /// so that the prefix test sees an exact match. On an exact match, a CDanteInput argument is
    /// copied in through SetValues, which also replaces both addresses.
    /// </summary>
    public virtual bool SetLocalObject(CLocationID locationid, object obj)
    {
      bool isSuccess = false;
      if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
      CLocationID thisLoc = LocationID;

      if (thisLoc.IDNode.Length <= locationid.IDNode.Length)
      {
        bool isEqual = true;

        for (UInt16 i = 0; i < thisLoc.IDNode.Length; ++i)
        {
          if (thisLoc.IDNode[i] != locationid.IDNode[i])
          {
            isEqual = false;
            break;
          }
        }

        if (isEqual)
        {
          if (locationid.IDNode.Length > thisLoc.IDNode.Length)
          {
            isSuccess = SetLocalObjectToChild(locationid, obj);
          }
          else if (obj is CDanteInput)
          {
            SetValues((CDanteInput)obj);
            isSuccess = true;
          }
        }
      }

      return isSuccess;
    }
    /// <summary>
    /// When the path resolves to a CDanteInput, this instance's properties are read. Any other
    /// resolved object is asked through a dynamic GetValue call. An unknown property ID returns
    /// null.
    /// </summary>
    public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
    {
      object value = null;
      dynamic obj = GetLocalObject(locationid);
      if (obj != null)
      {
        if (obj is CDanteInput)
        {
          switch (propertyid)
          {
            case 154: { /* ID is a value that will uniquely identify an object. */ value = ID; break; }
            case 0:    // Name ID of the other objects, read by the translator to name a route's end
            case 195: { /* Channel name property with max len 64 */ value = ChannelName; break; }
            case 196: { /* Secondary name of a channel */ value = ChannelSecondaryName; break; }
            case 232: { /* ID of the parent object (logical component for example) */ value = ModelID; break; }
          }
        }
        else
        {
          value = obj.GetValue(locationid, propertyid);
        }
      }
      return value;
    }
    public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
    public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
    /// <summary>
    /// Returns true as soon as the path resolves to a CDanteInput, whatever the property ID and
    /// whether the setter accepted the value. A value that cannot be converted makes Convert throw,
    /// and the exception leaves this method.
    /// </summary>
    public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
    {
      bool isSuccess = false;
      dynamic obj = GetLocalObject(locationid);
      if (obj != null)
      {
        if (obj is CDanteInput)
        {
          switch (propertyid)
          {
            case 154: { /* ID is a value that will uniquely identify an object. */ ID = Convert.ToUInt32(value); break; }
            case 0: { /* Name ID of the other objects: set through Name, which raises "Name" */ Name = Convert.ToString(value); break; }
            case 195: { /* Channel name property with max len 64 */ ChannelName = Convert.ToString(value); break; }
            case 196: { /* Secondary name of a channel */ ChannelSecondaryName = Convert.ToString(value); break; }
            case 232: { /* ID of the parent object (logical component for example) */ ModelID = Convert.ToUInt32(value); break; }
          }

          isSuccess = true;
        }
        else
        {
          isSuccess = obj.SetValue(locationid, propertyid, value);
        }
      }
      return isSuccess;
    }

    /// <summary>
    /// Appends a new child element to rootNode. If either address fails to serialise, the method
    /// returns false before the child is added, so rootNode is left unchanged.
    /// </summary>
    public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
    {
      bool isValid = true;

      try
      {
        // With an empty name the element is named "DanteInput". Otherwise it is name +
        // "_DanteInput", for example "Input_DanteInput".
        XElement thisNode = new XElement(name == "" ? "DanteInput" : name + "_DanteInput");

        thisNode.SetAttributeValue("XmlArrayIndex", index);
        thisNode.SetAttributeValue("ID", _DanteInput.ID);
        thisNode.SetAttributeValue("ChannelName", _DanteInput.ChannelName);
        thisNode.SetAttributeValue("ChannelSecondaryName", _DanteInput.ChannelSecondaryName);
        thisNode.SetAttributeValue("ModelID", _DanteInput.ModelID);

        // Unknown attributes kept by FromXml are written back here, so a load and save keeps them.
        foreach (XAttribute e in _UnknownAttributes) { thisNode.SetAttributeValue(e.Name, e.Value); }

        isValid = LocationID.ToXml(ref thisNode, "LocationID");
        if (false == isValid) { return isValid; }
        isValid = RoomLocationID.ToXml(ref thisNode, "RoomLocationID");
        if (false == isValid) { return isValid; }

        foreach (XElement e in _UnknownNodes) { thisNode.Add(e); }

        rootNode.Add(thisNode);
      }
      catch
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// Unlike ToXml, this takes the DanteInput element itself, not its parent, and does not use
    /// name. The preserved unknown XML is replaced on every call.
    /// </summary>
    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
      bool isValid = true;

      _UnknownAttributes.Clear();
      _UnknownNodes.Clear();

      if (!sendNotifications) { _SendNotification = false; }

      foreach (XAttribute attr in rootNode.Attributes())
      {
        string AttributeName = attr.Name.LocalName;

        switch (AttributeName)
        {
          // With isCopy, continue skips to the next attribute, so the four values keep their
          // current contents. Unknown attributes are still collected.
          case "ID": { /* ID is a value that will uniquely identify an object */ if (isCopy) continue; ID = Convert.ToUInt32(attr.Value); break; }
          case "ChannelName": { /* Channel name property with max len 64 */ if (isCopy) continue; ChannelName = Convert.ToString(attr.Value); break; }
          case "ChannelSecondaryName": { /* Secondary name of a channel */ if (isCopy) continue; ChannelSecondaryName = Convert.ToString(attr.Value); break; }
          case "ModelID": { /* ID of the parent object (logical component for example) */ if (isCopy) continue; ModelID = Convert.ToUInt32(attr.Value); break; }
          // The value is parsed but not stored.
          case "XmlArrayIndex": { /* Array index of xml read */ Convert.ToUInt32(attr.Value); break; }
          default: { _UnknownAttributes.Add(attr); break; }
        }
      }

      foreach (XElement elem in rootNode.Elements())
      {
        string ElementName = elem.Name.LocalName;

        // The address elements are loaded even when isCopy is true. Any other child element is
        // kept for ToXml.
        if (ElementName == "LocationID" || ElementName == "LocationID_LocationID")
        {
          isValid = LocationID.FromXml(elem);
          // An early return here turns notifications back on without a change event.
          if (isValid == false) { if (!sendNotifications) { _SendNotification = true; } return isValid; }
        }
        else if (ElementName == "RoomLocationID_LocationID")
        {
          isValid = RoomLocationID.FromXml(elem);
          if (isValid == false) { if (!sendNotifications) { _SendNotification = true; } return isValid; }
        }
        else
        {
          _UnknownNodes.Add(elem);
        }
      }

      if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("DanteInput"); }

      return isValid;
    }
    /// <summary>
    /// Clears the unknown XML kept for this input and for its LocationID.
    /// </summary>
    public virtual void ClearExtraNodes()
    {
      _UnknownNodes.Clear();
      _UnknownAttributes.Clear();
      LocationID.ClearExtraNodes();
    }
    /// <summary>
    /// Passes the same setting on to LocationID so that its events follow this input's.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;

      _LocationID.SetSendNotification(_SendNotification);
    }

    /// <summary>
    /// With a minimum of 0, a maximum of UInt32.MaxValue and an increment of 1, every uint value
    /// passes.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool isValid = true;

      if (id < ID_Min || id > ID_Max)
      {
        isValid = false;
      }
      else if (id % ID_Increment != 0 && id != ID_Max)
      {
        isValid = false;
      }

      return isValid;
    }
    protected bool IsValidChannelName(string channelname)
    {
      bool isValid = true;

      if (channelname == null || channelname.Length < ChannelName_Min || channelname.Length > ChannelName_Max)
      {
        isValid = false;
      }

      return isValid;
    }
    protected bool IsValidChannelSecondaryName(string channelsecondaryname)
    {
      bool isValid = true;

      if (channelsecondaryname == null || channelsecondaryname.Length < ChannelSecondaryName_Min || channelsecondaryname.Length > ChannelSecondaryName_Max)
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// After the setter has clamped a value to 4000000000 or below, this check accepts it, because
    /// the increment is 1.
    /// </summary>
    protected bool IsValidModelID(UInt32 modelid)
    {
      bool isValid = true;

      if (modelid < ModelID_Min || modelid > ModelID_Max)
      {
        isValid = false;
      }
      else if (modelid % ModelID_Increment != 0 && modelid != ModelID_Max)
      {
        isValid = false;
      }

      return isValid;
    }

    public bool LocationIDEquals(CLocationID other)
    {
      return _LocationID.Equals(other);
    }


    /// <summary>
    /// Overridable hook for addresses longer than this input's own. Here no child exists, so every
    /// deeper address resolves to null.
    /// </summary>
    protected virtual object GetLocalObjectFromChild(CLocationID locationid)
    {
      return null;
    }
    /// <summary>
    /// Overridable counterpart of GetLocalObjectFromChild. Here writes to deeper addresses always
    /// fail.
    /// </summary>
    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
    {
      return false;
    }


    #region INotifyPropertyChanged
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // Both a subscriber and an open notification gate are needed for the event to be raised.
      if (null != PropertyChanged && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
    }
    #endregion INotifyPropertyChanged

    #region overrides
    /// <summary>
    /// With a name, the result is the name followed by each address node as ObjectID|Type. For
    /// example, "Mic" with nodes (2,7) and (5,1073) gives "Mic ( 2|7 5|1073 )". An empty name falls
    /// back to the type's full name.
    /// </summary>
    public override string ToString()
    {
      String str = this.ChannelName;
      if (str == String.Empty)
      {
        str = base.ToString();
      }
      else
      {
        str += " (" + " ";
        for (Int32 x = 0; x < this.LocationID.IDNode.Length; x++)
        {
          str += (this.LocationID.IDNode[x].ObjectID).ToString() + "|" + (this.LocationID.IDNode[x].Type).ToString() + " ";
        }
        str += ")";
      }
      return str;
    }
    #endregion

    #region IRChannel
    /// <summary>
    /// Fixed for this class, so callers can tell input channels apart without a type check.
    /// </summary>
    public Constants.EDataType DataType
    {
      get { return Constants.EDataType.DanteInput; }
    }
    #endregion

    #region IDisposable
    public void Dispose()
    {
    }
    #endregion

    #region IRData
    public void CopyToClipboard()
    {
      C1Packet.SPayload Payload;
      Payload = new C1Packet.SPayload();
      GetPayloadData(out Payload);
    }

    public void PasteFromClipboard()
    {
    }

    public bool CanPasteFromClipboard()
    {
      return false;
    }

    String ClipboardFormatString
    {
      // Combines a fixed prefix, the runtime type name and the LocationID version number. A
      // derived class therefore gets its own type name in the string.
      get { return "Utah_" + this.GetType().Name + "_v" + LocationID.VersionNumber.ToString(); }
    }
    #endregion


  }
}
