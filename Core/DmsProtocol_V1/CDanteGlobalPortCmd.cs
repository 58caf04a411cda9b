/*
 * Holds a command made of a success flag, a numeric ID and a text message, and converts it to and
 * from a binary packet and an XML element. The three values live in one private struct. Each
 * property setter checks its validation helper and stores the value only if it passes, then raises
 * PropertyChanged unless notifications are switched off. GetPacketData writes the flag, the ID and
 * a nested string payload one after another, and SetPacketData reads them back in the same order
 * through the setters. FromXml reads the known attributes through the setters and keeps all other
 * attributes and child elements, which ToXml writes out again.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1 { 
public class CDanteGlobalPortCmd : IRCommand, IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
{

#region Member Variabless

    /// <summary>
    /// The layout attributes only matter when the struct is marshalled; GetPacketData and
    /// SetPacketData lay out the bytes by hand and do not depend on this layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SDanteGlobalPortCmd
    {
        public bool SuccessStatus;
        public uint ID;
        public string Message;
   }

    /// <summary>
    /// Kept as a field rather than a property, so the setters can assign to its members in place.
    /// </summary>
    private SDanteGlobalPortCmd _DanteGlobalPortCmd;
    /// <summary>
    /// Child elements that FromXml does not recognise are kept here so that ToXml can write them
    /// back unchanged.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    /// <summary>
    /// Attributes that FromXml does not recognise are kept here so that ToXml can write them back.
    /// </summary>
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, the setters and OnPropertyChanged raise no events; FromXml turns it off for the
    /// length of a quiet load.
    /// </summary>
    protected bool _SendNotification = true;

#endregion Member Variabless


#region Constructors/Destructors

    public CDanteGlobalPortCmd()
    {
        // The struct starts with a null Message, so it is set to empty before SetDefaultValues
        // runs any setter, and the getter never returns null.
        _DanteGlobalPortCmd.Message = String.Empty;
        SetDefaultValues();
    }

    public CDanteGlobalPortCmd(CDanteGlobalPortCmd danteglobalportcmd) : this() { SetValues(danteglobalportcmd); }

    /// <summary>
    /// The result of SetPacketData is ignored, so a packet that is rejected leaves the defaults or
    /// a partly read state.
    /// </summary>
    public CDanteGlobalPortCmd(C1Packet.SPacket packet) : this() { SetPacketData(packet); }

    public CDanteGlobalPortCmd(byte[] data) : this()
    {
		 // Passed by ref so that ByteArrayToPacket can report how far it read; the position is not
		 // used after the call.
		 UInt32 index = 0;
		 C1Packet.SPacket Packet = C1Packet.ByteArrayToPacket(data, ref index);

		 SetPacketData(Packet);
    }
    ~CDanteGlobalPortCmd()
    {
    }

#endregion Constructors/Destructors


#region Interface Properties


    public bool SuccessStatus
    {
        get { return (this._DanteGlobalPortCmd.SuccessStatus); }
        set
        {
            // Setting the current value skips the store but still raises the event below. A value
            // rejected by validation is dropped without an error and also still raises it.
            if (value != this._DanteGlobalPortCmd.SuccessStatus)
            {
                bool newValue = value;
                if (this.IsValidSuccessStatus(newValue)) { this._DanteGlobalPortCmd.SuccessStatus = newValue; }
            }
            if (this._SendNotification) { OnPropertyChanged("SuccessStatus"); }
        }
    }
    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    public UInt32 ID
    {
        get { return (this._DanteGlobalPortCmd.ID); }
        set
        {
            if (value != this._DanteGlobalPortCmd.ID)
            {
                UInt32 newValue = value;
                if (newValue > UInt32.MaxValue) { newValue = UInt32.MaxValue; }
                if (newValue < 0) { newValue = 0; }
                if (this.IsValidID(newValue)) { this._DanteGlobalPortCmd.ID = newValue; }
            }
            if (this._SendNotification) { OnPropertyChanged("ID"); }
        }
    }
    /// <summary>
    /// A null value or one longer than 256 characters fails IsValidMessage, so the old text is
    /// kept.
    /// </summary>
    public string Message
    {
        get { return (this._DanteGlobalPortCmd.Message); }
        set
        {
            if (value != this._DanteGlobalPortCmd.Message)
            {
                string newValue = value;
                if (this.IsValidMessage(newValue)) { this._DanteGlobalPortCmd.Message = newValue; }
            }
            if (this._SendNotification) { OnPropertyChanged("Message"); }
        }
    }


#endregion Interface Properties


#region Interface Methods

    /// <summary>
    /// Runs through the setters, so each default raises PropertyChanged while notifications are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
	     this.SuccessStatus = false;
	     this.ID = 0;
	     this.Message = "";
    }

    public void SetValues(CDanteGlobalPortCmd danteglobalportcmd)
    {
        this.SuccessStatus = danteglobalportcmd.SuccessStatus;
        this.ID = danteglobalportcmd.ID;
        this.Message = danteglobalportcmd.Message;
    }

    public override bool Equals(object other)
    {
        // Message is compared with string ==, which is an ordinal, case-sensitive comparison.
        return ((other is CDanteGlobalPortCmd) &&
            (this._DanteGlobalPortCmd.SuccessStatus == ((CDanteGlobalPortCmd)other)._DanteGlobalPortCmd.SuccessStatus) &&
            (this._DanteGlobalPortCmd.ID == ((CDanteGlobalPortCmd)other)._DanteGlobalPortCmd.ID) &&
            (this._DanteGlobalPortCmd.Message == ((CDanteGlobalPortCmd)other)._DanteGlobalPortCmd.Message));
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
        return (this.IsValidSuccessStatus(this._DanteGlobalPortCmd.SuccessStatus) ||
        this.IsValidID(this._DanteGlobalPortCmd.ID) ||
        this.IsValidMessage(this._DanteGlobalPortCmd.Message));
    }

    public Constants.EPayloadType PayloadType
    {
        get { return(Constants.EPayloadType.DanteGlobalPortCmd); }
    }

    public virtual C1Packet.SPacket GetPacketData()
    {
	    C1Packet.SPacket Packet;
		 UInt32 index = 0;
	     C1Packet.InitPacket(out Packet, 21, 10);

		 // The message is wrapped in its own payload, header included, which is placed after the
		 // fixed fields.
		 C1Packet.SPayload payloadMessage = C1Packet.CreateStringPayload(_DanteGlobalPortCmd.Message, 0);
        // Calculate the size of the DanteGlobalPortCmd, and allocate them in the payload
        UInt32 Size = 1 + sizeof(UInt32) + payloadMessage.Header.PayloadLength;
        // Example: if the string payload reports a length of 12, Size is 1 + 4 + 12 = 17. The flag
        // takes byte 0, the ID bytes 1 to 4, and the message payload starts at byte 5.
        Packet.Payload.Payload = new byte[Size];
        // Set the SuccessStatus bytes in the payload array

        BitConverter.GetBytes(_DanteGlobalPortCmd.SuccessStatus).CopyTo(Packet.Payload.Payload, index);
        index += 1;
        // Set the ID bytes in the payload array

        BitConverter.GetBytes(_DanteGlobalPortCmd.ID).CopyTo(Packet.Payload.Payload, index);
        index += 4;

        C1Packet.PayloadToByteArray(payloadMessage).CopyTo(Packet.Payload.Payload, index);
        index += payloadMessage.Header.PayloadLength;
        // Called after the payload array is filled, so the packet length can count the finished
        // payload.
        C1Packet.CalculatePacketLength(ref Packet);

        return Packet;
}


    public virtual bool SetPacketData(C1Packet.SPacket packet)
    {
        bool success = true;
        // Check the numbers
        if (packet.Payload.Header.PayloadType == 21)
        {
            try
            {
                UInt32 Index = 0;
        
                // Any nonzero byte reads as true.
                SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)Index);
                Index += 1;
                // A payload too short for these reads throws inside the try. The method then
                // returns false, and any fields already read keep their new values.
                ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)Index);
                Index += 4;

                // Index is at 5 here. ByteArrayToPayload takes it by ref and reads the nested
                // string payload that GetPacketData wrote at that offset.
                C1Packet.SPayload payloadMessage = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref Index);
                // The bytes are decoded as UTF-8; text over 256 characters is refused by the
                // Message setter.
                Message = System.Text.Encoding.UTF8.GetString(payloadMessage.Payload);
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


    public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
    {
        bool success = true;
        try
        {
            // For example, the name "Room1" gives the element name "Room1_DanteGlobalPortCmd".
            XElement node = new XElement((name == "") ? "DanteGlobalPortCmd" : (name + "_" + "DanteGlobalPortCmd"));
            node.SetAttributeValue("XmlArrayIndex", index);

            node.SetAttributeValue("SuccessStatus", _DanteGlobalPortCmd.SuccessStatus);
            node.SetAttributeValue("ID", _DanteGlobalPortCmd.ID);
            node.SetAttributeValue("Message", _DanteGlobalPortCmd.Message);

            foreach (XAttribute Attribute in _UnknownAttributes)
            {
                // SetAttributeValue replaces any attribute with the same name rather than adding a
                // second one.
                node.SetAttributeValue(Attribute.Name, Attribute.Value);
            }
            foreach (XElement Element in _UnknownNodes)
            {
                // LINQ to XML copies an element that already has a parent, so the kept node stays
                // where FromXml found it.
                node.Add(Element);
            }
            rootNode.Add(node);
        }
        catch
        {
            success = false;
        }
        return success;
    }

    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
        bool success = true;
        // Cleared first so that loading twice does not pile up leftovers from an earlier element.
        _UnknownAttributes.Clear();
        _UnknownNodes.Clear();
        if (!sendNotifications)
        {
            this._SendNotification = false;
        }
        foreach (XAttribute Attribute in rootNode.Attributes())
        {
            switch (Attribute.Name.LocalName)
            {
                case "SuccessStatus":
                {
                    // Convert.ToBoolean accepts "true" or "false" in any case and throws on other
                    // text.
                    this.SuccessStatus = Convert.ToBoolean(Attribute.Value);
                    break;
                }
                case "ID":
                {
                    // Text that is not a number or does not fit in a uint makes Convert throw.
                    this.ID = Convert.ToUInt32(Attribute.Value);
                    break;
                }
                case "Message":
                {
                    this.Message = Convert.ToString(Attribute.Value);
                    break;
                }
                case "XmlArrayIndex":
                   {
                       Convert.ToUInt32(Attribute.Value);
                       break;
                   }
                default:
                {
                    _UnknownAttributes.Add(Attribute);
                    break;
                }
            }
        }
        // Elements() yields only child elements; text and comment nodes are skipped.
        foreach (XElement Element in rootNode.Elements())
        {
            switch (Element.Name.LocalName)
            {   
                default:
                {
                    _UnknownNodes.Add(Element);
                    break;
                }
            }
        }
        if (!sendNotifications)
        {
            // Notifications are turned back on before the event is raised, because
            // OnPropertyChanged checks _SendNotification. A quiet load ends with one event named
            // after the whole object instead of one per property.
            this._SendNotification = true;
            this.OnPropertyChanged("DanteGlobalPortCmd");
        }
        return success;
    }

#endregion Interface Methods

#region Limits Validation Helpers

   protected bool IsValidSuccessStatus(bool successstatus)
   {
       return true;
   }
   protected bool IsValidID(UInt32 id)
   {
       bool valid = true;
       if (id < 0 || id > UInt32.MaxValue)
       {
           valid = false;
       }
       else if ((id % 1) != 0 && id != UInt32.MaxValue)
       {
           valid = false;
       }
       return valid;
   }
   protected bool IsValidMessage(string message)
   {
       bool valid = true;
       if (message == null || message.Length < 0 || message.Length > 256)
       {
           valid = false;
       }
       return valid;
   }


#endregion Limits Validation Helpers


#region IRRoomRObj Implementation


#endregion IRRoomRObj Implementation


#region INotifyPropertyChanged Implementation

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
        // Raises the event only when a handler is attached and notifications are on.
        if (PropertyChanged != null && this._SendNotification) { PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name)); }
    }

#endregion INotifyPropertyChanged Implementation
} //~ class CDanteGlobalPortCmd
} //~ namespace DmsProtocol_V1
