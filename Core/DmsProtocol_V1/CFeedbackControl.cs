/*
 * Holds one feedback-control record (a success flag, an ID, a query flag, a message, a command
 * byte, a group name, ID and type, a location and an array of notch objects) and converts it
 * between the object, a binary packet and an XML element. The scalar values live in a private
 * struct. Their setters check each value with an IsValid method and raise PropertyChanged unless
 * notifications are switched off. GetPacketData writes the fields in a fixed order and
 * SetPacketData reads them back in that same order, so the two must always change together. ToXml
 * and FromXml round-trip the same fields as attributes and child elements, and they keep
 * unrecognised attributes and nodes so these are written out again.
 */
using PelreTix;
namespace DmsProtocol_V1
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Runtime.InteropServices;
  using System.Xml.Linq;

  /// <summary>
  /// The scalar fields sit in _FeedbackControl, while the location and the notch array are separate
  /// objects. _FeedbackNotchCount is kept next to the array because the packet and XML code write
  /// it and loop over it.
  /// </summary>
  public class CFeedbackControl : IRCommand, IROblaLixObj, INotifyPropertyChanged
  {
    /// <summary>
    /// Equals compares these scalar values directly, field by field.
    /// </summary>
    private CFeedbackControl.SFeedbackControl _FeedbackControl;
    private CLocationID _LocationID = new CLocationID();
    /// <summary>
    /// Reassigned as a whole by the FeedbackNotch setter, SetPacketData and FromXml, never resized
    /// in place.
    /// </summary>
    private CFeedbackNotch[] _FeedbackNotch;
    /// <summary>
    /// ToXml loops up to this count and indexes the array with it, so it must never exceed the
    /// array's length.
    /// </summary>
    private UInt32 _FeedbackNotchCount;
    /// <summary>
    /// Filled by FromXml with child elements it does not recognise, and appended again by ToXml so
    /// unknown content survives a load and save.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, setters and OnPropertyChanged raise nothing. FromXml clears it while loading if
    /// asked to, then sets it back.
    /// </summary>
    protected bool _SendNotification = true;

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SFeedbackControl
    {
      public bool SuccessStatus;
      public UInt32 ID;
      public bool Query;
      public string Message;
      public byte FeedbackCommand;
      public string GroupName;
      public UInt32 GroupID;
      public UInt32 GroupType;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Gives the strings and the notch array non-null starting values. SetDefaultValues then
    /// applies the defaults through the setters, before any handler can be attached.
    /// </summary>
    public CFeedbackControl()
    {
      this._FeedbackControl.Message = String.Empty;
      this._FeedbackControl.GroupName = String.Empty;

      this._FeedbackNotchCount = 0;
      this._FeedbackNotch = new CFeedbackNotch[this._FeedbackNotchCount];

      this.SetDefaultValues();
    }

    /// <summary>
    /// Deep copy: SetValues clones the location and every notch instead of sharing them.
    /// </summary>
    public CFeedbackControl(CFeedbackControl feedbackcontrol)
    : this()
  {
    this.SetValues(feedbackcontrol);
  }

    /// <summary>
    /// The bool from SetPacketData is not kept. A rejected packet therefore leaves defaults, or
    /// whichever fields were read before the failure.
    /// </summary>
    public CFeedbackControl(C1Packet.SPacket packet)
    : this()
  {
    this.SetPacketData(packet);
  }

    /// <summary>
    /// Decodes the packet from the start of the buffer (offset 0), then loads it as the packet
    /// constructor does.
    /// </summary>
    public CFeedbackControl(byte[] data)
    : this()
  {
    UInt32 offset = 0;
    C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref offset);
    this.SetPacketData(packet);
  }

    ~CFeedbackControl()
    {
    }

    /// <summary>
    /// IsValidSuccessStatus accepts both values, so any change is stored. PropertyChanged fires on
    /// every set, even an unchanged one.
    /// </summary>
    public Boolean SuccessStatus
    {
      get
    {
      return this._FeedbackControl.SuccessStatus;
    }
      set
    {
      if (value != this._FeedbackControl.SuccessStatus)
      {
        if (IsValidSuccessStatus(value))
        {
          this._FeedbackControl.SuccessStatus = value;
        }
      }

      if (this._SendNotification) this.OnPropertyChanged("SuccessStatus");
    }
    }

    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    /// <summary>
    /// A new value is stored only when it differs and IsValidID accepts it. The notification fires
    /// on every set regardless.
    /// </summary>
    public UInt32 ID
    {
      get
    {
      return this._FeedbackControl.ID;
    }
      set
    {
      if (value != this._FeedbackControl.ID)
      {
        UInt32 newValue = value;
        if (newValue > UInt32.MaxValue)
        {
          newValue = UInt32.MaxValue;
        }
        if (newValue < 0)
        {
          newValue = 0;
        }

        if (IsValidID(newValue))
        {
          this._FeedbackControl.ID = newValue;
        }
      }

      if (this._SendNotification) this.OnPropertyChanged("ID");
    }
    }

    public Boolean Query
    {
      get
    {
      return this._FeedbackControl.Query;
    }
      set
    {
      if (value != this._FeedbackControl.Query)
      {
        if (IsValidQuery(value))
        {
          this._FeedbackControl.Query = value;
        }
      }

      if (this._SendNotification) this.OnPropertyChanged("Query");
    }
    }

    /// <summary>
    /// Null, or text longer than 256 UTF-16 characters, is dropped silently: the old text stays,
    /// but PropertyChanged still fires.
    /// </summary>
    public String Message
    {
      get
    {
      return this._FeedbackControl.Message;
    }
      set
    {
      if (value != this._FeedbackControl.Message)
      {
        if (IsValidMessage(value))
        {
          this._FeedbackControl.Message = value;
        }
      }

      if (this._SendNotification) this.OnPropertyChanged("Message");
    }
    }

    /// <summary>
    /// Values below 1 are raised to 1 before the check. For example, with 5 stored, setting 0 makes
    /// newValue 1, which IsValidFeedbackCommand accepts, so 1 is stored. A zero byte from a packet
    /// or XML ends up as 1 the same way.
    /// </summary>
    public byte FeedbackCommand
    {
      get
    {
      return this._FeedbackControl.FeedbackCommand;
    }
      set
    {
      if (value != this._FeedbackControl.FeedbackCommand)
      {
        byte newValue = value;
        if (newValue > 255)
        {
          newValue = 255;
        }
        if (newValue < 1)
        {
          newValue = 1;
        }

        if (IsValidFeedbackCommand(newValue))
        {
          this._FeedbackControl.FeedbackCommand = newValue;
        }
      }

      if (this._SendNotification) this.OnPropertyChanged("FeedbackCommand");
    }
    }

    /// <summary>
    /// Same rule as Message: null or more than 256 characters leaves the old name in place.
    /// </summary>
    public String GroupName
    {
      get
    {
      return this._FeedbackControl.GroupName;
    }
      set
    {
      if (value != this._FeedbackControl.GroupName)
      {
        if (IsValidGroupName(value))
        {
          this._FeedbackControl.GroupName = value;
        }
      }

      if (this._SendNotification) this.OnPropertyChanged("GroupName");
    }
    }

    public UInt32 GroupID
    {
      get
    {
      return this._FeedbackControl.GroupID;
    }
      set
    {
      if (value != this._FeedbackControl.GroupID)
      {
        UInt32 newValue = value;
        if (newValue > UInt32.MaxValue)
        {
          newValue = UInt32.MaxValue;
        }
        if (newValue < 0)
        {
          newValue = 0;
        }

        if (IsValidGroupID(newValue))
        {
          this._FeedbackControl.GroupID = newValue;
        }
      }

      if (this._SendNotification) this.OnPropertyChanged("GroupID");
    }
    }

    public UInt32 GroupType
    {
      get
    {
      return this._FeedbackControl.GroupType;
    }
      set
    {
      if (value != this._FeedbackControl.GroupType)
      {
        UInt32 newValue = value;
        if (newValue > UInt32.MaxValue)
        {
          newValue = UInt32.MaxValue;
        }
        if (newValue < 0)
        {
          newValue = 0;
        }

        if (IsValidGroupType(newValue))
        {
          this._FeedbackControl.GroupType = newValue;
        }
      }

      if (this._SendNotification) this.OnPropertyChanged("GroupType");
    }
    }

    /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
    public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
    public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
    /// <summary>
    /// The setter stores the given reference without copying it and raises no notification.
    /// SetValues passes a fresh CLocationID so that two records never share one.
    /// </summary>
    public CLocationID LocationID
    {
      get
    {
      return this._LocationID;
    }
      set
    {
      this._LocationID = value;
    }
    }

    /// <summary>
    /// The setter keeps the caller's array itself and resets _FeedbackNotchCount from its Length,
    /// so a null array throws here. No PropertyChanged is raised for it.
    /// </summary>
    public CFeedbackNotch[] FeedbackNotch
    {
      get
    {
      return this._FeedbackNotch;
    }
      set
    {
      this._FeedbackNotch = value;
      this._FeedbackNotchCount = (UInt32)value.Length;
    }
    }

    /// <summary>
    /// Resets every field through its setter, so each one raises PropertyChanged when notifications
    /// are on. The location is reset in place rather than replaced, so anyone holding the same
    /// CLocationID sees the reset too.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.SuccessStatus = false;

      this.ID = 0;

      this.Query = false;

      this.Message = "";

      this.FeedbackCommand = 1;

      this.GroupName = "";

      this.GroupID = 0;

      this.GroupType = 0;

      this.LocationID.SetDefaultValues();

      this._FeedbackNotchCount = 0;
      this.FeedbackNotch = new CFeedbackNotch[this._FeedbackNotchCount];
      for (int i = 0; i < this._FeedbackNotch.Length; i++)
      {
        this.FeedbackNotch[i] = new CFeedbackNotch();
      }
    }

    /// <summary>
    /// Scalars go through the setters, so validation and notifications apply. The location and each
    /// notch are rebuilt with their copy constructors, so the two objects share no mutable
    /// children. A null argument, or a null notch array on it, throws.
    /// </summary>
    public void SetValues(CFeedbackControl feedbackcontrol)
    {
      this.SuccessStatus = feedbackcontrol.SuccessStatus;

      this.ID = feedbackcontrol.ID;

      this.Query = feedbackcontrol.Query;

      this.Message = feedbackcontrol.Message;

      this.FeedbackCommand = feedbackcontrol.FeedbackCommand;

      this.GroupName = feedbackcontrol.GroupName;

      this.GroupID = feedbackcontrol.GroupID;

      this.GroupType = feedbackcontrol.GroupType;

      this.LocationID = new CLocationID(feedbackcontrol.LocationID);

      this.FeedbackNotch = new CFeedbackNotch[feedbackcontrol.FeedbackNotch.Length];
      for (int i = 0; i < this.FeedbackNotch.Length; i++)
      {
        this.FeedbackNotch[i] = new CFeedbackNotch(feedbackcontrol.FeedbackNotch[i]);
      }
    }

    /// <summary>
    /// The location is compared through its Equals and the notches element by element. Unknown XML
    /// content and the notification flag take no part.
    /// </summary>
    public override bool Equals(object other)
    {
      return other is CFeedbackControl
      && this._FeedbackControl.SuccessStatus == ((CFeedbackControl)other)._FeedbackControl.SuccessStatus
      && this._FeedbackControl.ID == ((CFeedbackControl)other)._FeedbackControl.ID
      && this._FeedbackControl.Query == ((CFeedbackControl)other)._FeedbackControl.Query
      && this._FeedbackControl.Message == ((CFeedbackControl)other)._FeedbackControl.Message
      && this._FeedbackControl.FeedbackCommand == ((CFeedbackControl)other)._FeedbackControl.FeedbackCommand
      && this._FeedbackControl.GroupName == ((CFeedbackControl)other)._FeedbackControl.GroupName
      && this._FeedbackControl.GroupID == ((CFeedbackControl)other)._FeedbackControl.GroupID
      && this._FeedbackControl.GroupType == ((CFeedbackControl)other)._FeedbackControl.GroupType
      && this._LocationID.Equals(((CFeedbackControl)other)._LocationID)
      && this.FeedbackNotchEquals(((CFeedbackControl)other)._FeedbackNotch);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual Boolean IsValid()
    {
      bool valid = false;

      if (IsValidSuccessStatus(this._FeedbackControl.SuccessStatus)
        || IsValidID(this._FeedbackControl.ID)
        || IsValidQuery(this._FeedbackControl.Query)
        || IsValidMessage(this._FeedbackControl.Message)
        || IsValidFeedbackCommand(this._FeedbackControl.FeedbackCommand)
        || IsValidGroupName(this._FeedbackControl.GroupName)
        || IsValidGroupID(this._FeedbackControl.GroupID)
        || IsValidGroupType(this._FeedbackControl.GroupType)) valid = true;

      return valid;
    }

    /// <summary>
    /// Fixed for this class; it does not depend on any field.
    /// </summary>
    public Constants.EPayloadType PayloadType
    {
      get
      {
        return Constants.EPayloadType.FeedbackControl;
      }
    }

    /// <summary>
    /// Builds the binary form. The layout is: SuccessStatus (1 byte), ID (4), Query (1), Message
    /// sub-payload, FeedbackCommand (1), GroupName sub-payload, GroupID (4), GroupType (4),
    /// LocationID sub-payload, notch count (4), then each notch's sub-payload.
    /// </summary>
    public virtual C1Packet.SPacket GetPacketData()
    {
      C1Packet.SPacket packet;
      C1Packet.InitPacket(out packet, 43, 10);

      UInt32 packetIndex = 0;
      // Each string is wrapped in a sub-payload, and its size in the packet is the length from
      // that sub-payload's header, not the character count.
      C1Packet.SPayload payloadMessageLength = C1Packet.CreateStringPayload(this._FeedbackControl.Message, 0);
      C1Packet.SPayload payloadGroupNameLength = C1Packet.CreateStringPayload(this._FeedbackControl.GroupName, 0);
      C1Packet.SPayload payloadLocationID;
      this._LocationID.GetPayloadData(out payloadLocationID);
      UInt32 FeedbackNotchArrayLength = 0;
      // Notch payloads are built before the buffer is sized, because their lengths are summed into
      // FeedbackNotchArrayLength.
      C1Packet.SPayload[] payloadFeedbackNotch = new C1Packet.SPayload[this._FeedbackNotch.Length];
      for (int i = 0; i < this._FeedbackNotch.Length; i++)
      {
        this._FeedbackNotch[i].GetPayloadData(out payloadFeedbackNotch[i]);
        FeedbackNotchArrayLength += payloadFeedbackNotch[i].Header.PayloadLength;
      }

      packetIndex = 0;
      // The 6 covers SuccessStatus, ID and Query (1+4+1). For example, a message payload of 10, a
      // group name payload of 8, a location payload of 12 and no notches give 6+10+1+8+4+4+12+4 =
      // 49. Any field added to the writes below must also be added here, or CopyTo throws for lack
      // of room.
      UInt32 PacketLength = 6 + payloadMessageLength.Header.PayloadLength + 1 + payloadGroupNameLength.Header.PayloadLength + 4 + 4 + payloadLocationID.Header.PayloadLength + 4 + FeedbackNotchArrayLength;
      packet.Payload.Payload = new byte[PacketLength];
      // BitConverter writes a bool as one byte and a UInt32 as four, in the machine's byte order.
      BitConverter.GetBytes(this._FeedbackControl.SuccessStatus).CopyTo(packet.Payload.Payload, packetIndex);
      packetIndex += 1;
      BitConverter.GetBytes(this._FeedbackControl.ID).CopyTo(packet.Payload.Payload, packetIndex);
      packetIndex += 4;
      BitConverter.GetBytes(this._FeedbackControl.Query).CopyTo(packet.Payload.Payload, packetIndex);
      packetIndex += 1;
      C1Packet.PayloadToByteArray(payloadMessageLength).CopyTo(packet.Payload.Payload, packetIndex);
      packetIndex += payloadMessageLength.Header.PayloadLength;
      packet.Payload.Payload[packetIndex++] = this._FeedbackControl.FeedbackCommand;
      C1Packet.PayloadToByteArray(payloadGroupNameLength).CopyTo(packet.Payload.Payload, packetIndex);
      packetIndex += payloadGroupNameLength.Header.PayloadLength;
      BitConverter.GetBytes(this._FeedbackControl.GroupID).CopyTo(packet.Payload.Payload, packetIndex);
      packetIndex += 4;
      BitConverter.GetBytes(this._FeedbackControl.GroupType).CopyTo(packet.Payload.Payload, packetIndex);
      packetIndex += 4;
      C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(packet.Payload.Payload, packetIndex);
      packetIndex += payloadLocationID.Header.PayloadLength;
      // The count comes from _FeedbackNotchCount, but the loop writes one payload per array
      // element. The two must agree for SetPacketData to read the notches back.
      BitConverter.GetBytes(this._FeedbackNotchCount).CopyTo(packet.Payload.Payload, packetIndex);
      packetIndex += 4;
      for (int i = 0; i < payloadFeedbackNotch.Length; i++)
      {
        C1Packet.PayloadToByteArray(payloadFeedbackNotch[i]).CopyTo(packet.Payload.Payload, packetIndex);
        packetIndex += payloadFeedbackNotch[i].Header.PayloadLength;
      }
      // Runs only after every payload byte has been written.
      C1Packet.CalculatePacketLength(ref packet);

      return packet;
    }

    /// <summary>
    /// Reads the fields in the same order GetPacketData writes them, advancing packetIndex by fixed
    /// sizes or by each sub-payload's length. It returns false for a payload type other than 43,
    /// for any read that throws (a short buffer, for instance), for an oversized notch count or for
    /// a notch that fails to load. Fields assigned before a failure stay changed.
    /// </summary>
    public virtual bool SetPacketData(C1Packet.SPacket packet)
    {
      bool success = true;
      if (packet.Payload.Header.PayloadType == 43)
      {
        try
        {
          UInt32 packetIndex = 0;
          // BitConverter.ToBoolean treats any nonzero byte as true.
          this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)packetIndex);
          packetIndex += 1;
          this.ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)packetIndex);

          packetIndex += 4;
          this.Query = BitConverter.ToBoolean(packet.Payload.Payload, (int)packetIndex);

          packetIndex += 1;
          // ByteArrayToPayload moves packetIndex past the whole sub-payload through ref. The text
          // is decoded as UTF-8 and then passes through the Message setter's 256-character rule.
          C1Packet.SPayload payloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetIndex);
          this.Message = System.Text.Encoding.UTF8.GetString(payloadMessage.Payload);

          this.FeedbackCommand = packet.Payload.Payload[packetIndex++];

          C1Packet.SPayload payloadGroupName = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetIndex);
          this.GroupName = System.Text.Encoding.UTF8.GetString(payloadGroupName.Payload);

          this.GroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)packetIndex);

          packetIndex += 4;
          this.GroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)packetIndex);

          packetIndex += 4;
          C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetIndex);
          this.LocationID.SetPayloadData(payloadLocationID, false, true);

          // The count is read only after the location's sub-payload has moved packetIndex past it.
          UInt32 feedbackNotchCount = BitConverter.ToUInt32(packet.Payload.Payload, (int)packetIndex);

          packetIndex += 4;
          // Each notch takes at least one byte, so a count larger than the bytes left cannot be
          // valid. For example, a 60-byte payload with packetIndex at 55 leaves 5, and a count of
          // 6 returns false. This check comes before the allocation, and the previous notch array
          // is kept.
          if (feedbackNotchCount > (UInt32)packet.Payload.Payload.Length - packetIndex)
          {
            return false;
          }
          this._FeedbackNotchCount = feedbackNotchCount;
          this._FeedbackNotch = new CFeedbackNotch[this._FeedbackNotchCount];
          // If a notch fails, the loop stops, and the entries after it stay null while the count
          // keeps the full value.
          for (int i = 0; i < this._FeedbackNotchCount; i++)
          {
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetIndex);
            this.FeedbackNotch[i] = new CFeedbackNotch();
            if (!this.FeedbackNotch[i].SetPayloadData(payload, false, true))
            {
              success = false;
              break;
            }
          }
        }
        catch
        {
          success = false;
        }
      }
      else
      {
        success = false;
      }

      return success;
    }

    /// <summary>
    /// The element is named FeedbackControl, or name + "_FeedbackControl" (for example,
    /// "Item_FeedbackControl"). It is added to rootNode only after everything inside it succeeds,
    /// so an early return or exception leaves rootNode untouched.
    /// </summary>
    public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
    {
      bool success = true;

      try
      {
        XElement localRootNode = new XElement(name == "" ? "FeedbackControl" : name + "_FeedbackControl");

        localRootNode.SetAttributeValue("XmlArrayIndex", index);

        localRootNode.SetAttributeValue("SuccessStatus", this._FeedbackControl.SuccessStatus);

        localRootNode.SetAttributeValue("ID", this._FeedbackControl.ID);

        localRootNode.SetAttributeValue("Query", this._FeedbackControl.Query);

        localRootNode.SetAttributeValue("Message", this._FeedbackControl.Message);

        localRootNode.SetAttributeValue("FeedbackCommand", this._FeedbackControl.FeedbackCommand);

        localRootNode.SetAttributeValue("GroupName", this._FeedbackControl.GroupName);

        localRootNode.SetAttributeValue("GroupID", this._FeedbackControl.GroupID);

        localRootNode.SetAttributeValue("GroupType", this._FeedbackControl.GroupType);

        // Unknown attributes are applied after the known ones. FromXml sends every known name to
        // its own case, so they never collide.
        foreach (XAttribute unknownAttribute in this._UnknownAttributes)
        {
          localRootNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
        }

        // FromXml accepts this child under the name LocationID or LocationID_LocationID.
        success = this.LocationID.ToXml(ref localRootNode, "LocationID", 0);
        if (!success) return success;

        // Written as an attribute because FromXml handles all attributes before any child, so the
        // count is known when the notch container is read.
        localRootNode.SetAttributeValue("_FeedbackNotchCount", this._FeedbackNotchCount);
        XElement _FeedbackNotchArrayNode = new XElement("FeedbackNotch");
        // A count larger than the array makes the indexing throw, which the catch below turns into
        // false.
        for (uint i = 0; i < this._FeedbackNotchCount; i++)
        {
          success = this.FeedbackNotch[i].ToXml(ref _FeedbackNotchArrayNode, "FeedbackNotch", i);
          if (!success) return success;
        }
        localRootNode.Add(_FeedbackNotchArrayNode);

        foreach (XElement unknownNode in this._UnknownNodes)
        {
          localRootNode.Add(unknownNode);
        }

        rootNode.Add(localRootNode);
      }
      catch
      {
        success = false;
      }

      return success;
    }

    /// <summary>
    /// Attributes are handled first, then child elements. isCopy and sendNotifications are passed
    /// down to each notch.
    /// </summary>
    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
      bool success = true;
      uint index = 0;

      // Cleared first so that loading twice does not pile up unknown content.
      this._UnknownAttributes.Clear();
      this._UnknownNodes.Clear();

      if (!sendNotifications)
      {
        this._SendNotification = false;
      }

      // Convert parses the attribute text. Malformed text throws out of this method, since there
      // is no catch here.
      foreach (XAttribute inAttribute in rootNode.Attributes())
      {
        switch (inAttribute.Name.LocalName)
        {
          case "SuccessStatus":
            this.SuccessStatus = Convert.ToBoolean(inAttribute.Value);
            break;
          case "ID":
            this.ID = Convert.ToUInt32(inAttribute.Value);
            break;
          case "Query":
            this.Query = Convert.ToBoolean(inAttribute.Value);
            break;
          case "Message":
            this.Message = Convert.ToString(inAttribute.Value);
            break;
          case "FeedbackCommand":
            this.FeedbackCommand = Convert.ToByte(inAttribute.Value);
            break;
          case "GroupName":
            this.GroupName = Convert.ToString(inAttribute.Value);
            break;
          case "GroupID":
            this.GroupID = Convert.ToUInt32(inAttribute.Value);
            break;
          case "GroupType":
            this.GroupType = Convert.ToUInt32(inAttribute.Value);
            break;
          case "_FeedbackNotchCount":
            this._FeedbackNotchCount = Convert.ToUInt32(inAttribute.Value);
            break;
          case "XmlArrayIndex":
            index = Convert.ToUInt32(inAttribute.Value);
            break;
          default:
            this._UnknownAttributes.Add(inAttribute);
            break;
        }
      }

      foreach (XElement inNode in rootNode.Nodes())
      {
        switch (inNode.Name.LocalName)
        {
          case "LocationID":
          case "LocationID_LocationID":
            success = this.LocationID.FromXml(inNode, "", false, true);
            if (!success) return success;
            break;
          case "FeedbackNotch":
          case "FeedbackNotch_FeedbackNotch":
            // The container must hold at least as many elements as the count says. For example, a
            // count of 3 with 2 children returns false.
            if (this._FeedbackNotchCount > (UInt32)inNode.Elements().Count())
            {
              return false;
            }
            // The array is replaced only when its length differs. Otherwise the existing notch
            // objects are reused and loaded in place.
            if (this.FeedbackNotch.Length != this._FeedbackNotchCount)
            {
              this.FeedbackNotch = new CFeedbackNotch[this._FeedbackNotchCount];
            }
            foreach (XElement FeedbackNotchNode in inNode.Nodes())
            {
              string elementName = FeedbackNotchNode.Name.LocalName;
              if ((elementName == "FeedbackNotch") || (elementName == "FeedbackNotch_FeedbackNotch"))
              {
                // A notch's slot comes from its XmlArrayIndex, not its position in the document.
                // With a length of 3, index 2 fills the third slot, while index 3 or a missing
                // attribute returns false.
                XAttribute indexAttribute = FeedbackNotchNode.Attributes("XmlArrayIndex").FirstOrDefault();
                if (indexAttribute == null)
                {
                  return false;
                }
                index = Convert.ToUInt32(indexAttribute.Value);
                if (index >= this.FeedbackNotch.Length)
                {
                  return false;
                }
                // Slots left null by a resize are created on demand. Any slot no child refers to
                // stays null.
                if (this.FeedbackNotch[index] == null)
                {
                  this.FeedbackNotch[index] = new CFeedbackNotch();
                }
                success = this.FeedbackNotch[index].FromXml(FeedbackNotchNode, "", isCopy, sendNotifications);
                if (!success) return success;
              }
              else
              {
                this._UnknownNodes.Add(inNode);
              }
            }
            break;
          default:
            this._UnknownNodes.Add(inNode);
            break;
        }
      }

      // Loading with notifications off ends with a single "FeedbackControl" change instead of one
      // per property.
      if (!sendNotifications)
      {
        this._SendNotification = true;
        this.OnPropertyChanged("FeedbackControl");
      }

      return success;
    }

    /// <summary>
    /// Every bool is accepted.
    /// </summary>
    protected bool IsValidSuccessStatus(Boolean successstatus)
    {
      bool valid = true;

      return valid;
    }

    /// <summary>
    /// Accepts every UInt32: the range spans the whole type, and every integer divides by 1.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool valid = true;

      if (id < 0 || id > UInt32.MaxValue)
      {
        valid = false;
      }
      else if ((id - 0) % 1 != 0 && id != UInt32.MaxValue)
      {
        valid = false;
      }

      return valid;
    }

    /// <summary>
    /// Every bool is accepted.
    /// </summary>
    protected bool IsValidQuery(Boolean query)
    {
      bool valid = true;

      return valid;
    }

    /// <summary>
    /// The limit counts UTF-16 characters. An empty string passes, while null or more than 256
    /// characters fails.
    /// </summary>
    protected bool IsValidMessage(String message)
    {
      bool valid = true;

      if (message == null || message.Length < 0 || message.Length > 256)
      {
        valid = false;
      }

      return valid;
    }

    /// <summary>
    /// A byte cannot exceed 255, so only 0 is rejected; 1 through 255 pass.
    /// </summary>
    protected bool IsValidFeedbackCommand(byte feedbackcommand)
    {
      bool valid = true;

      if (feedbackcommand < 1 || feedbackcommand > 255)
      {
        valid = false;
      }
      else if ((feedbackcommand - 1) % 1 != 0 && feedbackcommand != 255)
      {
        valid = false;
      }

      return valid;
    }

    /// <summary>
    /// Same limits as IsValidMessage: null or more than 256 characters fails.
    /// </summary>
    protected bool IsValidGroupName(String groupname)
    {
      bool valid = true;

      if (groupname == null || groupname.Length < 0 || groupname.Length > 256)
      {
        valid = false;
      }

      return valid;
    }

    /// <summary>
    /// Accepts every UInt32, for the same reasons as IsValidID.
    /// </summary>
    protected bool IsValidGroupID(UInt32 groupid)
    {
      bool valid = true;

      if (groupid < 0 || groupid > UInt32.MaxValue)
      {
        valid = false;
      }
      else if ((groupid - 0) % 1 != 0 && groupid != UInt32.MaxValue)
      {
        valid = false;
      }

      return valid;
    }

    /// <summary>
    /// Accepts every UInt32, for the same reasons as IsValidID.
    /// </summary>
    protected bool IsValidGroupType(UInt32 grouptype)
    {
      bool valid = true;

      if (grouptype < 0 || grouptype > UInt32.MaxValue)
      {
        valid = false;
      }
      else if ((grouptype - 0) % 1 != 0 && grouptype != UInt32.MaxValue)
      {
        valid = false;
      }

      return valid;
    }

    /// <summary>
    /// Unlike the FeedbackNotch setter, this sizes the array from the stored count and fills every
    /// slot with a new default notch.
    /// </summary>
    private void SetFeedbackNotchArray()
    {
      this._FeedbackNotch = new CFeedbackNotch[this._FeedbackNotchCount];
      for (int i = 0; i < this._FeedbackNotchCount; i++)
      {
        this._FeedbackNotch[i] = new CFeedbackNotch();
      }
    }

    /// <summary>
    /// Compares through CLocationID.Equals.
    /// </summary>
    public bool LocationIDEquals(CLocationID other)
    {
      return this.LocationID.Equals(other);
    }

    /// <summary>
    /// The lengths must match; two empty arrays compare equal. The comparison stops at the first
    /// unequal pair, and a null entry in this array throws when reached.
    /// </summary>
    public bool FeedbackNotchEquals(CFeedbackNotch[] other)
    {
      bool equal = true;
      if (this._FeedbackNotch.Length != other.Length)
      {
        return false;
      }

      for (int i = 0; i < other.Length; i++)
      {
        equal = this._FeedbackNotch[i].Equals(other[i]);
        if (!equal) break;
      }

      return equal;
    }

    /// <summary>
    /// Checks _SendNotification again, so direct calls are silenced too while FromXml has
    /// notifications turned off.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if ((this.PropertyChanged != null) && (this._SendNotification))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
  }
}
