/*
 * Represents a check list made of a Version string and an array of CCheckListItem, and converts it
 * to and from a binary payload of the CheckList data type and XML. The XML form keeps attributes
 * and child elements it does not recognize and writes them back. Changes raise PropertyChanged
 * only while _SendNotification is set. Loading with sendNotifications false turns that flag off
 * for the load and raises a single "CheckList" event at the end. Version changes go through a
 * setter that silently rejects null or over-long strings.
 */
using PelreTix;
namespace DmsProtocol_V1
{
  using System;
  using System.ComponentModel;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.InteropServices;
  using System.Xml.Linq;
  using System.Xml.Serialization;

  public class CCheckList : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
  {
    /// <summary>
    /// Holds XML content that FromXml did not recognize; ToXml writes it back out.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Two check lists are equal when their Versions match and their item arrays have the same
    /// length with entries equal pairwise; unknown XML content and the notification flag are
    /// ignored.
    /// </summary>
    override public bool Equals(object other)
    {
      return  other != null &&
        other is CCheckList &&
        this._CheckList.Version == ((CCheckList)other)._CheckList.Version && 
        this.CheckListObjectsEquals(((CCheckList)other)._CheckListObjects);
    }

    override public int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct SCheckList
    {
      public string Version;
    }
    private SCheckList _CheckList;
    private CCheckListItem[] _CheckListObjects;
    /// <summary>
    /// The CheckListObjects setter and SetPayloadData keep this equal to the item array length, and
    /// FromXml sets it from the XML before sizing the array; it is written as the item count in the
    /// payload and the XML.
    /// </summary>
    private UInt32 _CheckListObjectsCount;

    /// <summary>
    /// OnPropertyChanged checks this flag. The load methods clear it for the duration of a load,
    /// and SetSendNotification sets it and passes it on to the items.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>The check list's data type (its payload type).</summary>

    public Constants.EDataType DataType { get { return Constants.EDataType.CheckList; } }


    /// <summary>
    /// Version starts as an empty string and the item array starts empty; SetDefaultValues keeps
    /// both that way.
    /// </summary>
    public CCheckList()
    {
      this._CheckList.Version = System.String.Empty;
      this._CheckListObjectsCount = 0;
      this._CheckListObjects = new CCheckListItem[_CheckListObjectsCount];
      this.SetDefaultValues();
    }
    /// <summary>
    /// Copies the Version and builds a new item from each source item; the source's unknown XML
    /// content is not copied.
    /// </summary>
    public CCheckList(CCheckList checklist)
      : this()
    {
      this.SetValues(checklist);
    }
    /// <summary>
    /// The result of SetPayloadData is ignored, so a payload of another type leaves the default
    /// values.
    /// </summary>
    public CCheckList(C1Packet.SPayload payload)
      : this()
    {
      this.SetPayloadData(payload);
    }
    /// <summary>
    /// Parses one outer payload from offset 0 of data, then loads it the same way as the payload
    /// constructor.
    /// </summary>
    public CCheckList(byte[] data)
      : this()
    {
      UInt32 i = 0;
      C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref i);
      this.SetPayloadData(payload);
    }

    ~CCheckList() { }

    #region    Properties
    public  string Version
    {
      get { return this._CheckList.Version; }
      // A new value is stored only if it differs from the current one and passes IsValidVersion,
      // yet "Version" is raised whenever notifications are on, even when the value was unchanged
      // or rejected. Setting a 25-character string keeps the old Version and still raises the
      // event.
      set
      {
        if (value != this._CheckList.Version)
        {
          string varValue = value;
          if (IsValidVersion(varValue))
          {
            this._CheckList.Version = varValue;
          }
        }
        if (this._SendNotification)
        {
          this.OnPropertyChanged("Version");
        }
      }
    }
    /// <summary>The items under the name callers use.</summary>
    public CCheckListItem[] CheckListItem { get { return CheckListObjects; } set { CheckListObjects = value; } }

    /// <summary>
    /// Setting this replaces the array reference and keeps the count equal to its length.
    /// </summary>
    public CCheckListItem[] CheckListObjects
    {
      get { return this._CheckListObjects; }
      set 
      { 
        this._CheckListObjects = value; 
        this._CheckListObjectsCount = (UInt32)value.Length;
      }
    }

    /// <summary>
    /// These values describe the Version property; IsValidVersion limits the length to 20
    /// characters with its own constant.
    /// </summary>
    public static UInt32 Version_Max { get { return 20; } }
    public static UInt32 Version_Min { get { return 0; } }
    public static string Version_Default { get { return "0"; } }
    public static UInt32 Version_Increment { get { return 1; } }
    public static Byte Version_Precision { get { return 0x01; } }
    public static Boolean Version_ReadOnly { get { return false; } }
    public static UInt32 Version_ArrayCount { get { return 0; } }
    public static string Version_Description { get { return "Version will hold a version number in the form of 0xAABBCCDD which will be the string version of 'AA.BB.CC.DD'"; } }
    public static UInt32 Version_PropertyID { get { return 166; } }

    #endregion

    #region    Methods
    /// <summary>
    /// Assigns "" through the Version setter, so a subscriber gets a "Version" event if
    /// notifications are on. The items end up as an empty array, because the loop runs zero times.
    /// </summary>
    virtual public void SetDefaultValues()
    {
      this.Version = "";
      this._CheckListObjectsCount = 0;
      this.CheckListObjects = new CCheckListItem[this._CheckListObjectsCount];
      for(int index = 0; index < this._CheckListObjects.Length; index++)
      {
        this.CheckListObjects[index] = new CCheckListItem();
      }
    }

    /// <summary>
    /// The Version goes through the setter, so an invalid source version leaves this one unchanged;
    /// each item is built from the matching source item.
    /// </summary>
    public  void SetValues(CCheckList checklist)
    {
      this.Version = checklist.Version;
      this.CheckListObjects = new CCheckListItem[checklist.CheckListObjects.Length];
      for (int index = 0; index < this.CheckListObjects.Length; index++)
      {
        this.CheckListObjects[index] = new CCheckListItem(checklist.CheckListObjects[index]);
      }
    }

    /// <summary>
    /// Only the Version is checked; the items are not validated.
    /// </summary>
    virtual public bool IsValid()
    {
      return IsValidVersion(this._CheckList.Version);
    }

    /// <summary>
    /// Layout: the Version as a string payload, a 4-byte item count in BitConverter's byte order,
    /// then each item's payload, one after another. With a 12-byte version payload and two items of
    /// 20 and 25 bytes, the buffer is 57 bytes: the count at 12–15 and the items at 16 and 36. Any
    /// exception makes the method return false.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool returnValue = true;
      C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.CheckList, 10);

      try
      {
        C1Packet.SPayload versionPayload = C1Packet.CreateStringPayload(this.Version, 0);

        UInt32 packetLength = 0;
        // A first pass serializes the items and sums their lengths, so the buffer can be sized
        // exactly.
        C1Packet.SPayload[] checklistobjectPayloads = new C1Packet.SPayload[this._CheckListObjects.Length];
        for (int index = 0; index < this._CheckListObjects.Length; index++)
        {
          this._CheckListObjects[index].GetPayloadData(out checklistobjectPayloads[index]);
          packetLength += checklistobjectPayloads[index].Header.PayloadLength;
        }

        UInt32 position = 0;
        UInt32 totalLength = versionPayload.Header.PayloadLength + 4 + packetLength;
        payload.Payload = new byte[totalLength];

        C1Packet.PayloadToByteArray(versionPayload).CopyTo(payload.Payload, position);
        position += versionPayload.Header.PayloadLength;

        BitConverter.GetBytes(this._CheckListObjectsCount).CopyTo(payload.Payload, position);
        position += 4;

        for (int index = 0; index < checklistobjectPayloads.Length; index++)
        {
          C1Packet.PayloadToByteArray(checklistobjectPayloads[index]).CopyTo(payload.Payload, position);
          position += checklistobjectPayloads[index].Header.PayloadLength;
        }

        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        returnValue = false;
      }
      return returnValue;
    }

    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool returnValue = true;
      // A payload of any other type returns false with nothing changed.
      if (payload.Header.PayloadType == (ushort)Constants.EDataType.CheckList)
      {
        try
        {
          if (!sendNotifications)
          {
            // Notifications are silenced during the load and turned back on afterward with a
            // single "CheckList" event. An exception turns them back on without raising the
            // event.
            this._SendNotification = false;
          }
          UInt32 position = 0;
          C1Packet.SPayload versionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
          // Decodes the version bytes as UTF-8 and assigns them through the setter. A version
          // longer than 20 characters is dropped, and with notifications on this raises "Version"
          // in the middle of the load.
          this.Version = System.Text.Encoding.UTF8.GetString(versionPayload.Payload);

          UInt32 checkListObjectsCount = BitConverter.ToUInt32(payload.Payload, (int)position); position += 4;
          // Rejects a count larger than the bytes left before anything is allocated. The version
          // already read stays applied, and the old items are kept.
          if (checkListObjectsCount > payload.Payload.Length - position)
          {
            returnValue = false;
          }
          else
          {
            this._CheckListObjectsCount = checkListObjectsCount;
            this._CheckListObjects = new CCheckListItem[this._CheckListObjectsCount];
            for (int index = 0; index < this._CheckListObjectsCount; index++)
            {
              // ByteArrayToPayload advances position past each item's payload.
              C1Packet.SPayload checklistobjectPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
              this.CheckListObjects[index] = new CCheckListItem();
              // The first failing item ends the loop with false; the slots after it stay null.
              if (!this.CheckListObjects[index].SetPayloadData(checklistobjectPayload, isCopy, sendNotifications))
              {
                returnValue = false;
                break;
              }
            }
          }
          // Runs both on success and after a rejected count, so the "CheckList" event fires even
          // when the method returns false.
          if (!sendNotifications)
          {
            this._SendNotification = true;
            this.OnPropertyChanged("CheckList");
          }
        }
        catch
        {
          returnValue = false;
          if (!sendNotifications)
          {
            this._SendNotification = true;
          }
        }
      }
      else
      {
        returnValue = false;
      }
      return returnValue;
    }

    /// <summary>
    /// Appends a CheckList element, or name plus "_CheckList", holding the Version, XmlArrayIndex,
    /// the unknown attributes and the count. Inside it goes a CheckListObjects wrapper, with each
    /// item written at its position as XmlArrayIndex. If an item fails, the method returns false
    /// before anything is added to rootNode.
    /// </summary>
    public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
    {
      bool returnValue = true;
      try
      {
        XElement xmlChecklistNode = new XElement(name == "" ? "CheckList" : name + "_CheckList");
        xmlChecklistNode.SetAttributeValue("XmlArrayIndex", index);
        xmlChecklistNode.SetAttributeValue("Version", this._CheckList.Version);

        foreach (var unknownAttribute in this._UnknownAttributes)
        {
          xmlChecklistNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
        }

        xmlChecklistNode.SetAttributeValue("_CheckListObjectsCount", this._CheckListObjectsCount);
        XElement xmlCheckListObjectsNode = new XElement("CheckListObjects");
        for (UInt32 index2 = 0; index2 < this._CheckListObjectsCount; index2++)
        {
          returnValue = this.CheckListObjects[index2].ToXml(ref xmlCheckListObjectsNode, "CheckListObjects", index2);
          if (!returnValue)
          {
            return returnValue;
          }
        }
        xmlChecklistNode.Add(xmlCheckListObjectsNode);

        foreach (var unknownNode in this._UnknownNodes)
        {
          xmlChecklistNode.Add(unknownNode);
        }

        rootNode.Add(xmlChecklistNode);
      }
      catch
      {
        returnValue = false;
      }

      return returnValue;
    }

    /// <summary>
    /// Reads the attributes before the elements, so the count is known when the array is sized; the
    /// Version goes through the setter. There is no catch here, so conversion errors propagate to
    /// the caller. Each child needs an XmlArrayIndex below the count.
    /// </summary>
    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
      bool returnValue = true;
      UInt32 index = 0;
      this._UnknownAttributes.Clear();
      this._UnknownNodes.Clear();
      if (!sendNotifications)
      {
        this._SendNotification = false;
      }
      foreach (XAttribute attribute in rootNode.Attributes())
      {
        switch (attribute.Name.LocalName)
        {
          case "Version":
            this.Version = Convert.ToString(attribute.Value);
            break;
          case "_CheckListObjectsCount":
            this._CheckListObjectsCount = Convert.ToUInt32(attribute.Value);
            break;
          case "XmlArrayIndex":
            index = Convert.ToUInt32(attribute.Value);
            break;
          default:
            _UnknownAttributes.Add(attribute); break;
        }
      }
      foreach (XElement node in rootNode.Elements())
      {
        switch (node.Name.LocalName)
        {
          case "CheckListObjects":
          case "CheckListObjects_CheckListObject":
            // The array is reallocated only when its length differs from the count; otherwise
            // items are loaded in place, and slots not named in the XML keep their old items.
            if (this.CheckListObjects.Length != this._CheckListObjectsCount)
            {
              this.CheckListObjects = new CCheckListItem[this._CheckListObjectsCount];
            }
            foreach (XElement subnode in node.Elements())
            {
              switch (subnode.Name.LocalName)
              {
                case "CheckListObjects":
                case "CheckListObjects_CheckListObject":
                  // The slot comes from the child's XmlArrayIndex attribute, not from its position
                  // in the XML.
                  index = Convert.ToUInt32(subnode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                  if (this.CheckListObjects[index] == null)
                  {
                    this.CheckListObjects[index] = new CCheckListItem();
                  }
                  returnValue = this.CheckListObjects[index].FromXml(subnode, "", isCopy, sendNotifications);;
                  if (!returnValue)
                  {
                    // If an item fails, notifications are turned back on without the "CheckList"
                    // event.
                    if (!sendNotifications)
                    {
                      this._SendNotification = true;
                    }
                    return returnValue;
                  }
                  break;
                default:
                  this._UnknownNodes.Add(node);
                  break;
              }
            }
            break;
          default:
            this._UnknownNodes.Add(node);
            break;
        }
      }
      // A successful load with notifications off ends with a single "CheckList" event.
      if (!sendNotifications)
      {
        this._SendNotification = true;
        this.OnPropertyChanged("CheckList");
      }
      return returnValue;
    }

    public virtual void ClearExtraNodes()
    {
      this._UnknownNodes.Clear();
      this._UnknownAttributes.Clear();
    }

    /// <summary>
    /// Sets this list's own flag and passes it on to each item, up to the count.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      this._SendNotification = send;
      for (int index = 0; index < this._CheckListObjectsCount; index++)
      {
        this._CheckListObjects[index].SetSendNotification(send);
      }
    }
    #endregion

    #region    Custom Sections
    /// <summary>
    /// Rejects null and any string longer than 20 characters; an empty string is valid.
    /// </summary>
    protected bool IsValidVersion(string version)
    {
      bool valid = true;

      if (version == null || version.Length < 0 || version.Length > 20)
      {
        valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Rebuilds the item array at the current count with default items.
    /// </summary>
    private void SetCheckListObjectsArray()
    {
      this._CheckListObjects = new CCheckListItem[_CheckListObjectsCount];
      for (int index = 0; index < this._CheckListObjectsCount; index++)
      {
        this._CheckListObjects[index] = new CCheckListItem();
      }
    }

    /// <summary>
    /// Compares the lengths first, then the entries pairwise with Equals, stopping at the first
    /// mismatch; two empty arrays are equal.
    /// </summary>
    public bool CheckListObjectsEquals(CCheckListItem[] other)
    {
      bool equal = true;
      if (this._CheckListObjects.Length != other.Length)
      {
        return false;
      }
      for (int index = 0; index < other.Length; index++)
      {
        equal = this._CheckListObjects[index].Equals(other[index]);
        if (!equal)
        {
          break;
        }
      }
      return equal;
    }

    /// <summary>
    /// Raises the event only when there are subscribers and notifications are on; events suppressed
    /// while the flag is off are not queued.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (this.PropertyChanged != null && this._SendNotification)
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion
  }
}
