using PelreTix;
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;

namespace DmsProtocol_V1
{
  public class CNetworkUpdate : IRCommand, IRRoomRObj, INotifyPropertyChanged
  {
    #region Private Structures / Enums

    /// <summary>
    /// The wire order is written field by field in GetPacketData and read back the same way in
    /// SetPacketData, so this struct's layout does not set the packet format.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SNetworkUpdate
    {
      public byte NetworkType;
      public string Message;
      public bool SuccessStatus;
    }

    #endregion

    #region Private Data Members
    
    // Payload structure for holding all internal data
    private SNetworkUpdate _NetworkUpdate;

    
    // Holds unknown xml nodes 
    protected List<XElement> _UnknownNodes = new List<XElement>();

    // Holds unknown xml attributes
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    // Control whether to send notification on a change
    protected bool _SendNotification = true;


    // Data Members defined within the Locations namespace

    // LocationID
    private CLocationID _LocationID = new CLocationID();    


    #endregion

    #region Constructor Destructor Methods

    /// <summary>
    /// Message is assigned directly, bypassing its setter. SetDefaultValues then goes through the
    /// setters, which raise no event here because nothing can have subscribed yet.
    /// </summary>
    public CNetworkUpdate()
    {
      // Set default values of Payload Structure
      _NetworkUpdate.Message = String.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Defaults are applied first, then every field is overwritten from the source, including a new
    /// LocationID instance.
    /// </summary>
    public CNetworkUpdate( CNetworkUpdate networkupdate) : this()
    {
      SetValues(networkupdate);
    }

    public CNetworkUpdate( C1Packet.SPacket packet) : this()
    {
      SetPacketData(packet);
    }

    /// <summary>
    /// Reads one packet starting at offset 0. SetPacketData's result is discarded, so a packet of
    /// another payload type leaves the defaults in place.
    /// </summary>
    public CNetworkUpdate( byte[] data) : this()
    {
      uint index = 0;
      C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
      SetPacketData(packet);
    }

    ~CNetworkUpdate()
    {
    }

    #endregion

    #region Public Methods

    // Network Management  - general status info sent back from server 
    //                       server commands - restart, update, shutdown, halt
    //  Parameters
    //  NetworkType      - enum specifying type of network message (0-status, 1-command, 2-commandack)
    public byte NetworkType
    {
      get
      {
        return(_NetworkUpdate.NetworkType);
      }
      
      set
      {
        //only change member variables if have new valid value
        if (value != _NetworkUpdate.NetworkType)
        {
          byte tempvalue = value;

          // Values above 2 are clamped rather than rejected: setting 7 stores 2. The clamp only
          // runs when the value differs from the current one.
          if (tempvalue > 2)
          {
            tempvalue = 2;
          }
          if (tempvalue < 0)
          {
            tempvalue = 0;
          }

          // valid check
          if (IsValidNetworkType(tempvalue))
          {
            // passes valid check 
            _NetworkUpdate.NetworkType = tempvalue;
          }
        }

        // Notification if haven't already done so
        if (_SendNotification == true)
        {
          // Fires even when the value did not change or was rejected.
          OnPropertyChanged("NetworkType");
        }
      }
    }
    
    //  Message          - string message describing command or response
    public string Message
    {
      get
      {
        return(_NetworkUpdate.Message);
      }
      
      set
      {
        //only change member variables if have new valid value
        if (value != _NetworkUpdate.Message)
        {
          // A null message or one longer than 256 characters is dropped silently and the old value
          // is kept.
          string tempvalue = value;

          // valid check
          if (IsValidMessage(tempvalue))
          {
            // passes valid check 
            _NetworkUpdate.Message = tempvalue;
          }
        }

        // Notification if haven't already done so
        if (_SendNotification == true)
        {
          OnPropertyChanged("Message");
        }
      }
    }
    
    //  SuccessStatus    - true - success, false - error
    public bool SuccessStatus
    {
      get
      {
        return(_NetworkUpdate.SuccessStatus);
      }
      
      set
      {
        //only change member variables if have new valid value
        if (value != _NetworkUpdate.SuccessStatus)
        {
          bool tempvalue = value;

          // valid check
          if (IsValidSuccessStatus(tempvalue))
          {
            // passes valid check 
            _NetworkUpdate.SuccessStatus = tempvalue;
          }
        }

        // Notification if haven't already done so
        if (_SendNotification == true)
        {
          OnPropertyChanged("SuccessStatus");
        }
      }
    }
    
    // Fields defined within the Locations namespace
    //  Local Locations ID
    /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
    public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
    public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
    public CLocationID LocationID
    {
      get 
      {           
        return(_LocationID);
      }
      
      set 
      { 
        // Stores the given reference as is and raises no PropertyChanged event.
        _LocationID = value;
      }
    }

    // Set default values
    public virtual void SetDefaultValues()
    {
      NetworkType = 0;
      Message = "";
      SuccessStatus = false;
      
      // Resets the existing LocationID in place, so any other holder of that instance sees the
      // reset too.
      LocationID.SetDefaultValues();
    }

    // Copy 
    public void SetValues ( CNetworkUpdate networkupdate)
    {
      NetworkType = networkupdate.NetworkType;
      Message = networkupdate.Message;
      SuccessStatus = networkupdate.SuccessStatus;
      
      // Assigns a new CLocationID built from the source's, so the two objects do not share one
      // instance.
      LocationID = new CLocationID(networkupdate.LocationID);

    }

    // Override default equality test
    public override bool Equals(Object other)
    {
      return ( other is CNetworkUpdate &&
      _NetworkUpdate.NetworkType == ((CNetworkUpdate)other)._NetworkUpdate.NetworkType &&
        _NetworkUpdate.Message == ((CNetworkUpdate)other)._NetworkUpdate.Message &&
        _NetworkUpdate.SuccessStatus == ((CNetworkUpdate)other)._NetworkUpdate.SuccessStatus &&
           _LocationID.Equals(((CNetworkUpdate)other)._LocationID));
    }

    // Override Least Significant Method GetHashCode
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    // Valid invalid test
    public virtual bool IsValid()
    {
      return ( IsValidNetworkType(_NetworkUpdate.NetworkType) || 
        IsValidMessage(_NetworkUpdate.Message) || 
        IsValidSuccessStatus(_NetworkUpdate.SuccessStatus));
    }


    #endregion

    #region IRCommand Pure Virtual Methods

    // Packet Functionality

    // Retrieve Payload Type
    public Constants.EPayloadType PayloadType
    {
      get
      {
        return Constants.EPayloadType.NetworkUpdate;
      }
    }

  // Packet header C1Packet.SPacket.Header;
  //------------
  //payload type      - 1 bytes - Constants.EPayloadType.NetworkUpdate = 58
  //payload length    - 2 bytes - Length of Payload in bytes
  //payload subtype   - 3 bytes - Constants.ERmrProtocolVersion.PROTCOL_V10 = 10
  //
  // Packet payload C1Packet.SPacket.Payload.Payload - byte array
  //------------
  //network type      - 1 byte 
  //
  // Payload String of Message 
  //------------
  //payload type        - 1 bytes - Constants.EPayloadType.String = 2
  //payload length      - 4 bytes - Length of Payload in bytes
  //payload subtype     - 3 bytes - no meaningful data
  //
  // Payload string - byte array - Data of string 
  //------------
  //message           - byte array
  //
  //success status    - 1 byte 
  //
  // Payload Location ID 
  //------------
  //payload type      - 1 bytes - Constants.EPayloadType.Collection = 11
  //payload length    - 4 bytes - Length of Payload in bytes
  //payload subtype   - 3 bytes - Collection.NumObjects - e.g. 2 for LocationID
  //
  // Payload are various Location ID items 
  // normally just the one for a location
  //
  //
  // Payload Data 
  // Payload byte array - data of all items in Collection/Payload structures
  //------------
  //location IDType   - 1 byte
  //
  // Payload String of location ID 
  //------------
  //payload type        - 1 bytes - Constants.EPayloadType.String = 2
  //payload length      - 4 bytes - Length of Payload in bytes
  //payload subtype     - 3 bytes - no meaningful data
  //
  // Payload string - byte array - data of string
  //------------
  //location name     - byte array


  // Get packet data
    public virtual C1Packet.SPacket GetPacketData()
    {
      // Payload layout is network type (1 byte), message string payload, success status (1 byte),
      // then location payload. With a message payload length of 13 and a location payload length
      // of 20, payloadsize is 1 + 13 + 1 + 20 = 35.
      C1Packet.SPacket packet;
      
      // First compute payload size then packet size then do memory allocation and info copy
      
      // Init Packet
      C1Packet.InitPacket(out packet, (byte)PayloadType, 10);

      // Message
      C1Packet.SPayload payload1 = C1Packet.CreateStringPayload(_NetworkUpdate.Message, 0);

      // LocationID
      _LocationID.GetPayloadData(out C1Packet.SPayload payloadLocationID);


      uint index = 0;

      // Entire contents payload size = network type + message + success status + location ID
      uint payloadsize = 1 + payload1.Header.PayloadLength 
        + 1 + payloadLocationID.Header.PayloadLength;

      packet.Payload.Payload = new byte[payloadsize];

      // copy Network Type
      packet.Payload.Payload[index] = _NetworkUpdate.NetworkType;
      index += 1;

      // copy Message payload content
      C1Packet.PayloadToByteArray(payload1).CopyTo(packet.Payload.Payload, (int)index);
      // The index advances by Header.PayloadLength, so that value must equal the byte count
      // PayloadToByteArray produces or later fields overlap.
      index += payload1.Header.PayloadLength;

      // copy SuccessStatus
      BitConverter.GetBytes(_NetworkUpdate.SuccessStatus).CopyTo( packet.Payload.Payload, (int) index);
      index += 1;

      // copy LocationID data 
      C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(packet.Payload.Payload, (int)index);
      index += payloadLocationID.Header.PayloadLength;



      // Set Packet Length field to correct value
      C1Packet.CalculatePacketLength(ref packet);

      return packet;
    }

    // Set packet data
    public virtual bool SetPacketData(C1Packet.SPacket packet)
    {
      bool retvalue = true;

      // Check that payload type is correct
      if ( packet.Payload.Header.PayloadType == (byte) Constants.EPayloadType.NetworkUpdate)
      { 
        // Parse each payload
        try
        {          
          // Fields are read in the same order GetPacketData writes them. Any change there must be
          // mirrored here.
          uint index = 0;

          // Parse Network Type
          NetworkType = packet.Payload.Payload[index];
          index += 1;

          // Get String Object - Message
          C1Packet.SPayload payload1 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
          // Decoded as UTF-8 and then passed through the Message setter, so text longer than 256
          // characters is not applied.
          Message = System.Text.Encoding.UTF8.GetString(payload1.Payload);

          // parse in SuccessStatus
          SuccessStatus = BitConverter.ToBoolean( packet.Payload.Payload, (int) index);
          index += 1;

          // Get LocationID 
          C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
          LocationID.SetPayloadData(payloadLocationID, false, true);

        }
        catch
        {
          // A short or malformed array lands here. Fields assigned before the failure keep their
          // new values.
          retvalue = false;
        }
      }
      else
      {
        retvalue = false;
      }

      return retvalue;
    }

    // Xml Functionality

    // Serialize To Xml
    public virtual bool ToXml ( ref XElement rootNode, string name = "", uint index = 0)
    {
      bool retvalue = true;

      try
      {
        // Create a new node based on Output name if specified

        XElement newNode = new XElement( (name == "") ? "NetworkUpdate" : name + "_NetworkUpdate");

        // Set additional indexing attribute - used when serializing "array" instances
        // "standard" xml deserialization will usually simply ignore this.
        newNode.SetAttributeValue( "XmlArrayIndex", index);
        
        // Set Attributes
        
        newNode.SetAttributeValue( "NetworkType", _NetworkUpdate.NetworkType);
        newNode.SetAttributeValue( "Message", _NetworkUpdate.Message);
        newNode.SetAttributeValue( "SuccessStatus", _NetworkUpdate.SuccessStatus);
        
        
        // Add unknown elements - saves version mismatch issues
        
        foreach (XAttribute attribute in _UnknownAttributes)
        {
          // Attributes kept by FromXml are written back, so attributes this class does not know
          // survive a read/write round trip.
          newNode.SetAttributeValue( attribute.Name, attribute.Value);
        }


        // Create and serialize items in base classes
        retvalue = LocationID.ToXml( ref newNode, "LocationID");
        
        if (retvalue == false)
        {
          // Returns before rootNode.Add, so rootNode is left without a partial node.
          return (retvalue);
        }
        

        // Add unknown child nodes - saves version mismatch issues
        
        foreach (XElement childnode in _UnknownNodes)
        {
          // LINQ to XML clones an element that already has a parent, so the stored nodes stay
          // attached to the tree they were read from.
          newNode.Add(childnode);
        }

        // Add new node to rootNode argument that was passed in
        rootNode.Add(newNode);
      }
      catch
      {
        retvalue = false;
      }

      return(retvalue);
    }
    
    
    // Deserialize from Xml
    public virtual bool FromXml ( XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
      bool retvalue = true;
      
      // Clear out any unknown elements
      _UnknownAttributes.Clear();
      // Cleared on every call so repeated reads do not pile up leftovers.
      _UnknownNodes.Clear();

      // Turn off notifications - will manually send a final full notification
      // at the end once all values are set.
      if ( sendNotifications == false)
      {
        // Each setter then skips its own event. A single "NetworkUpdate" event is raised at the
        // end.
        _SendNotification = false;
      }
      
    
      try
      {
      // Read in all expected attributes
      string nodename;
      foreach ( XAttribute attribute in rootNode.Attributes())
      {
        nodename = attribute.Name.LocalName;
        switch (nodename)
        {
          case "NetworkType":
            // A non-numeric value or one above 255 throws out of FromXml, since nothing here
            // catches it. The setter clamps 3 to 255 down to 2.
            NetworkType = Convert.ToByte(attribute.Value);
            break;
          case "Message":
            Message = Convert.ToString(attribute.Value);
            break;
          case "SuccessStatus":
            // Accepts "true" or "false" in any case. "1" throws a FormatException.
            SuccessStatus = Convert.ToBoolean(attribute.Value);
            break;
          case "XmlArrayIndex":
            // Parsed only to validate it. The value is discarded.
            Convert.ToUInt32( attribute.Value);
            break;
          default:
            _UnknownAttributes.Add(attribute);
            break;
        }
      }

      // Read in all expected elements
      foreach( XElement child in rootNode.Elements())
      {
        nodename = child.Name.LocalName;
        // Either element name is accepted for the location.
        if ( nodename == "LocationID" ||
        nodename == "LocationID_LocationID") 
        {
          retvalue = LocationID.FromXml( child, "", false, true);
          
          if (retvalue == false)
          {
            return (retvalue);
          }
          
          
        }
        
        else
        {
          // move element to unknown element list
          _UnknownNodes.Add(child);
        }
      }
        
      }
      finally
      {
        if (sendNotifications == false)
        {
          _SendNotification = true;
        }
      }

      // Do notification manually only if notifications initially switched off
      if (sendNotifications == false)
      {
        _SendNotification = true;
        // "NetworkUpdate" is not a property name, so listeners filtering by property name must
        // treat it as a full refresh.
        OnPropertyChanged("NetworkUpdate");
      }

      return(retvalue);
    }
    


    #endregion

    #region Protected Methods

    // Network Management  - general status info sent back from server 
    //                       server commands - restart, update, shutdown, halt
    //  Parameters
    //  NetworkType      - enum specifying type of network message (0-status, 1-command, 2-commandack)
    protected bool IsValidNetworkType( byte networktype)
    {
      // Accepts 0 (status), 1 (command) and 2 (commandack).
      bool retvalue = true;

      // test for valid range
      if (networktype < 0 || networktype > 2)
      {
        retvalue = false;
      }
      
      // Test for valid value based on it being a single value field
      // Have to allow for single value fields to have value "0" as well as the other valid values
      // Most are less than 2.  The few that are not have a unique test.
      else if ( (networktype % 1) != 0 && networktype != 2 )
      {
        retvalue = false;
      }

      return (retvalue);
    }

    //  Message          - string message describing command or response
    protected bool IsValidMessage( string message)
    {
      bool retvalue = true;

      // test for valid range
      if (message == null || message.Length < 0 || message.Length > 256)
      {
        retvalue = false;
      }

      return (retvalue);
    }

    //  SuccessStatus    - true - success, false - error
    protected bool IsValidSuccessStatus( bool successstatus)
    {
      // Every bool value is accepted.
      bool retvalue = true;

      return (retvalue);
    }
    
    // class overrides

    // Fields defined within the Locations namespace
    //  Local Locations ID
    public bool LocationIDEquals(CLocationID other)
    {
      return(_LocationID.Equals(other));
    }
    
    #endregion

    #region INotifyPropertyChanged

    // Notification event on Property change
    public virtual event PropertyChangedEventHandler? PropertyChanged;
    
    // to fire the event if there's something subscribed
    protected virtual void OnPropertyChanged(string name)
    {
      // Raised only when there is a subscriber and notifications have not been switched off by
      // FromXml.
      if (PropertyChanged != null && _SendNotification == true)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }        

    #endregion

  }
}
