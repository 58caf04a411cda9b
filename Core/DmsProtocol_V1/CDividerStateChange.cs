/*
 * Models a divider state change message with five values (a success flag, state text, message
 * text, a room ID and a GPIO override flag), kept in one private struct and exposed through
 * validating properties. SetValues, SetPacketData and FromXml load data through the property
 * setters, so each value passes its IsValid* check, and a rejected value leaves the old one in
 * place. GetPacketData and SetPacketData write and read the same fields in the same fixed order
 * under payload type 40, and ToXml writes them as attributes. XML attributes and child elements
 * that FromXml does not recognize are kept in two lists so that ToXml can write them back. Each
 * setter raises PropertyChanged while _SendNotification is on, and FromXml can turn this off to
 * raise one combined event instead.
 */
using PelreTix;
namespace DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class CDividerStateChange : IRCommand, IRRoomRObj, INotifyPropertyChanged
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SDividerStateChange
    {
        public bool SuccessStatus;
        public string DividerState;
        public string Message;
        public UInt16 RoomID;
        public bool DividerGpioOverride;
    }

    /// <summary>
    /// Backing storage for all five properties; Equals, GetHashCode, IsValid, GetPacketData and
    /// ToXml read it directly, bypassing the getters.
    /// </summary>
    private SDividerStateChange _DividerStateChange;

    /// <summary>
    /// Child elements that FromXml did not recognize, appended again by ToXml.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();

    /// <summary>
    /// Attributes that FromXml did not recognize, written back by ToXml.
    /// </summary>
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Individual property value change notifications (if enabled)
    /// </summary>
    protected bool _SendNotification = true;

    public CDividerStateChange()
    {
        // Struct string fields start as null; setting them here keeps them non-null even if a
        // derived SetDefaultValues leaves them unset.
        _DividerStateChange.DividerState = string.Empty;
        _DividerStateChange.Message = string.Empty;

        SetDefaultValues();
    }

    public CDividerStateChange(CDividerStateChange dividerstatechange)
        : this()
    {
        // Copies through the setters, so each value is validated again and raises its own
        // notification.
        SetValues(dividerstatechange);
    }

    public CDividerStateChange(C1Packet.SPacket packet)
        : this()
    {
        SetPacketData(packet);
    }

    /// <summary>
    /// Parses a packet from the start of the array; the result of SetPacketData is ignored, so data
    /// of another payload type leaves the default values in place.
    /// </summary>
    public CDividerStateChange(byte[] data)
        : this()
    {
        uint packetIndex = 0;
        C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref packetIndex);
        SetPacketData(packet);
    }
    
    ~CDividerStateChange() { }


    public bool SuccessStatus
    {
        get { return _DividerStateChange.SuccessStatus; }

        set
        {
            // A value that fails validation is dropped silently; the notification below still
            // fires, whether or not the stored value changed.
            if (value != _DividerStateChange.SuccessStatus)
            {
                bool test = value;

                if (IsValidSuccessStatus(test))
                {
                    _DividerStateChange.SuccessStatus = test;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("SuccessStatus");
            }
        }
    }

    public string DividerState
    {
        get { return _DividerStateChange.DividerState; }

        set
        {
            if (value != _DividerStateChange.DividerState)
            {
                string test = value;

                // Text over 24 characters, or null, is rejected; for example, a 25-character state
                // keeps the previous state.
                if (IsValidDividerState(test))
                {
                    _DividerStateChange.DividerState = test;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("DividerState");
            }
        }
    }

    public string Message
    {
        get { return _DividerStateChange.Message; }

        set
        {
            if (value != _DividerStateChange.Message)
            {
                string test = value;

                // Null text, or text over 256 characters, is rejected and the previous message
                // stays.
                if (IsValidMessage(test))
                {
                    _DividerStateChange.Message = test;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("Message");
            }
        }
    }

    public UInt16 RoomID
    {
        get { return _DividerStateChange.RoomID; }

        set
        {
            if (value != _DividerStateChange.RoomID)
            {
                UInt16 test = value;

                if (test > UInt16.MaxValue) { test = UInt16.MaxValue; }
                if (test < UInt16.MinValue) { test = UInt16.MinValue; }

                if (IsValidRoomID(test))
                {
                    _DividerStateChange.RoomID = test;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("RoomID");
            }
        }
    }

    public bool DividerGpioOverride
    {
        get { return _DividerStateChange.DividerGpioOverride; }

        set
        {
            if (value != _DividerStateChange.DividerGpioOverride)
            {
                bool test = value;

                if (IsValidDividerGpioOverride(test))
                {
                    _DividerStateChange.DividerGpioOverride = test;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("DividerGpioOverride");
            }
        }
    }

    /// <summary>
    /// Assigns through the setters, so each one raises a notification if notifications are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        SuccessStatus = false;
        DividerState = "";
        Message = "";
        RoomID = 0;
        DividerGpioOverride = false;
    }

    public void SetValues(CDividerStateChange dividerstatechange)
    {
        SuccessStatus = dividerstatechange.SuccessStatus;
        DividerState = dividerstatechange.DividerState;
        Message = dividerstatechange.Message;
        RoomID = dividerstatechange.RoomID;
        DividerGpioOverride = dividerstatechange.DividerGpioOverride;
    }

    public override bool Equals(object other)
    {
        // If parameter is null return false.
        if (other is null)
        {
            return false;
        }

        // If parameter cannot be cast to CDividerStateChange return false.
        CDividerStateChange? dividerstatechangeother = other as CDividerStateChange;
        if (dividerstatechangeother is null)
        {
            return false;
        }

        // Only the five message values are compared; the lists of unrecognized XML content do not
        // affect equality. String comparison uses == and is ordinal and case-sensitive.
        return (_DividerStateChange.SuccessStatus == dividerstatechangeother._DividerStateChange.SuccessStatus)             
            && (_DividerStateChange.DividerState == dividerstatechangeother._DividerStateChange.DividerState)             
            && (_DividerStateChange.Message == dividerstatechangeother._DividerStateChange.Message)             
            && (_DividerStateChange.RoomID == dividerstatechangeother._DividerStateChange.RoomID)             
            && (_DividerStateChange.DividerGpioOverride == dividerstatechangeother._DividerStateChange.DividerGpioOverride)             
            ;
    }

    public override int GetHashCode()
    {
        // Derived from the compared fields, so two equal instances give the same hash code.
        return HashCode.Combine(_DividerStateChange.SuccessStatus, _DividerStateChange.DividerState, _DividerStateChange.Message, _DividerStateChange.RoomID, _DividerStateChange.DividerGpioOverride);
    }

    public virtual bool IsValid()
    {
        return IsValidSuccessStatus(_DividerStateChange.SuccessStatus)
            || IsValidDividerState(_DividerStateChange.DividerState)
            || IsValidMessage(_DividerStateChange.Message)
            || IsValidRoomID(_DividerStateChange.RoomID)
            || IsValidDividerGpioOverride(_DividerStateChange.DividerGpioOverride)
            ;
    }

    public Constants.EPayloadType PayloadType
    {
        // GetPacketData and SetPacketData use the literal payload type 40 rather than this
        // property.
        get { return Constants.EPayloadType.DividerStateChange; }
    }

    public virtual C1Packet.SPacket GetPacketData()
    {
        // Explicitly create DividerStateChange packet data.
        C1Packet.SPacket packet;
        // Type 40 is the value SetPacketData checks for, so a packet built here can be read back
        // by it.
        C1Packet.InitPacket(out packet, payloadType: 40, payloadVersion: 10);

        // Create payloads for string properties
        C1Packet.SPayload stringPayloadDividerState = C1Packet.CreateStringPayload(str: _DividerStateChange.DividerState);
        C1Packet.SPayload stringPayloadMessage = C1Packet.CreateStringPayload(str: _DividerStateChange.Message);

        uint PayloadIndex = 0;
        // One byte for each bool, the full length of each string payload, and two bytes for
        // RoomID; for example, string payloads of 10 and 20 bytes give 1 + 10 + 20 + 2 + 1 = 34
        // bytes.
        uint payloadsize = 1 + stringPayloadDividerState.Header.PayloadLength + stringPayloadMessage.Header.PayloadLength + 2 + 1;
        packet.Payload.Payload = new byte[payloadsize];

        // SuccessStatus
        BitConverter.GetBytes(_DividerStateChange.SuccessStatus).CopyTo(packet.Payload.Payload, PayloadIndex);
        PayloadIndex++;

        // DividerState
        C1Packet.PayloadToByteArray(stringPayloadDividerState).CopyTo(packet.Payload.Payload, PayloadIndex);
        PayloadIndex += stringPayloadDividerState.Header.PayloadLength;

        // Message
        C1Packet.PayloadToByteArray(stringPayloadMessage).CopyTo(packet.Payload.Payload, PayloadIndex);
        PayloadIndex += stringPayloadMessage.Header.PayloadLength;

        // RoomID
        BitConverter.GetBytes(_DividerStateChange.RoomID).CopyTo(packet.Payload.Payload, PayloadIndex);
        PayloadIndex += 2;

        // DividerGpioOverride
        BitConverter.GetBytes(_DividerStateChange.DividerGpioOverride).CopyTo(packet.Payload.Payload, PayloadIndex);
        PayloadIndex++;

        // Update packet with actual elements present.
        C1Packet.CalculatePacketLength(ref packet);
        return packet;
    }

    public virtual bool SetPacketData(C1Packet.SPacket packet)
    {
        // Verify the server is sending down the correct packet data.
        bool retval = true;

        // Any other payload type is refused without touching the current values.
        if (packet.Payload.Header.PayloadType == 40 /*DividerStateChange*/)
        {
            try
            {
                uint offset = 0;

                // Fields must be read in exactly the order GetPacketData writes them, because each
                // read starts where the previous one ended.
                SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                offset++;

                // ByteArrayToPayload advances offset past the embedded string payload, so the
                // RoomID read that follows starts after both strings.
                C1Packet.SPayload stringPayloadDividerState = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                // Decoded as UTF-8; a decoded state longer than 24 characters is dropped by the
                // setter while the method still returns true.
                DividerState = System.Text.Encoding.UTF8.GetString(stringPayloadDividerState.Payload);

                C1Packet.SPayload stringPayloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                Message = System.Text.Encoding.UTF8.GetString(stringPayloadMessage.Payload);

                RoomID = BitConverter.ToUInt16(packet.Payload.Payload, (int)offset);
                offset += 2;

                DividerGpioOverride = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                offset++;
            }
            catch
            {
                // If a read runs past the end of the data, the exception ends parsing here; values
                // assigned before the failure keep their new contents.
                retval = false;
            }
        }
        else
        {
            retval = false;
        }

        return retval;
    }

    public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
    {
        bool retVal = true;

        try
        {
            // Create the DividerStateChange elements.
            XElement thisNode = new(name: ((name == "" ? "DividerStateChange" : name + "_DividerStateChange")));
            // Stores the caller's position in an array; FromXml reads this attribute but does not
            // keep it.
            thisNode.SetAttributeValue("XmlArrayIndex", index);

            thisNode.SetAttributeValue("SuccessStatus", _DividerStateChange.SuccessStatus);
            thisNode.SetAttributeValue("DividerState", _DividerStateChange.DividerState);
            thisNode.SetAttributeValue("Message", _DividerStateChange.Message);
            thisNode.SetAttributeValue("RoomID", _DividerStateChange.RoomID);
            thisNode.SetAttributeValue("DividerGpioOverride", _DividerStateChange.DividerGpioOverride);

            // Restore any unhandled attributes.
            foreach (XAttribute xAttrib in _UnknownAttributes)
            {
                // Written after the known attributes, so an unrecognized attribute with a known
                // name would replace that value.
                thisNode.SetAttributeValue(xAttrib.Name, xAttrib.Value);
            }

            // Restore any unhandled nodes (Warning: These will be appended to the node in the order they were originally encountered).
            foreach (XElement xNode in _UnknownNodes)
            {
                thisNode.Add(xNode);
            }

            // Add the node to the parent.
            rootNode.Add(thisNode);
        }
        catch
        {
            retVal = false;
        }

        return retVal;
    }

    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
        // Report unhandled elements and attributes back to caller.
        bool retVal = true;

        // Cleared first, so only content from this call is carried forward to the next ToXml.
        _UnknownAttributes.Clear();
        _UnknownNodes.Clear();

        // Stop sending property change notifications until all are updated.
        if (sendNotifications == false)
        {
            // With notifications off, the setters below raise no per-property events until the
            // flag is restored.
            _SendNotification = false;
        }

        foreach (XAttribute xAttrib in rootNode.Attributes())
        {
            string lname = xAttrib.Name.LocalName;

            // Matched on local name only, so a namespace on an attribute does not change which
            // property it sets.
            switch (lname)
            {
                case "SuccessStatus":
                    // Conversion errors, such as a non-boolean text, are not caught here and
                    // propagate to the caller.
                    SuccessStatus = Convert.ToBoolean(xAttrib.Value);
                    break;
                case "DividerState":
                    DividerState = Convert.ToString(xAttrib.Value);
                    break;
                case "Message":
                    Message = Convert.ToString(xAttrib.Value);
                    break;
                case "RoomID":
                    RoomID = Convert.ToUInt16(xAttrib.Value);
                    break;
                case "DividerGpioOverride":
                    DividerGpioOverride = Convert.ToBoolean(xAttrib.Value);
                    break;
                case "XmlArrayIndex":
                    // Do nothing intentionally.
                    Convert.ToUInt32(xAttrib.Value);
                    break;
                default:
                    _UnknownAttributes.Add(xAttrib);
                    break;
            }
        }

        foreach (XElement xNode in rootNode.Elements())
        {
            string lname = xNode.Name.LocalName;

            switch (lname)
            {
                default:
                    // No child element is recognized, so every one is kept for ToXml.
                    _UnknownNodes.Add(xNode);
                    break;
            }
        }

        // Propagate all PropertyChanged events at this time.
        if (sendNotifications == false)
        {
            _SendNotification = true;
            // One event named after the class replaces the individual property events that were
            // suppressed.
            OnPropertyChanged("DividerStateChange");
        }

        return retVal;
    }

    protected bool IsValidSuccessStatus(bool successstatus)
    {
        bool isValid = true;

        return isValid;
    }

    /// <summary>
    /// Callers treat false as "keep the current value"; the setter and IsValid both use this check.
    /// </summary>
    protected bool IsValidDividerState(string dividerstate)
    {
        bool isValid = true;

        if ((dividerstate == null) || (dividerstate.Length < 0) || (dividerstate.Length > 24))
        {
            isValid = false;
        }
        return isValid;
    }

    protected bool IsValidMessage(string message)
    {
        bool isValid = true;

        if ((message == null) || (message.Length < 0) || (message.Length > 256))
        {
            isValid = false;
        }
        return isValid;
    }

    protected bool IsValidRoomID(UInt16 roomid)
    {
        bool isValid = true;

        // Every value accepted by this check is stored by the RoomID setter.
        if (roomid < 0 || roomid > UInt16.MaxValue)
        {
            isValid = false;
        }
        else if (((roomid % 1) != 0) && (roomid != UInt16.MaxValue))
        {
            isValid = false;
        }

        return isValid;
    }

    protected bool IsValidDividerGpioOverride(bool dividergpiooverride)
    {
        bool isValid = true;

        return isValid;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises the event only when there is a subscriber and _SendNotification is on.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
