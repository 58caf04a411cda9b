/*
 * Keeps a configuration's address tree consistent and resolves addresses to the objects under it.
 * SetLocationNodes builds the configuration's own path by appending its node to a parent path. It
 * then pushes that path down to the child collections and recomputes the room address of each
 * channel placed in the room. GetLocalObject and SetLocalObject match an address against the
 * configuration's path as a prefix and hand longer addresses to the child lookup; anything that
 * misses falls back to a scan of the placed channels by their device addresses. GetValue and
 * SetValue sit on that lookup, serving three properties of the configuration itself and forwarding
 * the rest to the object found, with a Name fallback for renames. Every lookup compares against
 * whatever LocationID holds, so it must be current for addresses below this configuration to
 * match.
 */
using PelreTix;
using System;

namespace DmsProtocol_V1
{
    public partial class CConfig
    {

        /// <summary>
        /// Forwards unchanged to SetLocationNodes, which is virtual, so an override of
        /// SetLocationNodes also governs this entry point.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode true, the path becomes the given parent nodes plus one node for this
        /// configuration, and its size is recomputed. With addNode false, nodes is not read and the
        /// current LocationID is pushed down as it stands. Every loop below reads
        /// LocationID.IDNode, so the path has to be settled first.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                // The appended node carries this configuration's ID and the configuration node
                // type, so every child address below it starts with the parent path followed by
                // this node.
                CIDNode obj = new CIDNode();
                obj.ObjectID = ID;
                obj.Type = (ushort)Constants.ENodeType.TYPE_CONFIG;

                // A new array one longer than the parent path is filled by copying, and only that
                // new array is written to. Example: a parent path of two nodes gives a three-node
                // path with the configuration's node at index 2.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                // The configuration's own node always sits last, after every parent node, which is
                // what lets children append their nodes after it.
                newNodes[newNodes.Length - 1] = obj;

                // The version and node array are set before the payload is built, so the payload
                // read back describes the new path rather than the previous one.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);

                // TotalSize is taken from the header of the payload built for the new path, so it
                // matches the node array just stored.
                LocationID.TotalSize = payload.Header.PayloadLength;
            }

            // Inputs, and further down beamforming microphones, gating group properties,
            // crosspoints, basic microphones, references, event actions, mixer blocks and camera
            // presets, always take this configuration's path with no placement check and no room
            // address.
            foreach (CInput o in _Inputs)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            // Each placeable channel kind follows one pattern. A channel takes the new path only
            // if its address is empty or starts with the same top node as this configuration, so a
            // unit's channel placed here keeps its address on that unit. Its room address is
            // recomputed in both cases.
            foreach (CMicrophone o in _Microphones)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                // PlacedRoomAddress reads the channel's current RoomLocationID before this
                // assignment replaces it; computing from that old value is what lets a unit's
                // placed channel keep the room index it already had.
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.Microphone, o.ID);
            }
            foreach (COutput o in _Outputs)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.Output, o.ID);
            }
            foreach (CTelcoReceive o in _TelcoReceives)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.TelcoReceive, o.ID);
            }
            foreach (CTelcoTransmit o in _TelcoTransmits)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.TelcoTransmit, o.ID);
            }
            foreach (CVoipTransmit o in _SkypeTransmits)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.VoipTransmit, o.ID);
            }
            foreach (CVoipTransmit o in _VoipTransmits)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.VoipTransmit, o.ID);
            }
            foreach (CUsbTransmit o in _UsbTransmits)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.UsbTransmit, o.ID);
            }
            foreach (CProcBlock o in _ProcBlocks)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.ProcBlock, o.ID);
            }
            foreach (CFader o in _Faders)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.Fader, o.ID);
            }
            foreach (CUsbReceive o in _UsbReceives)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.UsbReceive, o.ID);
            }
            foreach (CVoipReceive o in _SkypeReceives)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.VoipReceive, o.ID);
            }
            foreach (CVoipReceive o in _VoipReceives)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.VoipReceive, o.ID);
            }
            foreach (CSpeakerOutput o in _SpeakerOutput)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.SpeakerOutput, o.ID);
            }
            // No placement check here: these objects always follow the configuration's path,
            // whichever unit they came from.
            foreach (CBMA2Microphone o in _BeamFormingMicrophones)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CGatingGroupProps o in _GatingGroupPropsObjs)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CCrosspoint o in _Crosspoints)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CBasicMicrophone o in _BasicMicrophones)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CDanteInput o in _DanteInput)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.DanteInput, o.ID);
            }
            foreach (COutputRef o in _AECRefs)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CEventAction o in _EventActions)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (COutputGR o in _OutputGRs)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach(CDanteOutput o in _DanteOutput)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.DanteOutput, o.ID);
            }
            foreach (CStandardMicrophone o in _StandardMicrophone)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.StandardMicrophone, o.ID);
            }
            foreach (COutputRefCustomProps o in _OutputRefCustomPropsArray)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (COutputRefProps o in _OutputRefPropsArray)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CD20Microphone o in _DialogMicrophones)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.DialogMicrophone, o.ID);
            }
            foreach (CUsbReceiveExp o in _UsbReceiveExps)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.UsbReceiveExp, o.ID);
            }
            foreach (CUsbTransmitExp o in _UsbTransmitExps)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.UsbTransmitExp, o.ID);
            }
            foreach (CAuxReceive o in _HuddleAuxReceives)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.HuddleAuxReceive, o.ID);
            }
            foreach (CAuxTransmit o in _HuddleAuxTransmits)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.HuddleAuxTransmit, o.ID);
            }
            foreach (CHuddleMicrophone o in _HuddleMicrophones)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.HuddleMicrophone, o.ID);
            }
            foreach (CHuddleOutput o in _HuddleOutputs)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.HuddleOutput, o.ID);
            }
            foreach (CHuddleLineInput o in _HuddleLineInputs)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.HuddleLineInput, o.ID);
            }
            foreach (CHuddleSpeakerOutput o in _HuddleSpeakerOutputs)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.HuddleSpeakerOutput, o.ID);
            }
            foreach (CBluetoothReceive o in _BluetoothReceives)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.BluetoothReceive, o.ID);
            }
            foreach (CBluetoothTransmit o in _BluetoothTransmits)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.BluetoothTransmit, o.ID);
            }
            foreach (CHuddleProcBlock o in _HuddleProcBlocks)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.HuddleProcBlock, o.ID);
            }
            foreach (CBMACTMicrophone o in _CTBeamformingMicrophones)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.CTBeamFormingMicrophone, o.ID);
            }
            foreach (CMixerBlock o in _MixerBlock)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CBMACTSpeakerOutput o in _CTSpeakerOutput)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.CTSpeakerOutput, o.ID);
            }
            foreach (CMixerBlockGroup o in _MixerBlockGroup)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CBMACTHMicrophone o in _CTHBeamformingMicrophones)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.CTHBeamFormingMicrophone, o.ID);
            }
            foreach (CBMACTHSpeakerOutput o in _CTHSpeakerOutput)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.CTHSpeakerOutput, o.ID);
            }
            foreach(CBMA360Microphone o in _CT2BeamFormingMicrophone)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.CT2BeamFormingMicrophone, o.ID);
            }
            foreach(CBMA360SpeakerOutput o in _CT2SpeakerOutput)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.ePT_BML_360_LOUDSPEAKER, o.ID);
            }
            foreach (CVoiceLift o in _VoiceLifts)
            {
                if (IsRoomModelChannel(o.LocationID)) { o.SetLocationNodes(LocationID.IDNode); }
                o.RoomLocationID = PlacedRoomAddress(o, Constants.EDataType.VoiceLift, o.ID);
            }
            foreach (CDialog360Microphone o in _Dialog360Microphone)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CDialog360SpeakerOutput o in _Dialog360SpeakerOutput)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CCameraPreset o in _CameraPreset)
            {
                o.SetLocationNodes(LocationID.IDNode);
            }
            // DmsChannels get a room path built on this configuration's path, and the spread
            // builds a new array for each channel. Example: path [A, C] with a room address ending
            // in node N gives [A, C, N]. A channel with no room nodes gets [A, C] itself and true
            // as the second argument; every other channel gets false.
            foreach (CBaseObject o in DmsChannels)
            {
                // a placed channel keeps the room index its allocation gave it (KernelManager.GetNextIndexForRoomChannel)
                o.SetRoomLocationNodes(o.RoomLocationID.IDNode.Length > 0 ? [.. LocationID.IDNode, o.RoomLocationID.IDNode[^1]] : LocationID.IDNode, o.RoomLocationID.IDNode.Length == 0);
            }
        }

        /// <summary>
        /// The room address below this configuration's path of a channel placed here (a microphone, D20 mic, output, fader or other kind the resource bar places):
        /// a unit's keeps the room index its allocation gave it (KernelManager.GetNextIndexForRoomChannel),
        /// so two units' channels of one index each keep their own; the room model's own, or one not yet
        /// addressed, takes its ID.
        /// </summary>
        private CLocationID PlacedRoomAddress(IChannel o, Constants.EDataType type, uint id)
        {
            // The last node of the existing room address holds the index a unit's channel was
            // given earlier.
            CIDNode[] room = o.RoomLocationID.IDNode;
            // A unit's channel that already has a room address keeps the ObjectID of that
            // address's last node, while the room model's own channels, and any channel with no
            // room address yet, use the id passed in. Example: a unit microphone with ID 2 whose
            // room address ends in ObjectID 5 is addressed with 5, but the room model's microphone
            // with ID 2 gets 2. RoomObjectTree.RoomAddress combines this with the configuration's
            // path and the data type.
            return RoomObjectTree.RoomAddress(LocationID.IDNode, type, !IsRoomModelChannel(o.LocationID) && room.Length > 0 ? room[^1].ObjectID : id);
        }

        /// <summary>
        /// True for a channel with no address off this configuration's path (none yet, or one below
        /// the same kernel): the room model's own channel, whose LocationID is this path too. A
        /// unit's channel placed here keeps its address on the unit.
        /// </summary>
        private bool IsRoomModelChannel(CLocationID address)
        {
            // && binds tighter than ||, so this reads: empty address, or a non-empty own path
            // whose first node equals the address's first node. Only the top node is compared.
            // Example: with own path [A, C], the addresses [] and [A, X] count as the room
            // model's, but [B, X] does not; with an empty own path, only an empty address counts.
            return address.IDNode.Length == 0 || LocationID.IDNode.Length > 0 && address.IDNode[0].Equals(LocationID.IDNode[0]);
        }

        /// <summary>
        /// Lookups by room, stack or plain address all resolve through GetLocalObject; a plain
        /// (device) address not on this configuration's path names the channel placed here from
        /// that device address (an allocated asset or orphan) or one of its parts.
        /// </summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Both setters forward to SetLocalObject, so room and plain addresses are written through
        /// the same prefix and device-address rules as they are read.
        /// </summary>
        public bool SetRoomObject(CLocationID locationid, object obj) { return SetLocalObject(locationid, obj); }
        public bool SetObject(CLocationID locationid, object obj) { return SetLocalObject(locationid, obj); }
        /// <summary>
        /// Resolves an address against this configuration's path, matched as a prefix. A shorter
        /// address returns null, an equal one returns this, and a longer one goes to
        /// GetLocalObjectFromChild. A mismatch in any shared node leaves the device addresses of the
        /// channels held in the DMS form, which lie off this path.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // obj stays null when the address is shorter than the path, when it differs in a
            // shared node, or when the child lookup finds nothing; every such null goes on to the
            // device-address scan at the end.
            object obj = null;

            CLocationID temp = LocationID;
            // An empty own path is a prefix of every address: the loop then compares nothing, so
            // an empty address resolves to this and any longer one goes to the children.
            if (temp.IDNode.Length <= locationid.IDNode.Length)
            {
                bool bRet = true;
                // Nodes are compared with Equals position by position, and the first mismatch ends
                // the loop. Example: path [A, C] against [A, D, E] fails at index 1, so neither
                // this configuration nor its children are consulted.
                for (UInt16 i = 0; i < temp.IDNode.Length; ++i)
                {
                    if (!temp.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        bRet = false;
                        break;
                    }
                }
                if (bRet)
                {
                    if (locationid.IDNode.Length > temp.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }

            // The device scan runs only when the prefix match gives null, so an object found on
            // this path is returned even if a placed channel answers to the same address.
            return obj ?? GetObjectByDeviceAddress(locationid);
        }

        /// <summary>The channel held in the DMS form, or one of its parts, or the custom reference taking a device's reference slot, or a unit's channel placed here (microphone, D20 mic, output, fader, signal generator, or other kind the resource bar places), at a device address off this configuration's path.</summary>
        protected object GetObjectByDeviceAddress(CLocationID locationid)
        {
            // An empty address gives null without scanning. The chain is lazy and FirstOrDefault
            // stops at the first non-null result, so concatenation order is the priority:
            // DmsChannels first, then virtual references, then the placed channel collections as
            // listed; collections after the hit are never queried. The cast in the ProcBlocks
            // selector keeps that sequence's element type object so it can join the chain.
            return locationid.IDNode.Length == 0 ? null : DmsChannels.Select(o => o.GetLocalObject(locationid)).Concat(VirturalReferences.Select(o => o.GetLocalObject(locationid)))
                // or a Huddle unit's channel or processing block placed here
                .Concat(HuddleMicrophone.Select(o => o.GetLocalObject(locationid))).Concat(HuddleLineInput.Select(o => o.GetLocalObject(locationid))).Concat(HuddleOutput.Select(o => o.GetLocalObject(locationid))).Concat(HuddleSpeakerOutput.Select(o => o.GetLocalObject(locationid))).Concat(HuddleProcBlock.Select(o => o.GetLocalObject(locationid))).Concat(AuxReceive.Select(o => o.GetLocalObject(locationid))).Concat(AuxTransmit.Select(o => o.GetLocalObject(locationid)))
                .Concat(TelcoReceives.Select(o => o.GetLocalObject(locationid))).Concat(TelcoTransmits.Select(o => o.GetLocalObject(locationid))).Concat(SkypeTransmits.Select(o => o.GetLocalObject(locationid))).Concat(VoipTransmits.Select(o => o.GetLocalObject(locationid))).Concat(TUsbTransmits.Select(o => o.GetLocalObject(locationid))).Concat(TUsbReceives.Select(o => o.GetLocalObject(locationid))).Concat(SkypeReceives.Select(o => o.GetLocalObject(locationid))).Concat(VoipReceives.Select(o => o.GetLocalObject(locationid))).Concat(UsbReceiveExps.Select(o => o.GetLocalObject(locationid))).Concat(UsbTransmitExps.Select(o => o.GetLocalObject(locationid))).Concat(TBluetoothReceives.Select(o => o.GetLocalObject(locationid))).Concat(TBluetoothTransmits.Select(o => o.GetLocalObject(locationid)))
                .Concat(Microphones.Select(o => o.GetLocalObject(locationid))).Concat(Outputs.Select(o => o.GetLocalObject(locationid))).Concat(Faders.Select(o => o.GetLocalObject(locationid))).Concat(SignalGenerators.Select(o => o.GetLocalObject(locationid))).Concat(DialogMicrophones.Select(o => o.GetLocalObject(locationid)))
                .Concat(StandardMicrophone.Select(o => o.GetLocalObject(locationid))).Concat(SpeakerOutput.Select(o => o.GetLocalObject(locationid))).Concat(ProcBlocks.Select(o => (object)o.GetLocalObject(locationid))).Concat(DanteInput.Select(o => o.GetLocalObject(locationid))).Concat(DanteOutput.Select(o => o.GetLocalObject(locationid)))
                .Concat(CTBeamformingMicrophones.Select(o => o.GetLocalObject(locationid))).Concat(CTHBeamformingMicrophones.Select(o => o.GetLocalObject(locationid))).Concat(CT2BeamFormingMicrophone.Select(o => o.GetLocalObject(locationid))).Concat(VoiceLifts.Select(o => o.GetLocalObject(locationid))).Concat(BMA360Speakers.Select(o => o.GetLocalObject(locationid))).Concat(BMACTSpeakers.Select(o => o.GetLocalObject(locationid))).Concat(CTHSpeakerOutput.Select(o => o.GetLocalObject(locationid))).FirstOrDefault(found => found != null);
        }

        /// <summary>Sets the object GetObjectByDeviceAddress finds at a device address off this configuration's path.</summary>
        protected bool SetObjectByDeviceAddress(CLocationID locationid, object obj)
        {
            // The same kinds of collection are scanned with short-circuiting Any and ||, so the
            // scan stops at the first object whose SetLocalObject reports true. An empty address
            // returns false without asking any of them.
            return locationid.IDNode.Length > 0 && (DmsChannels.Any(o => o.SetLocalObject(locationid, obj)) || VirturalReferences.Any(o => o.SetLocalObject(locationid, obj))
                || HuddleMicrophone.Any(o => o.SetLocalObject(locationid, obj)) || HuddleLineInput.Any(o => o.SetLocalObject(locationid, obj)) || HuddleOutput.Any(o => o.SetLocalObject(locationid, obj)) || HuddleSpeakerOutput.Any(o => o.SetLocalObject(locationid, obj)) || HuddleProcBlock.Any(o => o.SetLocalObject(locationid, obj)) || AuxReceive.Any(o => o.SetLocalObject(locationid, obj)) || AuxTransmit.Any(o => o.SetLocalObject(locationid, obj))
                || TelcoReceives.Any(o => o.SetLocalObject(locationid, obj)) || TelcoTransmits.Any(o => o.SetLocalObject(locationid, obj)) || SkypeTransmits.Any(o => o.SetLocalObject(locationid, obj)) || VoipTransmits.Any(o => o.SetLocalObject(locationid, obj)) || TUsbTransmits.Any(o => o.SetLocalObject(locationid, obj)) || TUsbReceives.Any(o => o.SetLocalObject(locationid, obj)) || SkypeReceives.Any(o => o.SetLocalObject(locationid, obj)) || VoipReceives.Any(o => o.SetLocalObject(locationid, obj)) || UsbReceiveExps.Any(o => o.SetLocalObject(locationid, obj)) || UsbTransmitExps.Any(o => o.SetLocalObject(locationid, obj)) || TBluetoothReceives.Any(o => o.SetLocalObject(locationid, obj)) || TBluetoothTransmits.Any(o => o.SetLocalObject(locationid, obj))
                || Microphones.Any(o => o.SetLocalObject(locationid, obj)) || Outputs.Any(o => o.SetLocalObject(locationid, obj)) || Faders.Any(o => o.SetLocalObject(locationid, obj)) || DialogMicrophones.Any(o => o.SetLocalObject(locationid, obj))
                || StandardMicrophone.Any(o => o.SetLocalObject(locationid, obj)) || SpeakerOutput.Any(o => o.SetLocalObject(locationid, obj)) || ProcBlocks.Any(o => o.SetLocalObject(locationid, obj)) || DanteInput.Any(o => o.SetLocalObject(locationid, obj)) || DanteOutput.Any(o => o.SetLocalObject(locationid, obj))
                || CTBeamformingMicrophones.Any(o => o.SetLocalObject(locationid, obj)) || CTHBeamformingMicrophones.Any(o => o.SetLocalObject(locationid, obj)) || CT2BeamFormingMicrophone.Any(o => o.SetLocalObject(locationid, obj)) || VoiceLifts.Any(o => o.SetLocalObject(locationid, obj)) || BMA360Speakers.Any(o => o.SetLocalObject(locationid, obj)) || BMACTSpeakers.Any(o => o.SetLocalObject(locationid, obj)) || CTHSpeakerOutput.Any(o => o.SetLocalObject(locationid, obj)));
        }

        /// <summary>
        /// Same prefix rule as GetLocalObject. An exact match is only accepted when obj is a
        /// CConfig, whose values are copied into this object; any other obj returns false. An
        /// address GetLocalObject resolves by device address is set there.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // bRet stays false for a shorter or mismatched address, for an exact match with
            // anything but a CConfig, and when the child setter reports failure; in each of these
            // cases the write is retried by device address.
            bool bRet = false;

            CLocationID temp = LocationID;
            if (temp.IDNode.Length <= locationid.IDNode.Length)
            {
                bool ret = true;
                for (UInt16 i = 0; i < temp.IDNode.Length; ++i)
                {
                    if (!temp.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        ret = false;
                        break;
                    }
                }
                if (ret)
                {
                    if (locationid.IDNode.Length > temp.IDNode.Length)
                    {
                        bRet = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CConfig config)
                    {
                        // This object cannot be swapped for obj, so the other configuration's
                        // values are copied in, and existing references to this configuration see
                        // the new values.
                        SetValues(config);
                        bRet = true;
                    }
                }
            }

            // A successful write on this path skips the device scan because || short-circuits.
            return bRet || SetObjectByDeviceAddress(locationid, obj);
        }

        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object obj = null;

            // target is dynamic, so the GetValue, SetValue and Name members used on it are bound
            // at run time against whatever type the lookup returned; a type without them throws a
            // runtime binder exception instead of failing to compile.
            dynamic target = GetLocalObject(locationid);
            if (target != null)
            {
                if (target is CConfig)
                {
                    // The configuration itself serves only three property ids: 0 for its name, 154
                    // for its ID and 255 for its active flag. Any other id returns null.
                    switch (propertyid)
                    {
                        case 0:
                            obj = Name;
                            break;
                        case 154:
                            obj = ID;
                            break;
                        case 255:
                            obj = IsActive;
                            break;
                    }
                }
                else
                {
                    // The full address is passed on, not a remainder, so the target reads the same
                    // address it was found by.
                    obj = target.GetValue(locationid, propertyid);
                    // The naming property (0, as the rename commands send it) of a channel class
                    // or mixer block that keeps its name under its own property id is its Name.
                    if (obj == null && propertyid == 0 && (target is IChannel || target is CMixerBlock))
                    {
                        obj = target.Name;
                    }
                }
            }

            // null covers an unresolved address, an unknown configuration property, and a target
            // with no value for the id.
            return obj;
        }

        /// <summary>
        /// The room variants are plain aliases of SetValue and GetValue, so room addresses follow
        /// the same lookup and property rules.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool bRet = false;

            // This uses the same lookup as GetValue, so a value can be written at any address
            // where it can be read.
            dynamic target = GetLocalObject(locationid);
            if (target != null)
            {
                if (target is CConfig)
                {
                    // Convert throws for values it cannot convert, such as a non-numeric string or
                    // a number outside the uint range for the ID, and nothing here catches it.
                    // Convert.ToString turns a null value into an empty name.
                    switch (propertyid)
                    {
                        case 0:
                            Name = Convert.ToString(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 255:
                            IsActive = Convert.ToBoolean(value);
                            break;
                    }
                    // Success is reported for any property id on the configuration, including ids
                    // the switch ignores, so true does not prove a field changed.
                    bRet = true;
                }
                else if (propertyid == 0 && (target is IChannel || target is CMixerBlock) && target.GetValue(locationid, propertyid) == null)
                {
                    // This mirrors GetValue's fallback: Name is written directly only when the
                    // target's own GetValue gives null for property 0, so a rename lands where a
                    // later read finds it. Example: a channel that returns null for id 0 has its
                    // Name set to the converted value, while one that returns a name keeps
                    // handling id 0 in its own SetValue.
                    target.Name = Convert.ToString(value);
                    bRet = true;
                }
                else
                {
                    // Every other property goes to the target, and its result is returned as is;
                    // an address that resolves to nothing leaves bRet false.
                    bRet = target.SetValue(locationid, propertyid, value);
                }
            }

            return bRet;
        }
    }
}
