/*
 * Models a beam report as a name plus twelve CBFZone slots, and converts it to and from two forms:
 * a C1Packet payload of type 1186 and an XML element. The constructors build and reset all twelve
 * zones first, then optionally load from another report, a payload or raw bytes. Each serializer
 * walks the same order, the name and then zones 0 to 11, and hands each zone's part to that zone's
 * own method of the same kind. A shared _SendNotification flag lets bulk loads hold back
 * per-property PropertyChanged events and raise one "BeamReport" event at the end. XML nodes and
 * attributes that match nothing are kept and written back out.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
  /// <summary>
  /// Only Name and the zones travel through the payload, the XML, Equals and SetValues; LocationID
  /// takes part in none of them.
  /// </summary>
  public class CBeamReport : IRRoomRObj, INotifyPropertyChanged
  {
    /// <summary>
    /// Gate checked by OnPropertyChanged. Bulk loads clear it and then set it to true at the end,
    /// not back to its earlier value; SetSendNotification sets it here and in every zone.
    /// </summary>
    protected bool _SendNotification = true;
    public CBeamReport()
    {
      // Starts the name as empty rather than null, so Name never returns null, even before
      // SetDefaultValues runs.
      _BeamReport.Name = String.Empty;
      // Fills all twelve slots, so SetDefaultValues and the other methods find no null zone.
      this.BFZone[0] = new CBFZone();
      this.BFZone[1] = new CBFZone();
      this.BFZone[2] = new CBFZone();
      this.BFZone[3] = new CBFZone();
      this.BFZone[4] = new CBFZone();
      this.BFZone[5] = new CBFZone();
      this.BFZone[6] = new CBFZone();
      this.BFZone[7] = new CBFZone();
      this.BFZone[8] = new CBFZone();
      this.BFZone[9] = new CBFZone();
      this.BFZone[10] = new CBFZone();
      this.BFZone[11] = new CBFZone();
      // SetDefaultValues is virtual, so an override in a derived class runs here, before that
      // class's own constructor body.
      this.SetDefaultValues();
    }

    // Copy Ctor
    public CBeamReport(CBeamReport beamreport) : this() 
    { 
      // Copies the name and clones each zone; LocationID and the kept unknown XML parts are not
      // copied.
      this.SetValues(beamreport);
    }

    // Payload Ctor
    public CBeamReport(C1Packet.SPayload payload) : this() { SetPayloadData(payload); } // Potential exception

    // Byte Array Ctor
    public CBeamReport(byte[] data) : this()
    {
      UInt32 offset = 0;
      // Reads one payload from the start of data, so any bytes after it are ignored.
      // SetPayloadData's false result for a wrong type is not checked, so such input leaves the
      // defaults in place.
      C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset); // Potential exception
      this.SetPayloadData(payload);
    }

    // Destructor
    ~CBeamReport() { }

    // Properties
    public string Name
    {
      get { return _BeamReport.Name; }
      set 
      {
        // An unchanged value skips validation. A null value, or one over 256 characters, is
        // dropped without notice and the old name stays.
        if (value != _BeamReport.Name)
        {
          // set the property to the new value
          string tmpName = value;

          if (this.IsValidName(tmpName))
            _BeamReport.Name = tmpName;

        }
        // Fires whenever notifications are on, even when the name was unchanged or rejected.
        if (_SendNotification)
          OnPropertyChanged("Name"); // Notify of property change.
      }
    }

    /// <summary>The microphone the report is about.</summary>
    public CLocationID LocationID { get; set; } = new CLocationID();
    /// <summary>The report's room address, its LocationID.</summary>
    public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }

    /// <summary>
    /// The getter hands out the live array, so writing an element through it changes this report.
    /// </summary>
    public CBFZone[] BFZone
    {
      get { return _BFZone; }
      set 
      { 
        // Keeps the length at 12: a shorter value leaves the trailing slots null, and a longer one
        // makes CopyTo throw. The zone objects are shared with the caller, not cloned.
        _BFZone = new CBFZone[_BFZone.Length];
        value.CopyTo(_BFZone, 0); 
      }
    }
    public CBFZone GetBFZone(UInt32 index)
    {
      CBFZone ret = null;
      // The index is unsigned, so only the upper bound matters; 12 or more gives null.
      if (index >= 0 && index < 12)
        ret = this.BFZone[index];
      return ret;
    }
    public bool SetBFZone(UInt32 index, CBFZone bfzone)
    {
      bool ret = false;
      if (index >= 0 && index < 12)
      {
        // Stores the reference as given, null included. The serializers, Equals and
        // SetSendNotification dereference every slot, so a null here makes them fail.
        this.BFZone[index] = bfzone;
        ret = true;
      }

      return ret;
    }

    // Static Access to Type Attributes
    public static UInt32 Name_Max { get { return 256; } }
    /// <summary>
    /// These static values describe the Name property; Name_Max matches the 256-character limit
    /// that IsValidName enforces.
    /// </summary>
    public static UInt32 Name_Min { get { return 0; } }
    public static string Name_Default { get { return "1"; } }
    public static UInt32 Name_Increment { get { return 1; } }
    public static byte Name_Precision { get { return 1; } }
    public static bool Name_ReadOnly { get { return false; } }
    public static UInt32 Name_ArrayCount { get { return 0; } }
    public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
    public static UInt32 Name_PropertyID { get { return 0; } }

    /// <summary>
    /// Sets the name to empty through the setter, so listeners hear of it. It creates any missing
    /// zone, resets every zone and numbers their IDs 0 to 11 to match the slots. Existing zone
    /// objects are reused, so outside references to them see the reset.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      this.Name = "";
      if (null == this.BFZone[0])
        this.BFZone[0] = new CBFZone();
    this.BFZone[0].SetDefaultValues();
      this.BFZone[0].ID = 0;
      if (null == this.BFZone[1])
        this.BFZone[1] = new CBFZone();
    this.BFZone[1].SetDefaultValues();
      this.BFZone[1].ID = 1;
      if (null == this.BFZone[2])
        this.BFZone[2] = new CBFZone();
    this.BFZone[2].SetDefaultValues();
      this.BFZone[2].ID = 2;
      if (null == this.BFZone[3])
        this.BFZone[3] = new CBFZone();
    this.BFZone[3].SetDefaultValues();
      this.BFZone[3].ID = 3;
      if (null == this.BFZone[4])
        this.BFZone[4] = new CBFZone();
    this.BFZone[4].SetDefaultValues();
      this.BFZone[4].ID = 4;
      if (null == this.BFZone[5])
        this.BFZone[5] = new CBFZone();
    this.BFZone[5].SetDefaultValues();
      this.BFZone[5].ID = 5;
      if (null == this.BFZone[6])
        this.BFZone[6] = new CBFZone();
    this.BFZone[6].SetDefaultValues();
      this.BFZone[6].ID = 6;
      if (null == this.BFZone[7])
        this.BFZone[7] = new CBFZone();
    this.BFZone[7].SetDefaultValues();
      this.BFZone[7].ID = 7;
      if (null == this.BFZone[8])
        this.BFZone[8] = new CBFZone();
    this.BFZone[8].SetDefaultValues();
      this.BFZone[8].ID = 8;
      if (null == this.BFZone[9])
        this.BFZone[9] = new CBFZone();
    this.BFZone[9].SetDefaultValues();
      this.BFZone[9].ID = 9;
      if (null == this.BFZone[10])
        this.BFZone[10] = new CBFZone();
    this.BFZone[10].SetDefaultValues();
      this.BFZone[10].ID = 10;
      if (null == this.BFZone[11])
        this.BFZone[11] = new CBFZone();
    this.BFZone[11].SetDefaultValues();
      this.BFZone[11].ID = 11;
  }
    /// <summary>
    /// beamreport must be non-null. The name goes through the setter, so listeners are told.
    /// </summary>
    public void SetValues(CBeamReport beamreport)
    {
      this.Name = beamreport.Name;
      // Each slot gets a new CBFZone built from the source zone, so the two reports share no zone
      // objects afterwards and outside references to this report's old zones go stale.
      this.BFZone[0] = new CBFZone(beamreport.BFZone[0]);
      this.BFZone[1] = new CBFZone(beamreport.BFZone[1]);
      this.BFZone[2] = new CBFZone(beamreport.BFZone[2]);
      this.BFZone[3] = new CBFZone(beamreport.BFZone[3]);
      this.BFZone[4] = new CBFZone(beamreport.BFZone[4]);
      this.BFZone[5] = new CBFZone(beamreport.BFZone[5]);
      this.BFZone[6] = new CBFZone(beamreport.BFZone[6]);
      this.BFZone[7] = new CBFZone(beamreport.BFZone[7]);
      this.BFZone[8] = new CBFZone(beamreport.BFZone[8]);
      this.BFZone[9] = new CBFZone(beamreport.BFZone[9]);
      this.BFZone[10] = new CBFZone(beamreport.BFZone[10]);
      this.BFZone[11] = new CBFZone(beamreport.BFZone[11]);
    }
    public override bool Equals(object other)
    {
      // Compares the names ordinally, then the zones pairwise in slot order, stopping at the first
      // mismatch. A null zone in this report throws; LocationID and the unknown XML parts are not
      // compared.
      return ((other is CBeamReport)
          && _BeamReport.Name == ((CBeamReport)other)._BeamReport.Name
          && this._BFZone[0].Equals(((CBeamReport)other)._BFZone[0])
          && this._BFZone[1].Equals(((CBeamReport)other)._BFZone[1])
          && this._BFZone[2].Equals(((CBeamReport)other)._BFZone[2])
          && this._BFZone[3].Equals(((CBeamReport)other)._BFZone[3])
          && this._BFZone[4].Equals(((CBeamReport)other)._BFZone[4])
          && this._BFZone[5].Equals(((CBeamReport)other)._BFZone[5])
          && this._BFZone[6].Equals(((CBeamReport)other)._BFZone[6])
          && this._BFZone[7].Equals(((CBeamReport)other)._BFZone[7])
          && this._BFZone[8].Equals(((CBeamReport)other)._BFZone[8])
          && this._BFZone[9].Equals(((CBeamReport)other)._BFZone[9])
          && this._BFZone[10].Equals(((CBeamReport)other)._BFZone[10])
          && this._BFZone[11].Equals(((CBeamReport)other)._BFZone[11])
      );
    }
    public override int GetHashCode() { return base.GetHashCode(); }

    // Fields
    private SBeamReport _BeamReport;
    // Nodes from XML that don't match any property
    protected List<XElement> _UnknownNodes = new List<XElement>();
    // Attributes from XML that don't match any property
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Fixed at twelve slots; the BFZone setter keeps this length, and the methods here index 0 to
    /// 11 directly.
    /// </summary>
    private CBFZone[] _BFZone = new CBFZone[12];

    /// <summary>
    /// Checks only the name; zone contents are not validated here.
    /// </summary>
    public virtual bool IsValid()
    {
      return IsValidName(_BeamReport.Name);
    }

    // Returns the C1Packet.SPayload representation of this instance
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool ret = true;
      // 1186 is the type SetPayloadData requires before it accepts a payload. Init runs before the
      // try, so payload is set even when false is returned.
      C1Packet.InitPayload(out payload , 1186, 10);
      try
      {
        // The name goes first, then zones 0 to 11. SetPayloadData reads in exactly this order, so
        // the two methods must change together. Each zone's own success flag is not checked.
        C1Packet.SPayload payload_Name = C1Packet.CreateStringPayload(_BeamReport.Name, 0);
        C1Packet.SPayload payload_BFZone_0;
        BFZone[0].GetPayloadData(out payload_BFZone_0);
        C1Packet.SPayload payload_BFZone_1;
        BFZone[1].GetPayloadData(out payload_BFZone_1);
        C1Packet.SPayload payload_BFZone_2;
        BFZone[2].GetPayloadData(out payload_BFZone_2);
        C1Packet.SPayload payload_BFZone_3;
        BFZone[3].GetPayloadData(out payload_BFZone_3);
        C1Packet.SPayload payload_BFZone_4;
        BFZone[4].GetPayloadData(out payload_BFZone_4);
        C1Packet.SPayload payload_BFZone_5;
        BFZone[5].GetPayloadData(out payload_BFZone_5);
        C1Packet.SPayload payload_BFZone_6;
        BFZone[6].GetPayloadData(out payload_BFZone_6);
        C1Packet.SPayload payload_BFZone_7;
        BFZone[7].GetPayloadData(out payload_BFZone_7);
        C1Packet.SPayload payload_BFZone_8;
        BFZone[8].GetPayloadData(out payload_BFZone_8);
        C1Packet.SPayload payload_BFZone_9;
        BFZone[9].GetPayloadData(out payload_BFZone_9);
        C1Packet.SPayload payload_BFZone_10;
        BFZone[10].GetPayloadData(out payload_BFZone_10);
        C1Packet.SPayload payload_BFZone_11;
        BFZone[11].GetPayloadData(out payload_BFZone_11);

        // The buffer is the sum of the sub-payloads' header lengths, and each copy advances by
        // that same length, so each serialized sub-payload is taken to be exactly PayloadLength
        // bytes. For example, a 10-byte name and twelve 20-byte zones give 250 bytes, with zone 0
        // at offset 10 and zone 11 at 230. A longer serialized form makes CopyTo throw, which ends
        // in false.
        UInt32 offset = 0, size = payload_Name.Header.PayloadLength + payload_BFZone_0.Header.PayloadLength + payload_BFZone_1.Header.PayloadLength + payload_BFZone_2.Header.PayloadLength + payload_BFZone_3.Header.PayloadLength + payload_BFZone_4.Header.PayloadLength + payload_BFZone_5.Header.PayloadLength + payload_BFZone_6.Header.PayloadLength + payload_BFZone_7.Header.PayloadLength + payload_BFZone_8.Header.PayloadLength + payload_BFZone_9.Header.PayloadLength + payload_BFZone_10.Header.PayloadLength + payload_BFZone_11.Header.PayloadLength;
        payload.Payload = new byte[size];
        C1Packet.PayloadToByteArray(payload_Name).CopyTo(payload.Payload, offset); offset += payload_Name.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_0).CopyTo(payload.Payload, offset); offset += payload_BFZone_0.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_1).CopyTo(payload.Payload, offset); offset += payload_BFZone_1.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_2).CopyTo(payload.Payload, offset); offset += payload_BFZone_2.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_3).CopyTo(payload.Payload, offset); offset += payload_BFZone_3.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_4).CopyTo(payload.Payload, offset); offset += payload_BFZone_4.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_5).CopyTo(payload.Payload, offset); offset += payload_BFZone_5.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_6).CopyTo(payload.Payload, offset); offset += payload_BFZone_6.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_7).CopyTo(payload.Payload, offset); offset += payload_BFZone_7.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_8).CopyTo(payload.Payload, offset); offset += payload_BFZone_8.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_9).CopyTo(payload.Payload, offset); offset += payload_BFZone_9.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_10).CopyTo(payload.Payload, offset); offset += payload_BFZone_10.Header.PayloadLength;
        C1Packet.PayloadToByteArray(payload_BFZone_11).CopyTo(payload.Payload, offset); offset += payload_BFZone_11.Header.PayloadLength;

        // Updates the outer header's length to match the assembled body.
        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        // Any failure while building gives false, and payload.Payload may then not hold a complete
        // body.
        ret = false;
      }
      return ret;
    }

    // Sets this instance from its C1Packet.SPayload representation
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
    {
      bool ret = true;
      // A payload of any other type is rejected without changing anything.
      if (payload.Header.PayloadType == 1186)
      {
        try
        {

          // Silences only this report's own events; the zones receive the sendNotifications
          // argument themselves.
          if (sendNotifications == false) _SendNotification = false;
          UInt32 offset = 0;
          // Each call reads one sub-payload at offset and moves offset past it, so the zone reads
          // below must follow the name in the order GetPayloadData wrote them.
          C1Packet.SPayload payload_Name = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          // With isCopy the name bytes are still read, to step past them, but the current name is
          // kept. The name is decoded as UTF-8 and goes through the setter, so one over 256
          // characters is dropped.
          if (isCopy == false) {
            this.Name = Encoding.UTF8.GetString(payload_Name.Payload); 
          }
          C1Packet.SPayload payload_BFZone_0 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[0].SetPayloadData(payload_BFZone_0, isCopy, sendNotifications);
          C1Packet.SPayload payload_BFZone_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[1].SetPayloadData(payload_BFZone_1, isCopy, sendNotifications);
          C1Packet.SPayload payload_BFZone_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[2].SetPayloadData(payload_BFZone_2, isCopy, sendNotifications);
          C1Packet.SPayload payload_BFZone_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[3].SetPayloadData(payload_BFZone_3, isCopy, sendNotifications);
          C1Packet.SPayload payload_BFZone_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[4].SetPayloadData(payload_BFZone_4, isCopy, sendNotifications);
          C1Packet.SPayload payload_BFZone_5 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[5].SetPayloadData(payload_BFZone_5, isCopy, sendNotifications);
          C1Packet.SPayload payload_BFZone_6 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[6].SetPayloadData(payload_BFZone_6, isCopy, sendNotifications);
          C1Packet.SPayload payload_BFZone_7 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[7].SetPayloadData(payload_BFZone_7, isCopy, sendNotifications);
          C1Packet.SPayload payload_BFZone_8 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[8].SetPayloadData(payload_BFZone_8, isCopy, sendNotifications);
          C1Packet.SPayload payload_BFZone_9 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[9].SetPayloadData(payload_BFZone_9, isCopy, sendNotifications);
          C1Packet.SPayload payload_BFZone_10 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[10].SetPayloadData(payload_BFZone_10, isCopy, sendNotifications);
          C1Packet.SPayload payload_BFZone_11 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
          this.BFZone[11].SetPayloadData(payload_BFZone_11, isCopy, sendNotifications);

          // Bulk mode ends by turning notifications back on and raising one "BeamReport" event in
          // place of the per-property ones.
          if (sendNotifications == false)
          {
            _SendNotification = true;
            OnPropertyChanged("BeamReport");
          }
        }
        catch
        {
          // A failure part way leaves the fields read so far changed. The flag is turned back on,
          // but no "BeamReport" event is raised.
          if (sendNotifications == false) _SendNotification = true;
          ret = false;
        }
      }
      else
      {
        ret = false;
      }


      return ret;
    }

    // Adds the XML representation of this instance to the root node
    public virtual bool ToXml(ref XElement rootNode, string name="", UInt32 index=0)
    {
      bool ret = true;
      try
      {
        // The element is named "BeamReport", or "Main_BeamReport" when name is "Main".
        XElement node = new XElement((name == "" ? "BeamReport" : name+"_BeamReport"));
        // Written so that whoever reads the element back can place it by index.
        node.SetAttributeValue("XmlArrayIndex", index);
        node.SetAttributeValue("Name", _BeamReport.Name);

        // Record any unknown properties to be added to the XML
        foreach (XAttribute attrib in _UnknownAttributes)
        {
          // FromXml sends Name and XmlArrayIndex to their own cases, so the kept attributes never
          // carry those names and add to the element rather than overwrite it.
          node.SetAttributeValue(attrib.Name, attrib.Value); 
        }
        // Zones are added to node, not rootNode, so an early return on a failing zone leaves
        // rootNode unchanged.
        ret = this.BFZone[0].ToXml(ref node, "BFZone", 0);
        if (!ret) return ret;
        ret = this.BFZone[1].ToXml(ref node, "BFZone", 1);
        if (!ret) return ret;
        ret = this.BFZone[2].ToXml(ref node, "BFZone", 2);
        if (!ret) return ret;
        ret = this.BFZone[3].ToXml(ref node, "BFZone", 3);
        if (!ret) return ret;
        ret = this.BFZone[4].ToXml(ref node, "BFZone", 4);
        if (!ret) return ret;
        ret = this.BFZone[5].ToXml(ref node, "BFZone", 5);
        if (!ret) return ret;
        ret = this.BFZone[6].ToXml(ref node, "BFZone", 6);
        if (!ret) return ret;
        ret = this.BFZone[7].ToXml(ref node, "BFZone", 7);
        if (!ret) return ret;
        ret = this.BFZone[8].ToXml(ref node, "BFZone", 8);
        if (!ret) return ret;
        ret = this.BFZone[9].ToXml(ref node, "BFZone", 9);
        if (!ret) return ret;
        ret = this.BFZone[10].ToXml(ref node, "BFZone", 10);
        if (!ret) return ret;
        ret = this.BFZone[11].ToXml(ref node, "BFZone", 11);
        if (!ret) return ret;

        // Add any unknown nodes
        foreach (XElement newNode in _UnknownNodes)
        {
          // XContainer.Add copies an element that already has a parent, so the kept nodes stay in
          // the document they were read from.
          node.Add(newNode);
        }

        // rootNode is touched only here, after every part has succeeded.
        rootNode.Add(node);
      }
      catch
      {
        ret = false;
      }
      return ret;
    }

    // Sets this instance from its XML representation
    public virtual bool FromXml(XElement rootNode, string name="", bool isCopy=false, bool sendNotifications=true)
    {
      bool ret = true;
      UInt32 index = 0;
      // Cleared first so that repeated loads don't pile up leftovers from earlier documents; they
      // stay cleared even if this load fails later.
      _UnknownAttributes.Clear();
      _UnknownNodes.Clear();

      if (sendNotifications == false) _SendNotification = false;

      // Attributes are matched by local name. A Name value goes through the setter, so one over
      // 256 characters is dropped. A non-numeric XmlArrayIndex makes Convert throw out of this
      // method.
      foreach (XAttribute attrib in rootNode.Attributes())
      {
        switch (attrib.Name.LocalName)
        {
          case "Name":
            if (isCopy == false)
              this.Name = Convert.ToString(attrib.Value);
            break;
          case "XmlArrayIndex":
            index = Convert.ToUInt32(attrib.Value);
            break;
          default:
            _UnknownAttributes.Add(attrib);
            break;
        }
      }

      // Nodes() yields every child node and the loop casts each one to XElement, so a child text
      // or comment node makes it throw. Zones absent from the XML keep their current values rather
      // than being reset.
      foreach (XElement node in rootNode.Nodes())
      {
        switch (node.Name.LocalName)
        {
          case "BFZone":
          case "BFZone_BFZone":
            // The zone slot comes from the element's own XmlArrayIndex, not its position. The
            // index must be present and in 0 to 11, since an exception here is passed on to the
            // caller. Zones are always loaded with isCopy false and notifications on, whatever was
            // passed in.
            try
            {
              index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
              ret = this.BFZone[index].FromXml(node, "", false, true);
            }
            catch
            {
              if (sendNotifications == false) _SendNotification = true;
              throw;
            }
            // A failing zone ends the load at once; the zones before it stay updated and no
            // "BeamReport" event is raised.
            if (!ret) { if (sendNotifications == false) _SendNotification = true; return ret; }
            break;
          default:
            // Kept by reference for ToXml to write back; they remain children of rootNode.
            _UnknownNodes.Add(node);
            break;
        }
      }

      if (sendNotifications == false)
      {
        _SendNotification = true;
        OnPropertyChanged("BeamReport");
      }

      return ret;
    }

    /// <summary>
    /// Drops the kept unknown XML parts here and in every zone, so the next ToXml writes only known
    /// properties.
    /// </summary>
    public virtual void ClearExtraNodes()
    {
      this._UnknownNodes.Clear();
      this._UnknownAttributes.Clear();
      this.BFZone[0].ClearExtraNodes();
      this.BFZone[1].ClearExtraNodes();
      this.BFZone[2].ClearExtraNodes();
      this.BFZone[3].ClearExtraNodes();
      this.BFZone[4].ClearExtraNodes();
      this.BFZone[5].ClearExtraNodes();
      this.BFZone[6].ClearExtraNodes();
      this.BFZone[7].ClearExtraNodes();
      this.BFZone[8].ClearExtraNodes();
      this.BFZone[9].ClearExtraNodes();
      this.BFZone[10].ClearExtraNodes();
      this.BFZone[11].ClearExtraNodes();
    }
    
    /// <summary>
    /// Sets the flag here and passes it into each zone; every slot must hold a zone.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      this._SendNotification = send;
      for (int i = 0; i < this.BFZone.LongLength; i++) { this._BFZone[i].SetSendNotification(send); }
    }

    // Protected Methods
    protected bool IsValidName(string name)
    {
      bool valid = true;
      // Null and anything over 256 characters fail; the empty string passes.
      if (name == null || name.Length < 0 || name.Length > 256)
        valid = false;
      return valid;
    }

    /// <summary>
    /// Compares lengths first, so any array not of length 12 is unequal. It then compares zones
    /// pairwise, with this report's zones calling Equals, and stops at the first mismatch. A null
    /// other throws.
    /// </summary>
    public bool BFZoneEquals(CBFZone[] other)
    {
      bool ret = true;
      if (this._BFZone.Length != other.Length)
        return false;

      for (int i = 0; i < other.Length; i++)
      {
        ret = this._BFZone[i].Equals(other[i]);
        if (!ret) break;
      }

      return ret;
    }

    // Property change notification
    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
      // Raises the event only when someone is subscribed and the flag is on.
      if (PropertyChanged != null && _SendNotification)
        PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// Holds the name. The Name property reads and writes this field, while ToXml, Equals, IsValid
    /// and GetPayloadData read it directly and bypass the property.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SBeamReport
    {
      public string Name;
    }
  }

}
