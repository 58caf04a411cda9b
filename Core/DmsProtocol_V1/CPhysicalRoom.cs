/*
 * Gives the room its behaviour beyond storage: change notification, structural equality,
 * validation, binary payload encoding and decoding, XML reading and writing, and lookup by
 * address. An address is a CLocationID path of ID nodes. SetLocationNodes appends this room's node
 * and passes the path to its children, and GetLocalObject, GetValue and SetValue use a path to
 * reach this room or a child and then read or write a property by its numeric ID. GetPayloadData
 * and SetPayloadData must keep the same field order, as must ToXml and FromXml with names and
 * counts.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    public partial class CPhysicalRoom
    {
               #region PropertyChanged
        /// <summary>
        /// Virtual, so a derived class may override the event itself.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and notifications are on; the
        /// setters test _SendNotification as well, so both checks must pass.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this,new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Equals
        /// <summary>
        /// Structural comparison: the fourteen scalar fields first, then the collections and
        /// LocationID through the helpers in the other file. The &amp;&amp; chain short-circuits at
        /// the first difference, and the is test rejects a non-room argument before any cast.
        /// </summary>
        public override bool Equals(object other)
        {
            // Fields are compared directly from both structs, so values that skipped the setters
            // are still compared.
            return (other is CPhysicalRoom) &&
                 _PhysicalRoom.Name == ((CPhysicalRoom)other)._PhysicalRoom.Name &&
                 _PhysicalRoom.Width == ((CPhysicalRoom)other)._PhysicalRoom.Width &&
                 _PhysicalRoom.Height == ((CPhysicalRoom)other)._PhysicalRoom.Height &&
                 _PhysicalRoom.ID == ((CPhysicalRoom)other)._PhysicalRoom.ID &&
                 _PhysicalRoom.IsSystemRoom == ((CPhysicalRoom)other)._PhysicalRoom.IsSystemRoom &&
                 _PhysicalRoom.OrderIndex == ((CPhysicalRoom)other)._PhysicalRoom.OrderIndex &&
                 _PhysicalRoom.NextSubroomID == ((CPhysicalRoom)other)._PhysicalRoom.NextSubroomID &&
                 _PhysicalRoom.NextPhysicalComponentID == ((CPhysicalRoom)other)._PhysicalRoom.NextPhysicalComponentID &&
                 _PhysicalRoom.NextDividerID == ((CPhysicalRoom)other)._PhysicalRoom.NextDividerID &&
                 _PhysicalRoom.NextRoutableID == ((CPhysicalRoom)other)._PhysicalRoom.NextRoutableID &&
                 _PhysicalRoom.NextGatingGroupID == ((CPhysicalRoom)other)._PhysicalRoom.NextGatingGroupID &&
                 _PhysicalRoom.NextScheduledEventID == ((CPhysicalRoom)other)._PhysicalRoom.NextScheduledEventID &&
                 _PhysicalRoom.NextOutputRefID == ((CPhysicalRoom)other)._PhysicalRoom.NextOutputRefID &&
                 _PhysicalRoom.NextColoredBoxID == ((CPhysicalRoom)other)._PhysicalRoom.NextColoredBoxID &&
                TimedEventsEquals(((CPhysicalRoom)other)._TimedEvents) &&
                VirtualReferencesEquals(((CPhysicalRoom)other)._VirtualReferences) &&
                CommandsEquals(((CPhysicalRoom)other)._Commands) &&
                _LocationID.Equals(((CPhysicalRoom)other)._LocationID) &&
                SubroomsEquals(((CPhysicalRoom)other)._Subrooms) &&
                PhysicalComponentsEquals(((CPhysicalRoom)other)._PhysicalComponents) &&
                DividersEquals(((CPhysicalRoom)other)._Dividers) &&
                ComponentGroupsEquals(((CPhysicalRoom)other)._ComponentGroups) &&
                LogicalComponentsEquals(((CPhysicalRoom)other)._LogicalComponents) &&
                RoomChannelsEquals(((CPhysicalRoom)other)._RoomChannels) &&
                DeviceResourcesEquals(((CPhysicalRoom)other)._DeviceResources) &&
                GPIOStatusPinsEquals(((CPhysicalRoom)other)._GPIOStatusPins) &&
                GPIOControlPinsEquals(((CPhysicalRoom)other)._GPIOControlPins) &&
                GatingGroupsEquals(((CPhysicalRoom)other)._GatingGroups) &&
                OutputRefsEquals(((CPhysicalRoom)other)._OutputRefs) &&
                EventActionEquals(((CPhysicalRoom)other)._EventAction) &&
                MacrosEquals(((CPhysicalRoom)other)._Macros) &&
                ControllersEquals(((CPhysicalRoom)other)._Controllers) &&
                MicDanteLinksEquals(((CPhysicalRoom)other)._MicDanteLinks) &&
                ComponentBoxEquals(((CPhysicalRoom)other)._ComponentBox);
        }
        #endregion
        #region GetHashCode
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region IsValid
        /// <summary>
        /// The checks are joined with AND, so this is true only when every field is valid.
        /// </summary>
        public virtual bool IsValid()
        {
            // Reads the struct fields directly, so values written around the setters are still
            // checked. Only the Name, Width and Height checks can actually fail.
            return this.IsValidName(_PhysicalRoom.Name) &&
            this.IsValidWidth(_PhysicalRoom.Width) &&
            this.IsValidHeight(_PhysicalRoom.Height) &&
            this.IsValidID(_PhysicalRoom.ID) &&
            this.IsValidIsSystemRoom(_PhysicalRoom.IsSystemRoom) &&
            this.IsValidOrderIndex(_PhysicalRoom.OrderIndex) &&
            this.IsValidNextSubroomID(_PhysicalRoom.NextSubroomID) &&
            this.IsValidNextPhysicalComponentID(_PhysicalRoom.NextPhysicalComponentID) &&
            this.IsValidNextDividerID(_PhysicalRoom.NextDividerID) &&
            this.IsValidNextRoutableID(_PhysicalRoom.NextRoutableID) &&
            this.IsValidNextGatingGroupID(_PhysicalRoom.NextGatingGroupID) &&
            this.IsValidNextScheduledEventID(_PhysicalRoom.NextScheduledEventID) &&
            this.IsValidNextOutputRefID(_PhysicalRoom.NextOutputRefID) &&
            this.IsValidNextColoredBoxID(_PhysicalRoom.NextColoredBoxID);
        }
        #endregion
        #region GetPayloadData

        /// <value>C1Packet_SPayload of the object.</value>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {            bool isSucceed = true;
            
            // Starts the outer payload with type 1061, the code that SetPayloadData insists on and
            // that SetLocationNodes stamps into this room's node.
            C1Packet.InitPayload(out payload, 1061, 10);
            // Any exception while sizing or copying, such as a null child, lands in the catch
            // below and makes the method return false.
            try
            {
                // String CPhysicalRoom 
                C1Packet.SPayload namePayload = C1Packet.CreateStringPayload(_PhysicalRoom.Name);
                
            	// Totals the Header.PayloadLength of every child across all collections; the name
            	// and LocationID are sized separately.
            	UInt32 TotalClassSize = 0;

                // First pass: each child encodes itself into a payload, so the total size is known
                // before the buffer is allocated.
                C1Packet.SPayload[] TimedEventspayloads = new C1Packet.SPayload[_TimedEvents.Length];
                for (int i = 0; i < _TimedEvents.Length; i++)
                {
                    _TimedEvents[i].GetPayloadData(out TimedEventspayloads[i]);
                    // The length added here is the same one used to advance the write offset
                    // later, so sizing and writing stay in step.
                    TotalClassSize += TimedEventspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] VirtualReferencespayloads = new C1Packet.SPayload[_VirtualReferences.Length];
                for (int i = 0; i < _VirtualReferences.Length; i++)
                {
                    _VirtualReferences[i].GetPayloadData(out VirtualReferencespayloads[i]);
                    TotalClassSize += VirtualReferencespayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] Commandspayloads = new C1Packet.SPayload[_Commands.Length];
                for (int i = 0; i < _Commands.Length; i++)
                {
                    _Commands[i].GetPayloadData(out Commandspayloads[i]);
                    TotalClassSize += Commandspayloads[i].Header.PayloadLength;
                }
                // LocationID is encoded once, as a single nested payload with no count in front of
                // it.
                C1Packet.SPayload LocationIDpayload;
                _LocationID.GetPayloadData(out LocationIDpayload);
                C1Packet.SPayload[] Subroomspayloads = new C1Packet.SPayload[_Subrooms.Length];
                for (int i = 0; i < _Subrooms.Length; i++)
                {
                    _Subrooms[i].GetPayloadData(out Subroomspayloads[i]);
                    TotalClassSize += Subroomspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] PhysicalComponentspayloads = new C1Packet.SPayload[_PhysicalComponents.Length];
                for (int i = 0; i < _PhysicalComponents.Length; i++)
                {
                    _PhysicalComponents[i].GetPayloadData(out PhysicalComponentspayloads[i]);
                    TotalClassSize += PhysicalComponentspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] Dividerspayloads = new C1Packet.SPayload[_Dividers.Length];
                for (int i = 0; i < _Dividers.Length; i++)
                {
                    _Dividers[i].GetPayloadData(out Dividerspayloads[i]);
                    TotalClassSize += Dividerspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] ComponentGroupspayloads = new C1Packet.SPayload[_ComponentGroups.Length];
                for (int i = 0; i < _ComponentGroups.Length; i++)
                {
                    _ComponentGroups[i].GetPayloadData(out ComponentGroupspayloads[i]);
                    TotalClassSize += ComponentGroupspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] LogicalComponentspayloads = new C1Packet.SPayload[_LogicalComponents.Length];
                for (int i = 0; i < _LogicalComponents.Length; i++)
                {
                    _LogicalComponents[i].GetPayloadData(out LogicalComponentspayloads[i]);
                    TotalClassSize += LogicalComponentspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] RoomChannelspayloads = new C1Packet.SPayload[_RoomChannels.Length];
                for (int i = 0; i < _RoomChannels.Length; i++)
                {
                    _RoomChannels[i].GetPayloadData(out RoomChannelspayloads[i]);
                    TotalClassSize += RoomChannelspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] DeviceResourcespayloads = new C1Packet.SPayload[_DeviceResources.Length];
                for (int i = 0; i < _DeviceResources.Length; i++)
                {
                    _DeviceResources[i].GetPayloadData(out DeviceResourcespayloads[i]);
                    TotalClassSize += DeviceResourcespayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] GPIOStatusPinspayloads = new C1Packet.SPayload[_GPIOStatusPins.Length];
                for (int i = 0; i < _GPIOStatusPins.Length; i++)
                {
                    _GPIOStatusPins[i].GetPayloadData(out GPIOStatusPinspayloads[i]);
                    TotalClassSize += GPIOStatusPinspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] GPIOControlPinspayloads = new C1Packet.SPayload[_GPIOControlPins.Length];
                for (int i = 0; i < _GPIOControlPins.Length; i++)
                {
                    _GPIOControlPins[i].GetPayloadData(out GPIOControlPinspayloads[i]);
                    TotalClassSize += GPIOControlPinspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] GatingGroupspayloads = new C1Packet.SPayload[_GatingGroups.Length];
                for (int i = 0; i < _GatingGroups.Length; i++)
                {
                    _GatingGroups[i].GetPayloadData(out GatingGroupspayloads[i]);
                    TotalClassSize += GatingGroupspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] OutputRefspayloads = new C1Packet.SPayload[_OutputRefs.Length];
                for (int i = 0; i < _OutputRefs.Length; i++)
                {
                    _OutputRefs[i].GetPayloadData(out OutputRefspayloads[i]);
                    TotalClassSize += OutputRefspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] EventActionpayloads = new C1Packet.SPayload[_EventAction.Length];
                for (int i = 0; i < _EventAction.Length; i++)
                {
                    _EventAction[i].GetPayloadData(out EventActionpayloads[i]);
                    TotalClassSize += EventActionpayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] Macrospayloads = new C1Packet.SPayload[_Macros.Length];
                for (int i = 0; i < _Macros.Length; i++)
                {
                    _Macros[i].GetPayloadData(out Macrospayloads[i]);
                    TotalClassSize += Macrospayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] Controllerspayloads = new C1Packet.SPayload[_Controllers.Length];
                for (int i = 0; i < _Controllers.Length; i++)
                {
                    _Controllers[i].GetPayloadData(out Controllerspayloads[i]);
                    TotalClassSize += Controllerspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] MicDanteLinkspayloads = new C1Packet.SPayload[_MicDanteLinks.Length];
                for (int i = 0; i < _MicDanteLinks.Length; i++)
                {
                    _MicDanteLinks[i].GetPayloadData(out MicDanteLinkspayloads[i]);
                    TotalClassSize += MicDanteLinkspayloads[i].Header.PayloadLength;
                }
                C1Packet.SPayload[] ComponentBoxpayloads = new C1Packet.SPayload[_ComponentBox.Length];
                for (int i = 0; i < _ComponentBox.Length; i++)
                {
                    _ComponentBox[i].GetPayloadData(out ComponentBoxpayloads[i]);
                    TotalClassSize += ComponentBoxpayloads[i].Header.PayloadLength;
                }
                // The write offset into payload.Payload, advanced after every field in the same
                // order as the size sum lists them.
                UInt32 byteArrayCounter = 0;
                
                
                // After the name comes a fixed part: 2 + 2 + 4 + 1 + 1 bytes for Width, Height,
                // ID, IsSystemRoom and OrderIndex, then eight 4-byte counters, 42 bytes in all.
                // Each collection adds a 4-byte count in front of its elements.
                UInt32 PayloadLength = namePayload.Header.PayloadLength
                + 2
                + 2
                + 4
                + 1
                + 1
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4 + LocationIDpayload.Header.PayloadLength
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4
                + 4 + TotalClassSize
                ;
       			// One buffer holds the whole room; the children's bytes are copied into it rather
       			// than referenced.
       			payload.Payload = new byte[PayloadLength];
                
                // The name goes first as a complete nested payload, so the reader parses it with
                // ByteArrayToPayload instead of reading a fixed length.
                C1Packet.PayloadToByteArray(namePayload).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += namePayload.Header.PayloadLength;
                
                // BitConverter uses the machine's byte order, and SetPayloadData reads with
                // BitConverter too, so a round trip between machines of the same byte order
                // agrees.
                BitConverter.GetBytes(_PhysicalRoom.Width).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 2;
                
                BitConverter.GetBytes(_PhysicalRoom.Height).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 2;
                
                // The ID takes four bytes, right after the two two-byte dimensions.
                BitConverter.GetBytes(_PhysicalRoom.ID).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                // A Boolean becomes one byte, 1 or 0; the reader treats any nonzero byte as true.
                payload.Payload[byteArrayCounter++] = _PhysicalRoom.IsSystemRoom == true ? (byte)1 : (byte)0;
                
                // OrderIndex is already a byte and is stored as it is.
                payload.Payload[byteArrayCounter++] = _PhysicalRoom.OrderIndex;
                
                // The first of the eight counters, starting at byte offset 10 after the name.
                BitConverter.GetBytes(_PhysicalRoom.NextSubroomID).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                BitConverter.GetBytes(_PhysicalRoom.NextPhysicalComponentID).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                BitConverter.GetBytes(_PhysicalRoom.NextDividerID).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                BitConverter.GetBytes(_PhysicalRoom.NextRoutableID).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                BitConverter.GetBytes(_PhysicalRoom.NextGatingGroupID).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                BitConverter.GetBytes(_PhysicalRoom.NextScheduledEventID).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                BitConverter.GetBytes(_PhysicalRoom.NextOutputRefID).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                // This ends the 42-byte fixed block; the collections start at the next byte.
                BitConverter.GetBytes(_PhysicalRoom.NextColoredBoxID).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                // Each collection is written as its 4-byte count followed by its element payloads
                // back to back. The count comes from the field that the array setters keep equal
                // to the element count.
                BitConverter.GetBytes(_TimedEventsCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < TimedEventspayloads.Length; i++)
                {
                    // Each element payload carries its own header, which lets the reader step over
                    // the elements one at a time.
                    C1Packet.PayloadToByteArray(TimedEventspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += TimedEventspayloads[i].Header.PayloadLength;
                }
                
                // The virtual references follow the timed events directly, with no separator
                // between them.
                BitConverter.GetBytes(_VirtualReferencesCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < VirtualReferencespayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(VirtualReferencespayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += VirtualReferencespayloads[i].Header.PayloadLength;
                }
                
                // The commands are the last collection written before LocationID.
                BitConverter.GetBytes(_CommandsCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < Commandspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(Commandspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += Commandspayloads[i].Header.PayloadLength;
                }
                
                // LocationID sits between Commands and Subrooms, and SetPayloadData reads it back
                // at exactly this point.
                C1Packet.PayloadToByteArray(LocationIDpayload).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += LocationIDpayload.Header.PayloadLength;
                
                // Subroom count, then the subroom payloads.
                BitConverter.GetBytes(_SubroomsCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < Subroomspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(Subroomspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += Subroomspayloads[i].Header.PayloadLength;
                }
                
                // Physical-component count, then the physical-component payloads.
                BitConverter.GetBytes(_PhysicalComponentsCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < PhysicalComponentspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(PhysicalComponentspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += PhysicalComponentspayloads[i].Header.PayloadLength;
                }
                
                // Divider count, then the divider payloads.
                BitConverter.GetBytes(_DividersCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < Dividerspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(Dividerspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += Dividerspayloads[i].Header.PayloadLength;
                }
                
                // Component-group count, then the component-group payloads.
                BitConverter.GetBytes(_ComponentGroupsCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < ComponentGroupspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(ComponentGroupspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += ComponentGroupspayloads[i].Header.PayloadLength;
                }
                
                // Logical-component count, then the logical-component payloads.
                BitConverter.GetBytes(_LogicalComponentsCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < LogicalComponentspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(LogicalComponentspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += LogicalComponentspayloads[i].Header.PayloadLength;
                }
                
                // Room-channel count, then the room-channel payloads.
                BitConverter.GetBytes(_RoomChannelsCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < RoomChannelspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(RoomChannelspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += RoomChannelspayloads[i].Header.PayloadLength;
                }
                
                // Device-resource count, then the device-resource payloads.
                BitConverter.GetBytes(_DeviceResourcesCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < DeviceResourcespayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(DeviceResourcespayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += DeviceResourcespayloads[i].Header.PayloadLength;
                }
                
                // Status pins are written before control pins; swapping the two blocks would break
                // decoding, because the reader tells them apart only by position.
                BitConverter.GetBytes(_GPIOStatusPinsCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < GPIOStatusPinspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(GPIOStatusPinspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += GPIOStatusPinspayloads[i].Header.PayloadLength;
                }
                
                // Control-pin count, then the control-pin payloads.
                BitConverter.GetBytes(_GPIOControlPinsCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < GPIOControlPinspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(GPIOControlPinspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += GPIOControlPinspayloads[i].Header.PayloadLength;
                }
                
                // Gating-group count, then the gating-group payloads.
                BitConverter.GetBytes(_GatingGroupsCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < GatingGroupspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(GatingGroupspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += GatingGroupspayloads[i].Header.PayloadLength;
                }
                
                // Output-reference count, then the output-reference payloads.
                BitConverter.GetBytes(_OutputRefsCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < OutputRefspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(OutputRefspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += OutputRefspayloads[i].Header.PayloadLength;
                }
                
                // Event-action count, then the event-action payloads.
                BitConverter.GetBytes(_EventActionCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < EventActionpayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(EventActionpayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += EventActionpayloads[i].Header.PayloadLength;
                }
                
                // Macro count, then the macro payloads.
                BitConverter.GetBytes(_MacrosCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < Macrospayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(Macrospayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += Macrospayloads[i].Header.PayloadLength;
                }
                
                // Controller count, then the controller payloads.
                BitConverter.GetBytes(_ControllersCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < Controllerspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(Controllerspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += Controllerspayloads[i].Header.PayloadLength;
                }
                
                // ID-pair count, then the pair payloads.
                BitConverter.GetBytes(_MicDanteLinksCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < MicDanteLinkspayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(MicDanteLinkspayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += MicDanteLinkspayloads[i].Header.PayloadLength;
                }
                
                // The component boxes close the payload; nothing follows them.
                BitConverter.GetBytes(_ComponentBoxCount).CopyTo(payload.Payload, byteArrayCounter);
                byteArrayCounter += 4;
                
                for (int i = 0; i < ComponentBoxpayloads.Length; i++)
                {
                    C1Packet.PayloadToByteArray(ComponentBoxpayloads[i]).CopyTo(payload.Payload, byteArrayCounter);
                    byteArrayCounter += ComponentBoxpayloads[i].Header.PayloadLength;
                }
                
                // Called last, once every byte of the buffer is in place.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
            	isSucceed = false;
            }
            return isSucceed;
        }
        #endregion
        #region SetPayloadData

        /// <value>C1Packet_SPayload to be used to set the internal data values.</value>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
        	// Decodes a payload produced by GetPayloadData, field by field in the same order.
        	// isCopy skips Name, ID and LocationID but still steps over their bytes, so the room
        	// keeps its own identity. sendNotifications false silences the setters while the
        	// decode runs.
        	bool isGood = true;
            // A payload of any other type is refused without touching the room.
            if (payload.Header.PayloadType == 1061)
            {
                try
                {
                    // This only ever turns notifications off. When sendNotifications is true the
                    // flag is left as it was, so a room silenced by SetSendNotification stays
                    // silent.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    // The read offset; every read below advances it by exactly the number of bytes
                    // GetPayloadData wrote for that field.
                    UInt32 byteArrayCounter = 0;
                    
                    // Parses the nested name payload and moves the offset past it, even when
                    // isCopy means the name is not used.
                    C1Packet.SPayload namepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                    if (isCopy == false)
                    {
                        // The name bytes are decoded as UTF-8 and pass through the Name setter, so
                        // a name over 256 characters is dropped without an error.
                        Name = System.Text.Encoding.UTF8.GetString(namepayload.Payload);
                    }
                    
                    // A width of 0 in the data is raised to 1 by the setter.
                    Width = BitConverter.ToUInt16(payload.Payload, (int)byteArrayCounter);
                    byteArrayCounter += 2;
                    
                    Height = BitConverter.ToUInt16(payload.Payload, (int)byteArrayCounter);
                    byteArrayCounter += 2;
                    
                    // With isCopy true the ID is not assigned, but the offset still moves past its
                    // four bytes below.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayCounter);
                    }
                    byteArrayCounter += 4;
                    
                    // BitConverter.ToBoolean yields true for any nonzero byte; the postfix
                    // increment consumes that one byte.
                    IsSystemRoom = BitConverter.ToBoolean(payload.Payload, (int)byteArrayCounter++);
                    
                    // OrderIndex is the single byte that follows the system-room flag.
                    OrderIndex = payload.Payload[byteArrayCounter++];
                    
                    // The eight counters are read in the order they were written, each through its
                    // setter.
                    NextSubroomID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayCounter);
                    byteArrayCounter += 4;
                    
                    NextPhysicalComponentID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayCounter);
                    byteArrayCounter += 4;
                    
                    NextDividerID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayCounter);
                    byteArrayCounter += 4;
                    
                    NextRoutableID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayCounter);
                    byteArrayCounter += 4;
                    
                    NextGatingGroupID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayCounter);
                    byteArrayCounter += 4;
                    
                    NextScheduledEventID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayCounter);
                    byteArrayCounter += 4;
                    
                    NextOutputRefID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayCounter);
                    byteArrayCounter += 4;
                    
                    // After this read the offset sits at the first collection count, 42 bytes past
                    // the end of the name.
                    NextColoredBoxID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayCounter);
                    byteArrayCounter += 4;
                    
                    // The count is read through ReadPayloadCount, which rejects a count larger
                    // than the bytes left; that throw lands in the catch below and the method
                    // returns false.
                    _TimedEventsCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    // The field is assigned directly, so the count from the data and the new array
                    // length agree by construction.
                    _TimedEvents = new CTimedEvent[_TimedEventsCount];
                    for (int i = 0; i < _TimedEventsCount; i++)
                    {
                        // Each element is a nested payload; ByteArrayToPayload parses one and
                        // moves the offset past it.
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        // The element objects are created fresh every time, so nothing from the
                        // old collection survives a decode.
                        TimedEvents[i] = new CTimedEvent();
                        // Children decode with the same isCopy and sendNotifications flags. When a
                        // child fails, the result becomes false and this collection stops filling;
                        // decoding still goes on with the next count.
                        if (TimedEvents[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Virtual references are read the same way: count, then one nested payload per
                    // element.
                    _VirtualReferencesCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _VirtualReferences = new CVirtualReference[_VirtualReferencesCount];
                    for (int i = 0; i < _VirtualReferencesCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        VirtualReferences[i] = new CVirtualReference();
                        if (VirtualReferences[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Commands are the last collection before LocationID.
                    _CommandsCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _Commands = new CCommand[_CommandsCount];
                    for (int i = 0; i < _CommandsCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        Commands[i] = new CCommand();
                        if (Commands[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    // LocationID is parsed even when isCopy is true, because its bytes have to be
                    // stepped over to reach the Subrooms count.
                    C1Packet.SPayload LocationIDpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                    if (isCopy == false)
                    {
                        // Decoded into the existing CLocationID object rather than a new one; its
                        // bool result is not folded into isGood.
                        LocationID.SetPayloadData(LocationIDpayload, isCopy, sendNotifications);
                    }
                    
                    // Subrooms start straight after LocationID, matching the write order.
                    _SubroomsCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _Subrooms = new CSubroom[_SubroomsCount];
                    for (int i = 0; i < _SubroomsCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        Subrooms[i] = new CSubroom();
                        if (Subrooms[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Physical components follow the subrooms.
                    _PhysicalComponentsCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _PhysicalComponents = new CPhysicalComponent[_PhysicalComponentsCount];
                    for (int i = 0; i < _PhysicalComponentsCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        PhysicalComponents[i] = new CPhysicalComponent();
                        if (PhysicalComponents[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Dividers follow the physical components.
                    _DividersCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _Dividers = new CDivider[_DividersCount];
                    for (int i = 0; i < _DividersCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        Dividers[i] = new CDivider();
                        if (Dividers[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Component groups follow the dividers.
                    _ComponentGroupsCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _ComponentGroups = new CComponentGroup[_ComponentGroupsCount];
                    for (int i = 0; i < _ComponentGroupsCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        ComponentGroups[i] = new CComponentGroup();
                        if (ComponentGroups[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Logical components follow the component groups.
                    _LogicalComponentsCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _LogicalComponents = new CLogicalComponent[_LogicalComponentsCount];
                    for (int i = 0; i < _LogicalComponentsCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        LogicalComponents[i] = new CLogicalComponent();
                        if (LogicalComponents[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Room channels follow the logical components.
                    _RoomChannelsCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _RoomChannels = new CRoomChannel[_RoomChannelsCount];
                    for (int i = 0; i < _RoomChannelsCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        RoomChannels[i] = new CRoomChannel();
                        if (RoomChannels[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Device resources follow the room channels.
                    _DeviceResourcesCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _DeviceResources = new CDeviceResource[_DeviceResourcesCount];
                    for (int i = 0; i < _DeviceResourcesCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        DeviceResources[i] = new CDeviceResource();
                        if (DeviceResources[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Status pins are read before control pins, mirroring the writer.
                    _GPIOStatusPinsCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _GPIOStatusPins = new CGPIOPin[_GPIOStatusPinsCount];
                    for (int i = 0; i < _GPIOStatusPinsCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        GPIOStatusPins[i] = new CGPIOPin();
                        if (GPIOStatusPins[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Control pins follow the status pins.
                    _GPIOControlPinsCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _GPIOControlPins = new CGPIOPin[_GPIOControlPinsCount];
                    for (int i = 0; i < _GPIOControlPinsCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        GPIOControlPins[i] = new CGPIOPin();
                        if (GPIOControlPins[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Gating groups follow the control pins.
                    _GatingGroupsCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _GatingGroups = new CGatingGroup[_GatingGroupsCount];
                    for (int i = 0; i < _GatingGroupsCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        GatingGroups[i] = new CGatingGroup();
                        if (GatingGroups[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Output references follow the gating groups.
                    _OutputRefsCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _OutputRefs = new COutputRef[_OutputRefsCount];
                    for (int i = 0; i < _OutputRefsCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        OutputRefs[i] = new COutputRef();
                        if (OutputRefs[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Event actions follow the output references.
                    _EventActionCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _EventAction = new CEventAction[_EventActionCount];
                    for (int i = 0; i < _EventActionCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        EventAction[i] = new CEventAction();
                        if (EventAction[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Macros follow the event actions.
                    _MacrosCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _Macros = new CMacro[_MacrosCount];
                    for (int i = 0; i < _MacrosCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        Macros[i] = new CMacro();
                        if (Macros[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Controllers follow the macros.
                    _ControllersCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _Controllers = new CController[_ControllersCount];
                    for (int i = 0; i < _ControllersCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        Controllers[i] = new CController();
                        if (Controllers[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // ID pairs follow the controllers.
                    _MicDanteLinksCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _MicDanteLinks = new CIDPair[_MicDanteLinksCount];
                    for (int i = 0; i < _MicDanteLinksCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        MicDanteLinks[i] = new CIDPair();
                        if (MicDanteLinks[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    
                    // Component boxes are the final block of the payload.
                    _ComponentBoxCount = ReadPayloadCount(payload.Payload, ref byteArrayCounter);
                    _ComponentBox = new CComponentBox[_ComponentBoxCount];
                    for (int i = 0; i < _ComponentBoxCount; i++)
                    {
                        C1Packet.SPayload payloadrec = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayCounter);
                        ComponentBox[i] = new CComponentBox();
                        if (ComponentBox[i].SetPayloadData(payloadrec, isCopy, sendNotifications) == false)
                        {
                          isGood = false;
                          break;
                        }
                    }
                    // Only a decode that silenced notifications turns them back on, then raises
                    // one PhysicalRoom notification in place of the per-field ones.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        // PhysicalRoom matches no single property name, so this one event stands
                        // for the whole decode.
                        OnPropertyChanged("PhysicalRoom");
                    }
                }
                catch
                {
                	// Exceptions from short or malformed data, including the one ReadPayloadCount
                	// throws, end up here and turn into a false result.
                	isGood = false;
                }
            }
            else
            {
                // A payload type other than 1061 returns false and changes nothing.
                isGood = false;
            }
            return isGood;
        }

        /// <summary>
        /// Reads a 4-byte element count and moves the offset past it. Each element takes at least
        /// one byte, so a count larger than the bytes remaining is rejected: with a 100-byte buffer
        /// and the offset at 64 after the read, 36 is accepted and 37 throws.
        /// </summary>
        private static UInt32 ReadPayloadCount(byte[] data, ref UInt32 offset)
        {
            UInt32 count = BitConverter.ToUInt32(data, (int)offset);
            offset += 4;
            // data.Length is an int and offset a uint, so the subtraction is done as long and
            // cannot wrap below zero.
            if (count > data.Length - offset)
            {
                // Throwing stops the caller before it allocates an array sized from a bogus count,
                // and the caller's catch turns the throw into a false result.
                throw new ArgumentOutOfRangeException(nameof(data));
            }
            return count;
        }
        #endregion
        #region LocationFunctions
        #region SetLocationNodes
        /// <summary>
        /// A stack-named alias with the same behaviour as SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this room's address and hands it down. With addNode true, the parent path gets
        /// this room's node appended and the result becomes LocationID; with false, the current
        /// LocationID is passed on unchanged. The children then receive the resulting IDNode array
        /// as their parent path.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode == true)
            {
                // The node for this room pairs its current ID with type 1061, the payload type
                // this class uses; changing ID later leaves the path stale until this runs again.
                CIDNode currentID = new CIDNode();
                currentID.ObjectID = ID;
                currentID.Type = 1061;

                // A copy of the parent path one slot longer; e.g. a 2-node parent path becomes 3
                // nodes with this room last. The caller's array is not modified.
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newnodes[i] = nodes[i];
                }
                newnodes[newnodes.Length-1] = currentID;

                // Version number 1 is written on every rebuild.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;

                // The location is encoded only to measure it, so TotalSize equals the length of
                // its payload form.
                C1Packet.SPayload loc;
                LocationID.GetPayloadData(out loc);
                LocationID.TotalSize = loc.Header.PayloadLength;
            }
            // Each child receives the room's full path as its parent path; all children are passed
            // the same array instance.
            foreach (CTimedEvent item in _TimedEvents)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CVirtualReference item in _VirtualReferences)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CCommand item in _Commands)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            // Subrooms receive the path after the commands and before the physical components.
            foreach (CSubroom item in _Subrooms)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CPhysicalComponent item in _PhysicalComponents)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CDivider item in _Dividers)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CComponentGroup item in _ComponentGroups)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CLogicalComponent item in _LogicalComponents)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CRoomChannel item in _RoomChannels)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CDeviceResource item in _DeviceResources)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            // The status pins and the control pins each receive the same room path.
            foreach (CGPIOPin item in _GPIOStatusPins)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CGPIOPin item in _GPIOControlPins)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CGatingGroup item in _GatingGroups)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (COutputRef item in _OutputRefs)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CEventAction item in _EventAction)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CMacro item in _Macros)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
            // Controllers are the last collection walked; MicDanteLinks and ComponentBox receive
            // no path here.
            foreach (CController item in _Controllers)
            {
                item.SetLocationNodes(LocationID.IDNode);
            }
        } 
        #endregion
        #endregion

        #region LocationFunctions
        #region GetLocalObject
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// A stack-named alias for GetLocalObject.
        /// </summary>
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// A plain-named alias for GetLocalObject.
        /// </summary>
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves an address against this room. The room's own path must be a prefix of the
        /// requested one: an equal path returns this room, a longer one is searched among the
        /// children, and anything else gives null. Example: with the room at [A, B], [A, B] gives
        /// the room, [A, B, C] goes to the children, and [A, X] or [A] give null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            // LocationID must already have been set by SetLocationNodes; an empty IDNode array
            // would make every address a prefix match.
            CLocationID local = LocationID;
            // A requested path shorter than this room's own path cannot point at or below this
            // room.
            if (local.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isTrue = true;
                // Nodes are compared with CIDNode.Equals one by one, stopping at the first
                // difference.
                for (ushort i = 0; i < local.IDNode.Length; i++)
                {
                    if (local.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        isTrue = false;
                        break;
                    }
                }
                if (isTrue == true)
                {
                    if (locationid.IDNode.Length > local.IDNode.Length)
                    {
                        // Only a strictly longer path reaches the children, so a child is never
                        // asked about the room's own address.
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // An exact match returns this room itself, not a copy.
                        obj = this;
                    }
                }
            }
            return obj;
        }
        #endregion
        #region SetLocalObject
        /// <summary>
        /// The write counterpart of GetLocalObject: the same prefix test picks this room or a
        /// child. At this room's own address only a CPhysicalRoom is accepted and copied in; any
        /// other type returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool foundChild = false;
            CLocationID local = LocationID;
            // A path shorter than the room's own path returns false without any search.
            if (local.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isTrue = true;
                for (ushort i = 0; i < local.IDNode.Length; i++)
                {
                    if (local.IDNode[i] != locationid.IDNode[i])
                    {
                        isTrue = false;
                        break;
                    }
                }
                if (isTrue == true)
                {
                    if (locationid.IDNode.Length > local.IDNode.Length)
                    {
                        // Deeper addresses are offered to the children in the fixed collection
                        // order.
                        foundChild = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CPhysicalRoom)
                        {
                            // SetValues copies everything, so the room also takes the source's
                            // name, ID and a copy of its location path.
                            this.SetValues((CPhysicalRoom)obj);
                            foundChild = true;
                        }
                    }
                }
            }
            return foundChild;
        }
        #endregion
        #endregion
        #region GetValue

        /// <summary>
        /// Resolves the address first. If it names a room, the property ID picks the field;
        /// otherwise the request is passed to whatever object the address named. An unknown ID or
        /// an unresolved address gives null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object obj = null;
            object local = GetLocalObject(locationid);
            if (local != null)
            {
                // When the address resolves to a room, this instance's own fields are read; the
                // IDs match the _PropertyID getters, e.g. 151 for Width.
                if (local is CPhysicalRoom)
                {
                    switch (propertyid)
                    {
                        // Case 0 is Name, matching Name_PropertyID.
                        case 0:
                        {
                            obj = Name;
                        } break;
                        case 151:
                        {
                            obj = Width;
                        } break;
                        case 152:
                        {
                            obj = Height;
                        } break;
                        case 154:
                        {
                            obj = ID;
                        } break;
                        case 161:
                        {
                            obj = IsSystemRoom;
                        } break;
                        // The 657xx IDs cover OrderIndex and six of the counters, in the order the
                        // struct declares them.
                        case 65729:
                        {
                            obj = OrderIndex;
                        } break;
                        case 65730:
                        {
                            obj = NextSubroomID;
                        } break;
                        case 65731:
                        {
                            obj = NextPhysicalComponentID;
                        } break;
                        case 65732:
                        {
                            obj = NextDividerID;
                        } break;
                        case 65733:
                        {
                            obj = NextRoutableID;
                        } break;
                        case 65734:
                        {
                            obj = NextGatingGroupID;
                        } break;
                        case 65735:
                        {
                            obj = NextScheduledEventID;
                        } break;
                        // NextOutputRefID and NextColoredBoxID use IDs outside the 65729 to 65735
                        // run.
                        case 66082:
                        {
                            obj = NextOutputRefID;
                        } break;
                        case 66333:
                        {
                            obj = NextColoredBoxID;
                        } break;
                    }
                }
                else
                {
                    // Dispatched through dynamic, so the target only needs a GetValue method of
                    // this shape; an object without one throws RuntimeBinderException at run time.
                    obj = ((dynamic)local).GetValue(locationid, propertyid);
                }
            }
            return obj;
        }
        #endregion
        #region SetValue
        /// <summary>
        /// A room-named alias that returns SetValue's result.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        /// <summary>
        /// A room-named alias that returns GetValue's result.
        /// </summary>
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Uses the same resolution as GetValue. For this room, the value is converted with Convert
        /// to the property's type and assigned through the setter, so raising and validation still
        /// apply; e.g. "0" for ID 151 becomes a Width of 1.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool success = false;
            object local = GetLocalObject(locationid);
            if (local != null)
            {
                if (local is CPhysicalRoom)
                {
                    switch (propertyid)
                    {
                        case 0:
                        {
                            // Convert.ToString turns null into the empty string, which IsValidName
                            // accepts.
                            Name = Convert.ToString(value);
                        } break;
                        case 151:
                        {
                            // Convert throws OverflowException for out-of-range input, such as
                            // 70000 for a UInt16, and nothing in this method catches it.
                            Width = Convert.ToUInt16(value);
                        } break;
                        case 152:
                        {
                            Height = Convert.ToUInt16(value);
                        } break;
                        case 154:
                        {
                            // Changing the ID this way does not rebuild the location path;
                            // SetLocationNodes has to run again for the new ID to appear in it.
                            ID = Convert.ToUInt32(value);
                        } break;
                        case 161:
                        {
                            // Convert.ToBoolean accepts text such as "True" as well as numbers,
                            // where any nonzero number means true.
                            IsSystemRoom = Convert.ToBoolean(value);
                        } break;
                        case 65729:
                        {
                            OrderIndex = Convert.ToByte(value);
                        } break;
                        case 65730:
                        {
                            NextSubroomID = Convert.ToUInt32(value);
                        } break;
                        case 65731:
                        {
                            NextPhysicalComponentID = Convert.ToUInt32(value);
                        } break;
                        case 65732:
                        {
                            NextDividerID = Convert.ToUInt32(value);
                        } break;
                        case 65733:
                        {
                            NextRoutableID = Convert.ToUInt32(value);
                        } break;
                        case 65734:
                        {
                            NextGatingGroupID = Convert.ToUInt32(value);
                        } break;
                        case 65735:
                        {
                            NextScheduledEventID = Convert.ToUInt32(value);
                        } break;
                        case 66082:
                        {
                            NextOutputRefID = Convert.ToUInt32(value);
                        } break;
                        case 66333:
                        {
                            NextColoredBoxID = Convert.ToUInt32(value);
                        } break;
                    }
                    // Set once the target is a room, whatever the property ID and whether or not
                    // the setter stored the value.
                    success = true;
                }
                else
                {
                    // Other objects set the value themselves, and their bool is returned as is.
                    success = ((dynamic)local).SetValue(locationid, propertyid, value);
                }
            }
            return success;
        }
        #endregion
        #region XMLFunctions
        #region ToXml
        /// <summary>
        /// Builds one element for this room and appends it to rootNode only when everything has
        /// succeeded. The element holds the scalar attributes and the preserved unknown attributes,
        /// then a count attribute and a container element per collection, then LocationID and the
        /// preserved unknown nodes.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool isSucceed = true;
            try
            {
                bool isGood = true;
            
                // Example: the name "" gives the element PhysicalRoom, and the name "Rooms" gives
                // Rooms_PhysicalRoom.
                XElement xmlnode = new XElement((name == "" ? "PhysicalRoom" : name+"_PhysicalRoom"));
                // A containing collection's FromXml reads this attribute to pick the array slot,
                // as this class's own FromXml does for its children.
                xmlnode.SetAttributeValue("XmlArrayIndex",index);

                // Scalars are written from the struct fields, so the XML reflects stored values
                // and not the metadata defaults.
                xmlnode.SetAttributeValue("Name", _PhysicalRoom.Name);
                xmlnode.SetAttributeValue("Width", _PhysicalRoom.Width);
                xmlnode.SetAttributeValue("Height", _PhysicalRoom.Height);
                xmlnode.SetAttributeValue("ID", _PhysicalRoom.ID);
                xmlnode.SetAttributeValue("IsSystemRoom", _PhysicalRoom.IsSystemRoom);
                xmlnode.SetAttributeValue("OrderIndex", _PhysicalRoom.OrderIndex);
                xmlnode.SetAttributeValue("NextSubroomID", _PhysicalRoom.NextSubroomID);
                xmlnode.SetAttributeValue("NextPhysicalComponentID", _PhysicalRoom.NextPhysicalComponentID);
                xmlnode.SetAttributeValue("NextDividerID", _PhysicalRoom.NextDividerID);
                xmlnode.SetAttributeValue("NextRoutableID", _PhysicalRoom.NextRoutableID);
                xmlnode.SetAttributeValue("NextGatingGroupID", _PhysicalRoom.NextGatingGroupID);
                xmlnode.SetAttributeValue("NextScheduledEventID", _PhysicalRoom.NextScheduledEventID);
                xmlnode.SetAttributeValue("NextOutputRefID", _PhysicalRoom.NextOutputRefID);
                xmlnode.SetAttributeValue("NextColoredBoxID", _PhysicalRoom.NextColoredBoxID);
                // Unknown attributes come after the known ones; one with a known name would
                // overwrite the known value, because SetAttributeValue replaces.
                foreach (XAttribute xmlattribute in _UnknownAttributes)
                {
                    xmlnode.SetAttributeValue(xmlattribute.Name,xmlattribute.Value);
                }

                // The count attribute goes on the room element rather than on the container, and
                // FromXml relies on reading it before it sizes the array.
                xmlnode.SetAttributeValue("_TimedEventsCount", _TimedEventsCount);
                XElement TimedEventsXML = new XElement("TimedEvents");
                // Loops to the stored count and indexes the array, relying on the count matching
                // its length.
                for (UInt32 i = 0; i < _TimedEventsCount; i++)
                {
                    // Each child is given the container name and its index, and adds its own
                    // element to TimedEventsXML.
                    isGood = TimedEvents[i].ToXml(ref TimedEventsXML,"TimedEvents",i);
                    if (isGood == false)
                    {
                        // An early return leaves rootNode untouched, because xmlnode is only added
                        // at the end.
                        return isGood;
                    }
                }
                xmlnode.Add(TimedEventsXML);

                // Virtual references get their own count attribute and container in the same way.
                xmlnode.SetAttributeValue("_VirtualReferencesCount", _VirtualReferencesCount);
                XElement VirtualReferencesXML = new XElement("VirtualReferences");
                for (UInt32 i = 0; i < _VirtualReferencesCount; i++)
                {
                    isGood = VirtualReferences[i].ToXml(ref VirtualReferencesXML,"VirtualReferences",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(VirtualReferencesXML);

                // Commands are written before LocationID, matching the payload order.
                xmlnode.SetAttributeValue("_CommandsCount", _CommandsCount);
                XElement CommandsXML = new XElement("Commands");
                for (UInt32 i = 0; i < _CommandsCount; i++)
                {
                    isGood = Commands[i].ToXml(ref CommandsXML,"Commands",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(CommandsXML);

                // LocationID writes straight into the room element rather than into a container,
                // and has no count.
                isGood = LocationID.ToXml(ref xmlnode,"LocationID");
                if (isGood == false)
                {
                    return isGood;
                }

                // Subrooms follow LocationID.
                xmlnode.SetAttributeValue("_SubroomsCount", _SubroomsCount);
                XElement SubroomsXML = new XElement("Subrooms");
                for (UInt32 i = 0; i < _SubroomsCount; i++)
                {
                    isGood = Subrooms[i].ToXml(ref SubroomsXML,"Subrooms",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(SubroomsXML);

                // The physical components follow the subrooms.
                xmlnode.SetAttributeValue("_PhysicalComponentsCount", _PhysicalComponentsCount);
                XElement PhysicalComponentsXML = new XElement("PhysicalComponents");
                for (UInt32 i = 0; i < _PhysicalComponentsCount; i++)
                {
                    isGood = PhysicalComponents[i].ToXml(ref PhysicalComponentsXML,"PhysicalComponents",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(PhysicalComponentsXML);

                // The dividers follow the physical components.
                xmlnode.SetAttributeValue("_DividersCount", _DividersCount);
                XElement DividersXML = new XElement("Dividers");
                for (UInt32 i = 0; i < _DividersCount; i++)
                {
                    isGood = Dividers[i].ToXml(ref DividersXML,"Dividers",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(DividersXML);

                // The component groups follow the dividers.
                xmlnode.SetAttributeValue("_ComponentGroupsCount", _ComponentGroupsCount);
                XElement ComponentGroupsXML = new XElement("ComponentGroups");
                for (UInt32 i = 0; i < _ComponentGroupsCount; i++)
                {
                    isGood = ComponentGroups[i].ToXml(ref ComponentGroupsXML,"ComponentGroups",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(ComponentGroupsXML);

                // The logical components follow the component groups.
                xmlnode.SetAttributeValue("_LogicalComponentsCount", _LogicalComponentsCount);
                XElement LogicalComponentsXML = new XElement("LogicalComponents");
                for (UInt32 i = 0; i < _LogicalComponentsCount; i++)
                {
                    isGood = LogicalComponents[i].ToXml(ref LogicalComponentsXML,"LogicalComponents",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(LogicalComponentsXML);

                // The room channels follow the logical components.
                xmlnode.SetAttributeValue("_RoomChannelsCount", _RoomChannelsCount);
                XElement RoomChannelsXML = new XElement("RoomChannels");
                for (UInt32 i = 0; i < _RoomChannelsCount; i++)
                {
                    isGood = RoomChannels[i].ToXml(ref RoomChannelsXML,"RoomChannels",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(RoomChannelsXML);

                // The device resources follow the room channels.
                xmlnode.SetAttributeValue("_DeviceResourcesCount", _DeviceResourcesCount);
                XElement DeviceResourcesXML = new XElement("DeviceResources");
                for (UInt32 i = 0; i < _DeviceResourcesCount; i++)
                {
                    isGood = DeviceResources[i].ToXml(ref DeviceResourcesXML,"DeviceResources",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(DeviceResourcesXML);

                // Status pins get the container GPIOStatusPins; FromXml tells them from control
                // pins by this name.
                xmlnode.SetAttributeValue("_GPIOStatusPinsCount", _GPIOStatusPinsCount);
                XElement GPIOStatusPinsXML = new XElement("GPIOStatusPins");
                for (UInt32 i = 0; i < _GPIOStatusPinsCount; i++)
                {
                    isGood = GPIOStatusPins[i].ToXml(ref GPIOStatusPinsXML,"GPIOStatusPins",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(GPIOStatusPinsXML);

                // Control pins get the container GPIOControlPins.
                xmlnode.SetAttributeValue("_GPIOControlPinsCount", _GPIOControlPinsCount);
                XElement GPIOControlPinsXML = new XElement("GPIOControlPins");
                for (UInt32 i = 0; i < _GPIOControlPinsCount; i++)
                {
                    isGood = GPIOControlPins[i].ToXml(ref GPIOControlPinsXML,"GPIOControlPins",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(GPIOControlPinsXML);

                // The gating groups follow the control pins.
                xmlnode.SetAttributeValue("_GatingGroupsCount", _GatingGroupsCount);
                XElement GatingGroupsXML = new XElement("GatingGroups");
                for (UInt32 i = 0; i < _GatingGroupsCount; i++)
                {
                    isGood = GatingGroups[i].ToXml(ref GatingGroupsXML,"GatingGroups",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(GatingGroupsXML);

                // The output references follow the gating groups.
                xmlnode.SetAttributeValue("_OutputRefsCount", _OutputRefsCount);
                XElement OutputRefsXML = new XElement("OutputRefs");
                for (UInt32 i = 0; i < _OutputRefsCount; i++)
                {
                    isGood = OutputRefs[i].ToXml(ref OutputRefsXML,"OutputRefs",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(OutputRefsXML);

                // The event actions follow the output references.
                xmlnode.SetAttributeValue("_EventActionCount", _EventActionCount);
                XElement EventActionXML = new XElement("EventAction");
                for (UInt32 i = 0; i < _EventActionCount; i++)
                {
                    isGood = EventAction[i].ToXml(ref EventActionXML,"EventAction",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(EventActionXML);

                // The macros follow the event actions.
                xmlnode.SetAttributeValue("_MacrosCount", _MacrosCount);
                XElement MacrosXML = new XElement("Macros");
                for (UInt32 i = 0; i < _MacrosCount; i++)
                {
                    isGood = Macros[i].ToXml(ref MacrosXML,"Macros",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(MacrosXML);

                // The controllers follow the macros.
                xmlnode.SetAttributeValue("_ControllersCount", _ControllersCount);
                XElement ControllersXML = new XElement("Controllers");
                for (UInt32 i = 0; i < _ControllersCount; i++)
                {
                    isGood = Controllers[i].ToXml(ref ControllersXML,"Controllers",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(ControllersXML);

                // The ID pairs follow the controllers.
                xmlnode.SetAttributeValue("_MicDanteLinksCount", _MicDanteLinksCount);
                XElement MicDanteLinksXML = new XElement("MicDanteLinks");
                for (UInt32 i = 0; i < _MicDanteLinksCount; i++)
                {
                    isGood = MicDanteLinks[i].ToXml(ref MicDanteLinksXML,"MicDanteLinks",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(MicDanteLinksXML);

                // The component boxes are the last known container.
                xmlnode.SetAttributeValue("_ComponentBoxCount", _ComponentBoxCount);
                XElement ComponentBoxXML = new XElement("ComponentBox");
                for (UInt32 i = 0; i < _ComponentBoxCount; i++)
                {
                    isGood = ComponentBox[i].ToXml(ref ComponentBoxXML,"ComponentBox",i);
                    if (isGood == false)
                    {
                        return isGood;
                    }
                }
                xmlnode.Add(ComponentBoxXML);

                // Preserved unknown child elements go last, after all known content.
                foreach (XElement xmlelement in _UnknownNodes)
                {
                    xmlnode.Add(xmlelement);
                }
                // Only now does the finished element join the caller's tree.
                rootNode.Add(xmlnode);
            }
            catch
            {
            	// An exception from a child or from attribute conversion makes the method return
            	// false, with no new element added to rootNode.
            	isSucceed = false;
            }
            return isSucceed;
        }
        #endregion
        #region FromXml
        /// <summary>
        /// Reads an element written by ToXml. All attributes are handled first, setting scalars and
        /// collection counts; then the child elements fill arrays sized from those counts. Anything
        /// unrecognised is kept for ToXml. It returns false as soon as a collection has fewer
        /// children than its count, an index falls outside the array, or a child fails.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", Boolean isCopy = false, Boolean sendNotifications = true)
        {
            bool isSucceed = true;
            
            // Receives XmlArrayIndex values; the room element's own index attribute is read into
            // it too, and the child loops overwrite it.
            UInt32 currentindex = 0;
            
            // Clearing first means only what this read did not recognise is preserved, with
            // nothing left over from earlier reads.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // Like SetPayloadData, this only turns notifications off and never on.
            if (sendNotifications == false)
            {
                _SendNotification = false;
            }
            // The attribute loop runs to completion before any child element, so every count is
            // known before its array is sized.
            foreach (XAttribute xmlattribute in rootNode.Attributes())
            {
                switch(xmlattribute.Name.LocalName)
                {
                    case "Name":
                    {
                        // With isCopy true the Name and ID attributes are skipped, so the room
                        // keeps its own; every other attribute is applied.
                        if (isCopy == false)
                        {
                            Name = Convert.ToString(xmlattribute.Value);
                        }
                    } break;
                    case "Width":
                    {
                        // Values pass through the setters: a Width of "0" becomes 1, and text that
                        // does not parse makes Convert throw, which this method does not catch.
                        Width = Convert.ToUInt16(xmlattribute.Value);
                    } break;
                    case "Height":
                    {
                        Height = Convert.ToUInt16(xmlattribute.Value);
                    } break;
                    case "ID":
                    {
                        if (isCopy == false)
                        {
                            ID = Convert.ToUInt32(xmlattribute.Value);
                        }
                    } break;
                    case "IsSystemRoom":
                    {
                        // Convert.ToBoolean parses "True" or "False" text, matching what ToXml
                        // writes for a Boolean.
                        IsSystemRoom = Convert.ToBoolean(xmlattribute.Value);
                    } break;
                    case "OrderIndex":
                    {
                        OrderIndex = Convert.ToByte(xmlattribute.Value);
                    } break;
                    case "NextSubroomID":
                    {
                         // The counters are applied even when isCopy is set.
                         NextSubroomID = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "NextPhysicalComponentID":
                    {
                         NextPhysicalComponentID = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "NextDividerID":
                    {
                         NextDividerID = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "NextRoutableID":
                    {
                         NextRoutableID = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "NextGatingGroupID":
                    {
                         NextGatingGroupID = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "NextScheduledEventID":
                    {
                         NextScheduledEventID = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "NextOutputRefID":
                    {
                         NextOutputRefID = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "NextColoredBoxID":
                    {
                         NextColoredBoxID = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_TimedEventsCount":
                    {
                        // Counts are written straight into the fields; the arrays are resized
                        // later, when their container elements are read.
                        _TimedEventsCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_VirtualReferencesCount":
                    {
                        _VirtualReferencesCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_CommandsCount":
                    {
                        _CommandsCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_SubroomsCount":
                    {
                        _SubroomsCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_PhysicalComponentsCount":
                    {
                        _PhysicalComponentsCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_DividersCount":
                    {
                        _DividersCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_ComponentGroupsCount":
                    {
                        _ComponentGroupsCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_LogicalComponentsCount":
                    {
                        _LogicalComponentsCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_RoomChannelsCount":
                    {
                        _RoomChannelsCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_DeviceResourcesCount":
                    {
                        _DeviceResourcesCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_GPIOStatusPinsCount":
                    {
                        _GPIOStatusPinsCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_GPIOControlPinsCount":
                    {
                        _GPIOControlPinsCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_GatingGroupsCount":
                    {
                        _GatingGroupsCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_OutputRefsCount":
                    {
                        _OutputRefsCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_EventActionCount":
                    {
                        _EventActionCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_MacrosCount":
                    {
                        _MacrosCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_ControllersCount":
                    {
                        _ControllersCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_MicDanteLinksCount":
                    {
                        _MicDanteLinksCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "_ComponentBoxCount":
                    {
                        _ComponentBoxCount = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    case "XmlArrayIndex":
                    {
                        // The room's own slot index, as written by ToXml.
                        currentindex = Convert.ToUInt32(xmlattribute.Value);
                    } break;
                    default:
                    {
                        // Kept so that ToXml can write it back.
                        _UnknownAttributes.Add(xmlattribute);
                    } break;
                }
            }
            foreach (XNode node in rootNode.Nodes())
            {
                XElement xmlelement = (XElement)node;
                switch(xmlelement.Name.LocalName)
                {
                    case "TimedEvents":
                    case "TimedEvents_TimedEvent":
                    {
                        // The container must hold at least as many elements as the count; e.g. a
                        // count of 3 with two children returns false.
                        if (_TimedEventsCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        // The array is replaced only when its length differs; with the same
                        // length, existing elements are kept and updated in place by their
                        // FromXml.
                        if (TimedEvents.Length != _TimedEventsCount)
                        {
                            // Assigned through the property, so the count is set again from the
                            // new length, which equals it.
                            TimedEvents = new CTimedEvent[_TimedEventsCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "TimedEvents" || recelementname == "TimedEvents_TimedEvent")
                             {
                                  // Each child element is expected to carry XmlArrayIndex, which
                                  // picks its slot, so the order of children in the document does
                                  // not matter.
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  // Example: a count of 2 gives slots 0 and 1, and a child with
                                  // index 2 makes the whole read return false.
                                  if (currentindex >= TimedEvents.Length)
                                  {
                                      return false;
                                  }
                                  // A slot gets a new element only when it is empty, so a freshly
                                  // resized array is filled with new objects.
                                  if (TimedEvents[currentindex] == null)
                                  {
                                      TimedEvents[currentindex] = new CTimedEvent();
                                  }
                                  // Children read with the caller's isCopy and sendNotifications.
                                  isSucceed = TimedEvents[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  // A child element with any other name adds the whole container
                                  // element to the unknown nodes.
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "VirtualReferences":
                    case "VirtualReferences_VirtualReference":
                    {
                        // Virtual references use the same count check, resize and index rules.
                        if (_VirtualReferencesCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (VirtualReferences.Length != _VirtualReferencesCount)
                        {
                            VirtualReferences = new CVirtualReference[_VirtualReferencesCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "VirtualReferences" || recelementname == "VirtualReferences_VirtualReference")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= VirtualReferences.Length)
                                  {
                                      return false;
                                  }
                                  if (VirtualReferences[currentindex] == null)
                                  {
                                      VirtualReferences[currentindex] = new CVirtualReference();
                                  }
                                  isSucceed = VirtualReferences[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "Commands":
                    case "Commands_Command":
                    {
                        // Commands use the same count check, resize and index rules.
                        if (_CommandsCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (Commands.Length != _CommandsCount)
                        {
                            Commands = new CCommand[_CommandsCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "Commands" || recelementname == "Commands_Command")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= Commands.Length)
                                  {
                                      return false;
                                  }
                                  if (Commands[currentindex] == null)
                                  {
                                      Commands[currentindex] = new CCommand();
                                  }
                                  isSucceed = Commands[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "LocationID":
                    case "LocationID_LocationID":
                    {
                         // LocationID is read with isCopy false and notifications on, whatever the
                         // caller passed, so even a copy takes its location from the XML.
                         isSucceed = LocationID.FromXml(xmlelement, "", false, true);
                         if (isSucceed == false)
                         {
                             return isSucceed;
                         }
                    } break;
                    case "Subrooms":
                    case "Subrooms_Subroom":
                    {
                        // Subrooms: the count from the attribute must not exceed the child
                        // elements present.
                        if (_SubroomsCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (Subrooms.Length != _SubroomsCount)
                        {
                            Subrooms = new CSubroom[_SubroomsCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "Subrooms" || recelementname == "Subrooms_Subroom")
                             {
                                  // The subroom's slot comes from its index attribute, not from
                                  // its position among siblings.
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= Subrooms.Length)
                                  {
                                      return false;
                                  }
                                  if (Subrooms[currentindex] == null)
                                  {
                                      Subrooms[currentindex] = new CSubroom();
                                  }
                                  isSucceed = Subrooms[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "PhysicalComponents":
                    case "PhysicalComponents_PhysicalComponent":
                    {
                        // Physical components follow the same rules, with the element name
                        // PhysicalComponents_PhysicalComponent also accepted.
                        if (_PhysicalComponentsCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (PhysicalComponents.Length != _PhysicalComponentsCount)
                        {
                            PhysicalComponents = new CPhysicalComponent[_PhysicalComponentsCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "PhysicalComponents" || recelementname == "PhysicalComponents_PhysicalComponent")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= PhysicalComponents.Length)
                                  {
                                      return false;
                                  }
                                  if (PhysicalComponents[currentindex] == null)
                                  {
                                      PhysicalComponents[currentindex] = new CPhysicalComponent();
                                  }
                                  isSucceed = PhysicalComponents[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "Dividers":
                    case "Dividers_Divider":
                    {
                        // Dividers follow the same rules.
                        if (_DividersCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (Dividers.Length != _DividersCount)
                        {
                            Dividers = new CDivider[_DividersCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "Dividers" || recelementname == "Dividers_Divider")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= Dividers.Length)
                                  {
                                      return false;
                                  }
                                  if (Dividers[currentindex] == null)
                                  {
                                      Dividers[currentindex] = new CDivider();
                                  }
                                  isSucceed = Dividers[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "ComponentGroups":
                    case "ComponentGroups_ComponentGroup":
                    {
                        // Component groups follow the same rules.
                        if (_ComponentGroupsCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (ComponentGroups.Length != _ComponentGroupsCount)
                        {
                            ComponentGroups = new CComponentGroup[_ComponentGroupsCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "ComponentGroups" || recelementname == "ComponentGroups_ComponentGroup")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= ComponentGroups.Length)
                                  {
                                      return false;
                                  }
                                  if (ComponentGroups[currentindex] == null)
                                  {
                                      ComponentGroups[currentindex] = new CComponentGroup();
                                  }
                                  isSucceed = ComponentGroups[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "LogicalComponents":
                    case "LogicalComponents_LogicalComponent":
                    {
                        // Logical components follow the same rules.
                        if (_LogicalComponentsCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (LogicalComponents.Length != _LogicalComponentsCount)
                        {
                            LogicalComponents = new CLogicalComponent[_LogicalComponentsCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "LogicalComponents" || recelementname == "LogicalComponents_LogicalComponent")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= LogicalComponents.Length)
                                  {
                                      return false;
                                  }
                                  if (LogicalComponents[currentindex] == null)
                                  {
                                      LogicalComponents[currentindex] = new CLogicalComponent();
                                  }
                                  isSucceed = LogicalComponents[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "RoomChannels":
                    case "RoomChannels_RoomChannel":
                    {
                        // Room channels follow the same rules.
                        if (_RoomChannelsCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (RoomChannels.Length != _RoomChannelsCount)
                        {
                            RoomChannels = new CRoomChannel[_RoomChannelsCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "RoomChannels" || recelementname == "RoomChannels_RoomChannel")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= RoomChannels.Length)
                                  {
                                      return false;
                                  }
                                  if (RoomChannels[currentindex] == null)
                                  {
                                      RoomChannels[currentindex] = new CRoomChannel();
                                  }
                                  isSucceed = RoomChannels[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "DeviceResources":
                    case "DeviceResources_DeviceResource":
                    {
                        // Device resources follow the same rules.
                        if (_DeviceResourcesCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (DeviceResources.Length != _DeviceResourcesCount)
                        {
                            DeviceResources = new CDeviceResource[_DeviceResourcesCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "DeviceResources" || recelementname == "DeviceResources_DeviceResource")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= DeviceResources.Length)
                                  {
                                      return false;
                                  }
                                  if (DeviceResources[currentindex] == null)
                                  {
                                      DeviceResources[currentindex] = new CDeviceResource();
                                  }
                                  isSucceed = DeviceResources[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "GPIOStatusPins":
                    case "GPIOStatusPins_GPIOPin":
                    {
                        // Status pins match on the GPIOStatusPins container, which keeps them
                        // apart from the control pins that share the CGPIOPin type.
                        if (_GPIOStatusPinsCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (GPIOStatusPins.Length != _GPIOStatusPinsCount)
                        {
                            GPIOStatusPins = new CGPIOPin[_GPIOStatusPinsCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "GPIOStatusPins" || recelementname == "GPIOStatusPins_GPIOPin")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= GPIOStatusPins.Length)
                                  {
                                      return false;
                                  }
                                  if (GPIOStatusPins[currentindex] == null)
                                  {
                                      GPIOStatusPins[currentindex] = new CGPIOPin();
                                  }
                                  isSucceed = GPIOStatusPins[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "GPIOControlPins":
                    case "GPIOControlPins_GPIOPin":
                    {
                        // Control pins match on their own container name and count.
                        if (_GPIOControlPinsCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (GPIOControlPins.Length != _GPIOControlPinsCount)
                        {
                            GPIOControlPins = new CGPIOPin[_GPIOControlPinsCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "GPIOControlPins" || recelementname == "GPIOControlPins_GPIOPin")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= GPIOControlPins.Length)
                                  {
                                      return false;
                                  }
                                  if (GPIOControlPins[currentindex] == null)
                                  {
                                      GPIOControlPins[currentindex] = new CGPIOPin();
                                  }
                                  isSucceed = GPIOControlPins[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "GatingGroups":
                    case "GatingGroups_GatingGroup":
                    {
                        // Gating groups follow the same rules.
                        if (_GatingGroupsCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (GatingGroups.Length != _GatingGroupsCount)
                        {
                            GatingGroups = new CGatingGroup[_GatingGroupsCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "GatingGroups" || recelementname == "GatingGroups_GatingGroup")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= GatingGroups.Length)
                                  {
                                      return false;
                                  }
                                  if (GatingGroups[currentindex] == null)
                                  {
                                      GatingGroups[currentindex] = new CGatingGroup();
                                  }
                                  isSucceed = GatingGroups[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "OutputRefs":
                    case "OutputRefs_OutputRef":
                    {
                        // Output references follow the same rules.
                        if (_OutputRefsCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (OutputRefs.Length != _OutputRefsCount)
                        {
                            OutputRefs = new COutputRef[_OutputRefsCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "OutputRefs" || recelementname == "OutputRefs_OutputRef")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= OutputRefs.Length)
                                  {
                                      return false;
                                  }
                                  if (OutputRefs[currentindex] == null)
                                  {
                                      OutputRefs[currentindex] = new COutputRef();
                                  }
                                  isSucceed = OutputRefs[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "EventAction":
                    case "EventAction_EventAction":
                    {
                        // Event actions use the singular name for both the container and the
                        // element.
                        if (_EventActionCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (EventAction.Length != _EventActionCount)
                        {
                            EventAction = new CEventAction[_EventActionCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "EventAction" || recelementname == "EventAction_EventAction")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= EventAction.Length)
                                  {
                                      return false;
                                  }
                                  if (EventAction[currentindex] == null)
                                  {
                                      EventAction[currentindex] = new CEventAction();
                                  }
                                  isSucceed = EventAction[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "Macros":
                    case "Macros_Macro":
                    {
                        // Macros follow the same rules.
                        if (_MacrosCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (Macros.Length != _MacrosCount)
                        {
                            Macros = new CMacro[_MacrosCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "Macros" || recelementname == "Macros_Macro")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= Macros.Length)
                                  {
                                      return false;
                                  }
                                  if (Macros[currentindex] == null)
                                  {
                                      Macros[currentindex] = new CMacro();
                                  }
                                  isSucceed = Macros[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "Controllers":
                    case "Controllers_Controller":
                    {
                        // Controllers follow the same rules.
                        if (_ControllersCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (Controllers.Length != _ControllersCount)
                        {
                            Controllers = new CController[_ControllersCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "Controllers" || recelementname == "Controllers_Controller")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= Controllers.Length)
                                  {
                                      return false;
                                  }
                                  if (Controllers[currentindex] == null)
                                  {
                                      Controllers[currentindex] = new CController();
                                  }
                                  isSucceed = Controllers[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "MicDanteLinks":
                    case "MicDanteLinks_IDPair":
                    {
                        // ID pairs accept the element name MicDanteLinks_IDPair.
                        if (_MicDanteLinksCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (MicDanteLinks.Length != _MicDanteLinksCount)
                        {
                            MicDanteLinks = new CIDPair[_MicDanteLinksCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "MicDanteLinks" || recelementname == "MicDanteLinks_IDPair")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= MicDanteLinks.Length)
                                  {
                                      return false;
                                  }
                                  if (MicDanteLinks[currentindex] == null)
                                  {
                                      MicDanteLinks[currentindex] = new CIDPair();
                                  }
                                  isSucceed = MicDanteLinks[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    case "ComponentBox":
                    case "ComponentBox_ComponentBox":
                    {
                        // Component boxes are the last known container.
                        if (_ComponentBoxCount > xmlelement.Elements().Count())
                        {
                            return false;
                        }
                        if (ComponentBox.Length != _ComponentBoxCount)
                        {
                            ComponentBox = new CComponentBox[_ComponentBoxCount];
                        }
                        foreach (XElement xmlrec in xmlelement.Nodes())
                        {
                             string recelementname = xmlrec.Name.LocalName;
                             if(recelementname == "ComponentBox" || recelementname == "ComponentBox_ComponentBox")
                             {
                                  currentindex = Convert.ToUInt32(xmlrec.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                  if (currentindex >= ComponentBox.Length)
                                  {
                                      return false;
                                  }
                                  if (ComponentBox[currentindex] == null)
                                  {
                                      ComponentBox[currentindex] = new CComponentBox();
                                  }
                                  isSucceed = ComponentBox[currentindex].FromXml(xmlrec, "", isCopy, sendNotifications);

                                  if (isSucceed == false)
                                  {
                                      return isSucceed;
                                  }
                             }
                             else
                             {
                                  _UnknownNodes.Add(xmlelement);
                             }
                        }
                    } break;
                    default:
                    {
                       // Elements matching no known collection are preserved for ToXml.
                       _UnknownNodes.Add(xmlelement);
                    } break;
                }
            }
            // Reached only when no early return happened; it restores notifications and sends one
            // PhysicalRoom notification.
            if (sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("PhysicalRoom");
            }
            // Reports the result of the last child or LocationID read, which is true when every
            // read succeeded.
            return isSucceed;
        }
        #endregion
        #region ClearExtraNodes
        /// <summary>
        /// Drops the preserved unknown XML of this room and of its LocationID, so the next ToXml
        /// writes only known content; the child collections keep theirs.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }
        #endregion
        #endregion
        #region GetLocalObjectFromChild
        /// <summary>
        /// Asks the children of seventeen collections in turn, collection by collection, and
        /// returns the first non-null answer, so when two children match the earlier collection
        /// wins. MicDanteLinks and ComponentBox are not asked. Returns null when no child owns the
        /// address.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;
            
            // Always true at this point; the same guard is repeated before every collection so
            // that each block is skipped once something has been found.
            if (obj == null)
            {
                for (int i = 0; i < _TimedEvents.Length; i++)
                {
                    // Each child runs its own prefix test, so only a child on the matching branch
                    // answers.
                    obj = _TimedEvents[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _VirtualReferences.Length; i++)
                {
                    obj = _VirtualReferences[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _Commands.Length; i++)
                {
                    obj = _Commands[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // Subrooms are searched after timed events, virtual references and commands.
                for (int i = 0; i < _Subrooms.Length; i++)
                {
                    obj = _Subrooms[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _PhysicalComponents.Length; i++)
                {
                    obj = _PhysicalComponents[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _Dividers.Length; i++)
                {
                    obj = _Dividers[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _ComponentGroups.Length; i++)
                {
                    obj = _ComponentGroups[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _LogicalComponents.Length; i++)
                {
                    obj = _LogicalComponents[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _RoomChannels.Length; i++)
                {
                    obj = _RoomChannels[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _DeviceResources.Length; i++)
                {
                    obj = _DeviceResources[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // Status pins are searched before control pins.
                for (int i = 0; i < _GPIOStatusPins.Length; i++)
                {
                    obj = _GPIOStatusPins[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _GPIOControlPins.Length; i++)
                {
                    obj = _GPIOControlPins[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _GatingGroups.Length; i++)
                {
                    obj = _GatingGroups[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _OutputRefs.Length; i++)
                {
                    obj = _OutputRefs[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _EventAction.Length; i++)
                {
                    obj = _EventAction[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                for (int i = 0; i < _Macros.Length; i++)
                {
                    obj = _Macros[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            if (obj == null)
            {
                // Controllers are the last collection searched.
                for (int i = 0; i < _Controllers.Length; i++)
                {
                    obj = _Controllers[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            return obj;
        }
        #endregion
        #region SetLocalObjectToChild
        /// <summary>
        /// Offers the write to the children of the same seventeen collections, in the same order as
        /// GetLocalObjectFromChild, and stops at the first that accepts. Returns false when none
        /// does.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool found = false;
            
            if (found == false)
            {
                for (int i = 0; i < _TimedEvents.Length; i++)
                {
                    // Each child applies its own prefix test and type check before accepting.
                    found = _TimedEvents[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _VirtualReferences.Length; i++)
                {
                    found = _VirtualReferences[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _Commands.Length; i++)
                {
                    found = _Commands[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                // Subrooms are offered the write after the commands.
                for (int i = 0; i < _Subrooms.Length; i++)
                {
                    found = _Subrooms[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _PhysicalComponents.Length; i++)
                {
                    found = _PhysicalComponents[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _Dividers.Length; i++)
                {
                    found = _Dividers[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _ComponentGroups.Length; i++)
                {
                    found = _ComponentGroups[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _LogicalComponents.Length; i++)
                {
                    found = _LogicalComponents[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _RoomChannels.Length; i++)
                {
                    found = _RoomChannels[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _DeviceResources.Length; i++)
                {
                    found = _DeviceResources[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _GPIOStatusPins.Length; i++)
                {
                    found = _GPIOStatusPins[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _GPIOControlPins.Length; i++)
                {
                    found = _GPIOControlPins[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _GatingGroups.Length; i++)
                {
                    found = _GatingGroups[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _OutputRefs.Length; i++)
                {
                    found = _OutputRefs[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _EventAction.Length; i++)
                {
                    found = _EventAction[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                for (int i = 0; i < _Macros.Length; i++)
                {
                    found = _Macros[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            if (found == false)
            {
                // Controllers are the last collection tried.
                for (int i = 0; i < _Controllers.Length; i++)
                {
                    found = _Controllers[i].SetLocalObject(locationid, obj);
                    if (found == true)
                    {
                        break;
                    }
                }
            }
            return found;
        }
        #endregion
        #region SendNotifyNotification
        /// <summary>
        /// Sets the flag on this room, on its LocationID and on every element of all nineteen
        /// collections. The loops run to the stored counts, so they rely on each count matching its
        /// array length.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            // Set before the children, so this room's own setters follow the new value at once.
            _SendNotification = send;

            for (int i = 0; i < _TimedEventsCount; i++)
            {
                _TimedEvents[i].SetSendNotification(send);
            }
            for (int i = 0; i < _VirtualReferencesCount; i++)
            {
                _VirtualReferences[i].SetSendNotification(send);
            }
            for (int i = 0; i < _CommandsCount; i++)
            {
                _Commands[i].SetSendNotification(send);
            }
            // LocationID is updated between the commands and the subrooms.
            _LocationID.SetSendNotification(send);
            for (int i = 0; i < _SubroomsCount; i++)
            {
                _Subrooms[i].SetSendNotification(send);
            }
            for (int i = 0; i < _PhysicalComponentsCount; i++)
            {
                _PhysicalComponents[i].SetSendNotification(send);
            }
            for (int i = 0; i < _DividersCount; i++)
            {
                _Dividers[i].SetSendNotification(send);
            }
            for (int i = 0; i < _ComponentGroupsCount; i++)
            {
                _ComponentGroups[i].SetSendNotification(send);
            }
            for (int i = 0; i < _LogicalComponentsCount; i++)
            {
                _LogicalComponents[i].SetSendNotification(send);
            }
            for (int i = 0; i < _RoomChannelsCount; i++)
            {
                _RoomChannels[i].SetSendNotification(send);
            }
            for (int i = 0; i < _DeviceResourcesCount; i++)
            {
                _DeviceResources[i].SetSendNotification(send);
            }
            for (int i = 0; i < _GPIOStatusPinsCount; i++)
            {
                _GPIOStatusPins[i].SetSendNotification(send);
            }
            for (int i = 0; i < _GPIOControlPinsCount; i++)
            {
                _GPIOControlPins[i].SetSendNotification(send);
            }
            for (int i = 0; i < _GatingGroupsCount; i++)
            {
                _GatingGroups[i].SetSendNotification(send);
            }
            for (int i = 0; i < _OutputRefsCount; i++)
            {
                _OutputRefs[i].SetSendNotification(send);
            }
            for (int i = 0; i < _EventActionCount; i++)
            {
                _EventAction[i].SetSendNotification(send);
            }
            for (int i = 0; i < _MacrosCount; i++)
            {
                _Macros[i].SetSendNotification(send);
            }
            for (int i = 0; i < _ControllersCount; i++)
            {
                _Controllers[i].SetSendNotification(send);
            }
            // Unlike the location walks, this one also reaches the ID pairs and the component
            // boxes.
            for (int i = 0; i < _MicDanteLinksCount; i++)
            {
                _MicDanteLinks[i].SetSendNotification(send);
            }
            for (int i = 0; i < _ComponentBoxCount; i++)
            {
                _ComponentBox[i].SetSendNotification(send);
            }
        }
        #endregion
  
    }
}
