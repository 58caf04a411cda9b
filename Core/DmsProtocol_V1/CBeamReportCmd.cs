/*
 * Holds one beam report command: a set of scalar fields plus a variable-length array of
 * CBeamReport entries. It converts these between three forms: the in-memory properties, a binary
 * packet and an XML element. Nearly every scalar write, including those made while parsing packets
 * or XML, goes through the property setters, which clamp numbers, run a validator and raise
 * PropertyChanged unless notifications are switched off. GetPacketData and SetPacketData must keep
 * one field order: Name, SuccessStatus, Enable, Message, Count, ReportNumber, the array count,
 * then each report's payload. The array and its separate count field are updated together by the
 * BeamReport setter and by SetPacketData.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DmsProtocol_V1;
using CommonResources;

namespace DmsProtocol_V1
{
    public class CBeamReportCmd : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        #region Structs

        /// <summary>
        /// The packet code in this class does not marshal this struct; it writes each field itself,
        /// so the size comments match the byte widths used in GetPacketData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBeamReportCmd
        {
           public string                       Name;
           public bool                         SuccessStatus;                      // Size == 1
           public Byte                         Enable;                             // Size == 1
           public string                       Message;
           /// <summary>
           /// Count is a value carried in the packet and is distinct from _BeamReportCount, the
           /// array length; setting one never changes the other.
           /// </summary>
           public UInt16                       Count;                              // Size == 2
           public UInt16                       ReportNumber;                       // Size == 2
        }

        #endregion

        #region Properties

        /// <summary>
        /// Backing store for every scalar property; Equals, ToXml and the packet writer read it
        /// directly, bypassing the getters.
        /// </summary>
        private SBeamReportCmd      _BeamReportCmd;
        private CBeamReport[]           _BeamReport;
        /// <summary>
        /// Written as a four-byte value ahead of the reports in the packet and as the
        /// "_BeamReportCount" XML attribute; ToXml loops over this count, not over the array
        /// length.
        /// </summary>
        private UInt32                  _BeamReportCount;

        #endregion

        #region Constructors

        /// <summary>
        /// Starts from empty strings and an empty array, then SetDefaultValues applies the defaults
        /// through the setters, so every other constructor begins from the same state.
        /// </summary>
        public CBeamReportCmd()
        {
            _BeamReportCmd.Name = String.Empty;
            _BeamReportCmd.Message = String.Empty;
            _BeamReportCount = 0;
            _BeamReport = new CBeamReport[_BeamReportCount];
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first, then SetValues copies the fields and builds a new
        /// CBeamReport for each element, so the two commands do not share report objects.
        /// </summary>
        public CBeamReportCmd(CBeamReportCmd beamreportcmd)
            : this()
        {
            SetValues(beamreportcmd);
        }

        /// <summary>
        /// The bool returned by SetPacketData is discarded, so on a bad packet the object keeps
        /// defaults overlaid with whatever fields were parsed before the failure.
        /// </summary>
        public CBeamReportCmd(C1Packet.SPacket packet)
            : this()
        {
            SetPacketData(packet);
        }

        /// <summary>
        /// Reads the packet from index 0 of data; the index advanced by ByteArrayToPacket is not
        /// used afterwards.
        /// </summary>
        public CBeamReportCmd(byte[] data)
            : this()
        {
            UInt32 DataIndex = 0;
            C1Packet.SPacket Packet = C1Packet.ByteArrayToPacket(data, ref DataIndex);
            SetPacketData(Packet);
        }

        // Destructor
        ~CBeamReportCmd()
        {
        }

        #endregion

        #region Accessors

        public string Name
        {
            get { return _BeamReportCmd.Name; }
            set
            {
                // A null value or one longer than 256 characters is dropped and the old name kept,
                // yet PropertyChanged is still raised whenever notifications are on, even if
                // nothing changed.
                if (value != _BeamReportCmd.Name)
                {
                    string NewValue = value;
                    if (IsValidName(NewValue))
                    {
                        _BeamReportCmd.Name = NewValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        public bool SuccessStatus
        {
            get { return _BeamReportCmd.SuccessStatus; }
            set
            {
                if (value != _BeamReportCmd.SuccessStatus)
                {
                    bool NewValue = value;
                    if (IsValidSuccessStatus(NewValue))
                    {
                        _BeamReportCmd.SuccessStatus = NewValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public Byte Enable
        {
            get { return _BeamReportCmd.Enable; }
            set
            {
                if (value != _BeamReportCmd.Enable)
                {
                    Byte NewValue = value;
                    // Values above 2 are clamped to 2, so writing 7 stores 2; IsValidEnable then
                    // accepts anything from 0 to 2.
                    if (NewValue > 2)
                    {
                        NewValue = 2;
                    }
                    if (NewValue < 0)
                    {
                        NewValue = 0;
                    }
                    if (IsValidEnable(NewValue))
                    {
                        _BeamReportCmd.Enable = NewValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Enable");
                }
            }
        }

        public string Message
        {
            get { return _BeamReportCmd.Message; }
            set
            {
                if (value != _BeamReportCmd.Message)
                {
                    string NewValue = value;
                    if (IsValidMessage(NewValue))
                    {
                        _BeamReportCmd.Message = NewValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Message");
                }
            }
        }

        public UInt16 Count
        {
            get { return _BeamReportCmd.Count; }
            set
            {
                if (value != _BeamReportCmd.Count)
                {
                    UInt16 NewValue = value;
                    // Clamped to 1..255 before validation, so 0 is stored as 1 and 300 as 255; an
                    // out-of-range write therefore changes the value instead of being ignored.
                    if (NewValue > 255)
                    {
                        NewValue = 255;
                    }
                    if (NewValue < 1)
                    {
                        NewValue = 1;
                    }
                    if (IsValidCount(NewValue))
                    {
                        _BeamReportCmd.Count = NewValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Count");
                }
            }
        }

        public UInt16 ReportNumber
        {
            get { return _BeamReportCmd.ReportNumber; }
            set
            {
                if (value != _BeamReportCmd.ReportNumber)
                {
                    UInt16 NewValue = value;
                    // Clamped to 1..9999, e.g. 12000 is stored as 9999 and 0 as 1, matching the
                    // bounds in IsValidReportNumber.
                    if (NewValue > 9999)
                    {
                        NewValue = 9999;
                    }
                    if (NewValue < 1)
                    {
                        NewValue = 1;
                    }
                    if (IsValidReportNumber(NewValue))
                    {
                        _BeamReportCmd.ReportNumber = NewValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ReportNumber");
                }
            }
        }

        /// <summary>
        /// The setter keeps the caller's array reference and resets _BeamReportCount to its length;
        /// it raises no PropertyChanged event, and later changes the caller makes to the elements
        /// show up here.
        /// </summary>
        public CBeamReport[] BeamReport
        {
            get { return _BeamReport; }
            set
            {
                _BeamReport = value;
                _BeamReportCount = (uint)value.Length;
            }
        }

        #endregion

        #region Public Methods

        // Sets defaults acoording to the specification
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so listeners get one PropertyChanged per field
            // while notifications are on. Count and ReportNumber start at 1, the lowest value
            // their validators accept.
            Name = "";
            SuccessStatus = false;
            Enable = 0;
            Message = "";
            Count = 1;
            ReportNumber = 1;
            // The array is created with length zero, so the loop body never runs.
            _BeamReportCount = 0;            BeamReport = new CBeamReport[_BeamReportCount];            for (int i = 0; i < _BeamReport.Length; i++) { BeamReport[i] = new CBeamReport(); }
        }

        // Copies the values from the object passed
        public void SetValues(CBeamReportCmd beamreportcmd) 
        {
            // Copying through the setters re-applies clamping and validation to the source's
            // values.
            Name = beamreportcmd.Name;
            SuccessStatus = beamreportcmd.SuccessStatus;
            Enable = beamreportcmd.Enable;
            Message = beamreportcmd.Message;
            Count = beamreportcmd.Count;
            ReportNumber = beamreportcmd.ReportNumber;
            
            // Each element is rebuilt with CBeamReport's copy constructor instead of sharing the
            // source's instances.
            BeamReport = new CBeamReport[beamreportcmd.BeamReport.Length];
            for (int i = 0; i < BeamReport.Length; i++) { BeamReport[i] = new CBeamReport(beamreportcmd.BeamReport[i]); }
        }

        // Compares to objects to see if they are the same
        public override bool Equals(object other)
        {
            // Compares the raw struct fields, then the report arrays element by element through
            // BeamReportEquals; _BeamReportCount is not compared, since the array lengths are.
            return ((other is CBeamReportCmd)
                    && _BeamReportCmd.Name == ((CBeamReportCmd)other)._BeamReportCmd.Name
                    && _BeamReportCmd.SuccessStatus == ((CBeamReportCmd)other)._BeamReportCmd.SuccessStatus
                    && _BeamReportCmd.Enable == ((CBeamReportCmd)other)._BeamReportCmd.Enable
                    && _BeamReportCmd.Message == ((CBeamReportCmd)other)._BeamReportCmd.Message
                    && _BeamReportCmd.Count == ((CBeamReportCmd)other)._BeamReportCmd.Count
                    && _BeamReportCmd.ReportNumber == ((CBeamReportCmd)other)._BeamReportCmd.ReportNumber
                    && BeamReportEquals(((CBeamReportCmd)other)._BeamReport)
                    );
        }

        // A unique identifier for this type
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Conversion to string for debugging
        public override string ToString()
        {
            // Falls back to the base object's text, the type name, when Name is empty.
            string s = Name;
            if (s == string.Empty)
                s = base.ToString();

            return s;
        }

        // returns true if the object is valid
        public virtual bool IsValid()
        {
            // The validators are joined with ||, so the result is true as soon as any single field
            // passes its check.
            return (IsValidName(_BeamReportCmd.Name)
                    || IsValidSuccessStatus(_BeamReportCmd.SuccessStatus)
                    || IsValidEnable(_BeamReportCmd.Enable)
                    || IsValidMessage(_BeamReportCmd.Message)
                    || IsValidCount(_BeamReportCmd.Count)
                    || IsValidReportNumber(_BeamReportCmd.ReportNumber)
                    );
        }

        #endregion

        #region IRCommand members

        /// <summary>
        /// This type code is written into the packet header by GetPacketData and must match for
        /// SetPacketData to accept a packet.
        /// </summary>
        public Constants.EPayloadType PayloadType { get { return Constants.EPayloadType.BeamReportCmd; } }

        // Returns a packet representing this object's data
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            C1Packet.InitPacket(out packet, (byte)Constants.EPayloadType.BeamReportCmd, 10);
            // Strings are wrapped as payloads, so their header length gives how many bytes each
            // one takes in the buffer.
            C1Packet.SPayload payload0 = C1Packet.CreateStringPayload(_BeamReportCmd.Name);
            C1Packet.SPayload payload2 = C1Packet.CreateStringPayload(_BeamReportCmd.Message);
            UInt32 totalpayloadbeamreportlen = 0;
            // Each report builds its payload first, so the total length is known before the buffer
            // is allocated.
            C1Packet.SPayload[] payload5 = new C1Packet.SPayload[_BeamReport.Length];
            for (int i = 0; i < _BeamReport.Length; i++)
            {
                _BeamReport[i].GetPayloadData(out payload5[i]);
                totalpayloadbeamreportlen += payload5[i].Header.PayloadLength;
            }

            UInt32 startIndex = 0;
            // Name payload + 1 (SuccessStatus) + 1 (Enable) + Message payload + 2 (Count) + 2
            // (ReportNumber) + 4 (array count) + all report payloads; e.g. Name 8, Message 6 and
            // two reports of 20 give 8+1+1+6+2+2+4+40 = 64 bytes.
            UInt32 tempPacketLen = payload0.Header.PayloadLength + 1 + 1 + payload2.Header.PayloadLength + 2 + 2 + 4 + totalpayloadbeamreportlen;
            packet.Payload.Payload = new byte[tempPacketLen];
            C1Packet.PayloadToByteArray(payload0).CopyTo(packet.Payload.Payload, (int)startIndex);
            startIndex += payload0.Header.PayloadLength;

            // BitConverter writes one byte for a bool and uses the machine's byte order for the
            // integers below; SetPacketData reads them back the same way.
            BitConverter.GetBytes(_BeamReportCmd.SuccessStatus).CopyTo(packet.Payload.Payload, (int)startIndex);
            startIndex += 1;

            packet.Payload.Payload[startIndex++] = _BeamReportCmd.Enable;

            C1Packet.PayloadToByteArray(payload2).CopyTo(packet.Payload.Payload, (int)startIndex);
            startIndex += payload2.Header.PayloadLength;

            BitConverter.GetBytes(_BeamReportCmd.Count).CopyTo(packet.Payload.Payload, (int)startIndex);
            startIndex += 2;

            BitConverter.GetBytes(_BeamReportCmd.ReportNumber).CopyTo(packet.Payload.Payload, (int)startIndex);
            startIndex += 2;

            // The array length goes out here as four bytes; the Count property, written above, is
            // a separate two-byte field.
            BitConverter.GetBytes(_BeamReportCount).CopyTo(packet.Payload.Payload, (int)startIndex);
            startIndex += 4;
            for (int i = 0; i < payload5.Length; i++)
            {
                C1Packet.PayloadToByteArray(payload5[i]).CopyTo(packet.Payload.Payload, (int)startIndex);
                startIndex += payload5[i].Header.PayloadLength;
            }

            // Run only after the payload buffer is filled, so the packet length reflects the final
            // size.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }


        // Set the command data from a UTAH packet
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            // Returns false for a wrong payload type, an exception, an oversized count or a report
            // that fails to parse; fields set before the failure are not rolled back.
            bool IsValidPacket = true;

            if (packet.Payload.Header.PayloadType == (byte)Constants.EPayloadType.BeamReportCmd)
            {
                try
                {
                    UInt32 index = 0;
                    C1Packet.SPayload payload0 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Strings are decoded as UTF-8 and pass through the setters, so an over-long
                    // name is ignored rather than stored.
                    Name = Encoding.UTF8.GetString(payload0.Payload);

                    // Reads advance index by the same widths GetPacketData writes, in the same
                    // order.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index); index += 1;
                    // Goes through the Enable setter, so a byte above 2 is stored as 2.
                    Enable = packet.Payload.Payload[index];index += 1;
                    C1Packet.SPayload payload2 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    Message = Encoding.UTF8.GetString(payload2.Payload);

                    Count = BitConverter.ToUInt16(packet.Payload.Payload, (int)index); index += 2;
                    ReportNumber = BitConverter.ToUInt16(packet.Payload.Payload, (int)index); index += 2;

                    UInt32 beamReportCount = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);  index += 4;
                    // every beam report occupies at least one byte of the remaining payload
                    if (beamReportCount > (UInt32)packet.Payload.Payload.Length - index)
                    {
                        // The count is checked before allocation; e.g. with 30 bytes left, a count
                        // of 40 is rejected and no array is built.
                        IsValidPacket = false;
                    }
                    else
                    {
                        // The array is replaced directly, bypassing the BeamReport setter and its
                        // notification-free count update.
                        _BeamReportCount = beamReportCount;
                        _BeamReport = new CBeamReport[_BeamReportCount];
                        for (int index4 = 0; index4 < _BeamReportCount; index4++)
                        {
                            C1Packet.SPayload payload5 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                            BeamReport[index4] = new CBeamReport();
                            // On the first report that fails, the loop stops; the entries after it
                            // stay null.
                            if (!BeamReport[index4].SetPayloadData(payload5, false, true))
                            {
                                IsValidPacket = false;
                                break;
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception, such as reading past the end of the buffer, is turned into a
                    // false result.
                    IsValidPacket = false;
                }
            }
            else
            {
                IsValidPacket = false;
            }
            return IsValidPacket;
        }

        // Creates an XML representation of the object
        public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
        {
            // The node is named "BeamReportCmd", or name + "_BeamReportCmd" when a name is given;
            // scalars become attributes and the reports go under one BeamReport child.
            bool IsValidXml = true;
            try
            {
                // Create this object's node with the appropriate name
                XElement Node = new XElement(name == "" ? "BeamReportCmd" : name + "_" + "BeamReportCmd");

                // Set the array index attribute
                Node.SetAttributeValue("XmlArrayIndex", index);

                // Add attributes
                Node.SetAttributeValue("Name", _BeamReportCmd.Name);
                // Written as "true" or "false", which Convert.ToBoolean in FromXml reads back.
                Node.SetAttributeValue("SuccessStatus", _BeamReportCmd.SuccessStatus);
                Node.SetAttributeValue("Enable", _BeamReportCmd.Enable);

                Node.SetAttributeValue("Message", _BeamReportCmd.Message);
                Node.SetAttributeValue("Count", _BeamReportCmd.Count);
                Node.SetAttributeValue("ReportNumber", _BeamReportCmd.ReportNumber);

                // unknown attributes
                foreach (XAttribute Attribute in _UnknownAttributes)
                {
                    // Attributes that FromXml did not recognise are written back, so an XML round
                    // trip keeps them.
                    Node.SetAttributeValue(Attribute.Name, Attribute.Value);
                }
                Node.SetAttributeValue("_BeamReportCount", _BeamReportCount);
                XElement BeamReportNode = new XElement("BeamReport");
                for (UInt32 index6 = 0; index6 < _BeamReportCount; index6++)
                {
                    // Each report adds itself to the shared BeamReport node with its index; the
                    // first failure returns false before this node reaches rootNode.
                    IsValidXml = BeamReport[index6].ToXml(ref BeamReportNode, "BeamReport", index6);
                    if (!IsValidXml) { return IsValidXml; }
                }
                Node.Add(BeamReportNode);

                // unknown nodes
                foreach (XElement Element in _UnknownNodes)
                {
                    // Child elements that FromXml did not recognise are appended after the report
                    // array.
                    Node.Add(Element);
                }

                // add my node as a child to the root node
                rootNode.Add(Node);
            }
            catch // could not parse objects
            {
                // If an exception is thrown before rootNode.Add, nothing is added to the root and
                // false is returned.
                IsValidXml = false;
            }


            return IsValidXml;
        }

        // Parses the XML representation of the object
        public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // Attributes are processed before child elements, so _BeamReportCount is known before
            // the array is sized.
            bool IsValidXml = true;
            UInt32 i = 0;

            // Clear out the unknown nodes and attributes
            _UnknownAttributes.Clear();
            // Cleared on each call, so ToXml only writes back what the latest parse did not
            // recognise.
            _UnknownNodes.Clear();

            // Per-property events are held back during the parse and replaced by a single
            // "BeamReportCmd" notification at the end.
            if (!sendNotifications) { _SendNotification = false; }

            // attributes
            string AttributeName = string.Empty;
            foreach (XAttribute Attribute in rootNode.Attributes())
            {
                AttributeName = Attribute.Name.LocalName;
                switch (AttributeName)
                {
                    case "Name":
                        // Each value goes through its setter, so numbers are clamped and invalid
                        // strings ignored just as for direct writes.
                        Name = System.Convert.ToString(Attribute.Value);
                        break;
                    case "SuccessStatus":
                        SuccessStatus = System.Convert.ToBoolean(Attribute.Value);
                        break;
                    case "Enable":
                        Enable = System.Convert.ToByte(Attribute.Value);
                        break;
                    case "Message":
                        Message = System.Convert.ToString(Attribute.Value);
                        break;
                    case "Count":
                        Count = System.Convert.ToUInt16(Attribute.Value);
                        break;
                    case "ReportNumber":
                        ReportNumber = System.Convert.ToUInt16(Attribute.Value);
                        break;
                    case "_BeamReportCount":
                        // Only the count is stored here; the array itself is resized when the
                        // BeamReport element is read.
                        _BeamReportCount = System.Convert.ToUInt32(Attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        i = System.Convert.ToUInt32(Attribute.Value);
                        break;

                    default:
                        _UnknownAttributes.Add(Attribute);
                        break;
                }
            }


            // elements
            string BeamReportCmdName = string.Empty;
            foreach (XElement element in rootNode.Nodes())
            {
                BeamReportCmdName = element.Name.LocalName;
                switch (BeamReportCmdName)
                {
                    case "BeamReport":
                    case "BeamReport_BeamReport":
                        // The array is reallocated only when its length differs from the count, so
                        // a correctly sized array is reused and its entries updated in place; e.g.
                        // count 3 with an empty array yields three null slots.
                        if (BeamReport.Length != _BeamReportCount) { BeamReport = new CBeamReport[_BeamReportCount]; }
                        foreach (XElement ArrayElement in element.Nodes())
                        {
                            switch (ArrayElement.Name.LocalName)
                            {
                                case "BeamReport":
                                case "BeamReport_BeamReport":
                                    // The slot comes from each element's XmlArrayIndex attribute,
                                    // not from its position in the document.
                                    i = Convert.ToUInt32(ArrayElement.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    // Empty slots get a fresh report; existing ones are updated by
                                    // their own FromXml.
                                    if (BeamReport[i] == null) { BeamReport[i] = new CBeamReport(); }
                                    IsValidXml = BeamReport[i].FromXml(ArrayElement, "", isCopy, sendNotifications);
                                    if (!IsValidXml) { return IsValidXml; }
                                    break;


                                default:
                                    _UnknownNodes.Add(element);
                                    break;
                            }
                        }
                        break;

                    default:
                        // Any other child element is kept for ToXml to write back.
                        _UnknownNodes.Add(element);
                        break;
                }
            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                // Notifications are turned back on, then one event announces the whole object,
                // replacing the per-field events held back during parsing.
                OnPropertyChanged("BeamReportCmd");
            }

            return IsValidXml;
        }
        #endregion

        # region Private Methods
        /// <summary>
        /// Hold the XML that FromXml could not match to a field, so ToXml can emit it again.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Validators for acceptable values

        protected bool IsValidName(string name)
        {
            bool returnValue = true;
            // Accepts any non-null string of up to 256 characters, including the empty string.
            if ((name == null) || (name.Length < 0) || (name.Length > 256))
                returnValue = false;

            return returnValue;
        }
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            // Every bool value is accepted.
            return true;
        }
        protected bool IsValidEnable(Byte enable)
        {
            bool returnValue = true;
            // Accepts 0 through 2, the same range the Enable setter clamps to.
            if ((enable < 0) || (enable > 2))
            {
                returnValue = false;
            }
            else if (((enable - 0) % 1 != 0) && (enable != 2))
            {
                returnValue = false;
            }
            return returnValue;
        }
        protected bool IsValidMessage(string message)
        {
            bool returnValue = true;
            if ((message == null) || (message.Length < 0) || (message.Length > 256))
                returnValue = false;

            return returnValue;
        }
        protected bool IsValidCount(UInt16 count)
        {
            bool returnValue = true;
            // Accepts 1 through 255, matching the Count setter's clamp, so clamped values always
            // pass.
            if ((count < 1) || (count > 255))
            {
                returnValue = false;
            }
            else if (((count - 1) % 1 != 0) && (count != 255))
            {
                returnValue = false;
            }
            return returnValue;
        }
        protected bool IsValidReportNumber(UInt16 reportnumber)
        {
            bool returnValue = true;
            // Accepts 1 through 9999, matching the ReportNumber setter's clamp.
            if ((reportnumber < 1) || (reportnumber > 9999))
            {
                returnValue = false;
            }
            else if (((reportnumber - 1) % 1 != 0) && (reportnumber != 9999))
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Builds _BeamReportCount fresh default reports and assigns them straight to the field,
        /// without going through the BeamReport setter.
        /// </summary>
        private void SetBeamReportArray()
        {
            _BeamReport = new CBeamReport[_BeamReportCount];
            for (int i = 0; i < _BeamReportCount; i++)
            {
                _BeamReport[i] = new CBeamReport();
            }
        }

        // Used internally by the Equals method
        public bool BeamReportEquals(CBeamReport[] other)
        { 
            // Lengths are compared first; then elements are compared with Equals, stopping at the
            // first mismatch. Two empty arrays count as equal.
            bool bReturn = true;

            if (_BeamReport.Length != other.Length) 
            { 
                return false; 
            }

            for (int i = 0; i < other.Length; i++)
            {
                bReturn = _BeamReport[i].Equals(other[i]);
                if (!bReturn) break;
            }

            return bReturn;
        }
        #endregion

        #region BindingPropertyEvent

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true; FromXml
        /// switches the flag off and back on around a parse.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Shared by every setter and by OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

    }

}
